/*
 * Empty sealed record with no members; it only gives this assembly a named type.
 */
namespace Platform.DocumentImages.Contracts;

public sealed record AssemblyMarker;
