/*
 * Error page for when the installer has no products to offer or manage: it is skipped as soon as
 * either the available or the installed product list is non-empty. On entering, it checks internet
 * connectivity and shows the no-internet title and instructions when there is no connection, and
 * the feed-URL problem texts otherwise. Its single button shuts the application down.
 */
namespace IxvaTro.InstallationManager.ViewModels
{
    using CommunityToolkit.Mvvm.ComponentModel;
    using IxvaTro.Common.DependencyInjection;
    using IxvaTro.InstallationManager.Localization;
    using IxvaTro.UniversalInstaller.Common;
    using IxvaTro.UniversalInstaller.Common.Buttons;
    using System.Collections.Generic;
    using Ardalis.GuardClauses;
    using IxvaTro.InstallationManager.Interfaces;
    using System.Linq;
    using CommunityToolkit.Mvvm.Input;

    [Component(lifetime: ComponentLifetime.Transient)]
    public class OfflineErrorViewModel : ObservableRecipient, IWizardPageViewModel
    {
        private readonly IApplicationState applicationState;
        private readonly INetworkConnectionInfo networkConnectionInfo;

        public OfflineErrorViewModel(IApplicationState applicationState, INetworkConnectionInfo networkConnectionInfo)
        {
            this.networkConnectionInfo = networkConnectionInfo;
            this.applicationState = applicationState;
            // The title and instruction text stay empty until OnEnter fills them.
            this.title = string.Empty;
            this.offlineErrorInstructionText = string.Empty;
        }

        /// <inheritdoc />
        public int Order => int.MinValue;

        public IEnumerable<ButtonViewModel> Buttons
        {
            get
            {
                // A new array, button and command are built on each read of this property, and the
                // single button calls applicationState.Shutdown.
                return new[]
                {
                    new ButtonViewModel
                    {
                        Text = Resources.ButtonExitInstallerText,
                        Style = ButtonStyle.Primary,
                        Command = new RelayCommand(this.applicationState.Shutdown),
                        AutomationId = "CancelButton",
                    },
                };
            }
        }

        private string title;
        private string offlineErrorInstructionText;

        public string Title { get => this.title; set => SetProperty(ref this.title, value); }

        public string OfflineErrorInstructionText
        {
            get => offlineErrorInstructionText;
            set => SetProperty(ref this.offlineErrorInstructionText, value);
        }

        public string AutomationId => "OfflineErrorAutomationId";

        public bool ShouldSkip()
        {
            // The page is shown only when both product lists are empty.
            return this.applicationState.AvailableProducts.Any() ||
                   this.applicationState.InstalledProducts.Any();
        }

        public void OnEnter()
        {
            // Connectivity is read at the moment of entering, so the choice of texts reflects the
            // state at that time.
            if (!this.networkConnectionInfo.IsConnectedToInternet)
            {
                Title = Resources.OfflineErrorNoInternetTitleText;
                OfflineErrorInstructionText = Resources.OfflineErrorNoInternetInstructionText;
            }
            else
            {
                Title = Resources.OfflineErrorFeedUrlProblemTitleText;
                OfflineErrorInstructionText = Resources.OfflineErrorFeedUrlProblemInstructionText;
            }
        }
    }
}
