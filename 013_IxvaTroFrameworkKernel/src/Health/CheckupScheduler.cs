/*
 * Runs application health checkups at startup and on demand, retrying until no problems remain.
 * StartAsync either awaits a full checkup loop before returning, or signals checkupProcessor
 * instead; in both cases it then starts the processor. RequestCheckup also signals the processor,
 * and AwaitHealthy waits on its completion. Each checkup attempt resolves TheDoctor from a new DI
 * scope that is disposed once that attempt finishes.
 */
using DotNext.Threading;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Server;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Api.Health;
using System;
using System.Threading;
using System.Threading.Tasks;


namespace IxvaTro.Framework.Kernel.Health
{
    [Component(null, ComponentLifetime.Singleton, "", true, "", false)]
    public sealed partial class CheckupScheduler : IRequestCheckup, IHostedComponent, IDisposable
    {
        int IHostedComponent.Order => -1;

        /// <summary>
        /// Raised only when the final result of a checkup loop reports that problems had been
        /// detected.
        /// </summary>
        public event EventHandler ProblemsWereDetectedAndResolved;

        void IRequestCheckup.RequestCheckup()
        {
            checkupProcessor.Signal();
        }

        private async Task DoCheckup(CancellationToken token)
        {
            this.Logger().Debug("Checking application health.");

            // The first attempt asks for a partial evaluation; every retry below asks for a full
            // one.
            var result = await DoCheckupInScope(requestFullEvaluation: false).ConfigureAwait(false);
            while (result.ProblemsCurrentlyExist)
            {
                // The limiter throttles only the warning; the retry delay and checkup still happen
                // every iteration.
                if (logLimiter.AttemptAcquire().IsAcquired)
                {
                    this.Logger().Warning("Application is unhealthy! Retrying every {Delay}", configurationMonitor.Config.RetryDelay);
                }

                // RetryDelay is read again on each iteration, so a config change applies to the
                // next wait. If the token is cancelled, Delay throws and the loop ends without
                // raising the event.
                await Task.Delay(configurationMonitor.Config.RetryDelay, token).ConfigureAwait(false);
                result = await DoCheckupInScope(requestFullEvaluation: true).ConfigureAwait(false);
            }

#pragma warning disable RS0030 // Do not use banned APIs
            if (result.ProblemsWereDetected)
            {
                ProblemsWereDetectedAndResolved?.Invoke(this,  EventArgs.Empty);

                this.Logger().Information("Application is currently healthy!");
            }
#pragma warning restore RS0030 // Do not use banned APIs
        }

        private async Task<CheckupResult> DoCheckupInScope(bool requestFullEvaluation)
        {
            // Disposing the scope after the await keeps scoped services alive for the whole
            // checkup.
            using var scope = serviceProvider.CreateScope();

            return await scope.ServiceProvider
                              .GetRequiredService<TheDoctor>()
                              .Checkup(requestFullEvaluation).ConfigureAwait(false);
        }

        public async Task StartAsync(CancellationToken token)
        {
            if (BlockStartupUntilApplicationIsHealthy())
            {
                await DoCheckup(token).ConfigureAwait(false);
            }
            else
            {
                // Non-blocking path: the checkup is signalled to the processor rather than awaited
                // here.
                checkupProcessor.Signal();
            }

            checkupProcessor.Start();
        }

        private bool BlockStartupUntilApplicationIsHealthy()
        {
            // An Agent process never blocks startup, even when BlockStartupUntilHealthy is set.
            return configurationMonitor.Config.BlockStartupUntilHealthy &&
                   processType != ProcessType.Agent;
        }

        public void Dispose()
        {
            checkupProcessor.Dispose();
            logLimiter.Dispose();
        }

        public Task AwaitHealthy(CancellationToken token)
        {
            return checkupProcessor.AwaitCompletion(token);
        }
    }
}
