using IxvaTro.SoftwareUpdateCommon.Core.Entities;

namespace IxvaTro.SoftwareUpdateCommon.Core;

/// <summary>
/// Handles all functions related to checking the cryptographic signatures of a Software package
/// </summary>
public interface ISoftwareVerifier
{
    /// <summary>
    /// Verifies both the hash of the files and the signature of the manifest.
    /// </summary>
    /// <param name="softwarePackage">The <see cref="SoftwarePackage"/> the files are associated with</param>
    /// <param name="packagePath">Path to the un-tared package</param>
    Task<bool> VerifyFiles(SoftwarePackage softwarePackage, string packagePath);
}
