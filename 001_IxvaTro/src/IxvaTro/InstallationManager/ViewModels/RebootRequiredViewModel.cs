/*
 * Shows a wizard page that asks the user to restart now or later, and only when the application
 * state reports that a restart is required. On entry it stores the application state through the
 * reboot helper before either choice is made. Each button command ends by setting IsClosing. The
 * reboot-now path first awaits the reboot handler.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.InstallationManager.Interfaces;
using IxvaTro.InstallationManager.Localization;
using IxvaTro.InstallationManager.Messages;
using IxvaTro.LocalUpdate.Core;
using IxvaTro.UniversalInstaller.Common.Buttons;
using InstallationManager.Interfaces;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IxvaTro.InstallationManager.ViewModels
{
    [Component]
    public class RebootRequiredViewModel : ObservableRecipient, IWizardPageViewModel
    {
        private readonly IApplicationState applicationState;
        private readonly IReboot rebootHandler;
        private readonly IRebootHelper rebootHelper;
        private bool isClosing;

        public RebootRequiredViewModel(IApplicationState applicationState, IReboot rebootHandler, IRebootHelper rebootHelper)
        {
            this.applicationState = applicationState;
            this.rebootHandler = rebootHandler;
            this.rebootHelper = rebootHelper;
        }

        public int Order => 10;

        public string Title => Resources.RebootRequiredTitleText;

        public bool IsClosing
        {
            get => isClosing;
            set => SetProperty(ref isClosing, value);
        }

        /// <summary>
        /// The getter builds a new array with new AsyncRelayCommand instances on every read, so a
        /// binding that reads it twice gets distinct button objects.
        /// </summary>
        public IEnumerable<ButtonViewModel> Buttons => new ButtonViewModel[]
        {
            new()
            {
                Text = Resources.ButtonCancelReboot,
                Command = new AsyncRelayCommand(HandleRebootLater),
                Style = ButtonStyle.Secondary,
                AutomationId = "CancelButton",
            },
            new()
            {
                Text = Resources.ButtonContinueReboot,
                Command = new AsyncRelayCommand(HandleRebootNow),
                Style = ButtonStyle.Primary,
                AutomationId = "NextButton",
            },
        };

        public string AutomationId => "RebootRequiredAutomationId";

        /// <summary>
        /// The page is skipped whenever RestartRequired is false, so OnEnter and the buttons only
        /// run when a restart is pending.
        /// </summary>
        public bool ShouldSkip() => !applicationState.RestartRequired;

        public void OnEnter()
        {
            //This should only be reached if a restart is required so lets store the state now as we do the not restart now later option
            rebootHelper.StoreApplicationState(true, true);
        }

        public async Task HandleRebootNow()
        {
            // ConfigureAwait(true) resumes on the captured context, so IsClosing is set there once
            // the reboot call completes. If PerformReboot throws, IsClosing stays unchanged.
            await rebootHandler.PerformReboot().ConfigureAwait(true);
            IsClosing = true;
        }

        /// <summary>
        /// Postponing does no reboot work of its own here. It relies on the state already stored in
        /// OnEnter and only flags the page as closing.
        /// </summary>
        public Task HandleRebootLater()
        {
            IsClosing = true;
            return Task.CompletedTask;
        }
    }
}
