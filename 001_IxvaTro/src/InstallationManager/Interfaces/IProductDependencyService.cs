/*
 * Contract for dependency lookups within a supplied product set, covering the products that depend
 * on a given product and that product's own dependencies.
 */
using System.Collections.Generic;
using InstallationManager.Models;

namespace InstallationManager.Interfaces;

public interface IProductDependencyService
{
    IEnumerable<Product> FindDependentProducts(IEnumerable<Product> productsToCheck, Product product);
    IEnumerable<Product> FindProductDependencies(IEnumerable<Product> productsToCheck, Product product);
}
