/*
 * Runs the rollback wizard step. On entering, it halts running actions, switches the shared
 * application state into the rollback flow, and starts reapplying each product whose result asks
 * for rollback. The runner's work is linked to a completion source whose task, exposed as
 * TaskResult, is polled once per second by a background loop. That loop advances a 0–1000 progress
 * value and names the product being installed. When the task finishes, the loop sets the exit code
 * to success, fills the bar and enables Next, and OnExit later restores the flow that was active
 * before OnEnter.
 */
using CommunityToolkit.Mvvm.Input;
using Ardalis.GuardClauses;
using InstallationManager.Interfaces;
using InstallationManager.Models;
using IxvaTro.Common.Constants;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.InstallationManager.Extensions;
using IxvaTro.InstallationManager.Interfaces;
using IxvaTro.InstallationManager.Localization;
using IxvaTro.UniversalInstaller.Common.Interfaces;
using NodaTime;
using UniversalInstaller.Common;
using CommunityToolkit.Mvvm.ComponentModel;

namespace IxvaTro.InstallationManager.ViewModels
{
    [Component(lifetime: ComponentLifetime.Transient)]
    public class InstallationRollbackViewModel : ObservableRecipient, IWizardPageViewModel
    {
        /// <summary>
        /// Progress is tracked on a 0–1000 scale, and dividing by
        /// DividerToGetPercentsFromProgressValue turns it into a percentage, so 1000 shows as 100
        /// and 499 as 49 through integer division.
        /// </summary>
        private const int ProgressBarMaxValue = 1000;
        private const int DividerToGetPercentsFromProgressValue = 10;
        private const string InstallerUpgradeCode = UpgradeCode.ServerMetaPackageUpgradeCode;

        private string processedProduct = string.Empty;
        private int progressEstimationValue;
        private int progressEstimationPercent;

        private readonly TaskCompletionSource<List<InstallationResult>> installTasksCompletionSource;
        private readonly IPelravelRunnerService pelravelRunnerService;
        private readonly IApplicationState applicationState;
        private readonly IProductToExecuteService productToExecuteService;

        /// <summary>
        /// Saved by OnEnter before the flow is switched to Rollback, so that OnExit can put it
        /// back; it holds the enum's default value if OnExit runs without a prior OnEnter.
        /// </summary>
        private InstallerWorkflow originalInstallerWorkflow;
        private bool isNextButtonEnabled;

        /// <summary> Product that is currently being executed. </summary>
        public string ProcessedProduct
        {
            get => processedProduct;
            set
            {
                // A null name, as when no product is installing, is stored as empty, and change
                // notification is raised on every set, even for the same value.
                processedProduct = value ?? string.Empty;
                OnPropertyChanged(nameof(ProcessedProduct));
            }
        }

        public int ProgressEstimationValue
        {
            get => progressEstimationValue;
            set
            {
                progressEstimationValue = value;
                // Keeps the percentage in step with each new raw value; the percentage property
                // raises its own change notification.
                ProgressEstimationPercent = progressEstimationValue / DividerToGetPercentsFromProgressValue;
                OnPropertyChanged(nameof(ProgressEstimationValue));
            }
        }

        public int ProgressEstimationPercent
        {
            get => progressEstimationPercent;
            set => SetProperty(ref progressEstimationPercent, value);
        }

        private IList<ProductToExecute> ProductsToExecute { get; set; } = [];

        public InstallationRollbackViewModel(
            IPelravelRunnerService pelravelRunnerService,
            IProductToExecuteService productToExecuteService,
            IApplicationState applicationState)
        {
            this.pelravelRunnerService = Guard.Against.Null(pelravelRunnerService);
            this.applicationState = Guard.Against.Null(applicationState);
            this.productToExecuteService = Guard.Against.Null(productToExecuteService);
            installTasksCompletionSource = new TaskCompletionSource<List<InstallationResult>>();
        }

