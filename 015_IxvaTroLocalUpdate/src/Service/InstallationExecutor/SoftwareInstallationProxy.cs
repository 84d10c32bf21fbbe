/*
 * Hosts the background install and download loops for software updates. StartAsync subscribes to
 * repository add and modify events and then returns at once. The startup work runs separately: it
 * starts the orchestrator, refreshes repository status and then schedules two periodic jobs at the
 * configured service interval. Each job run opens its own unit of work and takes a fresh
 * orchestrator from it. Repository changes signal both jobs to run early. StopAsync cancels the
 * shared token, waits for the startup task to finish and disposes the jobs.
 */
namespace IxvaTro.LocalUpdate.Service.InstallationExecutor {
    using System;
    using System.Reactive.Concurrency;
    using System.Threading;
    using System.Threading.Tasks;

    using Ardalis.GuardClauses;

    using Microsoft.Extensions.DependencyInjection;

    using IxvaTro.Common.DependencyInjection;
    using IxvaTro.Common.Threading;
    using IxvaTro.Framework.Api.Configuration;
    using IxvaTro.Framework.Api.Repository;
    using IxvaTro.Framework.Api.Repository.Notifications;
    using IxvaTro.LocalUpdate.Core;
    using IxvaTro.SoftwareUpdateCommon.Core;
    using IxvaTro.SoftwareUpdateCommon.Core.Entities;

    using Polly;

    using IxvaTro.Common.Logging;

