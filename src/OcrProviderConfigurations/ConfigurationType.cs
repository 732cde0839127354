/*
 * Configuration types; the single member, Veryfi, is also the zero default.
 */
namespace Platform.DocumentImages.Contracts.OcrProviderConfigurations;

public enum ConfigurationType
{
    Veryfi,
}
