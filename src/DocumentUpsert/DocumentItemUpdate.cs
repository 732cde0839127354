/*
 * Carries one line item of a document update: its name, amounts, optional quantity and price, and
 * free-form properties.
 */
namespace Platform.DocumentImages.Contracts.DocumentUpsert;

public record DocumentItemUpdate(
    string Name,
    long? TotalModifier,
    long Total,
    decimal? Quantity,
    long? Price,
    IReadOnlyDictionary<string, object>? Properties
);
