using System.Collections.Generic;
using InstallationManager.Models;
using InstallationManager.Services;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.UniversalInstaller.Common;
using Ardalis.GuardClauses;
using UIAction = IxvaTro.UniversalInstaller.Common.Interfaces.InstallerWorkflow;
using IxvaTro.InstallationManager.Enums;
using Microsoft.Extensions.Logging;

namespace InstallationManager.Interfaces;

public interface IProductToExecuteService
{
    /// <summary>
    /// Supplies the installer itself as an executable item, apart from the displayed products.
    /// </summary>
    ProductToExecute GetInstaller();
    /// <summary>
    /// Output feeds the PELRAVEL runner and bundle generator, which both take
    /// IList&lt;ProductToExecute&gt;.
    /// </summary>
    IList<ProductToExecute> ConvertDisplayedProductsToProductsToExecute(IEnumerable<Product> displayedProducts);
}
