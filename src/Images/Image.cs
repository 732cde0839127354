/*
 * Immutable positional record for one image, carrying its references, attributes, locator,
 * unconformity level, parts and timestamps.
 */
using Core.Contracts;

namespace Platform.DocumentImages.Contracts.Images;

/// <summary>
/// Only ValidatedLabelsUpdatedAt may be null, while CreatedAt and UpdatedAt always carry a value.
/// </summary>
public record Image(
    Guid                           Id,
    IdDto                          ImageSource,
    IdDto                          MasterId,
    IReadOnlyCollection<string>    Attributes,
    string                         Locator,
    double                         UnconformityLevel,
    IReadOnlyCollection<ImagePart> Parts,
    DateTimeOffset?                ValidatedLabelsUpdatedAt,
    DateTimeOffset                 CreatedAt,
    DateTimeOffset                 UpdatedAt
);
