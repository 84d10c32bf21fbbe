using Ardalis.GuardClauses;
using InstallationManager.Interfaces;
using InstallationManager.Models;
using IxvaTro.Common.DependencyInjection;

namespace InstallationManager.Services;

/// <summary>
/// Direct dependencies between products, read from each product's dependency products
/// (Product.Products) and matched by upgrade code, ignoring case.
/// </summary>
[Component]
public class ProductDependencyService : IProductDependencyService
{
    public IEnumerable<Product> FindDependentProducts(IEnumerable<Product> productsToCheck, Product product)
    {
        Guard.Against.Null(productsToCheck);
        Guard.Against.Null(product);

        return productsToCheck
            .Where(candidate => !ReferenceEquals(candidate, product) && DependsOn(candidate, product))
            .ToList();
    }

    public IEnumerable<Product> FindProductDependencies(IEnumerable<Product> productsToCheck, Product product)
    {
        Guard.Against.Null(productsToCheck);
        Guard.Against.Null(product);

        return productsToCheck
            .Where(candidate => !ReferenceEquals(candidate, product) && DependsOn(product, candidate))
            .ToList();
    }

    private static bool DependsOn(Product product, Product dependency) =>
        product.Products.Any(p => string.Equals(p.UpgradeCode, dependency.UpgradeCode, StringComparison.OrdinalIgnoreCase));
}
