/*
 * Answers, for a product named by an upgrade code string, which version is installed and whether
 * it can be uninstalled. Both public methods first list the software packages whose UpgradeCode
 * equals that code, using the nested specification. They then ask the update repository for one
 * matching update record among those packages, blocking on each asynchronous repository call. The
 * version lookup maps that update back to its package and parses the package's version strings.
 */
using System.Linq;
using Ardalis.GuardClauses;
using Ardalis.Specification;
using InstallationManager.Interfaces;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Versioning;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using IxvaTro.SoftwareUpdateCommon.Core.Specifications;

namespace InstallationManager.LusShims
{
    [Component]
    public class DetectInstalledProductsViaLus : IDetectInstalledProductsService
    {
        private readonly IAsyncRepository<SoftwareUpdate> softwareUpdatesStore;
        private readonly IAsyncRepository<SoftwarePackage> softwarePackagesStore;

        /// <summary>
        /// Filters packages by upgrade code. Guid.Parse runs in the constructor, so a null or
        /// non-GUID string throws before any query is made.
        /// </summary>
        private sealed class Spec : Specification<SoftwarePackage>
        {
            public Spec(string upgradeCode)
            {
                var guid = System.Guid.Parse(upgradeCode);
                Query.Where(p => p.UpgradeCode == guid);
            }
        }

        public DetectInstalledProductsViaLus(IAsyncRepository<SoftwarePackage> softwarePackagesStore,
                                             IAsyncRepository<SoftwareUpdate> softwareUpdatesStore)
        {
            this.softwarePackagesStore = Guard.Against.Null(softwarePackagesStore);
            this.softwareUpdatesStore = Guard.Against.Null(softwareUpdatesStore);
        }
        
        public (ExtendedSemVer2? Version, ExtendedSemVer2? DisplayVersion) GetProductInstalledVersion(string upgradeCode)
        {
            var packages = softwarePackagesStore.ListAsync(new Spec(upgradeCode)).GetAwaiter().GetResult();
            var installedSoftwareUpdate = softwareUpdatesStore
                .SingleOrDefaultAsync(SoftwareUpdateSpecification.CurrentlyInstalledPackageFromList(packages)).GetAwaiter().GetResult();

            if (installedSoftwareUpdate != null)
            {
                var package = packages.SingleOrDefault(p => p.Id == installedSoftwareUpdate.SoftwarePackageId);
            
                // If the package is not found or its Version does not parse, the result is (null,
                // null), even when DisplayVersion would parse. DisplayVersion only comes with a
                // valid Version, and it is null when absent or unparseable.
                if (package != null && ExtendedSemVer2.TryParse(package.Version, out var version))
                {
                    return (version, package.DisplayVersion != null && ExtendedSemVer2.TryParse(package.DisplayVersion, out var displayVersion) ? displayVersion: null);
                }
            }

            return (null, null);
        }

        public bool IsProductUninstallable(string upgradeCode)
        {
            var packages = softwarePackagesStore.ListAsync(new Spec(upgradeCode)).GetAwaiter().GetResult();
            // Selects the update record with InstalledPackageFromList, a different specification
            // from the CurrentlyInstalledPackageFromList used by the version lookup.
            var installedSoftwareUpdate = softwareUpdatesStore
                                          .SingleOrDefaultAsync(SoftwareUpdateSpecification.InstalledPackageFromList(packages))
                                          .GetAwaiter()
                                          .GetResult();
            // No matching update, or a null SupportedOperations list, yields false; only an
            // explicit Uninstall operation yields true.
            return installedSoftwareUpdate?.SupportedOperations?.Contains(SoftwareInstallationOp.Uninstall) ?? false;
        }
    }
}
