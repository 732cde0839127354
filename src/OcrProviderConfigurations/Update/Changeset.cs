using Newtonsoft.Json.Linq;

namespace Platform.DocumentImages.Contracts.OcrProviderConfigurations.Update;

/// <summary>
/// Полезная нагрузка для команды <see cref="Command"/> обновления конфигурации провайдера OCR.
/// </summary>
/// <param name="Type">Тип конфигурации.</param>
/// <param name="Configuration">Параметры конфигурации.</param>
public record Changeset(
    ConfigurationType Type,
    JToken            Configuration
);
