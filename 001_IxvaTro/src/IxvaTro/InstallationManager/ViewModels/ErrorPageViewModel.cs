/*
 * Error page whose message and title are chosen from ErrorType, and whose buttons depend on which
 * commands the caller has set. Callers set ErrorType, RetryCommand and AbortCommand before the
 * page is shown; Message, Title and Buttons are computed on each read. With both commands present
 * it offers Retry and Abort; otherwise a single exit button shuts the application down. A separate
 * command lets the user pick a folder and save the log files there.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using IxvaTro.Common.Configuration;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.InstallationManager.Enums;
using IxvaTro.InstallationManager.Interfaces;
using IxvaTro.InstallationManager.Localization;
using IxvaTro.UniversalInstaller.Common.Buttons;
using UniversalInstaller.Common.Interfaces;
using InstallationManager.Interfaces;

namespace IxvaTro.InstallationManager.ViewModels;
/// <summary>
/// View model for the page that displays when errors occur during the workflow.
/// Displays an error message, and up to two buttons (Retry, Abort) depending on the RetryCommand and AbortCommand.
/// Default is a Close button, that closes the application.
/// </summary>
[Component(lifetime: ComponentLifetime.Singleton)]
public class ErrorPageViewModel : ObservableRecipient, IWizardPageViewModel
{
    private readonly IApplicationState applicationState;
    private readonly IPathsAndLiteralsService pathsAndLiteralsService;
    private readonly IDirectoryDialogService directoryDialogService;
    private readonly ILogFileHandlerService logFileHandlerService;

    public ErrorPageViewModel(IApplicationState applicationState, IPathsAndLiteralsService pathsAndLiteralsService,
        IDirectoryDialogService directoryDialogService, ILogFileHandlerService logFileHandlerService)
    {
        this.applicationState = applicationState;
        this.pathsAndLiteralsService = pathsAndLiteralsService;
        this.logFileHandlerService = logFileHandlerService;
        this.directoryDialogService = directoryDialogService;
        // Created once here, so the same command instance is shared by every binding.
        SaveAccLogFiles = new AsyncRelayCommand(SaveLogFiles);
    }

    /// <summary>
    /// Selects both Message and Title.
    /// </summary>
    public ErrorType ErrorType { get; set; }

    public ICommand? RetryCommand { get; set; }
    public ICommand? AbortCommand { get; set; }

    public ICommand? SaveAccLogFiles { get; set; }

    /// <summary>
    /// Any error type not listed, including the enum's default, shows the generic download-failure
    /// message.
    /// </summary>
    public string Message => ErrorType switch
    {
        ErrorType.ProductValidationError => Resources.ProductValidationErrorText,
        ErrorType.IODownloadFailed => Resources.IODownloadFailedMessage,
        ErrorType.ConnectionDropError => Resources.ConnectionDropErrorText,
        _ => Resources.DownloadFailedMessage,
    };

    private ButtonViewModel[] CreateButtons()
    {
        // Both commands are required: with only RetryCommand set, the user gets just the exit
        // button.
        return RetryCommand is not null && AbortCommand is not null
        ? [
                new()
                {
                    Text = Resources.ButtonRetryText,
                    Style = ButtonStyle.Normal,
                    Command = RetryCommand
                },
                new()
                {
                    Text = Resources.ButtonAbortText,
                    Style = ButtonStyle.Normal,
                    Command = AbortCommand
                }]
        : [new ButtonViewModel
            {
                Text = Resources.ButtonExitInstallerText,
                Style = ButtonStyle.Alert,
                Command = new RelayCommand(applicationState.Shutdown)
            }];
    }

    private async Task SaveLogFiles()
    {
        // The dialog starts in the default download directory; ConfigureAwait(false) lets the rest
        // run off the calling context.
        string? savePath = await directoryDialogService.PickDirectoryUsingDialog(pathsAndLiteralsService.DefaultDownloadDirectory)
            .ConfigureAwait(false);

        // A null or empty path leaves the logs unsaved.
        if (!string.IsNullOrEmpty(savePath))
        {
            // With no meta package the version is null and the name just ends in "-Logs-"; for a
            // DisplayVersion of 2.1 it ends in "-Logs-2.1".
            string fileName = Branding.ProductName + "-Logs-" + applicationState.ProductMetaPackage?.DisplayVersion;
            logFileHandlerService.SaveLogFiles(savePath, fileName);
        }
    }

    /// <summary>
    /// New buttons on every read, reflecting the commands currently set.
    /// </summary>
    public IEnumerable<ButtonViewModel> Buttons => CreateButtons();

    /// <summary>
    /// Sorts this page after any page with a lower order.
    /// </summary>
    public int Order => int.MaxValue;

    /// <summary>
    /// Back, Next and Cancel are all disabled, so the page's own buttons are the only way out.
    /// </summary>
    public bool AllowBack => false;
    public bool AllowNext => false;
    public bool AllowCancel => false;
    public string AutomationId => "ErrorPageAutomationId";

    /// <summary>
    /// ConnectionDropError and unlisted types fall to DownloadFailedTitle, even though
    /// ConnectionDropError has its own message.
    /// </summary>
    public string Title => ErrorType switch
    {
        ErrorType.ProductValidationError => Resources.ErrorPageDefaultTitle,
        ErrorType.IODownloadFailed => Resources.ErrorPageDefaultTitle,
        _ => Resources.DownloadFailedTitle,
    };
}
