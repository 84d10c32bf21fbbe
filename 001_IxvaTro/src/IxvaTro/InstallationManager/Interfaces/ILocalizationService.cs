/*
 * Contract for culture handling: a default culture, the available cultures, setting the global
 * culture, and opening a localized help page in a browser.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;

namespace IxvaTro.InstallationManager.Interfaces
{
    public interface ILocalizationService
    {
        public CultureInfo DefaultCulture { get; }

        public IEnumerable<CultureInfo> GetAvailableCultureInfos();
        void SetGlobalCultureInfo(CultureInfo culture);
        Task OpenLocalizedHelpUrlInBrowser(string helpPageName);
    }
}
