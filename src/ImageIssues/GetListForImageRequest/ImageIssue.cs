/*
 * One issue recorded against an image request, tagged by step, level and code.
 */
namespace Platform.DocumentImages.Contracts.ImageIssues.GetListForImageRequest;

public record ImageIssue(
    Guid Id,
    DateTimeOffset CreatedAt,
    Guid ImageRequestId,
    string Step,
    string Level,
    string Code,
    string Title,
    string Description,
    bool? IsDeclineReason);
