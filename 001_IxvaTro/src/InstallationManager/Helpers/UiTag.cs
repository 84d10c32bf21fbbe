/*
 * Defines string constants grouped under comments that name views, with every value built by
 * nameof. Each string therefore equals its own member name, so renaming a member also changes the
 * string that any matching code must use.
 */
namespace InstallationManager.Helpers
{
    /// <summary>
    /// The class is static and holds only const fields, so it has no state. C# copies const values
    /// into the code that references them, so callers built against an older value keep it until
    /// they are recompiled.
    /// </summary>
    public static class UiTag
    {
        // WizardEnd View
        public const string UpgradeButton = nameof(UpgradeButton);
        public const string InstallButton = nameof(InstallButton);
        public const string DownloadButton = nameof(DownloadButton);
        public const string UninstallButton = nameof(UninstallButton);

        // Wizard End View
        public const string NextButton = nameof(NextButton);
        public const string BackButton = nameof(BackButton);
        public const string CancelButton = nameof(CancelButton);
        public const string FinishButton = nameof(FinishButton);
        public const string SaveLogsButton = nameof(SaveLogsButton);

        // Main Window
        public const string MainWindowWindow = nameof(MainWindowWindow);
        /// <summary>
        /// The value is the full identifier, prefix included, and not a shortened label.
        /// </summary>
        public const string MainWindowAvailableToInstallListTextBox = nameof(MainWindowAvailableToInstallListTextBox);
        public const string MainWindowAvailableToInstallListVersionTextBox = nameof(MainWindowAvailableToInstallListVersionTextBox);

        // SelectProductsView In MainWindow
        public const string SelectProductsAutomationId = nameof(SelectProductsAutomationId);

        // InstallationPathPageBase
        public const string InstallationPathWindow = nameof(InstallationPathWindow);
        /// <summary>
        /// Window and AutomationId entries for the same page are separate strings, so code that
        /// looks one of them up has to pick the right one.
        /// </summary>
        public const string InstallationPathAutomationId = nameof(InstallationPathAutomationId);
        public const string InstallationPathTextbox = nameof(InstallationPathTextbox);

        // Selection View
        public const string SoftwareOptionsWindow = nameof(SoftwareOptionsWindow);
        public const string EulaCheckBox = nameof(EulaCheckBox);
        public const string EulaWebBrowserButton = nameof(EulaWebBrowserButton);

        // ConfirmInstallationView
        public const string ConfirmInstallationWindowListNameTextBox = nameof(ConfirmInstallationWindowListNameTextBox);
        public const string ConfirmInstallationAutomationId = nameof(ConfirmInstallationAutomationId);

        // ConfirmCancellationView
        public const string ConfirmCancellationWindowListProductsControl = nameof(ConfirmCancellationWindowListProductsControl);

        // FinishInstallationView
        public const string SummaryWindowListProductNameTextBox = nameof(SummaryWindowListProductNameTextBox);
        public const string SummaryWindowListResultTextBox = nameof(SummaryWindowListResultTextBox);

        // ErrorWindowWindow
        public const string ErrorWindowMessageTextBox = nameof(ErrorWindowMessageTextBox);

        // IM AUTOMATION ID CONSTANTS
        public const string ErrorPageAutomationId = nameof(ErrorPageAutomationId);
        /// <summary>
        /// Each of these ends in AutomationId, and its value carries that suffix too, so matching
        /// code must spell the whole name exactly.
        /// </summary>
        public const string OfflineErrorAutomationId = nameof(OfflineErrorAutomationId);
        public const string SelectActionAutomationId = nameof(SelectActionAutomationId);
        public const string EulaAutomationId = nameof(EulaAutomationId);
        public const string InstallationProgressAutomationId = nameof(InstallationProgressAutomationId);
        public const string InstallationRollbackAutomationId = nameof(InstallationRollbackAutomationId);
        public const string RebootRequiredAutomationId = nameof(RebootRequiredAutomationId);
        public const string SummaryViewAutomationId = nameof(SummaryViewAutomationId);
        public const string SoftwareOptionsAutomationId = nameof(SoftwareOptionsAutomationId);
        public const string ConfirmCancellationAutomationId = nameof(ConfirmCancellationAutomationId);
        public const string LicensesViewAutomationId = nameof(LicensesViewAutomationId);
        public const string EmptyViewAutomationId = nameof(EmptyViewAutomationId);

    }
}
