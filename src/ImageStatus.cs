/*
 * Image status values; Unknown is zero, so an unset status reads as Unknown.
 */
namespace Platform.DocumentImages.Contracts;

public enum ImageStatus
{
    Unknown,
    SentToProcessing,
    ReceivedSpecifier,
    ReceivedInvalidDocument,
}
