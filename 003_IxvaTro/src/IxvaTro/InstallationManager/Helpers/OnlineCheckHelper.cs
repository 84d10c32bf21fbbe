/*
 * Settles whether the installer runs online, in custom bundle mode or offline, and records the
 * outcome in the shared application state. A custom bundle request forces offline mode and loads
 * packages from the manifest path, showing an error page on failure; otherwise, in online mode, a
 * sync with the upstream package repository decides whether online mode holds. Failed syncs switch
 * the config to offline and set the connection and authentication flags.
 */
using IxvaTro.Common.Constants;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Versioning;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.InstallationManager.Enums;
using IxvaTro.InstallationManager.Extensions;
using IxvaTro.InstallationManager.Interfaces;
using IxvaTro.InstallationManager.Messages;
using IxvaTro.InstallationManager.Models;
using IxvaTro.InstallationManager.ViewModels;
using IxvaTro.LocalUpdate;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.UniversalInstaller.Common.Interfaces;
using IxvaTro.UniversalInstaller.Common.Models;
using UniversalInstaller.Common;
using Zalvivan.Net;

namespace IxvaTro.InstallationManager.Helpers;

[Component(Lifetime = ComponentLifetime.InstancePerDependency)]
public class OnlineCheckHelper
{
	private readonly IConfigurationMonitor<InstallationManagerConfig> installationManagerConfig;
	private readonly IConfigurationMonitor<InstallationConfig> installationConfig;
	private readonly IPackageSynchronizer packageSynchronizer;
	private readonly IApplicationState applicationState;
	private readonly ApplicationSettings settings;
	private readonly IErrorPageHelper errorPageHelper;

	public OnlineCheckHelper(
		IConfigurationMonitor<InstallationManagerConfig> installationManagerConfig,
		IConfigurationMonitor<InstallationConfig> installationConfig,
		IPackageSynchronizer packageSynchronizer,
		IApplicationState applicationState,
		ApplicationSettings settings,
		IErrorPageHelper errorPageHelper
	)
	{
		this.installationManagerConfig = installationManagerConfig;
		this.installationConfig = installationConfig;
		this.packageSynchronizer = packageSynchronizer;
		this.applicationState = applicationState;
		this.settings = settings;
		this.errorPageHelper = errorPageHelper;
	}

	internal async Task HandleOnlineCheck()
	{
		var config = installationConfig.Config;

		if (settings.IsCustomBundleInstallMode)
		{
			installationManagerConfig.Config.IsCustomBundleInstallMode = true;
			// Setting offline here makes the later online block skip, so a custom bundle never
			// triggers an upstream sync.
			config.IsOnlineMode = false;

			// A missing or empty manifest path fails without attempting a load.
			var canLoadCustomBundle = !string.IsNullOrEmpty(settings.ManifestPath);
			if (canLoadCustomBundle)
			{
				canLoadCustomBundle = await packageSynchronizer.LoadCustomBundle(settings.ManifestPath, isDevelopment: true).ConfigureAwait(false);
			}

			if (canLoadCustomBundle)
			{
				VmsLogger.Logger(this).Information("Loaded custom bundle; skipping online check");
				applicationState.OfflineSoftwarePackages = await packageSynchronizer.GetOfflineManifestPackages(settings.ManifestPath).ConfigureAwait(false);
			}
			else
			{
				VmsLogger.Logger(this).Error("Could not load custom bundle");
				// Execution continues after navigating, so the state below still records offline
				// bundle mode.
				errorPageHelper.Navigate(ErrorType.CustomBundleInvalid);
			}
		}

		if (config.IsOnlineMode)
		{
			// Cleared before each attempt so an earlier authentication failure does not linger
			// after a successful sync.
			applicationState.HasCloudAuthFailed = false;

			try
			{
				await packageSynchronizer.SynchronizeWithUpstream()
					.ConfigureAwait(false);

				applicationState.HasUpstreamConnection = true;

				VmsLogger.Logger(this).Information(
					"Software Manager is able to reach the Internet (isOnlineMode: {IsOnlineMode}, isCustomBundleInstallMode: {IsCustomBundleInstallMode})",
					config.IsOnlineMode,
					installationManagerConfig.Config.IsCustomBundleInstallMode
				);
			}
			catch (TqHttpException ex)
			{
				VmsLogger.Logger(this).Warning(ex, "Tq exception encountered while trying to sync with upstream package repository");
				config.IsOnlineMode = false;

				// A 401 means the repository was reached but rejected the credentials, so the
				// connection counts as present while cloud authentication is marked as failed.
				if (ex.HttpCode == System.Net.HttpStatusCode.Unauthorized)
				{
					applicationState.HasUpstreamConnection = true;
					applicationState.HasCloudAuthFailed = true;
				}
				else
				{
					applicationState.HasUpstreamConnection = false;
				}
			}
			catch (Exception ex)
			{
				VmsLogger.Logger(this).Warning(ex, "Failed to sync with upstream package repository");
				config.IsOnlineMode = false;
				applicationState.HasUpstreamConnection = false;
			}
		}
		else
		{
			VmsLogger.Logger(this).Information("Running in offline mode");
		}

		// The config value is copied last because the branches above may have turned it off.
		applicationState.IsOnlineMode = config.IsOnlineMode;
		applicationState.IsOfflineBundleMode = installationManagerConfig.Config.IsCustomBundleInstallMode;
	}
}
