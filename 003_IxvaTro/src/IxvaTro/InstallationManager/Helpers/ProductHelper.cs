/*
 * Loads the installable products for each meta-package version once and publishes them into the
 * shared application state. On the first call the installed meta-package version and all bundled
 * meta packages are read, and each package's displayed products are gathered in parallel into a
 * cache keyed by display version; later calls reuse that cache. Every call then checks system
 * requirements, aligns product installed versions and makes the newest version's products current.
 */
using System.Collections.Concurrent;
using System.Collections.Immutable;
using InstallationManager.Dtos;
using InstallationManager.Interfaces;
using IxvaTro.Common.Constants;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.InstallationManager.Interfaces;
using IxvaTro.InstallationManager.Localization;
using IxvaTro.InstallationManager.Models;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.UniversalInstaller.Common.Interfaces;
using Microsoft.WindowsAPICodePack.Dialogs;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using Microsoft.IdentityModel.Tokens;
using IxvaTro.UniversalInstaller.Common.Models;
using IxvaTro.SoftwareUpdateCommon.Core.UI;
using IxvaTro.Common.Utils;
using IxvaTro.Common.Versioning;
using Ardalis.GuardClauses;
using UniversalInstaller.Common;

namespace IxvaTro.InstallationManager.Helpers;

[Component(DependsOnOptional = new[]{ typeof(IDetectBundledProductsService) })]
public class ProductHelper
{
    private readonly IDetectInstalledProductsService detectInstalledProductsService;
    private readonly IDetectBundledProductsService detectBundledProductsService;
    private readonly IProductService productService;
    private readonly ApplicationSettings applicationSettings;
    private readonly IApplicationState applicationState;

    // Concurrent because the parallel loop adds to it from several threads; an empty cache is what
    // triggers loading.
    private readonly ConcurrentDictionary<string, ProductsWithMetaPackage> allProductsByVersion = new();

    public ProductHelper(
        IProductService productService,
        IApplicationState applicationState,
        ApplicationSettings applicationSettings,
        IDetectBundledProductsService detectBundledProductsService,
        IDetectInstalledProductsService detectInstalledProductsService
    )
    {
        this.productService = Guard.Against.Null(productService);
        this.applicationState = Guard.Against.Null(applicationState);
        this.applicationSettings = Guard.Against.Null(applicationSettings);
        this.detectBundledProductsService = Guard.Against.Null(detectBundledProductsService);
        this.detectInstalledProductsService = Guard.Against.Null(detectInstalledProductsService);
    }

    public async Task InitializeProductList(bool filterBasedOnSystemRequirements = true)
    { 
        if (allProductsByVersion.IsEmpty)
        {
            var (_, version) = 
                detectInstalledProductsService.GetProductInstalledVersion(UpgradeCode.ProductMetaPackageUpgradeCode.ToString());
            applicationState.CurrentlyInstalledProductVersion = version;

            var productMetaPackages = await detectBundledProductsService.GetAllProductMetaPackages().ConfigureAwait(false);
            // Each parallel body waits synchronously for its product lookup, since
            // Parallel.ForEach takes no async bodies.
            Parallel.ForEach(productMetaPackages, productMetaPackage =>
            {
                var version = productMetaPackage.DisplayVersion;
                // A package without a display version has no cache key, so it is logged and left
                // out.
                if (version.IsNullOrEmpty())
                {
                    VmsLogger.Logger(this).Warning("No display version set for meta package {Name}. skipping.", productMetaPackage.Name);
                    return;
                }

                var products = productService.GetAllDisplayedProducts(productMetaPackage).GetAwaiter().GetResult();

                // CLI selection is applied while loading, so it happens only on the first call.
                if (applicationSettings.UseCommandLineApplications)
                {
                    SelectApplicationsFromCliInput(products.ToList());
                }

                // TryAdd keeps the first package added for a display version; a later one with the
                // same version is dropped without notice.
                allProductsByVersion.TryAdd(version, new ProductsWithMetaPackage
                {
                    MetaPackage = productMetaPackage,
                    Products = products
                });
            });
        }

        foreach (var (version, productsWithMetaPackage) in allProductsByVersion)
        {
            var openProductPages = productsWithMetaPackage.Products.Any();

            // A failed requirements check only logs a warning and the products stay listed;
            // passing false skips the check.
            if (openProductPages 
                && filterBasedOnSystemRequirements 
                && !productService.CheckIfProductsCanBeInstalledOnThisMachine(productsWithMetaPackage.Products))
            {
                VmsLogger.Logger(this).Warning("Some products cannot be installed on this machine for version {Version}", version);
            }

            var installedVersion = await applicationState.GetInstalledProductVersion().ConfigureAwait(false);

            foreach (var product in productsWithMetaPackage.Products)
            {
                // A non-legacy product that already has an installed version takes the state's
                // installed version; products with none, legacy ones, and all of them when the
                // state reports none keep their own value.
                product.InstalledVersion = product.InstalledVersion != null && installedVersion != null && !product.HasLegacyVersion
                        ? (ExtendedSemVer2)installedVersion
                        : product.InstalledVersion;
            }

            // The indexer overwrites any earlier entry for the version, so repeated calls refresh
            // rather than duplicate.
            applicationState.ProductsByVersion[version] = productsWithMetaPackage;
        }

        // Requires at least one version in the state; the newest parseable one supplies the
        // current meta package and product list.
        var latestDisplayVersion = applicationState.LatestDisplayVersion;

        applicationState.ProductMetaPackage = applicationState.ProductsByVersion[latestDisplayVersion].MetaPackage;
        applicationState.Products = applicationState.ProductsByVersion[latestDisplayVersion].Products;
    }

    private void SelectApplicationsFromCliInput(List<Product> products)
    {
        // An ALL entry, in any letter case, selects every product.
        if (applicationSettings.CommandLineApplications.Any(p => "ALL".Equals(p, StringComparison.OrdinalIgnoreCase)))
        {
            VmsLogger.Logger(this).Information("CLI requested all");
            products.ForEach(p => p.IsSelected = true);
        }
        else
        {
            var matchers = applicationSettings.CommandLineApplications.ToHashSet();
            // Otherwise a product is selected only if its name contains some entry, ignoring case,
            // so client matches Desktop Client; unmatched products are deselected.
            products.ForEach(p => p.IsSelected = matchers.Any(m => p.ProductName.Contains(m, StringComparison.OrdinalIgnoreCase)));
        }
    }
}
