/*
 * Runs the installer wizard's progress page, for install, upgrade, uninstall or update download.
 * On entry it turns the displayed products into products to execute and subscribes to package
 * cache and status notifier events. It then starts a background run, either a custom bundle build
 * or a product apply, that completes a shared completion source. MonitorProgressAsync recalculates
 * both progress bars every 250 ms until that task finishes, then stores the results and picks the
 * exit code and the next page. The event handlers update per-product download size, downloading
 * flag and signature status; on verification or connection errors they give the caller a retry
 * task that the error page's commands complete.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using InstallationManager.Interfaces;
using InstallationManager.Models;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.InstallationManager.Enums;
using IxvaTro.InstallationManager.Extensions;
using IxvaTro.InstallationManager.Helpers;
using IxvaTro.InstallationManager.Interfaces;
using IxvaTro.InstallationManager.Messages;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.SoftwareUpdateCommon.Core.Extensions;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using IxvaTro.UniversalInstaller.Common.Interfaces;
using Ardalis.GuardClauses;
using static Ardalis.GuardClauses.Guard;
using ApplicationSettings = UniversalInstaller.Common.ApplicationSettings;
using Component = IxvaTro.Common.DependencyInjection.ComponentAttribute;
using ExitCode = UniversalInstaller.Common.ExitCode;
using InstallationResult = InstallationManager.Models.InstallationResult;
using Product = InstallationManager.Models.Product;

namespace IxvaTro.InstallationManager.ViewModels
{
    /// <summary>
    /// One instance: a silent resume's run enters the page the restore already entered, and
    /// OnEnter's guard keeps the work from starting a second time.
    /// </summary>
    [@Component(lifetime: ComponentLifetime.Singleton)]
    public sealed class InstallationProgressViewModel : ObservableRecipient, IWizardPageViewModel, IDisposable
    {
        private readonly IErrorPageHelper errorPageHelper;
        private readonly ICustomBundleGeneratorService offlineBundlerGeneratorService;
        private readonly IApplicationState applicationState;
        private readonly IPelravelRunnerService pelravelRunnerService;
        private readonly IProductToExecuteService productToExecuteService;
        private readonly IPackageCache packageCache;
        private readonly IMessenger messenger;
        private readonly IInstallationStatusNotifier installationStatusNotifier;
        /// <summary>
        /// Shared cancellation for bundle generation and resume startup policies. The abort command
        /// and the rollback branch cancel it, and Dispose releases it.
        /// </summary>
        private readonly CancellationTokenSource cancellationTokenSource = new();
        /// <summary>
        /// Created once in the constructor, so each instance yields one result. LinkCompletion from
        /// whichever launch method ran completes it; the progress loop polls it and
        /// MonitorProgressAsync awaits it.
        /// </summary>
        private readonly TaskCompletionSource<List<InstallationResult>> pendingProductsCompletionSource;
        private readonly TimeSpan progressBarUpdatePeriod = TimeSpan.FromMilliseconds(250);
        private readonly ApplicationSettings applicationSettings;
        private readonly IUnitOfWorkProvider<IDataAccessUnitOfWork> unitOfWorkProvider;
        /// <summary>
        /// Set once the user aborts or a rollback is needed. Later connection errors are then
        /// answered with "no retry" without showing a page.
        /// </summary>
        private bool operationAborted;
        /// <summary>
        /// Captured in OnEnter. It selects the uninstall texts and decides which products count
        /// toward the install bar.
        /// </summary>
        private bool isUninstalling;
        /// <summary>
        /// Starts empty. OnEnter's guard checks for emptiness, and every event handler looks
        /// products up here by upgrade code.
        /// </summary>
        private IList<ProductToExecute> ProductsToExecute { get; set; } =
            new List<ProductToExecute>();

        /// <summary>
        /// Progress values run from 0 to 1000, and integer division by 10 gives whole percent. For
        /// example, 999 gives 99, so the "complete" texts appear only at exactly 1000.
        /// </summary>
        private const int DividerToGetPercentsFromProgressValue = 10;
        private const int ProgressBarMaxValue = 1_000;
        /// <summary>
        /// Scales a product's fraction of the total installed size into progress units out of 1000.
        /// </summary>
        private const double DecimalToProgressFactor = 1000;

        /// <summary>
        /// A format string with one placeholder, filled by ProcessIndicatorText with either a
        /// product name or the complete text.
        /// </summary>
        private string BundleIndicatorText =>
            isUninstalling
                ? Localization.Resources.UninstallBundleIndicator
                : Localization.Resources.InstallBundleIndicator;

        private Product processedProduct;

        /// <summary>
        /// A null value is ignored, so the last product stays shown. The indicator text change is
        /// raised on every set either way.
        /// </summary>
        public Product ProcessedProduct
        {
            get => processedProduct;
            set
            {
                if (value is not null)
                {
                    SetProperty(ref processedProduct, value);
                }

                OnPropertyChanged(nameof(ProcessIndicatorText));
            }
        }

        /// <summary>
        /// At 0 percent a placeholder is shown, and at 100 the complete text. Any value in between
        /// formats the processed product's name, which is null if no product was set yet.
        /// </summary>
        public string ProcessIndicatorText =>
            ProgressEstimationPercent switch
            {
                0
                    => isUninstalling
                        ? Localization.Resources.UninstallerPlaceholderText
                        : Localization.Resources.InstallerPlaceholderText,
                100
                    => string.Format(
                        CultureInfo.CurrentCulture,
                        BundleIndicatorText,
                        Localization.Resources.CompleteText
                    ),
                _
                    => string.Format(
                        CultureInfo.CurrentCulture,
                        BundleIndicatorText,
                        processedProduct?.GetLocalizedName()
                    ),
            };

        private int progressEstimationValue;

        /// <summary>
        /// Stores the raw value and derives the percent from it. The percent notifies only when it
        /// changes, while this value notifies on every set.
        /// </summary>
        public int ProgressEstimationValue
        {
            get => progressEstimationValue;
            set
            {
                progressEstimationValue = value;
                ProgressEstimationPercent = progressEstimationValue / DividerToGetPercentsFromProgressValue;
                OnPropertyChanged(nameof(ProgressEstimationValue));
            }
        }

        private int progressEstimationPercent;

        public int ProgressEstimationPercent
        {
            get => progressEstimationPercent;
            set => SetProperty(ref progressEstimationPercent, value);
        }

        private Product downloadingProduct;

        public Product DownloadingProduct
        {
            get => downloadingProduct;
            set
            {
                if (value is not null)
                {
                    SetProperty(ref downloadingProduct, value);
                }

                OnPropertyChanged(nameof(DownloadProcessIndicatorText));
            }
        }

        /// <summary>
        /// Uses the same 0/100/other scheme as ProcessIndicatorText, applied to the download
        /// percent and the downloading product.
        /// </summary>
        public string DownloadProcessIndicatorText =>
            DownloadProgressEstimationPercent switch
            {
                0 => Localization.Resources.DowloadPlaceholderText,
                100
                    => string.Format(
                        CultureInfo.CurrentCulture,
                        Localization.Resources.DownloadBundleIndicator,
                        Localization.Resources.CompleteText
                    ),
                _
                    => string.Format(
                        CultureInfo.CurrentCulture,
                        Localization.Resources.DownloadBundleIndicator,
                        downloadingProduct?.GetLocalizedName()
                    ),
            };

        private int downloadProgressEstimationValue;

        /// <summary>
        /// Mirrors ProgressEstimationValue for the download bar. For example, 455 gives 45 percent.
        /// </summary>
        public int DownloadProgressEstimationValue
        {
            get => downloadProgressEstimationValue;
            set
            {
                downloadProgressEstimationValue = value;
                DownloadProgressEstimationPercent =
                    downloadProgressEstimationValue / DividerToGetPercentsFromProgressValue;
                OnPropertyChanged(nameof(DownloadProgressEstimationValue));
            }
        }

        private int downloadProgressEstimationPercent;

        public int DownloadProgressEstimationPercent
        {
            get => downloadProgressEstimationPercent;
            set => SetProperty(ref downloadProgressEstimationPercent, value);
        }

        private long downloadBytesPerSecond;

        public long DownloadBytesPerSecond
        {
            get => downloadBytesPerSecond;
            set => SetProperty(ref downloadBytesPerSecond, value);
        }

        private int downloadSecondsRemaining;

        public int DownloadSecondsRemaining
        {
            get => downloadSecondsRemaining;
            set => SetProperty(ref downloadSecondsRemaining, value);
        }

        private long totalBytesToDownload;

        /// <summary>
        /// Set once per run in UpdateProgressBarsUntilFinished from the sizes of packages that are
        /// not yet cached.
        /// </summary>
        public long TotalBytesToDownload
        {
            get => totalBytesToDownload;
            set => SetProperty(ref totalBytesToDownload, value);
        }

        private long totalDownloadedBytes;

        public long TotalDownloadedBytes
        {
            get => totalDownloadedBytes;
            set => SetProperty(ref totalDownloadedBytes, value);
        }

        /// <summary>
        /// The download bar is shown only in online mode and never while uninstalling.
        /// </summary>
        public bool ShowDownloadProgressBar =>
            applicationState.IsOnlineMode && applicationState.SelectedFlow != InstallerWorkflow.Uninstall;

        /// <summary>
        /// False for the DownloadUpdates flow and for any flow not listed here.
        /// </summary>
        public bool ShowInstall =>
            applicationState.SelectedFlow == InstallerWorkflow.Install
            || applicationState.SelectedFlow == InstallerWorkflow.Upgrade
            || applicationState.SelectedFlow == InstallerWorkflow.Uninstall;

        /// <summary>
        /// Null until an outcome is known. Branches using ??= keep a code set earlier, for example
        /// by the status handler, while other branches overwrite it.
        /// </summary>
        public ExitCode? ViewModelExitCode { get; set; }

        public Task<List<InstallationResult>> TaskResult => pendingProductsCompletionSource.Task;

        public InstallationProgressViewModel(
            IPelravelRunnerService pelravelRunnerService,
            IProductToExecuteService productToExecuteService,
            IApplicationState applicationState,
            ICustomBundleGeneratorService offlineBundlerGeneratorService,
            IErrorPageHelper errorPageHelper,
            IMessenger messenger,
            IInstallationStatusNotifier installationStatusNotifier,
            IPackageCache packageCache,
            ApplicationSettings applicationSettings,
            IUnitOfWorkProvider<IDataAccessUnitOfWork> unitOfWorkProvider
        )
        {
            // Each dependency is guarded, so a null argument throws before any field is used.
            this.pelravelRunnerService = Against.Null(pelravelRunnerService);
            this.productToExecuteService = Against.Null(productToExecuteService);
            this.applicationState = Against.Null(applicationState);
            this.offlineBundlerGeneratorService = Against.Null(offlineBundlerGeneratorService);
            this.errorPageHelper = Against.Null(errorPageHelper);
            this.packageCache = Against.Null(packageCache);
            this.installationStatusNotifier = Against.Null(installationStatusNotifier);
            this.messenger = Against.Null(messenger);
            this.applicationSettings = Against.Null(applicationSettings);
            this.unitOfWorkProvider = Against.Null(unitOfWorkProvider);
            pendingProductsCompletionSource = new TaskCompletionSource<List<InstallationResult>>();
        }

        /// <summary>
        /// Steps run in a fixed order: set the mode, subscribe the size and status handlers, fill
        /// ProductsToExecute, subscribe the downloading-flag handler, then start the run. The
        /// launchers and the monitor read ProductsToExecute, so it must be filled before the run
        /// starts. After the retry command navigates back here, the guard returns early because the
        /// list is already filled.
        /// </summary>
        public void OnEnter()
        {
            if (ProductsToExecute.Any())
            {
                return;
            }

            isUninstalling = applicationState.SelectedFlow == InstallerWorkflow.Uninstall;

            packageCache.DownloadedSizeUpdateHandler += DownloadedSizeUpdated;
            installationStatusNotifier.StatusUpdated += InstallationStatusUpdated;
            ProductsToExecute = productToExecuteService.ConvertDisplayedProductsToProductsToExecute(
                applicationState.Products
            );
            packageCache.IsDownloadingComponentsHandler += IsDownloadingComponents;

            // Fire-and-forget. ProductProcessorTask catches and logs its own exceptions, so
            // nothing is observed here.
            ProductProcessorTask().RunAsync();
        }

        /// <summary>
        /// Starts the download or the install run depending on the flow, then waits for monitoring
        /// to finish. Any exception is only logged.
        /// </summary>
        private async Task ProductProcessorTask()
        {
            try
            {
                if (applicationState.SelectedFlow is InstallerWorkflow.DownloadUpdates)
                {
                    LaunchProductDownloaderTask();
                }
                else
                {
                    LaunchProductInstallerTask();
                }

                await MonitorProgressAsync().ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                this.Logger().Error(ex, "Error while processing products!");
            }
        }

        private void LaunchProductDownloaderTask()
        {
            // When no product is the local update service package and at least one needs a
            // non-Windows OS, the minimal installer from GetInstaller is selected and added to the
            // bundle. If GetInstaller returns null, nothing is added.
            if (!ProductsToExecute.Any(p => p.Product.Package?.IsLocalUpdateService() is true))
            {
                if (
                    ProductsToExecute.Any(p =>
                        p.Product.Package?.HostRequirement?.OsRequirements?.Any(os =>
                            os.OsType is not (OSType.WinClient or OSType.WinServer)
                        ) is true
                    )
                )
                {
                    var minimalInstallerPte = productToExecuteService.GetInstaller();
                    if (minimalInstallerPte is not null)
                    {
                        minimalInstallerPte.Product.IsSelected = true;
                        ProductsToExecute.Add(minimalInstallerPte);
                    }
                }
            }

            // The bundle's result or fault flows into the shared completion source that monitoring
            // waits on.
            offlineBundlerGeneratorService
                .GenerateCustomBundle(ProductsToExecute, cancellationTokenSource.Token)
                .LinkCompletion(pendingProductsCompletionSource)
                .RunAsync();
        }

        private void LaunchProductInstallerTask()
        {
            // Runs on the thread pool. The result or exception of the apply ends up in the
            // completion source through LinkCompletion.
            Task.Run(async () =>
                    {
                        // On a resumed run, reboot startup policies are applied first in their own
                        // unit of work, which is disposed before the products are applied.
                        if (applicationSettings.Resume)
                        {
                            using var unitOfWork = unitOfWorkProvider.BeginUnitOfWork();
                            await unitOfWork
                                .ServiceProvider.GetRequiredService<IRebootPolicyHandler>()
                                .ApplyStartupPolicies(cancellationTokenSource.Token)
                                .ConfigureAwait(false);
                        }

                        return await pelravelRunnerService.ApplyProductsAsync(ProductsToExecute).ConfigureAwait(false);
                    })
                .LinkCompletion(pendingProductsCompletionSource)
                .RunAsync();
        }

        /// <summary>
        /// Products are matched by comparing the upgrade code to the package code's string form.
        /// Events for unknown packages are ignored.
        /// </summary>
        private void InstallationStatusUpdated(object sender, InstallationStatusEventArgs e)
        {
            var errorProduct = ProductsToExecute.FirstOrDefault(pte =>
                pte.Product.UpgradeCode == e.Package.UpgradeCode.ToString()
            );

            if (errorProduct is null)
            {
                return;
            }

            switch (e.Status)
            {
                case InstallationStatusEventArgs.InstallationStatus.CorrectVerification:
                    {
                        errorProduct.Product.SignatureVerificationStatus = Product.SignatureStatus.Success;
                        break;
                    }
                // Sets the partial-download exit code. In silent mode no page is shown and
                // RetryDownload is left as the event had it.
                case InstallationStatusEventArgs.InstallationStatus.IncorrectVerification:
                    {
                        ViewModelExitCode = ExitCode.PartialProductsDownloaded;
                        if (!applicationSettings.SilentMode)
                        {
                            var tcs = new TaskCompletionSource<bool>();
                            e.RetryDownload = tcs.Task;
                            DisplayErrorPage(tcs, errorProduct, ErrorType.ProductValidationError);
                        }

                        break;
                    }
                case InstallationStatusEventArgs.InstallationStatus.ConnectionError:
                    {
                        ViewModelExitCode = ExitCode.DownloadConnectionTimeout;
                        // After an abort, the caller gets an already-completed false immediately
                        // instead of another error page.
                        if (operationAborted)
                        {
                            e.RetryDownload = Task.FromResult(false);
                            break;
                        }

                        if (!applicationSettings.SilentMode)
                        {
                            var tcs = new TaskCompletionSource<bool>();
                            e.RetryDownload = tcs.Task;
                            DisplayErrorPage(tcs, errorProduct, ErrorType.ConnectionDropError);
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Marks the product's signature as Failed for both error types and shows the error page.
        /// The page's two commands answer the waiting RetryDownload task.
        /// </summary>
        private void DisplayErrorPage(
            TaskCompletionSource<bool> tsc,
            ProductToExecute pte,
            ErrorType error
        )
        {
            if (pte is not null)
            {
                pte.Product.SignatureVerificationStatus = Product.SignatureStatus.Failed;
                // Retry answers true, resets the signature status to Unknown and navigates back to
                // this page, where OnEnter's guard keeps the run from restarting.
                var retryCommand = new AsyncRelayCommand(() =>
                {
                    tsc.SetResult(true);
                    pte.Product.SignatureVerificationStatus = Product.SignatureStatus.Unknown;
                    messenger.Send<NavigateToPage>(
                        new NavigateToPage { PageViewModelType = typeof(InstallationProgressViewModel) }
                    );
                    return Task.CompletedTask;
                });
                // Abort answers false, cancels shared work, sets operationAborted for later
                // connection errors, and moves to the rollback page.
                var abortDownloadCommand = new AsyncRelayCommand(async () =>
                {
                    tsc.SetResult(false);
                    await cancellationTokenSource.CancelAsync().ConfigureAwait(false);
                    operationAborted = true;
                    messenger.Send<NavigateToPage>(
                        new NavigateToPage { PageViewModelType = typeof(InstallationRollbackViewModel) }
                    );
                });
                errorPageHelper.Navigate(error, retryCommand, abortDownloadCommand);
            }
        }

        private void DownloadedSizeUpdated(object sender, DownloadEventArgs e)
        {
            var sizeUpdateProduct = ProductsToExecute.FirstOrDefault(pte =>
                pte.Product.UpgradeCode == e.Package.UpgradeCode.ToString()
            );

            if (sizeUpdateProduct is not null)
            {
                // Events without a size leave the last known downloaded size unchanged.
                if (e.Size.HasValue)
                {
                    sizeUpdateProduct.DownloadedSize = e.Size.Value;
                }
            }
        }

        private void IsDownloadingComponents(object sender, DownloadEventArgs e)
        {
            // Null-conditional access lets events or products without a package or product reach
            // the comparison without throwing.
            var updateProduct = ProductsToExecute.FirstOrDefault(pte =>
                pte.Product?.UpgradeCode == e.Package?.UpgradeCode.ToString()
            );

            if (updateProduct is not null)
            {
                if (e.IsDownloading.HasValue)
                {
                    updateProduct.IsDownloading = e.IsDownloading.Value;
                }
            }
        }

        /// <summary>
        /// After the bars finish, the outcome is decided in order: a faulted task, download
        /// failures (DownloadUpdates flow only), a required restart, any rollback-required result,
        /// and otherwise success. The first matching case sets the exit code and the page and
        /// returns. Only the success branch sends its navigation in silent mode as well.
        /// </summary>
        private async Task MonitorProgressAsync()
        {
            // Meta packages are left out of progress tracking. When nothing else remains, the bar
            // loop is skipped and the result is awaited directly.
            var productsToExecuteWithPackages = ProductsToExecute
                .Where(p => p.Product.Package?.Type != SoftwarePackageType.Meta)
                .ToList();
            // If only meta packages remain, no bars are drawn and the result is awaited directly.
            if (productsToExecuteWithPackages.Count > 0)
            {
                await UpdateProgressBarsUntilFinished(productsToExecuteWithPackages).ConfigureAwait(false);
            }

            try
            {
                // If the work faulted, the error is logged, the exit code falls back to
                // UnexpectedError and the rollback page is shown.
                applicationState.Results = await TaskResult.ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                this.Logger().Error(ex, "Exception occurred in monitored task!");
                // ??= keeps an exit code already set by a status event, for example
                // DownloadConnectionTimeout.
                ViewModelExitCode ??= ExitCode.UnexpectedError;
                if (!applicationSettings.SilentMode)
                {
                    messenger.Send<NavigateToPage>(
                        new NavigateToPage { PageViewModelType = typeof(InstallationRollbackViewModel) }
                    );
                }

                return;
            }

            if (applicationState.SelectedFlow == InstallerWorkflow.DownloadUpdates)
            {
                if (CheckForDownloadErrors())
                {
                    return;
                }
            }

            // A required restart takes priority over rollback checks, so results needing rollback
            // still end on the reboot page.
            if (applicationState.RestartRequired)
            {
                this.Logger().Information("A machine restart is required to complete the installation.");
                ViewModelExitCode = ExitCode.RestartRequired;
                if (!applicationSettings.SilentMode)
                {
                    messenger.Send<NavigateToPage>(
                        new NavigateToPage { PageViewModelType = typeof(RebootRequiredViewModel) }
                    );
                }

                return;
            }

            if (applicationState.Results.Any(r => r.IsRollbackRequired))
            {
                // Cancels remaining shared work before leaving for the rollback page.
                await cancellationTokenSource.CancelAsync().ConfigureAwait(false);
                operationAborted = true;
                ViewModelExitCode ??= ExitCode.UnexpectedError;
                if (!applicationSettings.SilentMode)
                {
                    messenger.Send<NavigateToPage>(
                        new NavigateToPage { PageViewModelType = typeof(InstallationRollbackViewModel) }
                    );
                }

                return;
            }

            ViewModelExitCode = ExitCode.Success;
            // Both bars are forced to 1000 so the indicators read "complete" before the summary
            // page is shown.
            DownloadProgressEstimationValue = ProgressBarMaxValue;
            ProgressEstimationValue = ProgressBarMaxValue;
            messenger.Send<NavigateToPage>(
                new NavigateToPage { PageViewModelType = typeof(SummaryViewModel) }
            );
        }

        /// <summary>
        /// Computes each product's share of the install bar once, then recalculates the bars
        /// through ProgressBarHelper until the run's task completes. Exceptions are logged and
        /// swallowed, and the monitor then awaits the result anyway.
        /// </summary>
        private async Task UpdateProgressBarsUntilFinished(List<ProductToExecute> productsToExecute)
        {
            try
            {
                var productsToInstall = productsToExecute
                    .Where(p => isUninstalling ? p.Product.IsUninstallable : !p.Product.IsUpToDate)
                    .ToList();

                // Downloads count only for packages missing from the cache. In the DownloadUpdates
                // flow these are counted even if up to date; in other flows, only if not.
                var productsToDownload = productsToExecute
                    .Where(p =>
                        p.Product.Package is not null
                        && !packageCache.IsPackageInCache(p.Product.Package)
                        && (
                            applicationState.SelectedFlow == InstallerWorkflow.DownloadUpdates
                            || !p.Product.IsUpToDate
                        )
                    )
                    .ToList();

                // Products with no software package add 0 bytes.
                TotalBytesToDownload = productsToDownload.Sum(p => p.Product.GetSoftwarePackage()?.Size ?? 0);

                var totalProgressValueOfPackagesToInstall = productsToInstall.Sum(p =>
                    p.Product.SizeAfterInstallationInBytes
                );

                DownloadProgressEstimationValue = 0;
                ProgressEstimationValue = 0;
                foreach (var product in productsToInstall)
                {
                    // Share = ceil(1000 × size / total). Sizes 300 and 700 give 300 and 700. Sizes
                    // 1 and 2 give ceil(333.3) = 334 and ceil(666.7) = 667, so rounding up can sum
                    // a little above 1000.
                    product.TotalProgressValueOfPackage = Math.Ceiling(
                        DecimalToProgressFactor
                            * (product.Product.SizeAfterInstallationInBytes / (double)totalProgressValueOfPackagesToInstall)
                    );
                }

                // Do-while draws the bars at least once, even if the task has already finished.
                do
                {
                    ProgressBarHelper.CalculateDownloadAndInstall(
                        productsToDownload,
                        productsToInstall,
                        this
                    );

                    await Task.Delay(progressBarUpdatePeriod).ConfigureAwait(false);
                }
                while (!TaskResult.IsCompleted);

                // Sets the install bar to full once the task is done, whatever the last
                // calculation gave.
                ProgressEstimationValue = ProgressBarMaxValue;
            }
            catch (Exception ex)
            {
                this.Logger().Error(ex, "Error when calculating progress bar values.");
            }
        }

        /// <summary>
        /// Returns true, so monitoring stops, when any result failed. IO beats Connection, which
        /// beats the generic case: one IO and one connection failure give IODriveIsWriteProtected.
        /// The error page is opened without retry or abort commands.
        /// </summary>
        private bool CheckForDownloadErrors()
        {
            if (applicationState.Results.Any(r => r.ExecutionStatus == InstallationResult.Status.Failed))
            {
                this.Logger().Error("Download failed. Errors: {Errors}", string.Join(",", applicationState.Results.Select(r => r.ToString())));
                ErrorType errorType;

                if (applicationState.Results.Any(r => r.SubStatus == InstallationResult.StatusType.IO))
                {
                    ViewModelExitCode = ExitCode.IODriveIsWriteProtected;
                    errorType = ErrorType.IODownloadFailed;
                }
                else if (
                    applicationState.Results.Any(r =>
                        r.SubStatus == InstallationResult.StatusType.Connection
                    )
                )
                {
                    ViewModelExitCode = ExitCode.DownloadConnectionTimeout;
                    errorType = ErrorType.ConnectionDropError;
                }
                else
                {
                    ViewModelExitCode = ExitCode.DownloadHasFailed;
                    errorType = ErrorType.DownloadFailed;
                }

                if (!applicationSettings.SilentMode)
                {
                    errorPageHelper.Navigate(errorType, null, null);
                }

                return true;
            }

            return false;
        }

        public string Title =>
            applicationState.SelectedFlow switch
            {
                InstallerWorkflow.Uninstall => Localization.Resources.UninstallationProgressTitleText,
                InstallerWorkflow.DownloadUpdates => Localization.Resources.DownloadProgressTitleText,
                _ => Localization.Resources.InstallationProgressTitleText,
            };
        /// <summary>
        /// Order sets the page's place in the wizard. With back, cancel and next all disabled, the
        /// page is left only through navigation messages.
        /// </summary>
        public int Order => 8;
        public bool AllowBack => false;
        public bool AllowCancel => false;
        public bool AllowNext => false;
        public string AutomationId => "InstallationProgressAutomationId";

        /// <summary>
        /// Disposes only the token source; the event subscriptions made in OnEnter stay attached.
        /// </summary>
        public void Dispose()
        {
            cancellationTokenSource.Dispose();
        }
    }
}
