using Ardalis.GuardClauses;
using InstallationManager.Interfaces;
using InstallationManager.Models;
using IxvaTro.UniversalInstaller.Common.Interfaces;

namespace InstallationManager.Services;

/// <summary>
/// Wraps products into the work items the PELRAVEL runner and the bundle generator execute.
/// </summary>
public class ProductToExecuteService : IProductToExecuteService
{
    private readonly IDetectBundledProductsService detectBundledProductsService;

    public ProductToExecuteService(IDetectBundledProductsService detectBundledProductsService)
    {
        this.detectBundledProductsService = Guard.Against.Null(detectBundledProductsService);
    }

    /// <summary>
    /// The installer (local update service) package as a work item, or null when the catalogue
    /// holds none.
    /// </summary>
    public ProductToExecute GetInstaller()
    {
        var installer = detectBundledProductsService.GetInstaller().GetAwaiter().GetResult();
        return installer is null ? null : new ProductToExecute { Product = installer };
    }

    /// <summary>
    /// One work item per displayed product, in the same order; selection stays on the product.
    /// </summary>
    public IList<ProductToExecute> ConvertDisplayedProductsToProductsToExecute(IEnumerable<Product> displayedProducts)
    {
        Guard.Against.Null(displayedProducts);

        return displayedProducts
            .Select(product => new ProductToExecute { Product = product })
            .ToList();
    }
}
