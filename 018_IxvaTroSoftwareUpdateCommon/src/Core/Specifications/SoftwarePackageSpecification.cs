/*
 * Builds specifications that filter SoftwarePackage queries by upgrade code, category or id, each
 * through its own static factory that starts a fresh specification and adds one filter.
 */
using Ardalis.Specification;
using IxvaTro.Common.Constants;
using IxvaTro.Common.Versioning;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IxvaTro.SoftwareUpdateCommon.Core.Specifications
{
    public class SoftwarePackageSpecification : Specification<SoftwarePackage?>
    {
        public static SoftwarePackageSpecification WithUpgradeCodes(params Guid[] upgradeCodes)
        {
            // The codes are copied into a set once, so duplicates collapse and each package costs
            // one lookup; an empty array matches no package.
            var materializedUpgradeCodes = upgradeCodes.ToHashSet();

            var specification = new SoftwarePackageSpecification();

            specification.Query.Where(s => materializedUpgradeCodes.Contains(s.UpgradeCode));

            return specification;
        }

        public static SoftwarePackageSpecification ExcludingUpgradeCode(Guid upgradeCode)
        {
            var specification = new SoftwarePackageSpecification();

            specification.Query.Where(s => s.UpgradeCode != upgradeCode);

            return specification;
        }

        public static SoftwarePackageSpecification RootMetaPackageDescending()
        {
            var specification = new SoftwarePackageSpecification();

            // Only the filter runs in the query; invalid versions are dropped and the rest sorted
            // newest first in memory afterwards, after conversion to ExtendedSemVer2.
            _ = specification.Query
                .Where(s => s.UpgradeCode == UpgradeCode.ProductMetaPackageUpgradeCode)
                .PostProcessingAction(r => r.Where(s => ExtendedSemVer2.IsValid(s.Version)).OrderByDescending(s => (ExtendedSemVer2?)s.Version));

            return specification;
        }

        public static SoftwarePackageSpecification VisiblePackages()
        {
            var specification = new SoftwarePackageSpecification();

            // A package with a null Category counts as hidden.
            specification.Query.Where(s => s.Category != null);

            return specification;
        }

        public static SoftwarePackageSpecification AllExcept(IEnumerable<string> idsToExclude)
        {
            // An empty sequence excludes nothing, so every package matches.
            var materializedIdsToExclude = idsToExclude.ToHashSet();

            var specification = new SoftwarePackageSpecification();

            specification.Query.Where(s => !materializedIdsToExclude.Contains(s.Id));

            return specification;
        }
    }
}
