namespace Platform.DocumentImages.Contracts.PreliminaryRecognition.GetPublishers;

/// <param name="PublisherIds">Идентификаторы издателей без определённых областей.</param>
public sealed record Response(IReadOnlyCollection<Guid> PublisherIds);
