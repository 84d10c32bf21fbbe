using DotNext;
using DotNext.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Lifecycle;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Server;
using IxvaTro.Framework.Api.Health;
using IxvaTro.Framework.Api.Metrics;
using Polly;
using Serilog;

namespace IxvaTro.Framework.Kernel.Health;

/// <summary>
/// Delegates requests received via <see cref="IRequestCheckup"/> to <see cref="TheDoctor"/>, ensuring the application remains healthy.
/// When unhealthy, this class will delay all further work until the application either recovers, or passes a timeout.
/// As this is a service started as an IHostedService, it is ensured that the checkup will complete before the API is started.
/// </summary>
[Component(singleInstance: true, startWithVms: false)]
public sealed partial class CheckupScheduler : IRequestCheckup, IHostedComponent, IDisposable {
    /// <summary>
    /// Negative order, so this component starts before the others.
    /// </summary>
    int IHostedComponent.Order => -1;
    public event EventHandler? ProblemsWereDetectedAndResolved;

    void IRequestCheckup.RequestCheckup() => 
        checkupProcessor.Signal();

    private async Task DoCheckup(CancellationToken token) {
        VmsLogger.Logger(this).Debug("Checking application health.");
        
        var result = await DoCheckupInScope(requestFullEvaluation: false).ConfigureAwait(false);
        
        // Loops with no upper bound until the doctor reports no current problems; only the token
        // passed to Task.Delay can end it early, by throwing.
        while (result.ProblemsCurrentlyExist) {
            // The limiter keeps a long unhealthy stretch from logging this warning on every retry.
            if (logLimiter.AttemptAcquire().IsAcquired)
                VmsLogger.Logger(this).Warning("Application is unhealthy! Retrying every {Delay}", configurationMonitor.Config.RetryDelay);
                
            await Task.Delay(configurationMonitor.Config.RetryDelay, token).ConfigureAwait(false);
            
            // Retries ask for a full evaluation, while the first pass above does not.
            result = await DoCheckupInScope(requestFullEvaluation: true).ConfigureAwait(false);
        }

        // Raised only after problems were found and the loop has exited, meaning they are
        // resolved.
        if (result.ProblemsWereDetected) {
            ProblemsWereDetectedAndResolved?.Invoke(this, EventArgs.Empty);
        }
        
        VmsLogger.Logger(this).Debug("Application is currently healthy!");
    }

    private async Task<CheckupResult> DoCheckupInScope(bool requestFullEvaluation) {
        // A fresh scope per checkup, so scoped services used by TheDoctor are disposed after each
        // attempt.
        using var scope = serviceProvider.CreateScope();
        return await scope.ServiceProvider.GetRequiredService<TheDoctor>().Checkup(requestFullEvaluation).ConfigureAwait(false);
    }

    public async Task StartAsync(CancellationToken token) {
        if (BlockStartupUntilApplicationIsHealthy()) {
            await DoCheckup(token).ConfigureAwait(false);
        }
        else {
            /*
             * By signaling the processor, we ensure that the checkup will
             * happen (asynchronously) once the application has finished starting.
             */
            checkupProcessor.Signal();
        }
        
        /*
         * The scheduler is started once the application's startup is completed. It will attempt
         * the first checkup, even if the first one has yet to succeed. This way, all components
         * can be loaded (even if some might initially be in a bad state).
         */
        checkupProcessor.Start();
    }

    /// <summary>
    /// User-level processes never block startup, even when the configuration asks for it.
    /// </summary>
    private bool BlockStartupUntilApplicationIsHealthy() =>
        configurationMonitor.Config.BlockStartupUntilHealthy
        && processType != ProcessType.UserLevelProcess;

    public void Dispose() {
        checkupProcessor.Dispose();
        logLimiter.Dispose();
    }

    /// <summary>
    /// Can be awaited to wait until the application becomes healthy.
    /// If the application is currently healthy, the returned task is completed immediately.
    /// </summary>
    public Task AwaitHealthy(CancellationToken token)
        => checkupProcessor.AwaitCompletion(token);
}
