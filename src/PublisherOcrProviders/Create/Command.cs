/*
 * MediatR request to create an OCR provider of the given type for a publisher, answered with an
 * OcrProvider.
 */
using MediatR;
namespace Platform.DocumentImages.Contracts.PublisherOcrProviders.Create;

public record Command(Guid PublisherId, OcrProviderType OcrProviderType) : IRequest<OcrProvider>;
