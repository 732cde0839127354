/*
 * Checks that a DocumentUpdate becomes an inline receipt with every field and item carried over in
 * order. It also checks that CreatedAt survives a JSON round trip with its clock time kept and its
 * kind reset.
 */
using Newtonsoft.Json;
using Platform.DocumentImages.Contracts.DocumentUpsert;
using Platform.Receipts.Primitives.Documents;
using Platform.Receipts.Primitives.Localizations;

namespace Platform.DocumentImages.Contracts.Tests;

/// <summary>
/// DocumentUpdate's conversion to an inline receipt and its JSON round trip.
/// </summary>
public class DocumentUpdateTests
{
    /// <summary>
    /// Fixes every document field except createdAt and items, so each test varies only what it
    /// checks.
    /// </summary>
    private static DocumentUpdate Document(DateTime createdAt, IReadOnlyCollection<DocumentItemUpdate> items) =>
        new(new Localization("ru-MOW", "ru"), createdAt, "RUB", -500, 4300, items, new Dictionary<string, object> { ["Shop"] = "7" });

    [Fact]
    public void ToInlineDocument_MakesReceiptWithEveryFieldAndItemsInOrder()
    {
        var properties = new Dictionary<string, object> { ["Barcode"] = "460" };
        var document = Document(new DateTime(2026, 12, 1, 18, 45, 30), [
            new DocumentItemUpdate("Coffee", null, 3000, 1, 3000, null),
            new DocumentItemUpdate("Milk", -500, 1300, 2.5m, 720, properties),
        ]);

        var inline = document.ToInlineDocument();

        // The tuple compares all document-level fields at once; the property dictionaries are
        // compared by reference, so the same instance must be carried over.
        Assert.Equal(
            (Platform.Receipts.Primitives.Documents.Type.Receipt, document.Localization, document.CreatedAt, "RUB", (long?)-500, 4300L, document.Properties),
            (inline.Type, inline.Localization, inline.CreatedAt, inline.Currency, inline.TotalModifier, inline.Total, inline.Properties));
        // Items are records compared in order, so swapping Coffee and Milk fails; Milk's
        // properties dictionary must be the very instance passed in.
        Assert.Equal(
            [new InlineDocumentItem("Coffee", null, 3000, 1, 3000, null), new InlineDocumentItem("Milk", -500, 1300, 2.5m, 720, properties)],
            inline.Items);
        Assert.Empty(Document(document.CreatedAt, []).ToInlineDocument().Items);
    }

    [Theory]
    [InlineData(DateTimeKind.Local)]
    [InlineData(DateTimeKind.Utc)]
    public void CreatedAt_IsWrittenWithNoOffsetAndReadBackUnspecified(DateTimeKind kind)
    {
        var createdAt = new DateTime(2026, 12, 1, 18, 45, 30, kind);

        var json = JsonConvert.SerializeObject(Document(createdAt, []));
        var read = JsonConvert.DeserializeObject<DocumentUpdate>(json)!;

        // Whether the kind is Local or Utc, the text keeps 18:45:30 with no offset suffix and no
        // zero fraction.
        Assert.Contains("\"CreatedAt\":\"2026-12-01T18:45:30\"", json);
        // Equal ticks prove that no time-zone shift happened on the way back.
        Assert.Equal((createdAt.Ticks, DateTimeKind.Unspecified), (read.CreatedAt.Ticks, read.CreatedAt.Kind));
    }
}
