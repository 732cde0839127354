/*
 * Update result holding the identifiers of zero or more created receipt requests in a read-only
 * collection.
 */
namespace Platform.DocumentImages.Contracts.DocumentUpsert.Update;

public record Response(IReadOnlyCollection<Guid> CreatedReceiptRequestsIds);
