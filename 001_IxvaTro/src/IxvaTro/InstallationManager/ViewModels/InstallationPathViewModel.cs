/*
 * Backs the wizard page where the user picks the folder to install or download into, switching its
 * texts and stored settings between the Installation and Download flows. OnEnter picks a starting
 * path, computes the space the selected products need and decides whether the path may be edited.
 * Every path change, whether typed, picked in the folder dialog or set on entry, runs
 * ValidatePath, which sets the error text, reads free space and enables or disables Next. OnExit
 * writes the path back to the directory service only when no validation error is present.
 */
using System.ComponentModel;
using System.Globalization;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using InstallationManager.Interfaces;
using Microsoft.Extensions.Logging;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.InstallationManager.Helpers;
using IxvaTro.InstallationManager.Interfaces;
using IxvaTro.InstallationManager.Localization;
using IxvaTro.InstallationManager.PathValidation;
using IxvaTro.UniversalInstaller.Common.Interfaces;
using UniversalInstaller.Common;
using UniversalInstaller.Common.Interfaces;

namespace IxvaTro.InstallationManager.ViewModels;

[Component]
public class InstallationPathViewModel : ObservableRecipient, IWizardPageViewModel
{
    private string path = string.Empty;
    private long availableDiskSpace;
    private long requiredDiskSpace;
    private bool isNextButtonEnabled;
    private string warningText;
    private string pathValidationError = string.Empty;
    private AsyncRelayCommand? getDirectoryPath;

    /// <summary>
    /// Started by the constructor. AvailableDiskSpace reports 0 until it has finished.
    /// </summary>
    private readonly Task initStartingPropertiesTask;
    private readonly IDiskSpaceReaderService diskSpaceReaderService;
    private readonly IDirectoryDialogService directoryDialogService;
    private readonly ILogger<InstallationPathViewModel> logger;
    private readonly ApplicationSettings applicationSettings;
    private readonly IPathsAndLiteralsService pathsAndLiteralsService;
    private readonly ISelectDirectoryForInstallationService selectDirectoryForInstallationService;
    private readonly ICalculateRequiredDiskSpaceService calculateRequiredDiskSpaceService;
    private readonly IApplicationState applicationState;

    /// <summary>
    /// Setting Path raises the change and passes the validation task to RunAsync instead of
    /// awaiting it, so PathValidationError and IsNextButtonEnabled are updated after the setter
    /// returns.
    /// </summary>
    public string Path
    {
        get => path;
        set
        {
            path = value;
            OnPropertyChanged();
            ValidatePath(value).RunAsync();
        }
    }

    public string InstallationPathTitleText => applicationState.SelectedFlow == InstallerWorkflow.Download
        ? Resources.DownloadPathTitleText
        : Resources.InstallationPathTitleText;

    public string RequiredSpaceText => applicationState.SelectedFlow == InstallerWorkflow.Download
        ? Resources.RequiredDownloadSpaceText
        : Resources.RequiredSpaceText;

    public string PathValidationError
    {
        get => pathValidationError;
        private set => SetProperty(ref pathValidationError, value);
    }

    public long AvailableDiskSpace
    {
        // While the startup free-space read is still running this returns 0, so the displayed
        // space starts at zero rather than at a partial value.
        get => initStartingPropertiesTask?.IsCompleted is true ? availableDiskSpace : 0;
        private set
        {
            SetProperty(ref availableDiskSpace, value);
            // The formatted text is derived from the raw value, so its change is raised by hand
            // after each update.
            OnPropertyChanged(nameof(DisplayedAvailableDiskSpace));
        }
    }

    public string DisplayedAvailableDiskSpace =>
        BytesToStringConverterHelper.ConvertBytesToString(AvailableDiskSpace);

    public long RequiredDiskSpace
    {
        get => requiredDiskSpace;
        private set
        {

            SetProperty(ref requiredDiskSpace, value);
            OnPropertyChanged(nameof(DisplayedRequiredDiskSpace));
        }
    }

    public string DisplayedRequiredDiskSpace =>
        BytesToStringConverterHelper.ConvertBytesToString(RequiredDiskSpace);

    /// <summary>
    /// Has no change notification and is only assigned in OnEnter, so bindings see whatever value
    /// it holds when they read it.
    /// </summary>
    public bool IsInstallationPathEnabled { get; private set; } = true;

    public bool IsNextButtonEnabled
    {
        get => isNextButtonEnabled;
        private set => SetProperty(ref isNextButtonEnabled, value);
    }

    public string WarningText
    {
        get => warningText;
        private set => SetProperty(ref warningText, value);
    }

    /// <summary>
    /// Converts bytes to whole GiB by integer division, so 2^31 bytes gives 2 and 1.5 * 2^30 bytes
    /// gives 1.
    /// </summary>
    public static long RecommendedAvailableSpaceGB => ApplicationSettings.RecommendedAvailableSpace /
                                                      (long)Math.Pow(2, 30);

