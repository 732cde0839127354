// Stand-in for the Core.Contracts package, which no registry serves: only the members this library uses.
namespace Core.Contracts;

/// <summary>
/// One page of items and the total count of the items that match the request on all pages.
/// </summary>
public record PageableReadOnlyCollection<T>(IReadOnlyCollection<T> Items, int TotalCount);
