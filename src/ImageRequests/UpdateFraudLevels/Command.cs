/*
 * MediatR request with a publisher, a scan id and optional fraud levels, answered by Response.
 */
using MediatR;

namespace Platform.DocumentImages.Contracts.ImageRequests.UpdateFraudLevels;

public record Command(
    Guid PublisherId,
    string ScanId,
    ScanFraudLevels? FraudLevels)
    : IRequest<Response>
{
}