    /// <summary>
    /// Formatted once when the object is created, with the culture current at that moment.
    /// </summary>
    private readonly string availableSpaceWarning = string.Format(CultureInfo.CurrentCulture,
        Resources.SelectedPathAvailableSpaceLessThanRecommendedWarningText, RecommendedAvailableSpaceGB);
    /// <summary>
    /// The command is created lazily and then reused. The dialog starts at the current Path.
    /// </summary>
    public AsyncRelayCommand GetDirectoryPath => getDirectoryPath ??= new AsyncRelayCommand(() =>
        directoryDialogService
            .PickDirectoryUsingDialog(Path)
            .ContinueWith(t =>
                {
                    // Only a successful, non-empty pick replaces Path. A cancelled or faulted
                    // dialog leaves it unchanged. Going through the Path setter starts validation
                    // for the new folder.
                    if (t is { IsCompletedSuccessfully: true, Result: { } result } && !string.IsNullOrEmpty(result))
                    {
                        Path = result;
                    }
                },
                TaskScheduler.Current));

    /// <summary>
    /// Runs from the constructor, when Path is still the empty string.
    /// </summary>
    private async Task InitStartingPropertiesAsync()
    {
        var availableSpace = await diskSpaceReaderService.GetAvailableFreeSpaceBytesAsync(Path).ConfigureAwait(false);

        AvailableDiskSpace = availableSpace;
    }

    public ExitCode? ViewModelExitCode
    {
        get; set;
    }

    public InstallationPathViewModel(
        IDiskSpaceReaderService diskSpaceReaderService,
        IDirectoryDialogService directoryDialogService, ISelectDirectoryForInstallationService
            selectDirectoryForInstallationService,
        ICalculateRequiredDiskSpaceService calculateRequiredDiskSpaceService,
        ILogger<InstallationPathViewModel> logger, IApplicationState applicationState,
        IPathsAndLiteralsService pathsAndLiteralsService, ApplicationSettings applicationSettings)
    {
        this.diskSpaceReaderService = diskSpaceReaderService ?? throw new ArgumentNullException(nameof(diskSpaceReaderService));
        this.directoryDialogService = directoryDialogService ?? throw new ArgumentNullException(nameof(directoryDialogService));
        this.logger = logger ?? throw new ArgumentNullException(nameof(logger));
        this.selectDirectoryForInstallationService = Ardalis.GuardClauses.Guard.Against.NullValidated(selectDirectoryForInstallationService);
        this.calculateRequiredDiskSpaceService = Ardalis.GuardClauses.Guard.Against.NullValidated(calculateRequiredDiskSpaceService);
        this.applicationState = Ardalis.GuardClauses.Guard.Against.NullValidated(applicationState);
        this.applicationSettings = Ardalis.GuardClauses.Guard.Against.NullValidated(applicationSettings);
        this.pathsAndLiteralsService = Ardalis.GuardClauses.Guard.Against.NullValidated(pathsAndLiteralsService);
        // Started last, after every service field is assigned, because the task uses
        // diskSpaceReaderService.
        initStartingPropertiesTask = InitStartingPropertiesAsync();
    }

    public void OnEnter()
    {
        logger.LogInformation("Processing products.");
        // Only fills in a path when none is set, so a path chosen earlier survives re-entering the
        // page. A configured path that is empty falls back to the service default.
        if (string.IsNullOrEmpty(path))
        {
            // Assigns the backing field, not the Path property, so no change event or validation
            // fires here. The one ValidatePath call at the end covers it.
            path = applicationState.SelectedFlow == InstallerWorkflow.Download
                ? applicationSettings.DownloadPath.EmptyToNull() ?? pathsAndLiteralsService.DefaultDownloadDirectory
                : applicationSettings.InstallationPath.EmptyToNull() ?? pathsAndLiteralsService.DefaultInstallationDirectory;
        }

        // Only selected products count toward the required space, and the result depends on the
        // flow.
        RequiredDiskSpace =
            calculateRequiredDiskSpaceService.CalculateCumulativeRequiredDiskSpace(
                applicationState.Products.Where(p => p.IsSelected),
                applicationState.SelectedFlow);

        // Download always allows editing. Installation locks the path once any product is
        // installed without a legacy version.
        IsInstallationPathEnabled = applicationState.SelectedFlow == InstallerWorkflow.Download ||
                                    !applicationState.Products.Any(p => p is { IsInstalled: true, HasLegacyVersion: false });

        string? selectedByUserPath = applicationState.SelectedFlow == InstallerWorkflow.Download
            ? selectDirectoryForInstallationService.DownloadToFolder
            : selectDirectoryForInstallationService.InstallToFolder;

        // A remembered folder overrides the current path only while editing is locked, and it is
        // stored as a full path.
        if (!string.IsNullOrEmpty(selectedByUserPath) && !IsInstallationPathEnabled)
        {
            logger.LogInformation("Existing product path found. Setting current path to existing path: {Value}",
                selectedByUserPath);

            path = System.IO.Path.GetFullPath(selectedByUserPath);
        }

        ValidatePath(Path).RunAsync();
    }

