/*
 * Builds a custom bundle name from a fixed prefix and the version, using a placeholder when the
 * version is null.
 */
namespace IxvaTro.InstallationManager.Helpers
{
    public static class CustomBundleNameGenerator
    {
        public static string Generate(string version)
        {
            var v = version ?? "UnknownVersion";
            return "GalrarelUnity-CustomBundle-" + v;
        }
    }
}
