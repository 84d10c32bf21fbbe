using Ardalis.GuardClauses;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.InstallationManager.Interfaces;
using IxvaTro.InstallationManager.Models;
using IxvaTro.UniversalInstaller.Common.Interfaces;
using Serilog;
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Input;
using UniversalInstaller.Common.Interfaces;
using Localization = IxvaTro.InstallationManager.Localization;

namespace IxvaTro.InstallationManager.ViewModels;

/// <summary>
/// View model for the page that displays the End User License Agreement (EULA) for the products.
/// The EULA can also be opened in a web browser, either from a local HTML file or from the website.
/// </summary>
[Component(lifetime: ComponentLifetime.Singleton)]
public class EulaViewModel : ObservableRecipient, IWizardPageViewModel
{
    /// <summary>
    /// Holds a file path to the EULA, not its text.
    /// </summary>
    private string? eulaContent;
    private bool isEulaAcceptable;
    private bool isEulaAccepted;
    private bool isEulaOpening;
    private bool didEulaOpenFail;

    public string? EulaContent
    {
        get => eulaContent;
        set
        {
            eulaContent = value;
            OnPropertyChanged();
        }
    }

    public ICommand OpenEulaWebBrowser { get; }

    public bool IsEulaAcceptable
    {
        get => isEulaAcceptable;
        set => SetProperty(ref isEulaAcceptable, value);
    }

    public bool IsEulaOpening
    {
        get => isEulaOpening;
        set => SetProperty(ref isEulaOpening, value);
    }

    public bool DidEulaOpenFail
    {
        get => didEulaOpenFail;
        set => SetProperty(ref didEulaOpenFail, value);
    }

    public bool IsEulaAccepted
    {
        get => isEulaAccepted;
        set
        {
            SetProperty(ref isEulaAccepted, value);
            OnPropertyChanged(nameof(IsNextButtonEnabled));
        }
    }

    public bool IsNextButtonEnabled => IsEulaAccepted;

    private readonly ILocalizationViewModel localizationInfo;
    private readonly ILocalizationService localizationService;
    private readonly IConfigurationMonitor<InstallationManagerConfig> installationManagerConfig;
    private readonly IPathsAndLiteralsService pathsService;

    private readonly string eulaWebsiteUrl = "https://www.vendor.example/product-eula";
    /// <summary>
    /// Starts true and is cleared by SetupEulaContent when WebView2 is disabled in config or its
    /// runtime is missing.
    /// </summary>
    private bool isWebView2Installed = true;

    public bool IsWebView2Installed
    {
        get => isWebView2Installed;
        private set => SetProperty(ref isWebView2Installed, value);
    }

    public string Title => Localization.Resources.EulaWindowTitle;
    public int Order => 6;
    public InstallerWorkflow ApplicableFlows => InstallerWorkflow.Install;
    public string NextButtonDisabledTooltip => Localization.Resources.EulaNotAcknowledgedTooltip;

    /// <summary>
    /// The hyperlink markup is passed into the localized format string as its argument.
    /// </summary>
    public static string EulaErrorMessage => string.Format(CultureInfo.CurrentCulture, Localization.Resources.EulaOpenFailure,
            "<hyperlink>vendor.example/product-eula</hyperlink>");
    public string AutomationId => "EulaAutomationId";

    public EulaViewModel(
        ILocalizationViewModel localizationViewModel,
        ILocalizationService localizationService,
        IPathsAndLiteralsService pathsAndLiteralsService,
        IConfigurationMonitor<InstallationManagerConfig> installationManagerConfig)
    {
        localizationInfo = localizationViewModel;
        pathsService = pathsAndLiteralsService;
        this.localizationService = localizationService;
        this.installationManagerConfig = installationManagerConfig;

        // Runs before the language handler is attached. It writes the eulaContent field directly,
        // so it raises no EulaContent change notification.
        SetupEulaContent(pathsAndLiteralsService);

        localizationInfo.LanguageChanged += LocalizationInfo_LanguageChanged;

        OpenEulaWebBrowser = new AsyncRelayCommand(OpenEulaInWebBrowser);
    }

