/*
 * Drives the installer wizard: it keeps the injected pages sorted by Order and switches the
 * current page on Next, Back, Cancel, NavigateToPage messages and language changes. Forward and
 * backward moves pass over pages that do not apply to the selected workflow or that ask to be
 * skipped. Every switch goes through the WizardPageViewModel setter, which calls OnEnter and then
 * fills the button bar from the page or from three default buttons. The page's PropertyChanged
 * events keep the Next button's enabled state current and can trigger shutdown. Initialize must
 * run before navigation, because the current page is null until then.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;
using Ardalis.GuardClauses;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.InstallationManager.Interfaces;
using IxvaTro.InstallationManager.Localization;
using IxvaTro.InstallationManager.Messages;
using IxvaTro.SoftwareUpdateCommon.Service.Cache;
using IxvaTro.UniversalInstaller.Common.Buttons;
using IxvaTro.UniversalInstaller.Common.Interfaces;
using UniversalInstaller.Common;

namespace IxvaTro.InstallationManager.ViewModels
{
    [Component(lifetime: ComponentLifetime.Singleton)]
    public class WizardContainerViewModel : ObservableRecipient, IWizardContainerViewModel
    {
        /// <summary>
        /// Sorted once in the constructor, and every index used for Next, Back and skipping refers
        /// to this order.
        /// </summary>
        private readonly List<IWizardPageViewModel> wizardPages;
        private readonly IApplicationState applicationState;
        /// <summary>
        /// Null until Initialize or the first navigation, even though the public getter declares it
        /// non-null.
        /// </summary>
        private IWizardPageViewModel? wizardPageViewModel;
        private RelayCommand? nextButtonClickCommand;
        private RelayCommand? backButtonClickCommand;
        private RelayCommand? cancelButtonClickCommand;
        private readonly ApplicationSettings applicationSettings;
        private readonly IConfigurationMonitor<PackageCacheConfig> packageCacheConfig;
        private RelayCommand? openDocumentationCommand;

        public IWizardPageViewModel WizardPageViewModel {
            get => wizardPageViewModel!;
            [MemberNotNull(nameof(wizardPageViewModel))]
            private set {
                Guard.Against.Null(value, nameof(value));

                // The test passes exactly when the old page is an ObservableRecipient, because
                // IsActive is a bool. The handler is detached so the old page can no longer change
                // the Next button or shut the app down.
                if ((wizardPageViewModel as ObservableRecipient)?.IsActive is not null)
                {
                    (wizardPageViewModel as ObservableRecipient)!.PropertyChanged -= WizardContainerViewModel_PropertyChanged;
                }

                VmsLogger.Logger(this).Information("Switching from {OldPage} to {NewPage}", wizardPageViewModel, value);

                // OnEnter runs before the property changes, so the page can prepare its state
                // before the view binds to it.
                value.OnEnter();
                SetProperty(ref wizardPageViewModel, value);

                // A page that supplies its own buttons replaces the whole bar, and the
                // default-button texts and visibility are left untouched.
                if (value.Buttons.Any())
                {
                    Buttons = value.Buttons.ToArray();
                }
                else
                {
                    // defaultButtons index 0 is Cancel, 1 is Back and 2 is Next, and the
                    // properties below write straight into those instances.
                    Buttons = defaultButtons; // Reset to default buttons when none specified.

                    NextButtonText = value.NextButtonText ?? Resources.ButtonNextText;
                    CancelButtonText = value.CancelButtonText ?? Resources.ButtonCancelText;
                    BackButtonText = Resources.ButtonBackText;
                    CancelButtonTooltip = value.CancelButtonTooltip;
                    // If the page gives no disabled tooltip, Next keeps the tooltip left by an
                    // earlier page.
                    NextButtonDisabledTooltip = value.NextButtonDisabledTooltip ?? NextButtonDisabledTooltip;

                    IsBackButtonVisible = value.AllowBack;
                    IsCancelButtonVisible = value.AllowCancel;
                    IsNextButtonVisible = value.AllowNext;
                    // Seeds Next's enabled state, which WizardContainerViewModel_PropertyChanged
                    // then keeps in sync while this page is current.
                    defaultButtons[2].Enabled = value.IsNextButtonEnabled;

                    LanguageComboBoxText = Resources.LanguageText;
                }

                if ((value as ObservableRecipient)?.IsActive is not null)
                {
                    (value as ObservableRecipient)!.PropertyChanged += WizardContainerViewModel_PropertyChanged;
                }

                Guard.Against.Null(wizardPageViewModel, nameof(wizardPageViewModel));
            }
        }

        /// <summary>
        /// Only two properties of the current page matter here: IsNextButtonEnabled is copied to
        /// the default Next button, and IsClosing becoming true shuts the application down. A
        /// sender that is not a wizard page disables Next.
        /// </summary>
        private void WizardContainerViewModel_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(IWizardPageViewModel.IsNextButtonEnabled):
                    defaultButtons[2].Enabled = (sender as IWizardPageViewModel)?.IsNextButtonEnabled ?? false;
                    break;

                case nameof(IWizardPageViewModel.IsClosing):
                    if ((sender as IWizardPageViewModel)?.IsClosing ?? false)
                    {
                        applicationState.Shutdown();
                    }

                    break;
            }
        }

        /// <summary>
        /// Each command is created on first access and cached. The constructor reads these while
        /// building defaultButtons, so the buttons and the properties share the same instance.
        /// </summary>
        public RelayCommand NextButtonClickCommand =>
            nextButtonClickCommand ??= new RelayCommand(HandleNextButtonClick);

        public RelayCommand BackButtonClickCommand =>
            backButtonClickCommand ??= new RelayCommand(HandleBackButtonClick);

        public RelayCommand CancelButtonClickCommand =>
            cancelButtonClickCommand ??= new RelayCommand(HandleCancelButtonClick);

        public RelayCommand OpenDocumentationCommand =>
            openDocumentationCommand ??= new RelayCommand(HandleOpenDocumentationUri);

        /// <summary>
        /// True only outside offline-bundle mode, when the configured feed counts as non-production
        /// and the install is not client-only.
        /// </summary>
        public bool ShowNonProductionFeedWarning =>
            applicationState.IsOfflineBundleMode == false &&
            packageCacheConfig.Config.IsNonProductionFeedUrl &&
            packageCacheConfig.Config.IsClientOnly == false;

        /// <summary>
        /// Formats the warning with the feed URL in the current culture, then appends the
        /// documentation link text wrapped in hyperlink tags.
        /// </summary>
        public string NonProductionFeedWarning =>
            string.Format(CultureInfo.CurrentCulture, Resources.NonProductionFeedWarning, packageCacheConfig.Config.FeedUrl) +
            " <hyperlink>" + Resources.ViewDocumentation + "</hyperlink>";

        public WizardContainerViewModel(IEnumerable<IWizardPageViewModel> wizardPages,
            IApplicationState applicationState,
            IMessenger messenger,
            ILocalizationViewModel localizationInfo,
            IConfigurationMonitor<PackageCacheConfig> packageCacheConfig,
            [ServiceName("appSettings")]
            ApplicationSettings applicationSettings)
        {
            Guard.Against.Null(messenger, nameof(messenger));
            Guard.Against.Null(packageCacheConfig, nameof(packageCacheConfig));

            // OrderBy is stable, so pages with equal Order keep their injection order.
            this.wizardPages = wizardPages.OrderBy(w => w.Order).ToList();
            this.applicationState = applicationState;
            this.localizationInfo = localizationInfo;
            this.packageCacheConfig = packageCacheConfig;
            this.applicationSettings = Guard.Against.Null(applicationSettings, nameof(applicationSettings));

            // These two properties are computed from the cache config, so the view is told to
            // re-read them whenever it changes.
            packageCacheConfig.ConfigChanged += (s, e) =>
            {
                OnPropertyChanged(nameof(ShowNonProductionFeedWarning));
                OnPropertyChanged(nameof(NonProductionFeedWarning));
            };

            // Lets any component move the wizard by sending a NavigateToPage message to this
            // recipient.
            messenger.Register<NavigateToPage>(this, (_, ntp) =>
            {
                NavigateToPageHandler(ntp);
            });

            // The commands are fetched here through their lazy properties, which is why the
            // handlers already exist. Position matters, because index 2 is treated as Next
            // everywhere.
            defaultButtons = new[]
            {
                new ButtonViewModel {Command = CancelButtonClickCommand, Enabled = true, Style = ButtonStyle.SecondarySmall, Text = Resources.ButtonCancelText, AutomationId = "CancelButton"},
                new ButtonViewModel {Command = BackButtonClickCommand, Enabled = true, Style = ButtonStyle.Secondary, Text = Resources.ButtonBackText, AutomationId = "BackButton"},
                new ButtonViewModel {Command = NextButtonClickCommand, Enabled = true, Style = ButtonStyle.PrimarySmall, Text = Resources.ButtonNextText, AutomationId = "NextButton", ShowTooltipOnDisabled = true}
            };
            // Read through the property, which returns the field assigned above.
            LocalizationInfo.LanguageChanged += LocalizationInfo_LanguageChanged;
        }

        private void HandleOpenDocumentationUri()
        {
            try
            {
                using var process = new System.Diagnostics.Process();
                process.StartInfo.FileName = "https://installer-docs.example/docs/builds/online-install/#non-production-feed-warning";
                // Shell execution hands the address to the operating system's default handler.
                // Disposing the Process object afterwards only releases its handle.
                process.StartInfo.UseShellExecute = true;
                process.Start();
            }
            catch (Exception e)
            {
                // Any failure to launch is logged and swallowed, so the wizard keeps running.
                VmsLogger.Logger(this).Error(e, "Error opening Galrarel support URL");
            }
        }

        private void LocalizationInfo_LanguageChanged(object? sender, EventArgs e)
        {
            var previousPage = WizardPageViewModel;

            // Swaps in an empty page so the view is rebuilt. Calling ReturnToPreviousPage runs the
            // setter again with the old page, which calls OnEnter and re-reads the localized
            // button texts.
            WizardPageViewModel = new EmptyViewModel
            {
                ReturnToPreviousPage = () =>
                {
                    WizardPageViewModel = previousPage;
                }
            };
        }

        private void NavigateToPageHandler(NavigateToPage ntp)
        {
            // A supplied instance takes priority; otherwise the page is looked up by exact runtime
            // type among the registered pages.
            IWizardPageViewModel? vm = ntp.PageViewModel;

            if (vm is null && ntp.PageViewModelType is not null)
            {
                vm = wizardPages.Find(w => w.GetType() == ntp.PageViewModelType);
            }

            // Throws if neither an instance was given nor a registered page matches the type.
            Guard.Against.Null(vm, nameof(vm));

            if (ntp.CheckShouldSkip && vm.ShouldSkip())
            {
                // An instance that is not in the list gives -1, so Skip(0) searches from the first
                // page. For a listed page at index 3, the search starts at index 4. The requested
                // page itself is not checked against the selected flow.
                var nextIndex = wizardPages.IndexOf(vm);

                // First throws InvalidOperationException when no later page applies.
                vm = wizardPages.Skip(nextIndex + 1).First(w => w.ApplicableFlows.HasFlag(applicationState.SelectedFlow) && !w.ShouldSkip());
            }

            if (!ntp.SkipOnExitCallFromPreviousViewModel)
            {
                // The message can suppress OnExit when the caller has already run the current
                // page's exit logic.
                WizardPageViewModel?.OnExit();
            }

            WizardPageViewModel = vm;
        }

        private void HandleNextButtonClick()
        {
            // IndexOf uses the current page instance, so a page that is not in the list, such as
            // the cancellation or empty page, gives -1 and the search starts from the first page.
            int index = wizardPages.IndexOf(WizardPageViewModel);

            // The order of the next two lines is actually important. If we
            // run the OnExit() after the fact, any skipping logic that is embedded
            // into the iterator (OnEntrance of the next vm)
            WizardPageViewModel.OnExit();

            // Next wizardPage
            WizardPageViewModel = wizardPages.Skip(index + 1)
                                             .First(w => w.ApplicableFlows.HasFlag(applicationState.SelectedFlow) && !w.ShouldSkip());
        }

        private void HandleBackButtonClick()
        {
            // OnExit runs before the search, matching Next, so ShouldSkip results can depend on
            // what the page committed.
            WizardPageViewModel.OnExit();

            int index = wizardPages.IndexOf(WizardPageViewModel);

            // Walks backward to the nearest earlier page that is in the selected flow and not
            // skipped. If none qualifies, the page stays unchanged even though OnExit already ran.
            for (int i = index - 1; i >= 0; --i)
            {
                var vm = wizardPages[i];

                if (vm.ApplicableFlows.HasFlag(applicationState.SelectedFlow) && !vm.ShouldSkip())
                {
                    WizardPageViewModel = wizardPages[i];
                    break;
                }
            }
        }

        public bool IsNextButtonVisible { get => defaultButtons[2].Visible; private set => defaultButtons[2].Visible = value; }
        public bool IsBackButtonVisible { get => defaultButtons[1].Visible; private set => defaultButtons[1].Visible = value; }
        public bool IsCancelButtonVisible
        {
            get => defaultButtons[0].Visible;
            private set
            {
                defaultButtons[0].Visible = value;
                // Of these button wrappers, only this one raises its own change notification.
                OnPropertyChanged(nameof(IsCancelButtonVisible));
            }
        }
        public string WindowTitle
        {
            get
            {
                return applicationState.IsOfflineBundleMode ? Resources.WindowTitleCustomBundle : Resources.WindowTitle;
            }
        }

        public string NextButtonText { get => defaultButtons[2].Text; private set => defaultButtons[2].Text = value; }
        public string BackButtonText { get => defaultButtons[1].Text; private set => defaultButtons[1].Text = value; }
        public string CancelButtonText { get => defaultButtons[0].Text; private set => defaultButtons[0].Text = value; }
        public string CancelButtonTooltip { get => defaultButtons[0].ToolTip; private set => defaultButtons[0].ToolTip = value; }
        public string NextButtonDisabledTooltip { get => defaultButtons[2].ToolTip; private set => defaultButtons[2].ToolTip = value; }
        /// <summary>
        /// Falls back to the default buttons until a page has set a list.
        /// </summary>
        public IEnumerable<ButtonViewModel> Buttons { get => buttons ?? defaultButtons; private set => SetProperty(ref buttons, value); }
        public string LanguageComboBoxText { get => languageComboBoxText; private set => SetProperty(ref languageComboBoxText, value); }
        public ILocalizationViewModel LocalizationInfo { get => localizationInfo; set => SetProperty(ref localizationInfo, value); }

        readonly ButtonViewModel[] defaultButtons;
        IEnumerable<ButtonViewModel> buttons;
        string languageComboBoxText;
        ILocalizationViewModel localizationInfo;


        /// <summary>
        /// Stash away the current page, so the same page can be restored if we are unable to exit
        /// as some operations are running. The user is prompted a message about this and a cancel button.
        /// The page prior to calling this function will restore the view onto the WizardContainer.
        /// </summary>
        private void HandleCancelButtonClick()
        {
            // Captured before the swap so the confirmation page can restore exactly the page that
            // was showing.
            var previousPage = WizardPageViewModel;

            // A second Cancel while confirmation is showing does nothing, which keeps previousPage
            // from pointing at the confirmation page itself.
            if (WizardPageViewModel is not ConfirmCancellationViewModel)
            {
                WizardPageViewModel = new ConfirmCancellationViewModel(applicationState)
                {
                    Model = WizardPageViewModel?.CancellationModel,
                    ReturnToPreviousPage = () =>
                    {
                        WizardPageViewModel = previousPage;
                    }
                };
            }
        }

        public void Initialize()
        {
            // Only sets the first page once and never resets an existing page. It throws if no
            // page applies to the selected flow.
            if (WizardPageViewModel is null)
            {
                WizardPageViewModel = wizardPages.First(w => w.ApplicableFlows.HasFlag(applicationState.SelectedFlow) && !w.ShouldSkip());
            }
        }
    }
}
