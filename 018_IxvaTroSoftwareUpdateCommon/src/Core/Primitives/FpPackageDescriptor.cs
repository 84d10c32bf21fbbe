/*
 * Describes a camera firmware package by its version, platform, model name and patterns for its
 * binary files, and turns it into a SoftwarePackage entry through ToSoftwarePackage, which derives
 * that entry's identifiers from the model name and version.
 */
using System.Text.RegularExpressions;
using IxvaTro.Common.Util;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Extensions;

namespace IxvaTro.SoftwareUpdateCommon.Core.Primitives;

public record FpPackageDescriptor
{
    public required Version Version { get; set; }

    public required int PlatformId { get; set; }

    public required string ModelName { get; set; }

    public required IEnumerable<Regex> Binaries { get; set; }

    public SoftwarePackageType Type { get; set; }

    // Temporary UpgradeCode generation until an actual one is added to fp.json as a metadata
    public SoftwarePackage ToSoftwarePackage(int packageSize)
    {
        // The upgrade code is built from the model name only, while the package id is built from
        // the version string together with that upgrade code.
        var upgradeCode = GuidUtil.UniqueFromString(ModelName);
        var packageId   = GuidUtil.UniqueFromParts(Version.ToString(), upgradeCode.ToString()).ToString();

        // Free disk space required on the host is set equal to the package size, and the filename
        // is computed on a temporary package that carries only the name, the version and the
        // CameraFirmware type.
        return new SoftwarePackage
               {
                   Id          = packageId,
                   Size        = packageSize,
                   UpgradeCode = upgradeCode,
                   HostRequirement = new HostRequirement
                                     {
                                         DiskFree = packageSize,
                                     },
                   Name    = ModelName,
                   Version = Version.ToString(),
                   Type    = SoftwarePackageType.CameraFirmware,
                   FileName = new SoftwarePackage
                              {
                                  Name = ModelName,
                                  Version = Version.ToString(),
                                  Type = SoftwarePackageType.CameraFirmware,
                              }.DefaultFilename(),
               };
    }
}
