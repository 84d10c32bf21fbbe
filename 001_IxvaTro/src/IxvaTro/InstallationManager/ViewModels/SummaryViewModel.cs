/*
 * Builds the final wizard page, which reports installation results and offers follow-up actions.
 * OnEnter filters the recorded results to the current products and sets the uninstall flag and
 * target version. It also chooses a secondary button: saving logs after any failure, or opening
 * the offline bundle after a download. Finish launches the admin tool when the server package was
 * installed or updated and no restart is pending, then shuts the application down.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using InstallationManager.Interfaces;
using InstallationManager.Models;
using InstallationManager.Services;
using Microsoft.Extensions.Logging;
using IxvaTro.Common.Constants;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.InstallationManager.Extensions;
using IxvaTro.InstallationManager.Helpers;
using IxvaTro.InstallationManager.Interfaces;
using IxvaTro.InstallationManager.Localization;
using IxvaTro.UniversalInstaller.Common.Buttons;
using IxvaTro.UniversalInstaller.Common.Interfaces;
using UniversalInstaller.Common.Interfaces;

namespace IxvaTro.InstallationManager.ViewModels;

[Component]
public class SummaryViewModel : ObservableRecipient, IWizardPageViewModel
{
    private string? targetVersion;
    private bool? isUninstall;
    private bool? showOfflineBundleInfo;
    private AsyncRelayCommand? openSupportUriCommand;

    private readonly ISelectDirectoryForInstallationService selectDirectoryForInstallationService;
    private readonly ILaunchAdminTool launchAdminTool;
    private readonly ILogger<SummaryViewModel> logger;
    private readonly IApplicationState applicationState;
    private readonly IDirectoryDialogService directoryDialogService;
    private readonly ILogFileHandlerService logFileHandlerService;
    private readonly IPathsAndLiteralsService pathsAndLiteralsService;
    private readonly ILocalizationService localizationService;

    /// <summary>
    /// Starts hidden and is replaced only by OnEnter, so flows without failures or a download show
    /// no secondary action.
    /// </summary>
    private ButtonViewModel secondaryActionButtonViewModel;

    public bool IsRebootRequired => applicationState.RestartRequired;

    private IEnumerable<InstallationResult> installationResults = Enumerable.Empty<InstallationResult>();

    /// <summary>
    /// The format's placeholder receives the help-link text wrapped in &lt;hyperlink&gt; tags.
    /// </summary>
    public static string OfflineBundleMessageText =>
        string.Format(CultureInfo.CurrentCulture, Resources.OfflineBundleMessageText, "<hyperlink>" + Resources.SoftwareManagerHelpUriText + "</hyperlink>");

    public IEnumerable<InstallationResult> InstallationResults
    {
        get => installationResults;
        set => SetProperty(ref installationResults, value);
    }

    public string? TargetVersion { get => targetVersion; private set => SetProperty(ref targetVersion, value); }

    public bool? IsUninstall { get => isUninstall; private set => SetProperty(ref isUninstall, value); }

    public bool? ShowOfflineBundleInfo { get => showOfflineBundleInfo; private set => SetProperty(ref showOfflineBundleInfo, value); }

    /// <summary>
    /// Created on first read and reused afterwards, so every binding shares one command instance.
    /// </summary>
    public AsyncRelayCommand OpenSupportUriCommand =>
        openSupportUriCommand ?? (openSupportUriCommand = new AsyncRelayCommand(HandleOpenSupportUri));
    public SummaryViewModel(ISelectDirectoryForInstallationService selectDirectoryForInstallationService,
        ILaunchAdminTool launchAdminTool, ILogger<SummaryViewModel> logger, IApplicationState applicationState,
        IDirectoryDialogService directoryDialogService, ILogFileHandlerService logFileHandlerService,
        IPathsAndLiteralsService pathsAndLiteralsService, ILocalizationService localizationService)
    {
        this.selectDirectoryForInstallationService = Guard.Against.Null(selectDirectoryForInstallationService);
        this.launchAdminTool = Guard.Against.Null(launchAdminTool);
        this.logger = Guard.Against.Null(logger);
        this.applicationState = Guard.Against.Null(applicationState);
        this.directoryDialogService = Guard.Against.Null(directoryDialogService);
        this.logFileHandlerService = Guard.Against.Null(logFileHandlerService);
        this.pathsAndLiteralsService = Guard.Against.Null(pathsAndLiteralsService);
        this.localizationService = Guard.Against.Null(localizationService);

        secondaryActionButtonViewModel = new ButtonViewModel { Visible = false };
    }

    public void OnEnter()
    {
        IsUninstall = applicationState.SelectedFlow == InstallerWorkflow.Uninstall;
        // Only results whose product is still in the product list are kept.
        InstallationResults = applicationState.Results.Where(x => applicationState.Products.Contains(x.Product)).ToList();

        // A failure takes precedence: a download flow with a failed result offers saving logs and
        // does not set the offline bundle info.
        if (InstallationResults.Any(x => x.ExecutionStatus == InstallationResult.Status.Failed))
        {
            secondaryActionButtonViewModel = new ButtonViewModel
            {
                Text = Resources.SaveLogsButtonText,
                Command = new AsyncRelayCommand(HandleSaveLogsButtonClick),
                Style = ButtonStyle.Secondary
            };
        }
        else if (applicationState.SelectedFlow == InstallerWorkflow.Download)
        {
            ShowOfflineBundleInfo = true;
            secondaryActionButtonViewModel = new ButtonViewModel
            {
                Text = Resources.OpenOfflineBundleButtonText,
                Command = new RelayCommand(HandleOpenBundleButtonClick),
                Style = ButtonStyle.Secondary
            };
        }
        // This is null when there is no product meta package; the log and bundle names then carry
        // no version.
        TargetVersion = applicationState.ProductMetaPackage?.DisplayVersion;
    }

    private bool WasServerPackageInstalled()
    {
        // Only the first result whose package has the server meta-package upgrade code decides. It
        // counts when its action was Install or Update, so a server uninstall returns false, as
        // does a list without the server.
        var serverUpgradeCode = new Guid(UpgradeCode.ServerMetaPackageUpgradeCode);
        foreach (var result in InstallationResults)
        {
            if (result.Product.Package?.UpgradeCode == serverUpgradeCode)
            {
                logger.LogInformation("Server Package Action Type: {ActionType}", result.ActionType);
                return result.ActionType is InstallerWorkflow.Install or InstallerWorkflow.Update;
            }
        }
        return false;
    }

    private async Task HandleOpenSupportUri() => await localizationService.OpenLocalizedHelpUrlInBrowser("software-manager").ConfigureAwait(false);

    private void HandleOpenBundleButtonClick()
    {
        var folder = selectDirectoryForInstallationService.DownloadToFolder;
        if (string.IsNullOrEmpty(folder))
        {
            return;
        }
        try
        {
            using var process = new Process();
            // Joins the download folder and the bundle name generated from TargetVersion; shell
            // execution hands the path to the system's default handler.
            process.StartInfo.FileName = Path.GetFullPath(Path.Combine(folder, CustomBundleNameGenerator.Generate(TargetVersion)));
            process.StartInfo.UseShellExecute = true;
            process.Start();
        }
        catch (Exception ex)
        {
            // Failures to open the bundle are only logged, so the summary page stays up.
            logger.LogError(ex, "Error opening offline bundle directory");
        }
    }

    private async Task HandleSaveLogsButtonClick()
    {
        // The dialog starts in the default download directory; a null or empty result means no
        // folder was chosen, and nothing is saved.
        var folder = await directoryDialogService.PickDirectoryUsingDialog(pathsAndLiteralsService.DefaultDownloadDirectory).ConfigureAwait(false);
        if (!string.IsNullOrEmpty(folder))
        {
            // The log name joins the product name, "-Logs-" and the version; for example, version
            // 2.1 gives a name ending in -Logs-2.1.
            logFileHandlerService.SaveLogFiles(folder, IxvaTro.Common.Configuration.Branding.ProductName + "-Logs-" + TargetVersion);
        }
    }

    /// <summary>
    /// This is public and does not check for a pending restart itself; HandleFinishButtonClick does
    /// that check.
    /// </summary>
    public void HandleFinish()
    {
        if (WasServerPackageInstalled())
        {
            launchAdminTool.StartAdminTool();
        }
    }

    private void HandleFinishButtonClick()
    {
        // A pending restart suppresses the admin tool launch, but shutdown happens either way.
        if (!IsRebootRequired)
        {
            HandleFinish();
        }
        applicationState.Shutdown();
    }

    /// <summary>
    /// Any flow other than uninstall or download, including update, uses the install title.
    /// </summary>
    public string Title => applicationState.SelectedFlow switch
    {
        InstallerWorkflow.Uninstall => Resources.UninstallSummaryWindowTitle,
        InstallerWorkflow.Download => Resources.DownloadSummaryWindowTitle,
        _ => Resources.InstallSummaryWindowTitle
    };

    public int Order => 100;

    /// <summary>
    /// A new array, Finish button and command are built on every read. The secondary button comes
    /// first and is the instance OnEnter last stored.
    /// </summary>
    public IEnumerable<ButtonViewModel> Buttons => new[]
    {
        secondaryActionButtonViewModel,
        new ButtonViewModel
        {
            Text = Resources.ButtonFinishText,
            Command = new RelayCommand(HandleFinishButtonClick),
            Style = ButtonStyle.Primary,
            AutomationId = "FinishButton"
        }
    };

    public string? AutomationId => "SummaryViewAutomationId";
}
