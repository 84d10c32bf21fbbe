/*
 * Builds the product lists the installer shows, one list per product meta package version, and
 * picks the list to work with. This singleton reads the meta packages once into the
 * allProductsByVersion cache. Each call to InitializeProductList then republishes the cached lists
 * into IApplicationState.ProductsByVersion, refreshes installed versions, and sets
 * ProductMetaPackage and Products from a version given on the command line, or else from the
 * latest one. In client-only mode only one version's client product is kept, and with command-line
 * applications the products are preselected by name.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using global::InstallationManager.Interfaces;
using global::InstallationManager.Models;
using DotNext.Collections.Generic;
using global::UniversalInstaller.Common;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Constants;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Versioning;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.InstallationManager.Interfaces;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Service.Cache;
using IxvaTro.UniversalInstaller.Common;
using IxvaTro.UniversalInstaller.Common.Interfaces;
using IxvaTro.UniversalInstaller.Common.Models;

namespace IxvaTro.InstallationManager.Helpers;

[Component(lifetime: ComponentLifetime.Singleton)]
public class ProductHelper
{
    #region Fields

    private readonly IConfigurationMonitor<PackageCacheConfig> packageCacheConfig;
    private readonly IDetectInstalledProductsService detectInstalledProductsService;
    private readonly IDetectBundledProductsService detectBundledProductsService;
    private readonly IProductService productService;
    private readonly ApplicationSettings applicationSettings;
    private readonly IApplicationState applicationState;
    private readonly IProductDependencyService productDependencyService;
    /// <summary>
    /// Keyed by meta package display version; several threads fill it at once, which is why it is a
    /// concurrent dictionary.
    /// </summary>
    private readonly ConcurrentDictionary<string, ProductsWithMetaPackage> allProductsByVersion = new ();

    #endregion Fields

    public ProductHelper(IProductService productService, IApplicationState applicationState, ApplicationSettings applicationSettings, IConfigurationMonitor<PackageCacheConfig> packageCacheConfig, IDetectBundledProductsService detectBundledProductsService, IDetectInstalledProductsService detectInstalledProductsService, IProductDependencyService productDependencyService)
    {
        this.packageCacheConfig = packageCacheConfig;
        this.productService = Guard.Against.Null(productService);
        this.applicationState = Guard.Against.Null(applicationState);
        this.applicationSettings = Guard.Against.Null(applicationSettings);
        this.detectBundledProductsService = Guard.Against.Null(detectBundledProductsService);
        this.detectInstalledProductsService = Guard.Against.Null(detectInstalledProductsService);
        this.productDependencyService = Guard.Against.Null(productDependencyService);
    }

    public async Task InitializeProductList(bool filterBasedOnSystemRequirements = true)
    {
        // The scan runs only while the cache is empty, so it repeats on later calls if every meta
        // package was skipped.
        if (this.allProductsByVersion.IsEmpty)
        {
            this.applicationState.CurrentlyInstalledProductVersion = this.detectInstalledProductsService.GetProductInstalledVersion(UpgradeCode.ProductMetaPackageUpgradeCode.ToString()).Version;
            var productMetaPackages = await this.detectBundledProductsService.GetAllProductMetaPackages().ConfigureAwait(false);
            // Meta packages are processed in parallel, and each body blocks on
            // GetAllDisplayedProducts.
            Parallel.ForEach(productMetaPackages, (productMetaPackage) =>
            {
                var productVersion = productMetaPackage.DisplayVersion;
                if (productVersion.IsNullOrEmpty())
                {
                    this.LogWarning("No display version set for meta package {Name}. skipping.", productMetaPackage.Name);
                    return;
                }

                var products = this.productService.GetAllDisplayedProducts(productMetaPackage).GetAwaiter().GetResult();
                // Client-only mode keeps only products with the fixed upgrade code whose bundled
                // version text equals ClientOnlyVersion and marks them selected and installable;
                // when none match, the whole meta package is left out of the cache.
                if (this.packageCacheConfig.Config.IsClientOnly)
                {
                    var clientOnlyProducts = products.Where(p => p.Package?.UpgradeCode == new Guid("68707d57-6d82-25e9-ea2a-ec01dbadf5e4") && p.BundledVersion?.ToString() == this.packageCacheConfig.Config.ClientOnlyVersion);
                    if (clientOnlyProducts.Any())
                    {
                        clientOnlyProducts.ForEach((p) =>
                        {
                            p.IsSelected = true;
                            p.IsInstallerAvailable = true;
                        });
                        products = clientOnlyProducts;
                    }
                    else
                    {
                        return;
                    }
                }
                else if (this.applicationSettings.UseCommandLineApplications)
                {
                    this.SelectApplicationsFromCliInput(products.ToList());
                }

                // When two meta packages share a display version, TryAdd keeps only the first to
                // arrive, and which one that is depends on thread timing.
                this.allProductsByVersion.TryAdd(productVersion, new ProductsWithMetaPackage
                {
                    MetaPackage = productMetaPackage,
                    Products = products,
                });
            });
        }

        if (this.packageCacheConfig.Config.IsClientOnly)
        {
            // The tuple sorts first on whether the key parses, so keys that parse as
            // ExtendedSemVer2 rank above the rest and the highest of them comes first; First
            // throws when no client-only product matched and the cache is empty. Only this one
            // version is published to ProductsByVersion.
            var productVersion = this.allProductsByVersion.Keys.OrderByDescending(v => (ExtendedSemVer2.TryParse(v, out var semVer), semVer)).First();
            this.applicationState.ProductsByVersion[productVersion] = this.allProductsByVersion[productVersion];
        }
        else
        {
            foreach (var (version, productsWithMetaPackage) in this.allProductsByVersion)
            {
                // A failed system-requirement check only logs a warning; the version is still
                // published below.
                if (productsWithMetaPackage.Products.Any() == true && filterBasedOnSystemRequirements && !this.productService.CheckIfProductsCanBeInstalledOnThisMachine(productsWithMetaPackage.Products))
                {
                    this.LogWarning("Some products cannot be installed on this machine for version {Version}", version);
                }

                var installedProductVersion = await this.applicationState.GetInstalledProductVersion().ConfigureAwait(false);
                foreach (var product in productsWithMetaPackage.Products)
                {
                    // Only products that already have an installed version and whose
                    // HasLegacyVersion is false take the product-wide installed version, which is
                    // converted by the explicit cast to ExtendedSemVer2.
                    product.InstalledVersion = product.InstalledVersion is not null && installedProductVersion is not null && product.HasLegacyVersion == false ? (ExtendedSemVer2)installedProductVersion : product.InstalledVersion;
                }

                // The indexer overwrites, so repeated calls replace earlier entries instead of
                // failing on duplicates.
                this.applicationState.ProductsByVersion[version] = productsWithMetaPackage;
            }
        }

        // prefer to bind to a particular version if installing/downloading via command line. Else use the latest version
        if (this.applicationSettings.UseCommandLineApplications)
        {
            // InstallationVersion is checked before DownloadVersion and wins when both are set; a
            // version missing from ProductsByVersion throws a TerminalException with exit code
            // InvalidVersionForInstallation.
            if (this.applicationSettings.InstallationVersion.HasValue())
            {
                if (!this.applicationState.ProductsByVersion.TryGetValue(this.applicationSettings.InstallationVersion, out var productToInstall))
                {
                    throw new TerminalException { ExitCode = ExitCode.InvalidVersionForInstallation };
                }

                this.applicationState.ProductMetaPackage = productToInstall.MetaPackage;
                this.applicationState.Products = productToInstall.Products;
                return;
            }

            // Download requests use the same lookup and the same exit code when the version is
            // missing.
            if (this.applicationSettings.DownloadVersion.HasValue())
            {
                if (!this.applicationState.ProductsByVersion.TryGetValue(this.applicationSettings.DownloadVersion, out var productToDownload))
                {
                    throw new TerminalException { ExitCode = ExitCode.InvalidVersionForInstallation };
                }

                this.applicationState.ProductMetaPackage = productToDownload.MetaPackage;
                this.applicationState.Products = productToDownload.Products;
                return;
            }
        }

        // Without a command-line version the highest display version is used; in client-only mode
        // that is the single version published above.
        var latest = this.applicationState.LatestDisplayVersion;
        this.applicationState.ProductMetaPackage = this.applicationState.ProductsByVersion[latest].MetaPackage;
        this.applicationState.Products = this.applicationState.ProductsByVersion[latest].Products;
    }

    private void SelectApplicationsFromCliInput(List<Product> products)
    {
        // An ALL entry, in any letter case, selects everything and skips the dependency step
        // below.
        if (this.applicationSettings.CommandLineApplications.Any(p => "ALL".Equals(p, StringComparison.OrdinalIgnoreCase)))
        {
            this.LogInformation("CLI requested all");
            products.ForEach((Product p) =>
            {
                p.IsSelected = true;
            });
            return;
        }

        var matchers = this.applicationSettings.CommandLineApplications.ToHashSet();
        products.ForEach((Product p) =>
        {
            // Matching is a case-insensitive substring test, so studio selects any product whose
            // name contains Studio; products with no match are set to unselected rather than left
            // as they were.
            p.IsSelected = matchers.Any(m => p.ProductName.Contains(m, StringComparison.OrdinalIgnoreCase));
        });

        // Only the InstallLatestVersion flow also selects the products that FindDependentProducts
        // returns for each selected product.
        if (this.applicationState.SelectedFlow == InstallerWorkflow.InstallLatestVersion)
        {
            // update selections for dependent products
            foreach (var selectedProduct in products.Where((p) => p.IsSelected))
            {
                var dependents = this.productDependencyService.FindDependentProducts(products, selectedProduct);
                foreach (var dependent in dependents)
                {
                    dependent.IsSelected = true;
                }
            }
        }
    }
}
