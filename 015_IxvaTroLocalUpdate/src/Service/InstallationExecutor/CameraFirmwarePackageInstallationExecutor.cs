/*
 * Installs, repairs, updates and uninstalls camera firmware packages by placing one verified
 * firmware file in the configured firmware folder and recording it under the package's registry
 * key in LocalMachine. Install, Repair and Update each run CopyCameraFirmwarePackage, which gets
 * the file through the package cache, checks it with the firmware verifier and copies it to the
 * path built by GuessFilePath. Only after the copy does AddOrUpdateProductRegistry write
 * InstallLocation, UpgradeCode and CurrentVersion. GetInstalledVersion reads CurrentVersion back,
 * and Uninstall uses InstallLocation to find the file to delete before it removes the key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Abstractions;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Services;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Api.OS;
using IxvaTro.LocalUpdate.Core.Primitives;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Extensions;

namespace IxvaTro.LocalUpdate.Service.InstallationExecutor;

[Component]
public class CameraFirmwarePackageInstallationExecutor : InstallationExecutorBase
{
    /// <summary>
    /// Used twice: VerifyPackage returns its verdict directly, and CopyCameraFirmwarePackage checks
    /// the downloaded file with it again before copying.
    /// </summary>
    private readonly IFirmwareVerifier firmwareVerifier;

    /// <summary>
    /// Read from the configuration monitor on each access, so CopyCameraFirmwarePackage and
    /// GuessFilePath each fetch the current folder value instead of one cached at construction.
    /// </summary>
    private string FirmwareFolder => CommonConfigMonitor.Config.CameraFirmwareFolder;

    public CameraFirmwarePackageInstallationExecutor(
        IFileSystem fileSystem,
        IPackageCache packageCache,
        IRegistryProxy registryProxy,
        IConfigurationMonitor<InstallationConfig> commonConfigMonitor,
        ProcessInvocation processInvocation,
        IFirmwareVerifier firmwareVerifier,
        ISignatureVerifier? signatureVerifier = null) : base(fileSystem, commonConfigMonitor, registryProxy, packageCache, processInvocation, signatureVerifier)
    {
        this.firmwareVerifier = firmwareVerifier;
    }

    /// <summary>
    /// The copy runs before the registry write, so a download failure or an untrusted file throws
    /// out of this method and leaves the registry unchanged. No failure result is ever returned,
    /// only Success or an exception.
    /// </summary>
    public override async Task<InstallExecutionResult> Install(
        SoftwarePackage softwarePackage,
        IDictionary<string, string>? arguments = null)
    {
        Guard.Against.Null(softwarePackage, nameof(softwarePackage));

        await CopyCameraFirmwarePackage(softwarePackage).ConfigureAwait(false);
        await AddOrUpdateProductRegistry(softwarePackage).ConfigureAwait(false);

        this.Logger().Information("Installed package {Name}({UpgradeCode}) of version {Version}",
            softwarePackage.Name,
            softwarePackage.UpgradeCode,
            softwarePackage.Version);

        return InstallExecutionResult.Success;
    }

    /// <summary>
    /// Reads the CurrentVersion value that AddOrUpdateProductRegistry writes, so the reported
    /// version is whatever the last successful install or update recorded, not anything taken from
    /// the firmware file.
    /// </summary>
    public override Task<string?> GetInstalledVersion(SoftwarePackage softwarePackage)
    {
        var registryKeyPath = softwarePackage.GetRegistryKeyPath();

        var value = RegistryProxy.GetValue<string>(IRegistryProxy.Root.LocalMachine, registryKeyPath, "CurrentVersion");
        return Task.FromResult(value);
    }

    /// <summary>
    /// The package argument is ignored; only the file at packagePath is checked.
    /// </summary>
    public override Task<bool> VerifyPackage(SoftwarePackage softwarePackage, string packagePath)
    {
        return Task.FromResult(firmwareVerifier.IsValid(packagePath));
    }

    public override Task<InstallExecutionResult> Repair(
        SoftwarePackage softwarePackage,
        IDictionary<string, string>? arguments = null)
    {
        // Repair is a plain reinstall: the copy overwrites a same-named file and the registry
        // entries are created or updated, so it works both over an intact install and after the
        // file was removed.
        return Install(softwarePackage, arguments);
    }

    public override Task<InstallExecutionResult> Uninstall(
        SoftwarePackage softwarePackage,
        IDictionary<string, string>? arguments = null)
    {
        Guard.Against.Null(softwarePackage, nameof(softwarePackage));

        var registryKeyPath = softwarePackage.GetRegistryKeyPath();

        // No key means nothing was recorded as installed, and that counts as already uninstalled.
        if (!RegistryProxy.DoesRegistryKeyExist(IRegistryProxy.Root.LocalMachine, registryKeyPath))
        {
            return Task.FromResult(InstallExecutionResult.Success);
        }

        // A missing InstallLocation value or a file that is already gone skips the file step, and
        // the key is still removed.
        if (RegistryProxy.TryGetValue<string>(IRegistryProxy.Root.LocalMachine, registryKeyPath, "InstallLocation",
                out var installLocation)
            && installLocation != null
            && FileSystem.File.Exists(installLocation))
        {
            try
            {
                FileSystem.File.Delete(installLocation);
            }
            catch (IOException e)
            {
                this.Logger().Warning(e, "Unable to delete firmware file");
                // Returning before DeleteRegistry keeps the key and its InstallLocation, so a
                // later uninstall can try the file again.
                return Task.FromResult(InstallExecutionResult.RebootRequired);
            }

            this.Logger().Information("Deleted package {Name}({UpgradeCode}) of version {Version}",
                softwarePackage.Name,
                softwarePackage.UpgradeCode,
                softwarePackage.Version);
        }

        // The key is removed last, after the file is gone, so a file that could not be deleted is
        // still recorded.
        RegistryProxy.DeleteRegistry(IRegistryProxy.Root.LocalMachine, registryKeyPath);

        return Task.FromResult(InstallExecutionResult.Success);
    }

    public override async Task<InstallExecutionResult> Update(
        SoftwarePackage softwarePackage,
        IDictionary<string, string>? arguments = null)
    {
        Guard.Against.Null(softwarePackage, nameof(softwarePackage));

        // Copied first, so an untrusted package or a failed download or copy keeps the old
        // firmware where the registry still points.
        await CopyCameraFirmwarePackage(softwarePackage).ConfigureAwait(false);

        // Delete the old firmware package so that there isn't any ambiguity as to what firmware package is installed.
        if (RegistryProxy.TryGetValue<string>(IRegistryProxy.Root.LocalMachine,
                softwarePackage.GetRegistryKeyPath(), "InstallLocation", out var installLocation)
            && installLocation != null
            && installLocation != GuessFilePath(softwarePackage)
            && FileSystem.File.Exists(installLocation))
        {
            // No catch here, unlike Uninstall: an IOException stops the update before the registry
            // points at the new file.
            FileSystem.File.Delete(installLocation);
            this.Logger().Information("Deleted firmware package from {Location}", installLocation);
        }

        // This rewrites InstallLocation to the new file's path, after any old file with a
        // different name has been deleted.
        await AddOrUpdateProductRegistry(softwarePackage).ConfigureAwait(false);

        this.Logger().Information("Updated package {Name}({UpgradeCode}) of version {Version}",
            softwarePackage.Name,
            softwarePackage.UpgradeCode,
            softwarePackage.Version);

        return InstallExecutionResult.Success;
    }

    /// <summary>
    /// Throws ArgumentException when the verifier rejects the downloaded file, before anything is
    /// copied into the firmware folder. The folder itself may already have been created by then.
    /// </summary>
    private async Task CopyCameraFirmwarePackage(SoftwarePackage softwarePackage)
    {
        if (!FileSystem.Directory.Exists(FirmwareFolder))
        {
            FileSystem.Directory.CreateDirectory(FirmwareFolder);
            this.Logger().Information("Created new directory in {Path}", FirmwareFolder);
        }

        var downloadedPackagePath = await PackageCache.GetOrDownloadPackage(softwarePackage).ConfigureAwait(false);

        if (!firmwareVerifier.IsValid(downloadedPackagePath))
        {
            throw new ArgumentException("Firmware is not trusted");
        }

        // Overwrite is on, so installing the same name and version again replaces the file instead
        // of failing on an existing one.
        FileSystem.File.Copy(downloadedPackagePath, GuessFilePath(softwarePackage), true);

        this.Logger().Information("Copied camera firmware package into {Directory}", FirmwareFolder);
    }

    /// <summary>
    /// Builds the target path from the name and version alone, so the copy step and the registry
    /// step agree without reading anything back. For Name "Cam" and a Version rendered as "2.1",
    /// the result is FirmwareFolder combined with "Cam_2.1_CameraApp.fp". Two packages with the
    /// same name and version map to the same file.
    /// </summary>
    private string GuessFilePath(SoftwarePackage softwarePackage)
    {
        return Path.Combine(FirmwareFolder, $"{softwarePackage.Name}_{softwarePackage.Version}_CameraApp.fp");
    }

    private async Task AddOrUpdateProductRegistry(SoftwarePackage softwarePackage)
    {
        // InstallLocation gets the computed path, not a path checked on disk.
        var filePath = GuessFilePath(softwarePackage);

        var registryKey = softwarePackage.GetRegistryKeyPath();

        RegistryProxy.CreateOrUpdateRegistryEntry(
            IRegistryProxy.Root.LocalMachine,
            registryKey,
            "InstallLocation",
            filePath,
            IRegistryProxy.RegistryType.RegString
        );

        this.Logger().Information(
            "Added install location registry with value {Path} for {SoftwarePackageName}",
            filePath,
            softwarePackage.Name
        );

        RegistryProxy.CreateOrUpdateRegistryEntry(
            IRegistryProxy.Root.LocalMachine,
            registryKey,
            "UpgradeCode",
            softwarePackage.UpgradeCode,
            IRegistryProxy.RegistryType.RegString
        );

        this.Logger().Information(
            "Added upgrade code registry with value {UpgradeCode} for {SoftwarePackageName}",
            softwarePackage.UpgradeCode,
            softwarePackage.Name
        );

        // Read before CurrentVersion is overwritten, only so the log below can show the previous
        // value.
        var installedVersion = await GetInstalledVersion(softwarePackage).ConfigureAwait(false);

        RegistryProxy.CreateOrUpdateRegistryEntry(
            IRegistryProxy.Root.LocalMachine,
            registryKey,
            "CurrentVersion",
            softwarePackage.Version,
            IRegistryProxy.RegistryType.RegString
        );

        this.Logger().Information(
            "Updated the current version registry from {PrevVersion} to {CurrentVersion}",
            installedVersion,
            softwarePackage.Version
        );
    }
}
