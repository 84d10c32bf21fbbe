/*
 * Contract that asynchronously builds the displayed products from a root meta-package and checks
 * whether products suit this machine.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using InstallationManager.Models;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;

namespace InstallationManager.Interfaces;

public interface IProductService
{
    Task<IEnumerable<Product>> GetAllDisplayedProducts(SoftwarePackage rootMetaPackage);
    bool CheckIfProductsCanBeInstalledOnThisMachine(IEnumerable<Product> products);
}
