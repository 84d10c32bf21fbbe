/*
 * Contract that lists the cultures found in localization resources.
 */
using System.Globalization;
using System.Collections.Generic;

namespace IxvaTro.InstallationManager.Helpers;

public interface ILocalizationResourcesHelper
{
    IEnumerable<CultureInfo> GetCultureInfosFromResources();
}
