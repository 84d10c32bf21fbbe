/*
 * Contract for asynchronously finding the products and software meta packages bundled with the
 * installer, including those under a given root meta package.
 */
using InstallationManager.Models;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;

namespace IxvaTro.UniversalInstaller.Common.Interfaces;

public interface IDetectBundledProductsService
{
    Task<IEnumerable<Product>> GetAllBundledProducts();
    Task<IEnumerable<SoftwarePackage>> GetAllProductMetaPackages();
    Task<IEnumerable<Product>> GetProductsFromRootMetaPackage(SoftwarePackage softwareRootMetaPackage);
    Task<Product> GetInstaller();
    Task<SoftwarePackage> GetProductMetaPackage();
}
