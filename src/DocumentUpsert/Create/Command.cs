/*
 * A MediatR request carrying a document update for one image request, answered with a Response.
 */
namespace Platform.DocumentImages.Contracts.DocumentUpsert.Create;

using MediatR;


public record Command(Guid ImageRequestId, DocumentUpdate Document) : IRequest<Response>;
