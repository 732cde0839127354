// Stand-in for the Platform.Receipts.Primitives package, which no registry serves: only the members this library uses.
namespace Platform.Receipts.Primitives.Documents;

/// <summary>
/// The kind of a document.
/// </summary>
public enum Type
{
    Receipt,
}
