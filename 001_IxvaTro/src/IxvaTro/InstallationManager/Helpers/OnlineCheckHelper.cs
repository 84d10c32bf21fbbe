/*
 * Decides at startup whether the installer works online, offline or from a custom bundle, and
 * records the outcome in IApplicationState. Custom bundle mode is handled first and switches
 * online mode off, so no upstream sync happens for a bundle. In online mode a sync with the
 * upstream package repository is attempted. Any failure is absorbed by falling back to offline
 * mode, and a 401 response is handled separately because the server was reached. The final flags
 * come from the config values as they stand after these steps.
 */
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using global::InstallationManager.Interfaces;
using global::UniversalInstaller.Common;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.InstallationManager.Interfaces;
using IxvaTro.InstallationManager.Models;
using IxvaTro.LocalUpdate;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.SoftwareUpdateCommon.Service.Cache;
using Zalvivan.Net;

namespace IxvaTro.InstallationManager.Helpers;

[Component(lifetime: ComponentLifetime.Transient)]
public class OnlineCheckHelper
{
    private readonly IConfigurationMonitor<InstallationManagerConfig> installationManagerConfig;
    private readonly IConfigurationMonitor<InstallationConfig> installationConfig;
    private readonly IConfigurationMonitor<PackageCacheConfig> packageCacheConfig;
    private readonly IPackageSynchronizer packageSynchronizer;
    private readonly IApplicationState applicationState;
    private readonly ApplicationSettings settings;
    private readonly IErrorPageHelper errorPageHelper;

    public OnlineCheckHelper(IConfigurationMonitor<InstallationManagerConfig> installationManagerConfig, IConfigurationMonitor<InstallationConfig> installationConfig, IConfigurationMonitor<PackageCacheConfig> packageCacheConfig, IPackageSynchronizer packageSynchronizer, IApplicationState applicationState, ApplicationSettings settings, IErrorPageHelper errorPageHelper)
    {
        this.installationManagerConfig = installationManagerConfig;
        this.installationConfig = installationConfig;
        this.packageCacheConfig = packageCacheConfig;
        this.packageSynchronizer = packageSynchronizer;
        this.applicationState = applicationState;
        this.settings = settings;
        this.errorPageHelper = errorPageHelper;
    }

    /// <summary>
    /// The only exception that escapes is InvalidDataException, thrown when a custom bundle is
    /// requested but has no manifest path or fails to load.
    /// </summary>
    internal async Task HandleOnlineCheck()
    {
        var installationConfig = this.installationConfig.Config;

        if (this.settings.IsCustomBundleInstallMode)
        {
            // Turning IsOnlineMode off on the config object read above keeps the online block
            // below from running.
            this.installationManagerConfig.Config.IsCustomBundleInstallMode = true;
            installationConfig.IsOnlineMode = false;
            // An empty or missing manifest path counts as a failed load, and LoadCustomBundle is
            // not called.
            var isCustomBundleLoaded = !string.IsNullOrEmpty(this.settings.ManifestPath);

            if (isCustomBundleLoaded)
            {
                isCustomBundleLoaded = await this.packageSynchronizer.LoadCustomBundle(this.settings.ManifestPath!).ConfigureAwait(false);
            }

            if (isCustomBundleLoaded)
            {
                this.LogInformation("Loaded custom bundle; skipping online check");
                // The packages from the bundle manifest become the offline package list.
                this.applicationState.OfflineSoftwarePackages = await this.packageSynchronizer.GetOfflineManifestPackages(this.settings.ManifestPath!).ConfigureAwait(false);
            }
            else
            {
                this.LogError("Could not load custom bundle");
                throw new InvalidDataException("Invalid custom bundle");
            }
        }

        if (installationConfig.IsOnlineMode)
        {
            // Cleared before the attempt; only a 401 below sets it again.
            this.applicationState.HasCloudAuthFailed = false;
            try
            {
                await this.packageSynchronizer.SynchronizeWithUpstream().ConfigureAwait(false);
                this.applicationState.HasUpstreamConnection = true;
                this.LogInformation("Software Manager is able to reach the Internet (isOnlineMode: {IsOnlineMode}, isCustomBundleInstallMode: {IsCustomBundleInstallMode})", installationConfig.IsOnlineMode, this.installationManagerConfig.Config.IsCustomBundleInstallMode);
            }
            catch (TqHttpException e)
            {
                this.LogWarning(e, "Tq exception encountered while trying to sync with upstream package repository");
                installationConfig.IsOnlineMode = false;
                // A 401 means the repository answered but rejected the credentials, so the
                // connection flag stays true and the auth failure is flagged; other HTTP errors
                // count as no connection.
                if (e.HttpCode == HttpStatusCode.Unauthorized)
                {
                    this.applicationState.HasUpstreamConnection = true;
                    this.applicationState.HasCloudAuthFailed = true;
                }
                else
                {
                    this.applicationState.HasUpstreamConnection = false;
                }
            }
            catch (Exception e)
            {
                this.LogWarning(e, "Failed to sync with upstream package repository");
                installationConfig.IsOnlineMode = false;
                this.applicationState.HasUpstreamConnection = false;
            }
        }
        else
        {
            this.LogInformation("Running in offline mode");
        }

        // A client-only cache counts as online even when the sync failed or online mode was never
        // on.
        this.applicationState.IsOnlineMode = this.packageCacheConfig.Config.IsClientOnly || installationConfig.IsOnlineMode;
        this.applicationState.IsOfflineBundleMode = this.installationManagerConfig.Config.IsCustomBundleInstallMode;
    }
}
