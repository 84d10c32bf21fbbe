/*
 * Saves the installer's shared application state to a JSON file in the config directory before a
 * reboot, and reads it back afterwards. StoreApplicationState locks out the update service and may
 * add a RunOnce entry that relaunches this executable. It then serializes the products, the
 * selected workflow and the meta package. RestoreApplicationState loads that file into the shared
 * state and navigates to a page, so it needs a file written by an earlier store with resume
 * enabled.
 */
using Ardalis.GuardClauses;
using CommunityToolkit.Mvvm.Messaging;
using InstallationManager.Interfaces;
using InstallationManager.Models;
using IxvaTro.Common.Configuration;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Serialization;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Api.OS;
using IxvaTro.InstallationManager.Interfaces;
using IxvaTro.InstallationManager.Messages;
using IxvaTro.InstallationManager.ViewModels;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Service.Cache;
using IxvaTro.UniversalInstaller.Common;
using IxvaTro.UniversalInstaller.Common.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using UniversalInstaller.Common;

namespace IxvaTro.InstallationManager.Helpers;

[Component]
public class RebootHelper: IRebootHelper
{
	private readonly IUpdateMutex mutexHelper;
	private readonly IRegistryProxy registry;
	private readonly string storage;
	private readonly IApplicationState applicationState;
	private readonly IMessenger messenger;
	private readonly ApplicationSettings applicationSettings;
	private readonly IConfigurationMonitor<PackageCacheConfig> packageCacheConfig;

	/// <summary>
	/// Store writes this record and Restore reads it, so changing its members changes the file
	/// format on both sides.
	/// </summary>
	private record SerializedState(
		IEnumerable<Product> Products,
		InstallerWorkflow SelectedFlow,
		SoftwarePackage? ProductMetaPackage
	);

	public RebootHelper(IUpdateMutex mutexHelper, IRegistryProxy registry, IApplicationState applicationState,
		RuntimeConfig runtimeConfig, IMessenger messenger,
		ApplicationSettings applicationSettings,
		IConfigurationMonitor<PackageCacheConfig> packageCacheConfig)
	{
		this.mutexHelper = Guard.Against.NullValidated(mutexHelper);
		this.registry = Guard.Against.NullValidated(registry);
		this.applicationState = Guard.Against.NullValidated(applicationState);
		Guard.Against.NullValidated(runtimeConfig);

		// The path is fixed, so each store overwrites the content of the previous one.
		storage = Path.Combine(runtimeConfig.ConfigDirectory, "PendingUpdateOperations.json");
		this.messenger = Guard.Against.NullValidated(messenger);
		this.applicationSettings = Guard.Against.Null(applicationSettings);
		this.packageCacheConfig = Guard.Against.Null(packageCacheConfig);
	}

	public async Task RestoreApplicationState()
	{
		VmsLogger.Logger(this).Information("Loading application state for resume in {Storage}", storage);
		// Throws when no file exists at the storage path, for example when no state was ever
		// stored with resume enabled.
		var serializedContent = await File.ReadAllTextAsync(storage).ConfigureAwait(false);
		var state = JsonSerialization.Deserialize<SerializedState>(serializedContent);
		applicationState.Products = state.Products;
		applicationState.SelectedFlow = state.SelectedFlow;
		applicationState.ProductMetaPackage = state.ProductMetaPackage;
		// A None workflow returns the user to action selection, and any other workflow resumes on
		// the installation progress page.
		messenger.Send(new NavigateToPage
		{
			PageViewModelType = state.SelectedFlow == InstallerWorkflow.None
				? typeof(SelectActionViewModel)
				: typeof(InstallationProgressViewModel)
		});
	}

	/// <summary>
	/// The update service is locked out even when neither a registry entry nor state is written.
	/// When resumeAfterReboot is false, at most the RunOnce entry is written and no state file is
	/// stored.
	/// </summary>
	public void StoreApplicationState(bool createRegistryEntry = true, bool resumeAfterReboot = true)
	{
		// Lock out the silent install/update service during the reboot process
		mutexHelper.LockOutUpdateService();

		if (createRegistryEntry)
		{
			// Empty arguments still leave their separating spaces in the command line, so a silent
			// run that is not resuming gets the quoted path followed by two spaces and --silent.
			var resumeArgument = resumeAfterReboot ? "resume" : string.Empty;
			var silentArgument = applicationSettings.SilentMode ? "--silent" : string.Empty;

			// A client-only setup that is not resuming relaunches in client mode. It passes the
			// configured version, feed URL and auth token on the command line instead of the
			// resume and silent arguments.
			if (!resumeAfterReboot && packageCacheConfig.Config.IsClientOnly)
				registry.CreateOrUpdateRegistryEntry(
					IRegistryProxy.Root.CurrentUser,
					@"Software\Microsoft\Windows\CurrentVersion\RunOnce",
					$"{Branding.Publisher} Installer",
					$"\"{Environment.ProcessPath}\" client -v {packageCacheConfig.Config.ClientOnlyVersion} -u {packageCacheConfig.Config.FeedUrl} -t {packageCacheConfig.Config.AuthToken}",
					IRegistryProxy.RegistryType.RegString
				);
			else
				registry.CreateOrUpdateRegistryEntry(
					IRegistryProxy.Root.CurrentUser,
					@"Software\Microsoft\Windows\CurrentVersion\RunOnce",
					$"{Branding.Publisher} Installer",
					$"\"{Environment.ProcessPath}\" {resumeArgument} {silentArgument}",
					IRegistryProxy.RegistryType.RegString
				);
		}

		if (!resumeAfterReboot) return;

		VmsLogger.Logger(this).Information("Storing application state for resume in {Storage}",
			storage);

		// Captures the current shared state at call time, so any later change to it is not saved
		// unless this method is called again.
		var state = new SerializedState(
			applicationState.Products,
			applicationState.SelectedFlow,
			applicationState.ProductMetaPackage
		);

		var serializedContent = JsonSerialization.Serialize(state, false);
		File.WriteAllText(storage, serializedContent);
	}
}
