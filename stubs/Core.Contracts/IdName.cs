// Stand-in for the Core.Contracts package, which no registry serves: only the members this library uses.
namespace Core.Contracts;

/// <summary>
/// A record's id with its display name.
/// </summary>
public record IdName(Guid Id, string Name);
