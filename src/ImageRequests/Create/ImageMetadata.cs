/*
 * Pairs a position with raw metadata bytes and sets a content limit of 1,048,576 bytes.
 */
namespace Platform.DocumentImages.Contracts.ImageRequests.Create;

public sealed record ImageMetadata(
    int Position,
    byte[] Content
)
{
    public const int MaxContentLength = 1024 * 1024; // 1mb
}