        /// <inheritdoc />
        public void OnEnter()
        {
            this.Logger().Verbose("Rollback procedure: stopping all actions");
            pelravelRunnerService.StopAllActions();

            originalInstallerWorkflow = applicationState.SelectedFlow;
            applicationState.SelectedFlow = InstallerWorkflow.Rollback;
            applicationState.IsRollingBack = true;

            // This is a deferred query over applicationState.Results, so it is re-evaluated each
            // time it is enumerated below: by the conversion, the log message and the upgrade-code
            // check.
            var productsSelectedForRollback = applicationState.Results
                                                              .Where(r => r.IsRollbackRequired)
                                                              .Select(r => r.Product);

            // Display only the selected products
            ProductsToExecute = productToExecuteService.ConvertDisplayedProductsToProductsToExecute(productsSelectedForRollback);

            this.Logger().Information("Triggering rollback on failed products: {Products}",
                string.Join(",", productsSelectedForRollback.Select(p => $"{p.ProductName}-{p.BundledVersion}")));

            // Do not reinstall the core installer as it won't be rolled back.
            if (!productsSelectedForRollback.Any(p => p.UpgradeCode.Equals(InstallerUpgradeCode, StringComparison.OrdinalIgnoreCase)))
            {
                ProductsToExecute = [.. ProductsToExecute.Where(p => !p.Product.UpgradeCode.Equals(InstallerUpgradeCode, StringComparison.OrdinalIgnoreCase))];
            }

            // Clears the runner's cancelled flag after StopAllActions and before the rollback run
            // starts.
            pelravelRunnerService.SetIsExecutionCancelled(false);

            this.Logger().Verbose("Executing all rollback actions");
            // The run is started without awaiting it, and LinkCompletion passes its outcome to
            // installTasksCompletionSource, whose task the progress loop waits on.
            pelravelRunnerService.ApplyProductsAsync(ProductsToExecute).LinkCompletion(installTasksCompletionSource).RunAsync();

            GetProgressBarValue().RunAsync();
        }

        /// <inheritdoc />
        public void OnExit()
        {
            applicationState.SelectedFlow = originalInstallerWorkflow;
        }

        private async Task GetProgressBarValue()
        {
            // Only selected products count toward progress, and the bar is split evenly among
            // them.
            var productsToExecuteWithoutSkipped = ProductsToExecute.Where(a => a.Product.IsSelected).ToList();

            ProgressEstimationValue = 0;

            // With nothing selected, the polling loop is skipped and the method goes straight to
            // awaiting the rollback task.
            if (productsToExecuteWithoutSkipped.Count > 0)
            {
                // This is an integer share of the 1000 scale: with 4 selected products each gets
                // 250, and with 3 each gets 333, so the last band tops out at 998.
                var progressBarValueForOneProduct = ProgressBarMaxValue / productsToExecuteWithoutSkipped.Count;

                while (!TaskResult.IsCompleted)
                {
                    var processedProducts = productsToExecuteWithoutSkipped.Where(x => x.ActionStage == ProductToExecute.Stage.Installed)?.Count() ?? 0;
                    // These are the bounds for the current product. With 250 per product and 1
                    // installed, the value is held between 250 and 499, rising by one per
                    // one-second tick until the next product reaches Installed and lifts the lower
                    // bound.
                    var nextProgressPercentage = (processedProducts + 1) * progressBarValueForOneProduct - 1;
                    var lowerProgressPercentage = processedProducts * progressBarValueForOneProduct;

                    ProgressEstimationValue = Math.Clamp(ProgressEstimationValue + 1, lowerProgressPercentage, nextProgressPercentage);

                    // Looks across all products to execute, not only the selected ones, and takes
                    // the first one in the Installing stage.
                    var currentProduct = ProductsToExecute.FirstOrDefault(x => x.ActionStage == ProductToExecute.Stage.Installing);
                    ProcessedProduct = currentProduct?.Product?.GetLocalizedName();

                    await Task.Delay(TimeSpan.FromSeconds(1)).ConfigureAwait(false);
                }
            }

            // If the rollback task faults or is cancelled, this await rethrows and the lines below
            // are not reached.
            await TaskResult.ConfigureAwait(true);

            ViewModelExitCode = global::UniversalInstaller.Common.ExitCode.Success;
            ProgressEstimationValue = ProgressBarMaxValue;

            IsNextButtonEnabled = true;
        }

        #region IWizardPageViewModel Implementation

        public string Title => Resources.RollbackProgressTitleText;

        public int Order => 9;

        public bool AllowBack => false;

        public bool AllowCancel => false;

        /// <summary>
        /// Returns true unconditionally, so by the interface contract the page reports that it
        /// should be skipped.
        /// </summary>
        public bool ShouldSkip() => true;

        public ExitCode? ViewModelExitCode { get; set; }

        /// <summary>
        /// This task is completed by the rollback run through LinkCompletion and stays pending
        /// until that run ends.
        /// </summary>
        public Task<List<InstallationResult>> TaskResult => installTasksCompletionSource.Task;

        public bool IsNextButtonEnabled
        {
            get => isNextButtonEnabled;
            private set => SetProperty(ref isNextButtonEnabled, value);
        }

        public string AutomationId => "InstallationRollbackAutomationId";
        #endregion IWizardPageViewModel Implementation
    }
}
