/*
 * Numbering starts at 1, so Veryfi is 2, VertexAi is 4, and 0 names no member.
 */
namespace Platform.DocumentImages.Contracts.PublisherOcrProviders;

public enum OcrProviderType
{
    GalnotoOcr = 1,
    Veryfi,
    VeryfiIfNotGalnotoOcr,
    VertexAi,
}
