/*
 * Decides whether a set of packages can be applied as a whole. A set that contains the product
 * meta package passes only if it carries the upgrade code of every visible package that is
 * currently installed; any other set passes at once. Installed updates and visible packages are
 * read from the two stores on each call and matched by package id.
 */
using Ardalis.GuardClauses;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Specifications;

namespace IxvaTro.LocalUpdate.Service.CustomBundle;

/// <summary>
/// Implementation of ICustomBundleValidator.
/// </summary>
[Component(lifetime: ComponentLifetime.Transient)]
public class CustomBundleValidator : ICustomBundleValidator
{
    /// <summary>
    /// Updates recorded as currently installed, each linked to a package through SoftwarePackageId.
    /// </summary>
    private readonly IAsyncRepository<SoftwareUpdate> softwareUpdatesStore;
    private readonly IAsyncRepository<SoftwarePackage> softwarePackagesStore;

    /// <summary>
    /// Initializes a new instance of the <see cref="CustomBundleValidator"/> class.
    /// </summary>
    public CustomBundleValidator(IAsyncRepository<SoftwareUpdate> softwareUpdatesStore, IAsyncRepository<SoftwarePackage> softwarePackagesStore)
    {
        this.softwareUpdatesStore = Guard.Against.Null(softwareUpdatesStore, nameof(softwareUpdatesStore));
        this.softwarePackagesStore = Guard.Against.Null(softwarePackagesStore, nameof(softwarePackagesStore));
    }

    /// <summary>
    ///  check product integrity
    /// </summary>
    public async Task<bool> CheckProductIntegrity(IEnumerable<SoftwarePackage> softwarePackages, CancellationToken cancellationToken = default)
    {
        // Without the meta package, true is returned and neither store is queried.
        if (!softwarePackages.Any(p => p.UpgradeCode == Common.Constants.UpgradeCode.ProductMetaPackageUpgradeCode))
            return true;

        // Installed ones
        var installedUpdates = await softwareUpdatesStore.ListAsync(SoftwareUpdateSpecification.CurrentInstalledSoftware(), cancellationToken)
                                    .ConfigureAwait(false);

        // All existing ones
        var allAvailablePackages =
            await softwarePackagesStore.ListAsync(SoftwarePackageSpecification.VisiblePackages(), cancellationToken)
                .ConfigureAwait(false);

        // Collects the upgrade codes of visible packages that some installed update points to, and
        // keeps each code once.
        var installedAndAvailablePkgs = allAvailablePackages
                                            .Where(p => installedUpdates.Any(u => u.SoftwarePackageId == p.Id))
                                            .Select(p => p.UpgradeCode)
                                            .Distinct();

        // All over an empty sequence is true, so nothing installed means the set passes. For
        // example, installed codes A and B with a set holding only A gives false.
        var allInstalledPackagesAreAvailable = installedAndAvailablePkgs.All(upgCode => softwarePackages.Any(pkg => pkg.UpgradeCode == upgCode));

        return allInstalledPackagesAreAvailable;
    }
}
