/*
 * Immutable record of an image part's id, locator and creation and update timestamps.
 */
namespace Platform.DocumentImages.Contracts.Images
{
    public record ImagePart(
        Guid Id,
        string Locator,
        DateTimeOffset CreatedAt,
        DateTimeOffset UpdatedAt
    )
    {
    }
}
