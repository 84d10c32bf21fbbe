using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.InstallationManager.Helpers;
using IxvaTro.InstallationManager.Interfaces;
using IxvaTro.InstallationManager.Localization;

namespace IxvaTro.InstallationManager.Services;

/// <summary>
/// Transient, so every resolution gets a new instance.
/// </summary>
[Component(lifetime:ComponentLifetime.Transient)]
public class LocalizationService : ILocalizationService
{

    private readonly ILocalizationResourcesHelper localizationResourcesHelper;



    /// <summary>
    /// Fallback culture when the resources provide none.
    /// </summary>
    public CultureInfo DefaultCulture { get; } = new("en-US");

    public LocalizationService(
        ILocalizationResourcesHelper localizationResourcesHelper)
    {
        this.localizationResourcesHelper = Guard.Against.NullValidated(localizationResourcesHelper);
    }

    /// <summary>
    /// Gets all supported application languages
    /// </summary>
    public IEnumerable<CultureInfo> GetAvailableCultureInfos()
    {
        var supportedCultures = localizationResourcesHelper.GetCultureInfosFromResources().ToList();
        // Guarantees at least one culture, so a language list is never empty.
        if (supportedCultures.Count == 0)
        {
            supportedCultures.Add(DefaultCulture);
        }

        return supportedCultures;
    }

    /// <summary>
    /// Sets the application culture to the one provided.
    /// This will only affect Controls initialized after this instance is created.
    /// Application restart is recommended.
    /// <param name="culture">The culture to set the application to</param>
    /// </summary>
    public void SetGlobalCultureInfo(CultureInfo culture)
    {
        // A null culture is ignored and the current one stays.
        if (culture is not null)
        {
            Resources.Culture = culture;
            VmsLogger.Logger(this).Information("UI language has been changed to: {Name}.", culture.Name);
        }
    }

    /// <summary>
    /// Opens the localized help page url in system's default browser
    /// </summary>
    ///<param name="helpPageName">Help page name such as Main, MetadataSearch, ...</param>
    public async Task OpenLocalizedHelpUrlInBrowser(string helpPageName)
    {
        using var httpClient = new HttpClient();
        // Uses the two-letter language code, e.g. "de" for de-DE.
        var helpUrl = GenerateHelpUrl(Resources.Culture.TwoLetterISOLanguageName, helpPageName);
        try
        {
            // Probes the localized page first. Any non-success status falls back to English.
            using var response = await httpClient.GetAsync(helpUrl).ConfigureAwait(false);
            if (response.IsSuccessStatusCode)
            {
                Process.Start(new ProcessStartInfo(helpUrl) { UseShellExecute = true });
                return;
            }

            // The English page is opened without probing.
            var defaultHelpUrl = GenerateHelpUrl("en", helpPageName);
            Process.Start(new ProcessStartInfo(defaultHelpUrl) { UseShellExecute = true });
        }
        catch (Exception ex)
        {
            // Network and process-start errors are logged, not rethrown, so callers never see the
            // failure.
            VmsLogger.Logger(this).Error(ex, "Error occurred opening help url: {HelpUrl}.", helpUrl);
        }
    }


    private static string GenerateHelpUrl(string locale, string helpPageName)
    {
        // For example, "Main" and "de" give .../video/Main/de/index.htm.
        return $"https://help.example/video/{helpPageName}/{locale}/index.htm";
    }
}
