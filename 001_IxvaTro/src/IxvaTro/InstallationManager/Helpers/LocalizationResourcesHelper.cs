using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.InstallationManager.Localization;

namespace IxvaTro.InstallationManager.Helpers;

[Component(lifetime: ComponentLifetime.Transient)]
public class LocalizationResourcesHelper : ILocalizationResourcesHelper
{
    /// <summary>
    /// A culture counts only if it has its own resource set. tryParents false stops fallback
    /// resources from matching every culture, and invariant is skipped for the same reason.
    /// </summary>
    public IEnumerable<CultureInfo> GetCultureInfosFromResources()
    {
        // Initialize a list to hold the cultures that our application supports
        var cultures = new List<CultureInfo>();

        var resourceManager = new ResourceManager(typeof(Resources));

        foreach (var cultureInfo in CultureInfo.GetCultures(CultureTypes.AllCultures))
        {
            // Exclude invariant culture as it is not a valid language
            if (!cultureInfo.Equals(CultureInfo.InvariantCulture) && resourceManager.GetResourceSet(cultureInfo, createIfNotExists: true, tryParents: false) != null)
            {
                cultures.Add(cultureInfo);
            }
        }

        return cultures;
    }
}