    /// <summary>
    ///     Executes the right installation strategy depending on software type.
    /// </summary>
    public sealed class SoftwareInstallationProxy: IInstallationStatusNotifier,
                                                   IHostedComponent,
                                                   IDisposable {
        /// <summary>
        /// Retries only OptimisticConcurrencyFailedException, up to 3 times after the first
        /// attempt, so at most 4 calls. No delay is configured between attempts, and each retry
        /// logs a warning with its count, 1 to 3. Any other exception propagates at once. The
        /// policy is static, so all instances share it.
        /// </summary>
        private static readonly IAsyncPolicy RetryPolicy = Policy
                                                           .Handle<OptimisticConcurrencyFailedException>()
                                                           .RetryAsync(
                                                               retryCount: 3,
                                                               onRetry: (ex, count) =>
                                                                              VmsLogger.Logger(typeof(SoftwareInstallationProxy))
                                                                                  .Warning(
                                                                                      ex,
                                                                                      "Optimistic concurrency failed {Count} time(s); retrying automatically.",
                                                                                      count));

        /// <summary>
        /// Cancelled by StopAsync. The job runs use its token, and the end of startup checks it
        /// before scheduling the loops.
        /// </summary>
        private readonly CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();

        private readonly IConfigurationMonitor<InstallationConfig> configurationMonitor;

        private readonly IRepositoryChangeNotifier<SoftwareUpdate> changeNotifier;

        private readonly IUnitOfWorkProvider<IDataAccessUnitOfWork> unitOfWorkProvider;

        private readonly IScheduler scheduler;

        /// <summary>
        /// Set on the first Dispose so that later calls, including the one made from StopAsync, do
        /// nothing.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// Stays null until the startup task reaches its finally block. Signals sent before that
        /// are dropped by the null-conditional calls.
        /// </summary>
        private SignalThread? applyJob;

        private SignalThread? downloadJob;

        /// <summary>
        /// Assigned in StartAsync and awaited in StopAsync, so StartAsync has to run before
        /// StopAsync.
        /// </summary>
        private Task? startupTask;

        /// <inheritdoc />
        public event EventHandler<InstallationStatusEventArgs>? StatusUpdated;

        public SoftwareInstallationProxy(
            IConfigurationMonitor<InstallationConfig> configurationMonitor,
            IScheduler scheduler,
            IUnitOfWorkProvider<IDataAccessUnitOfWork> unitOfWorkProvider,
            IRepositoryChangeNotifier<SoftwareUpdate> changeNotifier) {
            this.configurationMonitor = Guard.Against.Null(configurationMonitor, nameof(configurationMonitor));
            this.scheduler = Guard.Against.Null(scheduler, nameof(scheduler));
            this.unitOfWorkProvider = Guard.Against.Null(unitOfWorkProvider, nameof(unitOfWorkProvider));
            this.changeNotifier = Guard.Against.Null(changeNotifier, nameof(changeNotifier));
        }

        /// <inheritdoc />
        public Task StartAsync(CancellationToken token) {
            VmsLogger.Logger(this).Information("Starting...");

            //start services/watchers but don't wait for the install/download loop to collect updates, software catalog fetching could be longer.
            changeNotifier.Modified += OnSoftwareUpdateRepositoryChanged;
            // The events are subscribed before the startup task runs, so changes that arrive early
            // find null jobs and are ignored.
            changeNotifier.Added += OnSoftwareUpdateRepositoryChanged;

            // CancellationToken.None lets the startup body always begin. StartAsync completes
            // without waiting for it, so host startup is not held up by a slow orchestrator
            // startup.
            startupTask = Task.Run(
                async () => {
                    using IDataAccessUnitOfWork unitOfWork = unitOfWorkProvider.BeginUnitOfWork();

                    try {
                        SoftwareInstallationOrchestrator orchestrator = unitOfWork
                                                                        .ServiceProvider
                                                                        .GetRequiredService<
                                                                             SoftwareInstallationOrchestrator
                                                                         >();
                        // This uses the token passed to StartAsync, not the internal token that
                        // StopAsync cancels.
                        await orchestrator.StartupAsync(token).ConfigureAwait(false);

                        await RetryPolicy.ExecuteAsync(
                                             () =>
                                                 unitOfWork.ServiceProvider.GetRequiredService<IOSStatusChecker>()
                                                           .RefreshRepositoryStatus(token))
                                         .ConfigureAwait(false);
                    }
                    catch (Exception e) {
                        // A startup failure is logged and swallowed so that the finally block
                        // still schedules both loops.
                        VmsLogger.Logger(this).Warning(e, "Unexpected error encountered during startup");
                    }
                    finally {
                        // If StopAsync has already cancelled, this throws inside the startup task
                        // and both jobs are skipped. StopAsync's WhenAny does not rethrow that
                        // exception.
                        cancellationTokenSource.Token.ThrowIfCancellationRequested();
                        // Both jobs use the ServiceInterval value read from the configuration at
                        // this moment.
                        VmsLogger.Logger(this).Information("Starting install and download loops");

                        //start background jobs
                        applyJob = scheduler.SchedulePeriodicAsync(
                            configurationMonitor.Config.ServiceInterval,
                            ApplySoftwareUpdates);
                        downloadJob = scheduler.SchedulePeriodicAsync(
                            configurationMonitor.Config.ServiceInterval,
                            DownloadSoftwareUpdates);
                    }
                },
                CancellationToken.None);
            return Task.CompletedTask;
        }

        /// <summary>
        /// One handler serves both Added and Modified events, and its object argument accepts
        /// either kind of event data. It wakes both jobs.
        /// </summary>
        private void OnSoftwareUpdateRepositoryChanged(object? sender, object e) {
            applyJob?.Signal();
            downloadJob?.Signal();
        }

        /// <inheritdoc />
        public async Task StopAsync(CancellationToken token) {
            VmsLogger.Logger(this).Information("Shutting down, cancelling background jobs");
            cancellationTokenSource.Cancel();
            // WhenAny on a single task waits for it to finish but does not rethrow its fault or
            // cancellation, so a failed startup still reaches Dispose.
            await Task.WhenAny(startupTask!).ConfigureAwait(false);
            Dispose();
        }

        /// <inheritdoc />
        public void Dispose() {
            if (!disposed) {
                applyJob?.Dispose();
                downloadJob?.Dispose();
                cancellationTokenSource.Dispose();
                disposed = true;
            }
        }

        /// <summary>
        /// Each run gets its own unit of work, disposed at the end of the method, and a new
        /// orchestrator from that scope.
        /// </summary>
        internal async Task ApplySoftwareUpdates() {
            using IDataAccessUnitOfWork unitOfWork = unitOfWorkProvider.BeginUnitOfWork();
            SoftwareInstallationOrchestrator orchestrator = unitOfWork
                                                            .ServiceProvider
                                                            .GetRequiredService<SoftwareInstallationOrchestrator>();
            // Adds the handlers subscribed to StatusUpdated at this moment. Handlers subscribed
            // later are not attached to this run's orchestrator, and a null event adds nothing.
            orchestrator.StatusUpdated += StatusUpdated;

            //signal the current job to run again if a package installation is triggered via manual/external means
            orchestrator.UpdateProcessed += (_, _) => applyJob?.Signal();

            // An exception here ends the method before the status refresh below runs, and it
            // propagates to the scheduled job.
            await orchestrator.ApplySoftwareUpdates(cancellationTokenSource.Token).ConfigureAwait(false);

            VmsLogger.Logger(this).Verbose("Validating current state at install loop end");

            try {
                // Refresh failures that remain after the retries are logged and do not fail the
                // run.
                await RetryPolicy.ExecuteAsync(
                                     () =>
                                         unitOfWork.ServiceProvider.GetRequiredService<IOSStatusChecker>()
                                                   .RefreshRepositoryStatus(cancellationTokenSource.Token))
                                 .ConfigureAwait(false);
            }
            catch (Exception e) {
                VmsLogger.Logger(this).Warning(e, "Unexpected error encountered while refreshing the repository status");
            }
        }

        /// <summary>
        /// Follows the same scoped pattern as ApplySoftwareUpdates but does no status refresh
        /// afterwards.
        /// </summary>
        internal async Task DownloadSoftwareUpdates() {
            using IDataAccessUnitOfWork unitOfWork = unitOfWorkProvider.BeginUnitOfWork();
            SoftwareInstallationOrchestrator orchestrator = unitOfWork
                                                            .ServiceProvider
                                                            .GetRequiredService<SoftwareInstallationOrchestrator>();
            orchestrator.StatusUpdated += StatusUpdated;

            await orchestrator.DownloadSoftwareUpdates(cancellationTokenSource.Token).ConfigureAwait(false);
        }
    }
}
