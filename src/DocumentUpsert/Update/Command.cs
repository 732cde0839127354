/*
 * A MediatR request pairing a document's id with its new content.
 */
using MediatR;

namespace Platform.DocumentImages.Contracts.DocumentUpsert.Update;

public record Command(Guid DocumentId, DocumentUpdate Document) : IRequest<Response>;
