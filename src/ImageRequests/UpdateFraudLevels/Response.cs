/*
 * Result record that reports a count of image requests as an int.
 */
namespace Platform.DocumentImages.Contracts.ImageRequests.UpdateFraudLevels;

public record Response(int ImageRequestsFound)
{
}
