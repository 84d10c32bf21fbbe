namespace IxvaTro.SoftwareUpdateCommon.Core;

/// <summary>
/// Provides an interface for verifying that a file with a given filepath is signed with a specific
/// signature type.
/// </summary>
public interface ISignatureVerifier
{
    /// <summary>
    /// verifies the <see cref="ValidatedSignatures.Authenticode"/> and <see cref="ValidatedSignatures.GalrarelRSU"/> signatures.
    /// </summary>
    /// <param name="installerPath">A string containing the path of the file to check</param>
    /// <returns>The list of verified signatures</returns>
    ValidatedSignatures CheckGalrarelSigned(string installerPath);
}

/// <summary>
/// list of valid signatures on a file
/// </summary>
[Flags]
public enum ValidatedSignatures
{
    //no valid signature was found
    None = 0,
    //Authenticode signature
    Authenticode = 1,
    //Galrarel RSU custom signature
    GalrarelRSU = 2,
    //both types of signatures are valid
    Both = 3
}
