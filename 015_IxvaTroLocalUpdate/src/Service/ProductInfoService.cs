/*
 * Answers product version questions from the software package and software update stores. The
 * latest package comes from two queries keyed by the product meta-package upgrade code. The
 * installed package comes from matching currently installed updates back to the root meta-package
 * list. Version strings, display versions and Zalvivan-typed packages all derive from these two
 * lookups, and a missing package gives null rather than an exception at every level.
 */
using Ardalis.GuardClauses;
using AutoMapper;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.LocalUpdate.Core;
using IxvaTro.Common.Constants;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Extensions;
using IxvaTro.SoftwareUpdateCommon.Core.Specifications;
using IxvaTro.SoftwareUpdateCommon.Service.Controller.Query;
using Zalvivan.V1;
using SoftwarePackage = IxvaTro.SoftwareUpdateCommon.Core.Entities.SoftwarePackage;
using SoftwareUpdate = IxvaTro.SoftwareUpdateCommon.Core.Entities.SoftwareUpdate;

namespace IxvaTro.LocalUpdate.Service;

/// <summary>
/// Describes the product information.
/// </summary>
[Component]
public class ProductInfoService : IProductInfoService
{
    /// <summary>
    /// Software update store.
    /// </summary>
    private readonly IAsyncRepository<SoftwareUpdate> softwareUpdatesStore;

    /// <summary>
    /// Software packages store
    /// </summary>
    private readonly IAsyncRepository<SoftwarePackage> softwarePackagesStore;

    /// <summary>
    /// AutoMapper instance to map between the Entity and DTO objects.
    /// </summary>
    private readonly IMapper mapper;

    /// <summary>
    /// Constructor to be used by the dependency injection.
    /// </summary>
    /// <param name="softwarePackagesStore">The software package store.</param>
    /// <param name="softwareUpdatesStore">The software update store.</param>
    /// <param name="mapper">The AutoMapper object.</param>
    public ProductInfoService(
        IAsyncRepository<SoftwarePackage> softwarePackagesStore,
        IAsyncRepository<SoftwareUpdate> softwareUpdatesStore,
        IMapper mapper)
    {
        // Each dependency is checked so a missing registration fails at construction;
        // Guard.Against.Null throws on null and otherwise returns the same value.
        this.softwarePackagesStore = Guard.Against.Null(softwarePackagesStore);
        this.softwareUpdatesStore = Guard.Against.Null(softwareUpdatesStore);
        this.mapper = Guard.Against.Null(mapper);
    }

    /// <inheritdoc/>
    public async Task<string> GetLatestSoftwarePackageDisplayVersion()
    {
        var latest = await this.GetLatestSoftwarePackage().ConfigureAwait(false);

        return latest?.DisplayVersion;
    }

    /// <inheritdoc/>
    public async Task<string> GetLatestSoftwarePackageVersion()
    {
        var latest = await this.GetLatestSoftwarePackage().ConfigureAwait(false);

        return latest?.Version;
    }

    /// <inheritdoc/>
    public async Task<SoftwarePackage> GetLatestSoftwarePackage()
    {
        // The first query picks a version value, and its string form filters the second query, so
        // the package returned carries exactly that version under the product meta-package upgrade
        // code.
        var version = await this.softwarePackagesStore
            .FirstOrDefaultAsync(
            new LatestVersionForUpgradeCodeSpec(UpgradeCode.ProductMetaPackageUpgradeCode)).ConfigureAwait(false);

        if (version is not null)
        {
            var packages = await this.softwarePackagesStore
                .ListAsync(
                new PackagesWithUpgradeCodeAndVersionSpec(UpgradeCode.ProductMetaPackageUpgradeCode, version.ToString())).ConfigureAwait(false);

            // Several packages may share that version; the first one listed is returned, and an
            // empty list falls through to null.
            if (packages.Count > 0)
            {
                return packages[0];
            }
        }

        return null;
    }

    /// <inheritdoc/>
    public async Task<global::Zalvivan.V1.SoftwarePackage> GetLatestTqSoftwarePackage()
    {
        var latest = await this.GetLatestSoftwarePackage().ConfigureAwait(false);

        // Null stays null; only a found package is mapped to the Zalvivan type.
        return latest?.Translate(this.mapper);
    }

    /// <inheritdoc/>
    public async Task<string> GetInstalledSoftwarePackageVersion()
    {
        var package = await this.GetInstalledSoftwarePackage().ConfigureAwait(false);

        return package?.Version;
    }

    /// <inheritdoc/>
    public async Task<SoftwarePackage> GetInstalledSoftwarePackage()
    {
        SoftwarePackage retVal = null;
        // The root meta-package list is fetched once and used both to build the update query and
        // to map each update back to its package.
        var rootMetaPackagesList = await this.softwarePackagesStore.ListAsync(SoftwarePackageSpecification.RootMetaPackageDescending()).ConfigureAwait(false);

        // Updates are walked in the order the query returns them, and the first whose
        // SoftwarePackageId matches a package Id in the list wins, so that order decides the
        // result when several match.
        foreach (var installedSoftwareUpdate in await this.softwareUpdatesStore.ListAsync(SoftwareUpdateSpecification.CurrentlyInstalledPackageFromList(rootMetaPackagesList)).ConfigureAwait(false))
        {
            var installedPackagesList = rootMetaPackagesList.Where(x => x.Id == installedSoftwareUpdate.SoftwarePackageId).ToList();

            if (installedPackagesList.Any())
            {
                retVal = installedPackagesList[0];
                break;
            }
        }

        // Stays null when no update matches any listed package, including when either list is
        // empty.
        return retVal;
    }

    /// <inheritdoc/>
    public async Task<global::Zalvivan.V1.SoftwarePackage> GetInstalledTqSoftwarePackage()
    {
        global::Zalvivan.V1.SoftwarePackage softwarePackage = null;

        var installedPackage = await this.GetInstalledSoftwarePackage().ConfigureAwait(false);

        if (installedPackage is not null)
        {
            softwarePackage = installedPackage.Translate(this.mapper);
        }

        return softwarePackage;
    }

    /// <inheritdoc/>
    public async Task<ProductInfo> GetProductInfo()
    {
        // The two versions are awaited one after the other, each running its own store queries;
        // either may be null, e.g. LatestVersion set and Version null when nothing is installed.
        return new ProductInfo
        {
            LatestVersion = await this.GetLatestSoftwarePackageVersion().ConfigureAwait(false),
            Version = await this.GetInstalledSoftwarePackageVersion().ConfigureAwait(false),
        };
    }
}
