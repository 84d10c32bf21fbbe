using Ardalis.GuardClauses;
using IxvaTro.LocalUpdate.Core;
using IxvaTro.Zalvivan.Common.Authorization;
using IxvaTro.Zalvivan.Common.Controller;
using IxvaTro.Zalvivan.Common.ServiceRegistry;
using Microsoft.AspNetCore.Mvc;
using Zalvivan.V1;

namespace IxvaTro.SoftwareUpdateCommon.Service.Controller
{
    /// <summary>
    /// Every action below, read-only ones included, requires the ImportSettings privilege.
    /// </summary>
    [RequiredPrivilegeAttribute(PrivilegeType.ImportSettings)]
    [TqLocalServerRoute("/tq/V1/Servers/{key}/ProductInfo", "ProductInfo", "{key}")]
    public class ProductInfoController : VmsControllerBase
    {
        /// <summary>
        /// The route key for the key path control
        /// </summary>
        private const string Route = "/tq/V1/Servers/{key}/ProductInfo";

        /// <summary>
        /// The service that provides the product information
        /// </summary>
        private readonly IProductInfoService productInfoService;

        /// <summary>
        /// Creates an instance of ProductInfoController
        /// </summary>
        /// <param name="productInfoService">The product info service.</param>
        public ProductInfoController(IProductInfoService productInfoService)
        {
            // Throws ArgumentNullException at construction instead of failing on the first
            // request.
            this.productInfoService = Guard.Against.Null(productInfoService, nameof(productInfoService));
        }

        /// <summary>
        /// Gets the installed software package for the Zalvivan server
        /// </summary>
        [HttpGet("/tq/V1/Servers/{key}/ProductInfo/InstalledSoftwarePackage")]
        public async Task<IActionResult> GetInstalledSoftwarePackage()
        {
            // The result is null when no installed package is found, and is still passed to Ok.
            var result = await this.productInfoService.GetInstalledTqSoftwarePackage().ConfigureAwait(false);

            return Ok(result);
        }

        /// <summary>
        /// Gets the latest software package for the Zalvivan server
        /// </summary>
        [HttpGet("/tq/V1/Servers/{key}/ProductInfo/LatestSoftwarePackage")]
        public async Task<IActionResult> GetLatestSoftwarePackage()
        {
            // Null when the store holds no package for the latest meta package version.
            var result = await this.productInfoService.GetLatestTqSoftwarePackage().ConfigureAwait(false);

            return Ok(result);
        }

        /// <summary>
        /// Return the product info for Zalvivan server
        /// </summary>
        [HttpGet("/tq/V1/Servers/{key}/ProductInfo")]
        public async Task<ActionResult<ProductInfo>> GetProductInfo()
        {
            // Either version in the result can be null, and the two are read by separate queries.
            var result = await this.productInfoService.GetProductInfo().ConfigureAwait(false);

            return Ok(result);
        }
    }
}
