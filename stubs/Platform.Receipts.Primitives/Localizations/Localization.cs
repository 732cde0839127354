// Stand-in for the Platform.Receipts.Primitives package, which no registry serves: only the members this library uses.
namespace Platform.Receipts.Primitives.Localizations;

/// <summary>
/// Where a document comes from and the language it is written in.
/// </summary>
public record Localization(string LocalityId, string LanguageId);
