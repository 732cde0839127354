/*
 * Record that pairs a locality id with a language id, both held as strings.
 */
namespace Platform.DocumentImages.Contracts;

public record SoftLocalization(string LocalityId, string LanguageId);
