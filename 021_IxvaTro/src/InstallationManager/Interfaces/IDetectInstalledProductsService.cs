using IxvaTro.Common.Versioning;

namespace InstallationManager.Interfaces;

public interface IDetectInstalledProductsService
{
    /// <summary>
    /// Both parts are null when the product is not installed.
    /// </summary>
    (ExtendedSemVer2? Version, ExtendedSemVer2? DisplayVersion) GetProductInstalledVersion(string upgradeCode);
    bool IsProductUninstallable(string upgradeCode);
}
