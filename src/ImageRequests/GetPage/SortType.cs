/*
 * Sort options for a page; CreatedAt is the only member and the zero default.
 */
namespace Platform.DocumentImages.Contracts.ImageRequests.GetPage;



public enum SortType
{
    CreatedAt,
}
