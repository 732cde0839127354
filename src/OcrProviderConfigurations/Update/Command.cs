using MediatR;

namespace Platform.DocumentImages.Contracts.OcrProviderConfigurations.Update;

/// <param name="Id">Id конфигурации.</param>
/// <param name="Changes">Изменения для конфигурации.</param>
public record Command(
    Guid      Id,
    Changeset Changes
) : IRequest;
