/*
 * Installs appliance firmware on an EdgeOs host by taking the package from the package cache,
 * streaming it to the appliance API and then waiting for the reboot that completes the upgrade.
 * Repair and Update both go through Install, uninstall is refused, and package checks are handed
 * to the firmware verifier. The installed version is fetched from the appliance and cached in a
 * lazy value shared by all calls of this singleton. It is reported only when the client is on
 * EdgeOs and the package supports the platform that the startup check discovered.
 */
using Ardalis.GuardClauses;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.LocalUpdate.Core;
using IxvaTro.LocalUpdate.Core.Primitives;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Extensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using DotNext.Threading;

namespace IxvaTro.LocalUpdate.Service.EdgeOs;

[ComponentAttribute(lifetime: ComponentLifetime.Singleton)]
public class ApplianceFirmwareExecutor : ISoftwareInstallationExecutor
{
    /// <summary>
    /// Shared by every GetInstalledVersion call, so concurrent and later calls await the same fetch
    /// instead of each querying the appliance.
    /// </summary>
    private readonly AsyncLazy<string> currentVersionLazy;
    private readonly IFirmwareVerifier firmwareVerifier;
    private readonly IEdgeApiClient client;
    private readonly IPackageCache packageCache;
    private readonly IConfigurationMonitor<EdgeOsConfig> configurationMonitor;
    private readonly IOSInformation osInformation;

    public ApplianceFirmwareExecutor(IFirmwareVerifier firmwareVerifier, IEdgeApiClient client, IPackageCache packageCache, IConfigurationMonitor<EdgeOsConfig> configurationMonitor, IOSInformation osInformation)
    {
        this.firmwareVerifier = firmwareVerifier;
        this.client = client;
        this.packageCache = packageCache;
        this.configurationMonitor = configurationMonitor;
        this.osInformation = osInformation;

        currentVersionLazy = new AsyncLazy<string>(FetchVersion, true);
    }

    private async Task<string?> FetchVersion(CancellationToken token)
    {
        // The second value returned with the version is the platform id, which is not needed here.
        var (version, _) = await client.GetVersionInfo(token).ConfigureAwait(false);
        return version;
    }

    public Task<bool> CanRepair(SoftwarePackage softwarePackage)
    {
        return Task.FromResult(true);
    }

    public Task<bool> CanUninstall(SoftwarePackage softwarePackage)
    {
        return Task.FromResult(false);
    }

    public async Task<string?> GetInstalledVersion(SoftwarePackage softwarePackage)
    {
        if (!client.IsEdgeOs)
        {
            return null;
        }

        // On Linux the platform is the name stored by EdgeOsCheckVersionOnStartup, and it is null
        // until that check has run.
        if (!softwarePackage.IsSupportedOnPlatform(osInformation.Platform))
        {
            return null;
        }

        // The timeout is read from live configuration on each call and bounds only this wait for
        // the shared fetch.
        using var timeout = new CancellationTokenSource(configurationMonitor.Config.GetVersionTimeout);
        return await currentVersionLazy.WithCancellation(timeout.Token).ConfigureAwait(false);
    }

    public Task HandlePackageTypeChange(SoftwarePackage previousVersion, SoftwarePackage newVersion)
    {
        return Task.CompletedTask;
    }

    public async Task<InstallExecutionResult> Install(SoftwarePackage softwarePackage, IDictionary<string, string>? arguments = null)
    {
        Guard.Against.Null(softwarePackage);

        if (!client.IsEdgeOs)
        {
            throw new ArgumentException("Can only install on EdgeOs!", nameof(softwarePackage));
        }

        // download package
        var download = await packageCache.GetOrDownloadPackage(softwarePackage).ConfigureAwait(false);

        // One token covers both the upload and the wait below, so its timer starts before the
        // upload and neither step can run past UpdateTimeout from this point.
        using var timeout = new CancellationTokenSource(configurationMonitor.Config.UpdateTimeout);

        // upload to appliance
        using var packageStream = File.OpenRead(download);
        await client.Upgrade(packageStream, timeout.Token).ConfigureAwait(false);

        // Upgrade requires a reboot to function, so install is effectively 'successful'
        // as soon as verification checks are passed. From there on out, we just want to
        // stay awaiting until the service ultimately is cancelled when rebooting and
        // recover states appropriately upon reinstating this process.
        await Task.Delay(configurationMonitor.Config.UpdateTimeout, timeout.Token).ConfigureAwait(false);

        return InstallExecutionResult.Failure;
    }

    public Task<InstallExecutionResult> Repair(SoftwarePackage softwarePackage, IDictionary<string, string>? arguments = null)
    {
        return Install(softwarePackage, arguments);
    }

    public void RunLifecycleStage(SoftwarePackage softwarePackage, LifecycleStage lifecycleStage,
        DependencyUpdate? dependencyBeingUpdated = null)
    {
    }

    public Task<InstallExecutionResult> Uninstall(SoftwarePackage softwarePackage, IDictionary<string, string>? arguments = null)
    {
        throw new NotSupportedException();
    }

    public Task<InstallExecutionResult> Update(SoftwarePackage softwarePackage, IDictionary<string, string>? arguments = null)
    {
        return Install(softwarePackage, arguments);
    }

    public Task<bool> VerifyPackage(SoftwarePackage softwarePackage, string packagePath)
    {
        return Task.FromResult(firmwareVerifier.IsValid(packagePath));
    }
}
