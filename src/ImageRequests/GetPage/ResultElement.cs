/*
 * Holds one image row of a page result, with its status, owner, locale, scan details, OCR
 * provider, parts as ImagePart records, and issue types.
 */
using Core.Contracts;

namespace Platform.DocumentImages.Contracts.ImageRequests.GetPage;

/// <summary>
/// ScannedAt and DocumentId are nullable, so a row may lack either value.
/// </summary>
public record ResultElement(
    Guid Id,
    DateTimeOffset CreatedAt,
    DateTimeOffset UpdatedAt,
    ImageStatus Status,

    Guid PublisherId,
    string CustomerId,
    string LocalityId,
    string LanguageId,
    string OldLocator,
    string Locator,

    Guid MarkupImageId,

    string ScanId,
    DateTimeOffset? ScannedAt,
    Guid? DocumentId,
    IdName OcrProvider,

    IReadOnlyCollection<ImagePart> Parts,
    IReadOnlyCollection<ImageIssueType> IssueTypes,
    string[] FraudLevels
);
