/*
 * Wizard page, kept as a single instance, that applies only to install or update flows and appears
 * only when a selected, already installed product is moving to a higher major version. It offers a
 * command that opens the localized upgrade guide in the browser.
 */
namespace IxvaTro.InstallationManager.ViewModels
{
    using Ardalis.GuardClauses;
    using CommunityToolkit.Mvvm.ComponentModel;
    using CommunityToolkit.Mvvm.Input;
    using IxvaTro.Common.DependencyInjection;
    using IxvaTro.Common.Extensions;
    using IxvaTro.InstallationManager.Interfaces;
    using IxvaTro.InstallationManager.Localization;
    using IxvaTro.UniversalInstaller.Common;
    using IxvaTro.UniversalInstaller.Common.Interfaces;
    using System.Windows.Input;

    /// <summary> Licenses View Model. </summary>
    [Component(lifetime: ComponentLifetime.Singleton)]
    public class LicensesViewModel : ObservableRecipient, IWizardPageViewModel
    {
        private readonly IApplicationState applicationState;
        private readonly ILocalizationService localizationService;

        /// <summary> Command for opening link to upgrade application instructions. </summary>
        public ICommand OpenUpgradeGuideCommand { get; }

        /// <summary> Creates new instance of the Licences View Model. </summary>
        public LicensesViewModel(IApplicationState applicationState, ILocalizationService localizationService)
        {
            this.applicationState = Guard.Against.Null(applicationState);
            this.localizationService = Guard.Against.Null(localizationService);
            this.OpenUpgradeGuideCommand = new AsyncRelayCommand(HandleOpenUpgradeGuideButtonClick);
        }

        /// <summary>
        /// Asks the localization service to open the localized help URL keyed "upgrade"; the
        /// command wraps this method as an async command.
        /// </summary>
        private async Task HandleOpenUpgradeGuideButtonClick()
        {
            await this.localizationService.OpenLocalizedHelpUrlInBrowser("upgrade").ConfigureAwait(false);
        }

        /// <inheritdoc />
        public InstallerWorkflow ApplicableFlows => InstallerWorkflow.InstallOrUpdate;

        /// <inheritdoc />
        public string Title => Resources.LicensesTitle;

        /// <inheritdoc />
        public string AutomationId => "LicensesViewAutomationId";

        /// <inheritdoc />
        public int Order => 4;

        /// <summary>
        /// The page is skipped unless some product is selected, installed, and has an installed
        /// major version lower than its bundled major version; for example, installed 3.x with
        /// bundled 4.x shows the page. A null InstalledVersion makes the lifted comparison false,
        /// so that product does not count.
        /// </summary>
        public bool ShouldSkip() =>
            !this.applicationState.AvailableProducts.Any(p => p.IsSelected &&
                                                              p.IsInstalled &&
                                                              p.InstalledVersion?.Major < p.BundledVersion.Major);
    }
}
