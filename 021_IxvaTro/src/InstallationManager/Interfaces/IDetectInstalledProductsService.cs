using IxvaTro.Common.Versioning;

namespace InstallationManager.Interfaces;

public interface IDetectInstalledProductsService
{
    /// <summary>
    /// The tuple elements are unnamed, so callers read them as Item1 and Item2.
    /// </summary>
    ValueTuple<ExtendedSemVer2, ExtendedSemVer2> GetProductInstalledVersion(string upgradeCode);
    bool IsProductUninstallable(string upgradeCode);
}
