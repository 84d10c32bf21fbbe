using IxvaTro.InstallationManager.Models;
using IxvaTro.UniversalInstaller.Common;
using IxvaTro.UniversalInstaller.Common.Buttons;
using IxvaTro.UniversalInstaller.Common.Interfaces;

namespace IxvaTro.InstallationManager.ViewModels
{
    /// <summary>
    /// Most members have default implementations, so a page needs only Title, AutomationId and
    /// Order. A class member overrides a default only when its name and type match exactly;
    /// otherwise callers going through this interface still get the default. The defaults allow
    /// navigation, set no button overrides, hide the language combo box and add no extra buttons.
    /// </summary>
    public interface IWizardPageViewModel
    {
        /// <summary>
        /// Gets the flows where this page is applicable. Default is all flows
        /// </summary>
        InstallerWorkflow ApplicableFlows => InstallerWorkflow.All;

        /// <summary>
        /// Gets the localized title of this wizard page
        /// </summary>
        string Title { get; }

        /// <summary>
        /// Gets a value indicating whether navigating to the next page is allowed.
        /// Default is <see langword="true" />
        /// </summary>
        bool IsNextButtonEnabled => true;

        /// <summary>
        /// Gets the override of the Next button text, or <see langword="null"/>.
        /// Default is <see langword="null"/>
        /// </summary>
        string NextButtonText => null;

        /// <summary>
        /// Gets the override of the Cancel button text, or <see langword="null"/>.
        /// Default is <see langword="null"/>
        /// </summary>
        string CancelButtonText => null;

        /// <summary>
        /// Gets the override of the Back button text, or <see langword="null"/>.
        /// Default is <see langword="null"/>
        /// </summary>
        string BackButtonText => null;

        /// <summary>
        /// Gets the override of the Cancel button tooltip text, or <see langword="null"/>.
        /// Default is <see langword="null"/>
        /// </summary>
        string CancelButtonTooltip => null;

        /// <summary>
        /// Gets the override of the Next button disabled tooltip text, or <see langword="null"/>.
        /// Default is <see langword="null"/>
        /// </summary>
        string NextButtonDisabledTooltip => null;

        /// <summary>
        /// Gets automation identifier that will be used for back button
        /// </summary>
        string AutomationId { get; }

        /// <summary>
        /// Gets a value indicating whether going back to the previous page is allowed.
        /// Default is <see langword="true" />
        /// </summary>
        bool AllowBack => true;

        /// <summary>
        /// Gets a value indicating whether cancelling the installation is allowed.
        /// Default is <see langword="true" />
        /// </summary>
        bool AllowCancel => true;

        /// <summary>
        /// Gets a value indicating whether the selection of a next page is allowed.
        /// Default is <see langword="true" />
        /// </summary>
        bool AllowNext => true;

        /// <summary>
        /// Gets a value indicating whether the language combo should be displayed.
        /// Default is <see langword="false" />
        /// </summary>
        bool AllowLanguageComboBox => false;

        /// <summary>
        /// Gets the localized text for the language combo box. Only used if <see cref="AllowLanguageComboBox"/> is <see langword="true"/>
        /// </summary>
        string LanguageComboBoxText => null;

        /// <summary>
        /// Gets a value indicating whether the installation has been cancelled.
        /// </summary>
        bool IsClosing => false;

        /// <summary>
        /// Gets the collection of buttons.
        /// Default is an empty enumeration.
        /// </summary>
        IEnumerable<ButtonViewModel> Buttons => Enumerable.Empty<ButtonViewModel>();

        /// <summary>
        /// Gets the order of the page.
        /// </summary>
        int Order { get; }

        /// <summary>
        /// Called when we enter the page
        /// </summary>
        void OnEnter()
        { }

        /// <summary>
        /// Called when we exit the page
        /// </summary>
        void OnExit()
        { }

        /// <summary>
        /// Called to determine if the page should appear in the wizard
        /// </summary>
        /// <returns><see langword="true" /> if the page should be skipped</returns>
        bool ShouldSkip()
        {
            // Pages are shown unless they override this; several pages use it to appear only in
            // specific situations.
            return false;
        }

        /// <summary>
        /// Gets the model handling cancellation of this page, or <see langword="null"/>.
        /// </summary>
        CancelHandlerModel? CancellationModel => null;
    }
}
