// Stand-in for the Platform.Receipts.Primitives package, which no registry serves: only the members this library uses.
using Platform.Receipts.Primitives.Localizations;

namespace Platform.Receipts.Primitives.Documents;

/// <summary>
/// A whole document with its items in their order.
/// </summary>
public record InlineDocument(
    Type Type,
    Localization Localization,
    DateTime CreatedAt,
    string Currency,
    long? TotalModifier,
    long Total,
    IReadOnlyCollection<InlineDocumentItem> Items,
    IReadOnlyDictionary<string, object>? Properties
);
