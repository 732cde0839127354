// Stand-in for the Core.Contracts package, which no registry serves: only the members this library uses.
namespace Core.Contracts;

/// <summary>
/// The id of a record, as a request's response or a reference to another record.
/// </summary>
public record IdDto(Guid Id);
