/*
 * Carries the data for creating image requests from one scan, sent as a MediatR request whose
 * handler returns an IdDto.
 */
using Core.Contracts;
using MediatR;

namespace Platform.DocumentImages.Contracts.ImageRequests.Create;

public record Command(
    Guid PublisherId,
    string CustomerId,
    IReadOnlyCollection<string> Locators,
    string ScanId,
    DateTimeOffset ScannedAt,
    SoftLocalization Localization,
    ScanFraudLevels? FraudLevels,
    IReadOnlyCollection<ImageMetadata>? Metadata = null
) : IRequest<IdDto>;
