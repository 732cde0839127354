/*
 * Wraps the issues found for the requested image request.
 */
namespace Platform.DocumentImages.Contracts.ImageIssues.GetListForImageRequest;

public record Response(IReadOnlyCollection<ImageIssue> Issues);
