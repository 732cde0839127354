/*
 * A MediatR request with no result value that names one image request by its identifier.
 */
namespace Platform.DocumentImages.Contracts.DocumentUpsert.SetInvalidStatus;

using MediatR;


public record Command(Guid ImageRequestId) : IRequest;
