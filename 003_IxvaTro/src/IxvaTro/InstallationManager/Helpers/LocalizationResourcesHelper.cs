/*
 * Lists the cultures that have their own localization resource set, by probing every culture known
 * to the runtime.
 */
using System.Globalization;
using System.Resources;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.InstallationManager.Localization;

namespace IxvaTro.InstallationManager.Helpers;

[Component(
    ImplementsOrDoesntDependOn = typeof(ILocalizationResourcesHelper),
    Lifetime = ComponentLifetime.ContainerControlled
)]
public class LocalizationResourcesHelper : ILocalizationResourcesHelper
{
    public IEnumerable<CultureInfo> GetCultureInfosFromResources()
    {
        var allCultureInfos = new List<CultureInfo>();

        var resourceManager = new ResourceManager(typeof(Resources));

        foreach (var cultureInfo in CultureInfo.GetCultures(CultureTypes.AllCultures))
        {
            // The invariant culture would match the default resources rather than a specific
            // language.
            if (cultureInfo.Equals(CultureInfo.InvariantCulture))
            {
                continue;
            }

            // With tryParents false only an exact match counts, so a culture is not listed just
            // because its parent or the default resources exist.
            var resourceSet = resourceManager.GetResourceSet(cultureInfo, true, false);
            if (resourceSet != null)
            {
                allCultureInfos.Add(cultureInfo);
            }
        }

        return allCultureInfos;
    }
}
