/*
 * Record returned by the OCR provider requests, holding the ids, the provider type, and the
 * creation and update timestamps.
 */
namespace Platform.DocumentImages.Contracts.PublisherOcrProviders;

public record OcrProvider(Guid Id, Guid PublisherId, OcrProviderType OcrProviderType, DateTimeOffset CreatedAt, DateTimeOffset UpdatedAt);
