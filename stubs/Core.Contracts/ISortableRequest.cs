// Stand-in for the Core.Contracts package, which no registry serves: only the members this library uses.
namespace Core.Contracts;

/// <summary>
/// A request sorted by the field SortBy in the direction SortDirection.
/// </summary>
public interface ISortableRequest<TSortType>
{
    TSortType SortBy { get; set; }

    SortDirectionType SortDirection { get; set; }
}
