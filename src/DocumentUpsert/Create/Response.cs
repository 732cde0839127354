/*
 * Result pairing the new receipt request's identifier with the document's identifier.
 */
namespace Platform.DocumentImages.Contracts.DocumentUpsert.Create;

public record Response(Guid CreatedReceiptRequestId, Guid DocumentId);
