/*
 * Holds a display version string, empty unless one is passed.
 */
namespace IxvaTro.LocalUpdate.Core.Primitives;

public record VersionInfo(string DisplayVersion = "");
