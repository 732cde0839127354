/*
 * MediatR query that looks up an OCR provider by publisher id and is answered with a single
 * OcrProvider.
 */
using MediatR;

namespace Platform.DocumentImages.Contracts.PublisherOcrProviders.GetByPublisherId;

public record Query(Guid PublisherId) : IRequest<OcrProvider>;
