/*
 * MediatR command that targets an OCR provider by Id and carries new publisher and type values in
 * a Changeset.
 */
using MediatR;

namespace Platform.DocumentImages.Contracts.PublisherOcrProviders.Update;

public record Command(Guid Id, Changeset Changes) : IRequest;

public record Changeset(Guid PublisherId, OcrProviderType OcrProviderType);
