/*
 * Supplies product information asynchronously: the installed and latest package versions, the
 * latest display version, and the installed and latest packages in both local and Zalvivan form.
 * Only the product info result is non-nullable.
 */
using System.Threading.Tasks;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;

namespace IxvaTro.LocalUpdate.Core;

public interface IProductInfoService
{
    Task<string?> GetInstalledSoftwarePackageVersion();
    Task<string?> GetLatestSoftwarePackageDisplayVersion();
    Task<string?> GetLatestSoftwarePackageVersion();

    // get a Zalvivan representation of a software package.  
    Task<global::Zalvivan.V1.SoftwarePackage?> GetInstalledTqSoftwarePackage();
    Task<SoftwarePackage?> GetInstalledSoftwarePackage();
    Task<global::Zalvivan.V1.SoftwarePackage?> GetLatestTqSoftwarePackage();
    Task<SoftwarePackage?> GetLatestSoftwarePackage();

    Task<global::Zalvivan.V1.ProductInfo> GetProductInfo();
}
