// Stand-in for the Core.Contracts package, which no registry serves: only the members this library uses.
namespace Core.Contracts;

/// <summary>
/// Ascending is the default value 0.
/// </summary>
public enum SortDirectionType
{
    Ascending,
    Descending,
}
