using Ardalis.GuardClauses;
using Ardalis.Specification;
using IxvaTro.Common.Versioning;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;

namespace IxvaTro.SoftwareUpdateCommon.Service.Controller.Query;

/// <summary>
/// Query latest version for UpgradeCode
/// </summary>
public class LatestVersionForUpgradeCodeSpec : Specification<SoftwarePackage, ExtendedSemVer2>
{
    /// <summary>
    /// Versions of the packages with this upgrade code, highest valid version first.
    /// </summary>
    public LatestVersionForUpgradeCodeSpec(Guid upgradeCode)
    {
        Query.Where(p => p.UpgradeCode == upgradeCode && ExtendedSemVer2.IsValid(p.Version))
             .OrderByDescending(p => (ExtendedSemVer2)p.Version);
        Query.Select(p => (ExtendedSemVer2)p.Version);
    }

    /// <summary>
    /// Keeps only the package with the highest valid version
    /// </summary>
    internal static IEnumerable<SoftwarePackage> SelectLatestVersions(IEnumerable<SoftwarePackage> packages)
    {
        // Entries failing ExtendedSemVer2.IsValid are dropped before the cast; with none left the
        // result is empty. OrderByDescending is stable, so among equal versions the earliest input
        // wins.
        return packages.Where(s => ExtendedSemVer2.IsValid(s.Version))
            .OrderByDescending(s => (ExtendedSemVer2)s.Version)
            .Take(1);
    }
}
