// Stand-in for the Platform.Receipts.Primitives package, which no registry serves: only the members this library uses.
namespace Platform.Receipts.Primitives.Documents;

/// <summary>
/// One line of an inline document; money fields are long.
/// </summary>
public record InlineDocumentItem(
    string Name,
    long? TotalModifier,
    long Total,
    decimal? Quantity,
    long? Price,
    IReadOnlyDictionary<string, object>? Properties
);
