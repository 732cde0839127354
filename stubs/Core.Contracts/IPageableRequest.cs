// Stand-in for the Core.Contracts package, which no registry serves: only the members this library uses.
namespace Core.Contracts;

/// <summary>
/// A request for one page: Page is the page number and PageCount the page size, which the request
/// bounds by MinPageCount and MaxPageCount and defaults to DefaultPageCount.
/// </summary>
public interface IPageableRequest
{
    uint Page { get; set; }

    uint PageCount { get; set; }

    uint MinPageCount { get; }

    uint MaxPageCount { get; }

    uint DefaultPageCount { get; }
}
