using Newtonsoft.Json.Linq;

namespace Platform.DocumentImages.Contracts.OcrProviderConfigurations;

/// <summary>
/// Параметры провайдера OCR.
/// </summary>
/// <param name="Id">Id конфигурации.</param>
/// <param name="Type">Тип конфигурации.</param>
/// <param name="Configuration">Параметры конфигурации.</param>
/// <param name="CreatedAt">Дата и время создания конфигурации.</param>
/// <param name="UpdatedAt">Дата и время обновления конфигурации.</param>
public record ProviderConfiguration(
    Guid                                  Id,
    ConfigurationType                     Type,
    JToken                                Configuration,
    DateTimeOffset                        CreatedAt,
    DateTimeOffset                        UpdatedAt
);
