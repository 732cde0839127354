/*
 * Describes the new content of a document and turns it into an InlineDocument, with its items
 * mapped one for one.
 */
using Newtonsoft.Json;
using Platform.Receipts.Primitives.Documents;
using Platform.Receipts.Primitives.Documents.Json;
using Platform.Receipts.Primitives.Localizations;

namespace Platform.DocumentImages.Contracts.DocumentUpsert;

/// <summary>
/// CreatedAt goes through a custom Newtonsoft.Json converter rather than the default date handling
/// when it is serialized.
/// </summary>
public record DocumentUpdate(
    Localization Localization,
    [property: JsonConverter(typeof(NsJsonUnspecifiedDateTimeConverter))]
    DateTime CreatedAt,
    string Currency,
    long? TotalModifier,
    long Total,
    IReadOnlyCollection<DocumentItemUpdate> Items,
    IReadOnlyDictionary<string, object>? Properties
)
{
    /// <summary>
    /// The document type is always set to Receipt, whatever the update holds; the items keep their
    /// order in the new array; and a null Items makes Select throw.
    /// </summary>
    public InlineDocument ToInlineDocument() => new(
        Platform.Receipts.Primitives.Documents.Type.Receipt,
        Localization, CreatedAt,
        Currency,
        TotalModifier,
        Total,
        Items.Select(
            item => new InlineDocumentItem(
                item.Name,
                item.TotalModifier,
                item.Total,
                item.Quantity,
                item.Price,
                item.Properties)
        ).ToArray(),
        Properties
    );
}
