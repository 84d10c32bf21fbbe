/*
 * Saves installer progress so it can continue after a reboot, then reloads it.
 * StoreApplicationState locks out the update service, can add a per-user RunOnce command that
 * relaunches this executable with resume and silent flags, and writes the products, flow and meta
 * package as JSON. RestoreApplicationState reads that file back into the shared state and opens
 * the progress page, or the action selection page when no flow was chosen. Store must run before
 * Restore.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Versioning;
using CommunityToolkit.Mvvm.Messaging;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Serialization;
using IxvaTro.Framework.Api.OS;
using IxvaTro.InstallationManager.Interfaces;
using IxvaTro.InstallationManager.Messages;
using IxvaTro.InstallationManager.ViewModels;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.UniversalInstaller.Common.Interfaces;
using Ardalis.GuardClauses;
using IxvaTro.Common.Configuration;
using Microsoft.Extensions.Hosting;
using static IxvaTro.Common.Utilities.OSPlatformIdentifiers;
using InstallationManager.Interfaces;
using IxvaTro.Framework.Api.Configuration;
using InstallationManager.Models;
using UniversalInstaller.Common;
using CommandLine;

namespace IxvaTro.InstallationManager.Helpers;

[Component]
public class RebootHelper : IRebootHelper
{
    private readonly IUpdateMutex mutexHelper;
    private readonly IRegistryProxy registry;
    private readonly string storage;
    private readonly IApplicationState applicationState;
    private readonly IMessenger messenger;
    private readonly ApplicationSettings applicationSettings;

    public RebootHelper(
        IUpdateMutex mutexHelper,
        IRegistryProxy registry,
        IApplicationState applicationState,
        RuntimeConfig runtimeConfig,
        IMessenger messenger,
        ApplicationSettings applicationSettings)
    {
        this.mutexHelper = Guard.Against.Null(mutexHelper);
        this.registry = Guard.Against.Null(registry);
        this.applicationState = Guard.Against.Null(applicationState);
        Guard.Against.Null(runtimeConfig);
        // The path is fixed at construction, so store and restore always use the same file in the
        // config directory.
        this.storage = global::System.IO.Path.Combine(runtimeConfig.ConfigDirectory, "PendingUpdateOperations.json");
        this.messenger = Guard.Against.Null(messenger);
        this.applicationSettings = Guard.Against.Null(applicationSettings);
    }

    public async Task RestoreApplicationState()
    {
        this.Logger().Information("Loading application state for resume in {Storage}", this.storage);
        // Reading throws if the file does not exist; no existence check is made here.
        var json = await File.ReadAllTextAsync(this.storage).ConfigureAwait(false);
        var state = json.Deserialize<SerializedState>();

        // The shared state is filled before navigation so that the target page sees the restored
        // products and flow.
        this.applicationState.Products = state.Products;
        this.applicationState.SelectedFlow = state.SelectedFlow;
        this.applicationState.ProductMetaPackage = state.ProductMetaPackage;
        messenger.Send(new NavigateToPage
        {
            PageViewModelType = state.SelectedFlow == InstallerWorkflow.Undefined
                ? typeof(IxvaTro.InstallationManager.ViewModels.SelectActionViewModel)
                : typeof(IxvaTro.InstallationManager.ViewModels.InstallationProgressViewModel),
        });
    }

    public void StoreApplicationState(bool createRegistryEntry = true, bool resumeAfterReboot = true)
    {
        // The lock is taken first, whatever the flags are, so the update service stays locked out
        // even when nothing is written.
        this.mutexHelper.LockOutUpdateService();
        
        bool silentMode = this.applicationSettings.SilentMode;

        if (createRegistryEntry)
        {
            // An empty flag still leaves its space. For example, resume in non-silent mode gives
            // the quoted path, then "resume" and a trailing space.
            string resumeFlag = resumeAfterReboot ? "resume" : string.Empty;
            var silentFlag = silentMode ? "--silent" : string.Empty;
            // A RunOnce value under HKCU runs once at this user's next logon, and Windows then
            // removes it.
            this.registry.CreateOrUpdateRegistryEntry(
                IRegistryProxy.Root.HKCU,
                @"Software\Microsoft\Windows\CurrentVersion\RunOnce",
                $"{Branding.Publisher} Installer",
                $@"""{global::System.Environment.ProcessPath}"" {resumeFlag} {silentFlag}",
                IRegistryProxy.RegistryType.REG_SZ);
        }

        if (resumeAfterReboot)
        {
            this.Logger().Information("Storing application state for resume in {Storage}", this.storage);

            // capture current state to be restored after reboot
            var serializedState = new SerializedState(this.applicationState.Products, this.applicationState.SelectedFlow, this.applicationState.ProductMetaPackage);
            File.WriteAllText(this.storage, serializedState.Serialize());
        }
    }

    /// <summary>
    /// Serves only as the JSON shape shared by store and restore, so changing its members stops
    /// older files from reading back correctly.
    /// </summary>
    private record SerializedState(IEnumerable<Product> Products, InstallerWorkflow SelectedFlow, SoftwarePackage ProductMetaPackage);
}