    /// <summary>
    /// Attempts to open the EULA in a web browser for the user, either from an HTML file or website.
    /// </summary>
    private async Task OpenEulaInWebBrowser()
    {
        // The local file is tried first; the website is only a fallback.
        IsEulaOpening = true;
        bool wasOpenedSuccessfully = OpenEulaFromHtmlFile();

        if (!wasOpenedSuccessfully)
        {
            // After ConfigureAwait(false), the property setters below may run on a thread-pool
            // thread.
            wasOpenedSuccessfully = await OpenEulaOnWebsite()
                .ConfigureAwait(false);
        }

        DidEulaOpenFail = !wasOpenedSuccessfully;
        IsEulaOpening = false;

        // The EULA becomes acceptable after any open attempt, including a failed one.
        IsEulaAcceptable = true;
    }

    /// <summary>
    /// Returns true if the EULA is in HTML, and if the EULA was opened successfully in a browser.
    /// </summary>
    private bool OpenEulaFromHtmlFile()
    {
        // Returns false without starting a process when no path was resolved.
        return eulaContent is not null && OpenEula(eulaContent);
    }

    /// <summary>
    /// Returns true if the EULA website can be reached, and if the EULA was opened successfully in a browser.
    /// </summary>
    private async Task<bool> OpenEulaOnWebsite()
    {
        HttpResponseMessage? httpResponse;
        using HttpClient httpClient = new();
        try
        {
            // A GET request is used to determine if the website can be reached
            httpResponse = await httpClient.GetAsync(eulaWebsiteUrl)
                .ConfigureAwait(false);
        }
        catch (Exception)
        {
            VmsLogger.Logger(this)
                .Error("Could not query {EulaWebsiteUrl} for availability", eulaWebsiteUrl);
            return false;
        }

        // A non-success status leaves the browser unopened.
        if (httpResponse.IsSuccessStatusCode)
        {
            return OpenEula(eulaWebsiteUrl);
        }
        VmsLogger.Logger(this)
            .Error("{EulaWebsiteUrl} is not available", eulaWebsiteUrl);
        return false;
    }

    /// <summary>
    /// Start a new web browser (ex. Edge) process pointed to the EULA html file or the EULA url.
    /// </summary>
    /// <returns>True if the Eula has opened successfully</returns>
    private bool OpenEula(string path)
    {
        using var process = new Process();
        // UseShellExecute is required for a URL or HTML path to open in its default handler;
        // without it, Start tries to run the path as an executable.
        process.StartInfo = new ProcessStartInfo(path)
        {
            UseShellExecute = true
        };

        try
        {
            // Disposing the Process object only releases the handle; the started browser keeps
            // running.
            process.Start();
            return true;
        }
        catch (Exception)
        {
            VmsLogger.Logger(this)
                .Error("Could not open EULA from {Path}", path);
        }

        return false;
    }

    private void SetupEulaContent(IPathsAndLiteralsService pathsAndLiteralsService)
    {
        try
        {
            // The call only probes for the runtime. Its return value is unused, and it throws
            // WebView2RuntimeNotFoundException when none is installed.
            if (installationManagerConfig.Config.UseWebView2)
            {
                Microsoft.Web.WebView2.Core.CoreWebView2Environment.GetAvailableBrowserVersionString();
            }
            else
            {
                IsWebView2Installed = false;
            }
        }
        catch (Microsoft.Web.WebView2.Core.WebView2RuntimeNotFoundException)
        {
            IsWebView2Installed = false;
        }

        Guard.Against.NullValidated(pathsAndLiteralsService);
        // Uses the selected culture's IETF tag, or the default culture's name when no culture is
        // selected.
        string eulaCulture = localizationInfo?.SelectedCultureInfo?.IetfLanguageTag ?? localizationService.DefaultCulture.Name;

        // The installed EULA takes priority. The relative local path is used only when that file
        // does not exist, and it is not itself checked.
        eulaContent = pathsAndLiteralsService.GetInstalledEulaPath(eulaCulture);
        if (!File.Exists(eulaContent))
        {
            eulaContent = pathsAndLiteralsService.GetRelativeLocalEulaPath(eulaCulture);
        }
    }

    /// <summary>
    /// A language change re-resolves the EULA path for the new culture and re-probes WebView2.
    /// </summary>
    private void LocalizationInfo_LanguageChanged(object? sender, EventArgs e)
    {
        SetupEulaContent(pathsService);
    }
}
