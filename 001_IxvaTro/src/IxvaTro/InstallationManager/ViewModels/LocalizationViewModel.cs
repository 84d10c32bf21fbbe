/*
 * Chooses and applies the installer's display culture and notifies listeners whenever a culture is
 * set. The constructor tries three options in order: an available culture equal to the system's
 * current culture, then one whose neutral culture from CultureUtils matches the system's, then the
 * localization service's default. Each assignment goes through the SelectedCultureInfo setter.
 * That setter pushes a non-null culture to the localization service as the global culture and
 * raises LanguageChanged.
 */
using Ardalis.GuardClauses;
using Serilog;
using CommunityToolkit.Mvvm.ComponentModel;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.InstallationManager.Interfaces;
using IxvaTro.InstallationManager.Utils;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace IxvaTro.InstallationManager.ViewModels
{
    /// <summary> Localization view model to handle language changed event </summary>
    [Component(lifetime: ComponentLifetime.Transient)]

    public class LocalizationViewModel : ObservableRecipient, ILocalizationViewModel
    {
        private readonly ILocalizationService localizationService;
        private CultureInfo selectedCultureInfo;

        /// <summary> Creates new instance of the Localization View Model. </summary>
        public LocalizationViewModel(ILocalizationService localizationService)
        {
            this.localizationService = Guard.Against.Null(localizationService);

            // Must make an initial decision regardless of language combo box permissions

            var currentCulture = CultureInfo.CurrentCulture;
            this.Logger().Information("System's current culture is {Culture}. Attempting to find exact region-specific culture", currentCulture.Name);
            // Assigning through the property raises LanguageChanged even when the lookup yields
            // null; a null result leaves the global culture unchanged and lets the next fallback
            // run.
            SelectedCultureInfo = localizationService.GetAvailableCultureInfos().FirstOrDefault(culture => culture.Equals(currentCulture));

            if (SelectedCultureInfo == null)
            {
                this.Logger().Information("Exact region-specific culture not found. Attempting to find closest region-neutral culture");
                var currentNeutralCulture = CultureUtils.GetNeutralCulture(currentCulture);
                SelectedCultureInfo = localizationService.GetAvailableCultureInfos().FirstOrDefault(culture => CultureUtils.GetNeutralCulture(culture).Equals(currentNeutralCulture));
            }

            if (SelectedCultureInfo == null)
            {
                // This is the last resort, so when no available culture matches, the constructor
                // ends with the service's default culture selected.
                this.Logger().Information("No suitable culture found. Defaulting to {Culture}", localizationService.DefaultCulture.Name);
                SelectedCultureInfo = localizationService.DefaultCulture;
            }
        }

        /// <inheritdoc />
        public IEnumerable<CultureInfo> CultureInfos => this.localizationService?.GetAvailableCultureInfos();

        /// <inheritdoc />
        public event EventHandler LanguageChanged;

        protected virtual void OnLanguageChanged(EventArgs e)
        {
            this.LanguageChanged?.Invoke(this, e);
        }

        /// <inheritdoc />
        public CultureInfo SelectedCultureInfo
        {
            get => this.selectedCultureInfo;
            set
            {
                // LanguageChanged is raised after SetGlobalCultureInfo on every set, even when the
                // value is unchanged or null, so handlers run with the new culture already
                // applied.
                this.SetProperty(ref this.selectedCultureInfo, value);
                if (this.selectedCultureInfo != null)
                {
                    this.localizationService.SetGlobalCultureInfo(this.selectedCultureInfo);
                }

                this.OnLanguageChanged(EventArgs.Empty);
            }
        }
    }
}
