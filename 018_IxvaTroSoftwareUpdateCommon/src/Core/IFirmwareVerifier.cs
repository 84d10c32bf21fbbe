/*
 * Checks firmware package files: IsValid is true exactly when TryValidateAndParseManifest
 * succeeds, which also guarantees a non-null descriptor.
 */
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;

namespace IxvaTro.SoftwareUpdateCommon.Core;

public interface IFirmwareVerifier
{
    public bool IsValid(string fpFile) => TryValidateAndParseManifest(fpFile, out _);

    bool TryValidateAndParseManifest(string fpFile, [System.Diagnostics.CodeAnalysis.NotNullWhen(returnValue: true)] out FpPackageDescriptor? outPackageDescriptor);
}
