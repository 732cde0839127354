/*
 * Kinds of image issue; None is first, so it is the zero default.
 */
namespace Platform.DocumentImages.Contracts;

public enum ImageIssueType
{
    None,
    AiGeneratedMark,
    NotReceiptImage,
    ProcessingErrors,
}
