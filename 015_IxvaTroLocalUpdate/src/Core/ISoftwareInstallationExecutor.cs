using System.Threading.Tasks;
using IxvaTro.LocalUpdate.Core.Primitives;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;

namespace IxvaTro.LocalUpdate.Core;

/// <summary>
/// Installs & Uninstalls packages of a certain type.  This is all low level stuff - it doesn't know anything about the
/// update manager, nor local update service. It just knows how to invoke the native package installation software, monitors
/// that software and determines whether or not it didn't, and returns a status code.
/// </summary>
public interface ISoftwareInstallationExecutor
{
    /// <summary>
    /// Install the package at the specified path
    /// </summary>
    /// <param name="arguments">
    /// The download manager uses this to pass in the name of the log file it wants the installer to use.
    /// This *may* not be used for some installer types.
    /// </param>
    Task<InstallExecutionResult> Install(SoftwarePackage softwarePackage, IDictionary<string, string>? arguments = null);
    /// <summary>
    /// Repair and Uninstall take the same optional arguments as Install. Check CanRepair and
    /// CanUninstall first.
    /// </summary>
    Task<InstallExecutionResult> Repair(SoftwarePackage softwarePackage, IDictionary<string, string>? arguments = null);
    Task<InstallExecutionResult> Uninstall(SoftwarePackage softwarePackage, IDictionary<string, string>? arguments = null);

    /// <summary>
    /// Update replaces an installed version, while Install does a fresh installation.
    /// </summary>
    Task<InstallExecutionResult> Update(SoftwarePackage softwarePackage, IDictionary<string, string>? arguments = null);

    /// <summary>
    /// Get the version number of the specified software package, assuming local machine is installed with it, according to the installer.
    /// If the software is not installed, return null.
    /// </summary>
    Task<string?> GetInstalledVersion(SoftwarePackage softwarePackage);

    /// <summary>
    /// Lets callers find out whether this installer type supports the operation before attempting
    /// it.
    /// </summary>
    Task<bool> CanUninstall(SoftwarePackage softwarePackage);
    Task<bool> CanRepair(SoftwarePackage softwarePackage);

    /// <summary>
    /// Runs synchronously. dependencyBeingUpdated is only relevant for the dependency upgrade
    /// stages.
    /// </summary>
    void RunLifecycleStage(SoftwarePackage softwarePackage, LifecycleStage lifecycleStage, DependencyUpdate? dependencyBeingUpdated = null);

    /// <summary>
    /// Checks the downloaded file at packagePath against the package before it is installed.
    /// </summary>
    Task<bool> VerifyPackage(SoftwarePackage softwarePackage, string packagePath);

    /// <summary>
    /// Handles the package type change from a Custom Package to a non-Custom package or vice versa.
    /// <paramref name="previousVersion"/> will be null when a new custom installation is encountered without a previous custom installation.
    /// </summary>
    Task HandlePackageTypeChange(SoftwarePackage previousVersion, SoftwarePackage newVersion);
}
