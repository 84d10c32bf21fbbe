/*
 * Selects packages of the same product, by matching upgrade code, whose parseable version is
 * strictly lower than the given package's version.
 */
using System.Linq;

using Ardalis.GuardClauses;
using Ardalis.Specification;

using IxvaTro.Common.Versioning;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;

using static IxvaTro.Common.Extensions.IxvaTroGuardClauses;

namespace IxvaTro.LocalUpdate.Core.Entities;

public class PreviousSoftwarePackagesOfTheSameProduct : Specification<SoftwarePackage>
{
    public PreviousSoftwarePackagesOfTheSameProduct(SoftwarePackage package)
    {
        Guard.Against.NullValidated(package, null, nameof(package));
        if (!ExtendedSemVer2.TryParse(package.Version, out var pkgVersion))
        {
            // If the given package's version cannot be parsed, no packages are returned.
            Query.Take(0);
            return;
        }

        // Packages with an unparseable or equal version are dropped after the query runs.
        Query.Where(s => s.UpgradeCode.Equals(package.UpgradeCode))
            .PostProcessingAction(p => p.Where(s => ExtendedSemVer2.TryParse(s.Version, out var version) && version < pkgVersion));
    }
}
