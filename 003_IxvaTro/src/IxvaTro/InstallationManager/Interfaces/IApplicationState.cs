/*
 * Defines the shared installer state: chosen workflow, products per version, installation results
 * and connectivity flags, plus views derived from them.
 */
using IxvaTro.UniversalInstaller.Common.Interfaces;
using InstallationManager.Models;
using IxvaTro.UniversalInstaller.Common.Models;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.Common.Versioning;
namespace IxvaTro.InstallationManager.Interfaces;
public interface IApplicationState
{
    InstallerWorkflow SelectedFlow { get; set; }
    bool FlowSetByArgument { get; set; }
    IEnumerable<Product> Products { get; set; }
    Task<string> GetInstalledProductVersion();

    IDictionary<string, ProductsWithMetaPackage> ProductsByVersion { get; }
    IEnumerable<SoftwarePackage> OfflineSoftwarePackages { get; set; }
    IEnumerable<InstallationResult> Results { get; set; }
    bool RestartRequired { get; set; }
    bool IsOnlineMode { get; set; }
    bool IsOfflineBundleMode { get; set; }
    bool HasUpstreamConnection { get; set; }
    bool HasCloudAuthFailed { get; set; }
    /// <summary>
    /// Keys that parse as versions sort before those that don't, highest first, so 2.1.0, 10.0.0
    /// and beta give 10.0.0; an empty dictionary makes First throw.
    /// </summary>
    public string LatestDisplayVersion => ProductsByVersion.Keys.OrderByDescending(v => (ExtendedSemVer2.TryParse(v, out var semver), semver)).First();
    SoftwarePackage ProductMetaPackage { get; set; }
    bool IsRollingBack { get; set; }
    ExtendedSemVer2 CurrentlyInstalledProductVersion { get; set; }

    public IEnumerable<Product> AvailableProducts => Products.ToList();
    /// <summary>
    /// Both views return a list snapshot taken at access time.
    /// </summary>
    public IEnumerable<Product> InstalledProducts => Products.Where(p => p.IsInstalled).ToList();

    void Shutdown();
}
