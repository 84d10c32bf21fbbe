using IxvaTro.SoftwareUpdateCommon.Core.Entities;

namespace IxvaTro.SoftwareUpdateCommon.Core;

/// <summary>
/// SynchronizeWithUpstream pulls from the upstream server, while Synchronize and LoadCustomBundle
/// take offline packages; with copy false the bundle files stay where they are.
/// </summary>
public interface IPackageSynchronizer
{
    /// <summary>
    /// Synchronizes the package repository by checking for packages to add or delete.
    /// </summary>
    /// <returns></returns>
    Task SynchronizeWithUpstream();

    /// <summary>
    /// Synchronizes the repository with the new packages from a source that is not an upstream
    /// server.
    /// </summary>
    /// <param name="newSoftwarePackages">Packages from an offline source</param>
    /// <returns></returns>
    Task<IReadOnlyList<SoftwarePackage>> Synchronize(IEnumerable<SoftwarePackage> newSoftwarePackages);

    /// <summary>
    /// Retrieves the Manifest from the given location path
    /// </summary>
    /// <param name="manifestPath" type="string"> Full path to file </param>
    /// <returns>The raw manifest from the given location</returns>
    Task<IEnumerable<SoftwarePackage>> GetOfflineManifestPackages(string manifestPath);

    /// <summary>
    /// Copies all the files in the tar to the local distro location and verifies them.
    /// </summary>
    /// <param name="manifestPath">The path to the tar and all the contents</param>
    /// <param name="copy">Should files be copied. This is false when offline packages are used and not uploaded.</param>
    /// <returns>true on success, otherwise false</returns>
    Task<bool> LoadCustomBundle(string manifestPath, bool copy = true);
}