    public void OnExit()
    {
        // An invalid path is never stored. The remembered folder keeps its old value.
        if (string.IsNullOrEmpty(PathValidationError))
        {
            if (applicationState.SelectedFlow == InstallerWorkflow.Download)
            {
                selectDirectoryForInstallationService.DownloadToFolder = Path;
                return;
            }

            selectDirectoryForInstallationService.InstallToFolder = Path;
        }
    }

    /// <summary>
    /// The validator runs on the thread pool. ConfigureAwait(true) resumes on the captured context,
    /// so the property changes below are raised there.
    /// </summary>
    internal async Task ValidatePath(string? value)
    {
        var validationResult = await Task.Run(() => PathValidator.ValidatePath(value,
            applicationState.SelectedFlow == InstallerWorkflow.Download, true)).ConfigureAwait(true);

        // An empty result means the path is valid. Any other text is shown as both the error and
        // the warning.
        PathValidationError = validationResult;
        WarningText = PathValidationError;

        if (string.IsNullOrEmpty(PathValidationError))
        {
            // Free space is read for the current Path, not for the validated argument.
            var availableSpace = await diskSpaceReaderService.GetAvailableFreeSpaceBytesAsync(Path)
                .ConfigureAwait(true);

            AvailableDiskSpace = availableSpace;
            ViewModelExitCode = null;
            // IsEnoughDiskSpace can replace WarningText and ViewModelExitCode, so it runs after
            // the exit code has been cleared.
            IsNextButtonEnabled = IsEnoughDiskSpace();

            return;
        }

        // An invalid path always disables Next and sets the page's exit code.
        ViewModelExitCode = ExitCodes.ExitCode;
        IsNextButtonEnabled = false;
    }

    public string InsufficientSpaceWarning => applicationState.SelectedFlow == InstallerWorkflow.Download
        ? Resources.SelectedPathAvailableSpaceDownloadWarningText
        : string.Format(CultureInfo.CurrentCulture,
            Resources.SelectedPathAvailableSpaceWarningText, RecommendedAvailableSpaceGB);

    /// <summary>
    /// Checks two limits in order. The first is only a warning, and only the second can block.
    /// Example: 5 GiB free and 8 GiB required returns false unless Force is set.
    /// </summary>
    private bool IsEnoughDiskSpace()
    {
        // Below the recommended space Installation only gets a warning and still returns true if
        // the required space fits. Download skips this check.
        if (applicationState.SelectedFlow != InstallerWorkflow.Download && AvailableDiskSpace < ApplicationSettings.RecommendedAvailableSpace)
        {
            WarningText = availableSpaceWarning;
        }

        if (AvailableDiskSpace < RequiredDiskSpace)
        {

            // In Force mode a shortfall is only logged. WarningText may still hold the
            // recommended-space warning.
            if (applicationSettings.Force)
            {
                logger.LogWarning(
                    "Not enough disk space error ignored due to running application in the force mode. Available disk space: {DisplayedAvailableDiskSpace}, required disk space: {DisplayedRequiredDiskSpace}.",
                    DisplayedAvailableDiskSpace, DisplayedRequiredDiskSpace);
                return true;
            }

            // This replaces any recommended-space warning with the flow-specific shortfall text.
            WarningText = InsufficientSpaceWarning;
            ViewModelExitCode = ExitCode.PathNotValid;
            logger.LogError(
                "There is not enough disk space. Available disk space: {DisplayedAvailableDiskSpace}, required disk space: {DisplayedRequiredDiskSpace}.",
                DisplayedAvailableDiskSpace, DisplayedRequiredDiskSpace);
            return false;
        }

        return true;
    }

    public string Title => applicationState.SelectedFlow == InstallerWorkflow.Download
        ? Resources.DownloadPathWindowTitle
        : Resources.InstallationPathWindowTitle;

    public int Order => 3;

    public bool AllowCancel => true;

    public string CancelButtonText => Resources.ButtonCancelText;

    public string AutomationId => "InstallationPathAutomationId";

    /// <summary>
    /// The page is skipped for every flow other than Installation and Download.
    /// </summary>
    public bool ShouldSkip() =>
        applicationState.SelectedFlow is not (InstallerWorkflow.Installation or InstallerWorkflow.Download);

    public string NextButtonDisabledTooltip => Resources.InvalidPathTooltip;
}
