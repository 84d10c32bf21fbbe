/*
 * Holds the installer's shared, mutable state: the chosen workflow, product lists per display
 * version, the current product set, online and offline flags, and results. Helpers such as
 * OnlineCheckHelper and ProductHelper write it, and other code reads it.
 */
namespace IxvaTro.InstallationManager.Interfaces;

using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using global::InstallationManager.Models;
using IxvaTro.Common.Versioning;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.UniversalInstaller.Common.Interfaces;
using IxvaTro.UniversalInstaller.Common.Models;

public interface IApplicationState
{
    InstallerWorkflow SelectedFlow { get; set; }

    bool FlowSetByArgument { get; set; }

    IEnumerable<Product> Products { get; set; }

    /// <summary>
    /// Keys that parse as ExtendedSemVer2 rank first and the highest of them wins; First throws
    /// when ProductsByVersion is empty.
    /// </summary>
    public string LatestDisplayVersion => this.ProductsByVersion.Keys.OrderByDescending(v => (ExtendedSemVer2.TryParse(v, out var semVer), semVer)).First();

    IDictionary<string, ProductsWithMetaPackage> ProductsByVersion { get; }

    /// <summary>
    /// Both computed views copy Products into a new list on every read.
    /// </summary>
    IEnumerable<Product> AvailableProducts => this.Products.ToList();

    IEnumerable<Product> InstalledProducts => this.Products.Where(p => p.IsInstalled).ToList();

    IEnumerable<SoftwarePackage> OfflineSoftwarePackages { get; set; }

    IEnumerable<InstallationResult> Results { get; set; }

    bool RestartRequired { get; set; }

    bool IsOnlineMode { get; set; }

    bool IsOfflineBundleMode { get; set; }

    bool HasUpstreamConnection { get; set; }

    bool HasCloudAuthFailed { get; set; }

    SoftwarePackage ProductMetaPackage { get; set; }

    Task<string> GetInstalledProductVersion();

    bool IsRollingBack { get; set; }

    ExtendedSemVer2 CurrentlyInstalledProductVersion { get; set; }

    void Shutdown();
}
