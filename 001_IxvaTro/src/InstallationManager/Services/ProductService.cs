using Ardalis.GuardClauses;
using InstallationManager.Interfaces;
using InstallationManager.Models;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using IxvaTro.UniversalInstaller.Common.Interfaces;

namespace InstallationManager.Services;

/// <summary>
/// Builds the products the wizard shows from a root meta package and fills in what this machine
/// says about each: installed version, whether it can be uninstalled, whether its installer is at
/// hand and whether the machine meets its requirements.
/// </summary>
public class ProductService : IProductService
{
    private readonly IDetectBundledProductsService detectBundledProductsService;
    private readonly IDetectInstalledProductsService detectInstalledProductsService;
    private readonly ICheckProductInstallerAvailableService checkProductInstallerAvailableService;
    private readonly ICheckProductRequirementsService checkProductRequirementsService;

    public ProductService(IDetectBundledProductsService detectBundledProductsService,
        IDetectInstalledProductsService detectInstalledProductsService,
        ICheckProductInstallerAvailableService checkProductInstallerAvailableService,
        ICheckProductRequirementsService checkProductRequirementsService)
    {
        this.detectBundledProductsService = Guard.Against.Null(detectBundledProductsService);
        this.detectInstalledProductsService = Guard.Against.Null(detectInstalledProductsService);
        this.checkProductInstallerAvailableService = Guard.Against.Null(checkProductInstallerAvailableService);
        this.checkProductRequirementsService = Guard.Against.Null(checkProductRequirementsService);
    }

    public async Task<IEnumerable<Product>> GetAllDisplayedProducts(SoftwarePackage rootMetaPackage)
    {
        var products = (await detectBundledProductsService
                .GetProductsFromRootMetaPackage(rootMetaPackage)
                .ConfigureAwait(false))
            .ToList();

        foreach (var product in products)
        {
            var (installedVersion, installedDisplayVersion) =
                detectInstalledProductsService.GetProductInstalledVersion(product.UpgradeCode);
            product.InstalledVersion = installedVersion;
            product.InstalledDisplayVersion = installedDisplayVersion;
            product.IsInstalled = installedVersion is not null;
            product.IsUpToDate = product.IsInstalled && installedVersion >= product.BundledVersion;
            product.IsUninstallable = product.IsInstalled &&
                                      detectInstalledProductsService.IsProductUninstallable(product.UpgradeCode);

            var unavailabilityReason = await checkProductInstallerAvailableService
                .GetPackageInstallerAvailabilityStatusAsync(product.Package)
                .ConfigureAwait(false);
            product.IsInstallerAvailable = unavailabilityReason == ProductInstallerUnavailabilityReason.None;

            product.AreMinRequirementsMet = checkProductRequirementsService.CanProductBeInstalled(product);
        }

        return products;
    }

    public bool CheckIfProductsCanBeInstalledOnThisMachine(IEnumerable<Product> products)
    {
        Guard.Against.Null(products);

        // Every product is checked, so each one records its unfulfilled dependencies.
        return products
            .Select(checkProductRequirementsService.CanProductBeInstalled)
            .ToList()
            .All(canBeInstalled => canBeInstalled);
    }
}
