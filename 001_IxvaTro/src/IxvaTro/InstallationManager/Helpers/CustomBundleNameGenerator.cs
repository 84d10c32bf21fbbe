/*
 * Builds the custom bundle name from a version, substituting UnknownVersion for null.
 */
namespace IxvaTro.InstallationManager.Helpers;

public static class CustomBundleNameGenerator
{
    public static string Generate(string? version)
    {
        var safeVersion = version ?? "UnknownVersion";
        return $"GalrarelUnity-CustomBundle-{safeVersion}";
    }
}
