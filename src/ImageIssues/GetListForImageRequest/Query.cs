/*
 * A MediatR request asking for all issues of one image request.
 */
using MediatR;

namespace Platform.DocumentImages.Contracts.ImageIssues.GetListForImageRequest;

public record Query(Guid ImageRequestId) : IRequest<Response>;
