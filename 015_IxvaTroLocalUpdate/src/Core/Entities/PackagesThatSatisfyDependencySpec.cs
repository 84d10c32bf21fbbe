/*
 * Selects packages with the dependency's upgrade code and a parseable version at or above its
 * minimum, optionally also requiring that the system meets each package's requirements.
 */
using System.Linq;

using Ardalis.GuardClauses;
using Ardalis.Specification;

using IxvaTro.Common.Versioning;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;

namespace IxvaTro.LocalUpdate.Core.Entities;

public class PackagesThatSatisfyDependencySpec : Specification<SoftwarePackage>
{
    public PackagesThatSatisfyDependencySpec(SoftwarePackageDependency dependency, ISystemRequirementsChecker? systemRequirementsChecker = null, bool checkDiskSpace = true)
    {
        Guard.Against.Null(dependency);
        if (!ExtendedSemVer2.TryParse(dependency.MinVersion, out var minVersion))
        {
            // An unparseable minimum version yields an empty result.
            Query.Take(0);
            return;
        }
        // Version and requirements checks run as post-processing on the fetched rows; with minimum
        // 2.0, version 2.1 passes and 1.9 fails.
        Query.Where(p => p.UpgradeCode == dependency.UpgradeCode)
            .PostProcessingAction(
                pkgs => pkgs.Where(
                    p => ExtendedSemVer2.TryParse(p.Version, out var version) && version >= minVersion &&
                    (systemRequirementsChecker?.DoesSystemMeetRequirements(p, checkDiskSpace) ?? true)
                )
            );
    }
}
