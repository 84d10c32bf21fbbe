/*
 * Lists the UI cultures that have resources, switches the resource culture, and opens help pages
 * in the default browser. The help URL is built from the current resource culture's two-letter
 * language and checked with an HTTP GET. When that check is unsuccessful, the English page is
 * opened instead.
 */
using System.Diagnostics;
using System.Globalization;
using Ardalis.GuardClauses;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.InstallationManager.Collections;
using IxvaTro.InstallationManager.Helpers;
using IxvaTro.InstallationManager.Interfaces;
using IxvaTro.InstallationManager.Localization;
using IxvaTro.Common.DependencyInjection;

namespace IxvaTro.InstallationManager.Services;

[Component(ComponentLifetime.Singleton)]
public class LocalizationService : ILocalizationService
{
    private readonly ILocalizationResourcesHelper localizationResourcesHelper;

    public CultureInfo DefaultCulture { get; } = new("en-US");

    public LocalizationService( ILocalizationResourcesHelper localizationResourcesHelper)
    {
        this.localizationResourcesHelper = Guard.Against.NullValidated(localizationResourcesHelper);
    }

    public IEnumerable<CultureInfo> GetAvailableCultureInfos()
    {
        List<CultureInfo> cultures = localizationResourcesHelper.GetCultureInfosFromResources().ToList();
        // When there are no localized resources, en-US is offered so the list is never empty.
        if (cultures.Count == 0)
        {
            cultures.Add(DefaultCulture);
        }

        return cultures;
    }

    public void SetGlobalCultureInfo(CultureInfo culture)
    {
        if (culture == null)
        {
            return;
        }

        // Setting the resource class's culture changes which language later resource lookups
        // return.
        Resources.Culture = culture;
        this.Logger().Information("UI language has been changed to: {Name}.", culture.Name);
    }

    public async Task OpenLocalizedHelpUrlInBrowser(string helpPageName)
    {
        using HttpClient httpClient = new();
        string helpUrl = GenerateHelpUrl(Resources.Culture.TwoLetterISOLanguageName, helpPageName);

        try
        {
            using HttpResponseMessage helpResponse = await httpClient.GetAsync(helpUrl).ConfigureAwait(false);
            if (helpResponse.IsSuccessStatusCode)
            {
                Process.Start(new ProcessStartInfo(helpUrl) { UseShellExecute = true });
                return;
            }

            // The English fallback is opened without checking that it exists.
            Process.Start(new ProcessStartInfo(GenerateHelpUrl("en", helpPageName)) { UseShellExecute = true });
        }
        catch (Exception e)
        {
            // Network and process-start errors are logged and not rethrown, so the caller's task
            // completes normally.
            this.Logger().Error(e, "Error occurred opening help url: {HelpUrl}.", helpUrl);
        }
    }

    private static string GenerateHelpUrl(string locale, string helpPageName) => $"https://help.example/docs/video/{helpPageName}/{locale}/index.htm";
}
