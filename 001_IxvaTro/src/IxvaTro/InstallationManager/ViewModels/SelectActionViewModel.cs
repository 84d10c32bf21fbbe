/*
 * Runs the wizard's action-choice page, where the user picks install or upgrade, uninstall, or
 * download. On entry it copies the installed and available product lists from the shared
 * application state. This copy happens once per instance, and it clears every product's selection.
 * The page then recomputes which actions are enabled or shown from those lists, the online-mode
 * configuration and the connection flags. Each action command writes the chosen workflow into the
 * shared application state. It then sends a NavigateToPage message for the product selection page,
 * which reads that flow.
 */
using IxvaTro.Common.DependencyInjection;
using IxvaTro.InstallationManager.Interfaces;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using IxvaTro.InstallationManager.Messages;
using IxvaTro.UniversalInstaller.Common.Interfaces;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using DotNext.Collections.Generic;
using global::InstallationManager.Models;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.LocalUpdate;

namespace IxvaTro.InstallationManager.ViewModels
{
    [Component]
    public class SelectActionViewModel : ObservableRecipient, IWizardPageViewModel
    {
        private IEnumerable<Product> installedProducts = new List<Product>();
        private IEnumerable<Product> availableProducts = new List<Product>();
        private bool areProductsSignaturesVerified;
        private bool showConnectionWarning;
        private bool hasUpstreamConnection;
        private bool hasCloudAuthFailed;
        /// <summary>
        /// The three command fields stay null until their properties are first read, then hold the
        /// same command for the life of the view model.
        /// </summary>
        private AsyncRelayCommand? installUpgradeButtonClickCommand;
        private AsyncRelayCommand? uninstallButtonClickCommand;
        private AsyncRelayCommand? downloadButtonClickCommand;
        private bool isOfflineBundle;
        private bool canInstallUpgrade;
        private bool canDownload;
        private bool showDownload;
        private bool canUninstall;
        private readonly IApplicationState applicationState;
        private readonly IMessenger messenger;
        private readonly IConfigurationMonitor<InstallationConfig> configurationMonitor;

        /// <summary>
        /// Like the other settable properties here, the setter raises PropertyChanged on every
        /// assignment, even when the value is unchanged.
        /// </summary>
        public IEnumerable<Product> InstalledProducts
        {
            get => installedProducts;
            set
            {
                installedProducts = value;
                OnPropertyChanged(nameof(InstalledProducts));
            }
        }

        public bool AnyInstalledProducts => InstalledProducts.Any();

        public IEnumerable<Product> AvailableProducts
        {
            get => availableProducts;
            set
            {
                availableProducts = value;
                OnPropertyChanged(nameof(AvailableProducts));
            }
        }

        public bool AnyAvailableProducts => AvailableProducts.Any();

        public bool AreProductsSignaturesVerified
        {
            get => areProductsSignaturesVerified;
            set
            {
                areProductsSignaturesVerified = value;
                OnPropertyChanged(nameof(AreProductsSignaturesVerified));
            }
        }

        public bool ShowConnectionWarning
        {
            get => showConnectionWarning;
            set
            {
                showConnectionWarning = value;
                OnPropertyChanged(nameof(ShowConnectionWarning));
            }
        }

        public bool HasUpstreamConnection
        {
            get => hasUpstreamConnection;
            set
            {
                hasUpstreamConnection = value;
                OnPropertyChanged(nameof(HasUpstreamConnection));
            }
        }

        public bool HasCloudAuthFailed
        {
            get => hasCloudAuthFailed;
            set
            {
                hasCloudAuthFailed = value;
                OnPropertyChanged(nameof(HasCloudAuthFailed));
            }
        }

        /// <summary>
        /// The ??= creates the command on first access and returns the cached instance afterwards,
        /// so bindings share one command object.
        /// </summary>
        public AsyncRelayCommand InstallUpgradeButtonClickCommand => installUpgradeButtonClickCommand ??= new AsyncRelayCommand(HandleInstallUpgradeButtonClick);

        public AsyncRelayCommand UninstallButtonClickCommand => uninstallButtonClickCommand ??= new AsyncRelayCommand(HandleUninstallButtonClick);

        public AsyncRelayCommand DownloadButtonClickCommand => downloadButtonClickCommand ??= new AsyncRelayCommand(HandleDownloadButtonClick);

        private Task HandleInstallUpgradeButtonClick()
        {
            // SelectedFlow is written before the navigation message is sent, so the product
            // selection page already sees the chosen workflow when it is shown.
            applicationState.SelectedFlow = InstallerWorkflow.Install;

            messenger.Send(new NavigateToPage
            {
                PageViewModelType = typeof(SelectProductsViewModel)
            });

            return Task.CompletedTask;
        }

