/*
 * Runs the installer wizard with no user interaction. It resolves each step's view model from the
 * service provider in a fixed order: installation path, software options, EULA, installation
 * progress, an optional rollback, then summary. It stops early as soon as a step yields an exit
 * code. The progress step's code decides what comes next: a needed restart saves state and may
 * reboot, any other non-Ok code starts a rollback, and Ok or no code goes to the summary. A run
 * that completes writes the settings' CLI response string to the console and returns Ok.
 */
using InstallationManager.Interfaces;
using UniversalInstaller.Common;
using IxvaTro.InstallationManager.Interfaces;
using IxvaTro.InstallationManager.ViewModels;
using IxvaTro.LocalUpdate.Core;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using DotNext.Collections.Generic;
using Polly;

namespace InstallationManager
{
    public class SilentModeController : ISilentModeController
    {
        private readonly ILogger<ISilentModeController> logger;

        private readonly IServiceProvider serviceProvider;

        public SilentModeController(
            ILogger<ISilentModeController> logger,
            IServiceProvider serviceProvider)
        {
            this.logger = logger ?? throw new ArgumentNullException(nameof(logger));
            this.serviceProvider = serviceProvider ?? throw new ArgumentNullException(nameof(serviceProvider));
        }

        public async Task<ExitCode> RunInstallationManager()
        {
            // Resolved up front because it is needed both in the restart branch, through
            // AllowRestart, and for the final console output.
            var applicationSettings = this.serviceProvider.GetRequiredService<ApplicationSettings>();
            var status = RunInstallationPathViewModel();
            if (status.HasValue)
            {
                return status.Value;
            }

            status = RunSoftwareOptionsViewModel();
            if (status.HasValue)
            {
                return status.Value;
            }

            status = RunEulaViewModel();
            if (status.HasValue)
            {
                return status.Value;
            }

            status = await RunInstallationProgressViewModel().ConfigureAwait(false);
            if (status.HasValue)
            {
                if (status is not ExitCode.Ok)
                {
                    if (status is ExitCode.RestartNeeded)
                    {
                        // State is stored whether or not a restart is allowed. RestartNeeded is
                        // returned even after the reboot call, so rollback and summary never run
                        // in this case.
                        this.serviceProvider.GetRequiredService<IRebootHelper>().StoreApplicationState(true, true);
                        if (applicationSettings.AllowRestart)
                        {
                            await RunSystemRebootService().ConfigureAwait(false);
                        }

                        return status.Value;
                    }

                    // Any other non-Ok code triggers the rollback, and only a non-Ok rollback code
                    // is returned. If the rollback yields Ok or no code, control reaches the
                    // summary and the method ends with Ok, even though the installation failed.
                    if ((status = await RunInstallationRollbackViewModel().ConfigureAwait(false)).HasValue && status is not ExitCode.Ok)
                    {
                        return status.Value;
                    }
                }
            }

            status = RunSummaryViewModel();
            if (status.HasValue)
            {
                return status.Value;
            }

            Console.WriteLine(applicationSettings.BuildCliRespondString());
            return ExitCode.Ok;
        }

        private async Task RunSystemRebootService()
        {
            await this.serviceProvider.GetRequiredService<IReboot>().PerformReboot().ConfigureAwait(false);
        }

        /// <summary>
        /// OnEnter and OnExit run back to back with no input, so the path logged is whatever the
        /// view model holds after exit. This is the only step before progress that can end the run
        /// early.
        /// </summary>
        private ExitCode? RunInstallationPathViewModel()
        {
            var viewModel = this.serviceProvider.GetRequiredService<InstallationPathViewModel>();
            viewModel.OnEnter();
            viewModel.OnExit();

            logger.LogInformation("Installation path: {Path}", viewModel.Path);

            return viewModel.ViewModelExitCode;
        }

        /// <summary>
        /// Always returns null. The chosen options are only logged.
        /// </summary>
        private ExitCode? RunSoftwareOptionsViewModel()
        {
            var viewModel = this.serviceProvider.GetRequiredService<SoftwareOptionsViewModel>();
            viewModel.OnEnter();
            viewModel.OnExit();

            viewModel.Options.ForEach(opt => logger.LogInformation("Option: {Label} {Value}", opt.Key, opt.Value));            

            return null;
        }

        /// <summary>
        /// Sets acceptance directly without calling OnEnter or OnExit, and never stops the flow.
        /// </summary>
        private ExitCode? RunEulaViewModel()
        {
            var viewModel = this.serviceProvider.GetRequiredService<EulaViewModel>();
            viewModel.IsEulaAccepted = true;
            logger.LogInformation($"Eula has been automatically accepted due to run in the silent mode.");
            return null;
        }

        /// <summary>
        /// The exit code can still be unset when TaskResult completes, so after awaiting it the
        /// method polls ViewModelExitCode until it has a value.
        /// </summary>
        private async Task<ExitCode?> RunInstallationProgressViewModel()
        {
            var viewModel = this.serviceProvider.GetRequiredService<InstallationProgressViewModel>();

            viewModel.OnEnter();
            await viewModel.TaskResult.ConfigureAwait(false);
            RetryUntilTrue(() => viewModel.ViewModelExitCode.HasValue);

            return viewModel.ViewModelExitCode;
        }

        private async Task<ExitCode?> RunInstallationRollbackViewModel()
        {
            var viewModel = this.serviceProvider.GetRequiredService<InstallationRollbackViewModel>();

            viewModel.OnEnter();
            await viewModel.TaskResult.ConfigureAwait(false);
            RetryUntilTrue(() => viewModel.ViewModelExitCode.HasValue);

            return viewModel.ViewModelExitCode;
        }

        /// <summary>
        /// Retries forever, with no delay, while the check returns false, inside a pessimistic
        /// one-minute timeout. If the code never appears, Polly's timeout rejection propagates out
        /// of RunInstallationManager. The wait blocks the calling thread.
        /// </summary>
        private static void RetryUntilTrue(Func<bool> func)
        {
            var timeoutPolicy = Policy.Timeout<bool>(TimeSpan.FromMinutes(1), Polly.Timeout.TimeoutStrategy.Pessimistic);

            var retryPolicy = Policy
                .HandleResult<bool>(b => !b)
                .RetryForever();

            var policyWrap = Policy.Wrap(timeoutPolicy, retryPolicy);

            policyWrap.Execute(func);
        }


        /// <summary>
        /// The summary is entered but never exited. Each item in the shared application state's
        /// results is logged through its ToString. The method always returns null, so the run goes
        /// on to print the CLI response.
        /// </summary>
        private ExitCode? RunSummaryViewModel()
        {
            var viewModel = this.serviceProvider.GetRequiredService<SummaryViewModel>();
            viewModel.OnEnter();

            var applicationState = this.serviceProvider.GetRequiredService<IApplicationState>();
            foreach (var item in applicationState.Results)
            {
                logger.LogInformation("Result: {Result}", item.ToString());
            }

            return null;
        }
    }
}
