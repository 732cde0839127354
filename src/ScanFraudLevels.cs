/*
 * Bit flags stored in a short, so levels combine: Green | Red is 9.
 */
namespace Platform.DocumentImages.Contracts;

[Flags]
public enum ScanFraudLevels : short
{
    None = 0,
    Green = 1,
    Yellow = 2,
    Violet = 4,
    Red = 8
}