        private Task HandleUninstallButtonClick()
        {
            applicationState.SelectedFlow = InstallerWorkflow.Uninstall;

            messenger.Send(new NavigateToPage
            {
                PageViewModelType = typeof(SelectProductsViewModel)
            });

            return Task.CompletedTask;
        }

        private Task HandleDownloadButtonClick()
        {
            applicationState.SelectedFlow = InstallerWorkflow.Download;

            messenger.Send(new NavigateToPage
            {
                PageViewModelType = typeof(SelectProductsViewModel)
            });

            return Task.CompletedTask;
        }

        public bool IsOfflineBundle
        {
            get => isOfflineBundle;
            set
            {
                isOfflineBundle = value;
                OnPropertyChanged(nameof(IsOfflineBundle));
            }
        }

        public bool CanInstallUpgrade
        {
            get => canInstallUpgrade;
            set
            {
                canInstallUpgrade = value;
                OnPropertyChanged(nameof(CanInstallUpgrade));
            }
        }

        public bool CanDownload
        {
            get => canDownload;
            set
            {
                canDownload = value;
                OnPropertyChanged(nameof(CanDownload));
            }
        }
        public bool ShowDownload
        {
            get => showDownload;
            set
            {
                showDownload = value;
                OnPropertyChanged(nameof(ShowDownload));
            }
        }

        public bool CanUninstall
        {
            get => canUninstall;
            set
            {
                canUninstall = value;
                OnPropertyChanged(nameof(CanUninstall));
            }
        }

        public SelectActionViewModel(IApplicationState applicationState, IMessenger messenger, IConfigurationMonitor<InstallationConfig> configurationMonitor)
        {
            this.applicationState = Guard.Against.Null(applicationState);
            this.messenger = Guard.Against.Null(messenger);
            this.configurationMonitor = Guard.Against.Null(configurationMonitor);
        }

        /// <summary>
        /// OnEnter can run on every visit. The product lists are loaded only once, but the
        /// enablement and warning flags below are recomputed each time from current state and
        /// configuration.
        /// </summary>
        public void OnEnter()
        {
            InitProductsList();

            CanInstallUpgrade = AvailableProducts.Any();
            // Download needs both at least one available product and online mode in the current
            // configuration. For example, three available products with IsOnlineMode false leaves
            // CanDownload false while CanInstallUpgrade is true.
            CanDownload = AvailableProducts.Any() && configurationMonitor.Config.IsOnlineMode;
            ShowDownload = !applicationState.IsOfflineBundleMode;
            // Only products whose IsUninstallable compares equal to true count. A list of
            // installed products with none marked uninstallable leaves uninstall disabled.
            CanUninstall = InstalledProducts.Any(p => p.IsUninstallable == true);

            // This assignment must come before the warning below, because the warning reads the
            // hasUpstreamConnection field that this setter updates. With no upstream connection
            // and not in offline bundle mode, the warning is shown.
            HasUpstreamConnection = applicationState.HasUpstreamConnection;
            HasCloudAuthFailed = applicationState.HasCloudAuthFailed;

            //Set visibility based on connection
            ShowConnectionWarning = !hasUpstreamConnection && !applicationState.IsOfflineBundleMode;
            IsOfflineBundle = applicationState.IsOfflineBundleMode;
        }

        /// <summary>
        /// This flag makes InitProductsList a one-time step per instance, so returning to this page
        /// keeps the lists and any product selections made later.
        /// </summary>
        private bool productListIsInitialized;

        private void InitProductsList()
        {
            if (productListIsInitialized)
            {
                return;
            }

            InstalledProducts = applicationState.InstalledProducts;
            AvailableProducts = applicationState.AvailableProducts;
            // Clearing IsSelected on all products happens only on the first load. Selections made
            // on later pages survive a return visit.
            applicationState.Products.ForEach(p => p.IsSelected = false);
            productListIsInitialized = true;
        }

        public string Title => Localization.Resources.SelectActionTitle;
        /// <summary>
        /// Order 1 places this page ahead of pages with larger values, such as the reboot page's
        /// 10.
        /// </summary>
        public int Order => 1;
        public bool AllowBack => false;
        public bool AllowNext => false;
        public bool AllowLanguageComboBox => true;
        public string CancelButtonText => Localization.Resources.ButtonExitInstallerText;

        public string AutomationId => "SelectActionAutomationId";
        /// <summary>
        /// When the flow was already set by an argument, this choice page is skipped.
        /// </summary>
        public bool ShouldSkip() => applicationState.FlowSetByArgument;
    }
}
