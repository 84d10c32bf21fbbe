using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Threading;
using IxvaTro.Framework.Api.Health;
using Microsoft.Extensions.Hosting;
using Polly;

namespace IxvaTro.Framework.Kernel.Health;

[Component]
public class TheDoctor
{
    public TheDoctor(IEnumerable<IHealthCheckItem> checklist, TaskSerializer taskSerializer, IHostApplicationLifetime applicationLifetime)
    {
        this.checklist = checklist;
        this.taskSerializer = taskSerializer;
        this.applicationLifetime = applicationLifetime;
    }
    
    /// <summary>
    /// PollInterval is the polling interval when a long-running check is being polled because it's not done yet.
    /// </summary>
    /// <remarks>
    /// If you wonder why this is so fast, it's because I wanted the checkup process
    /// to finish and return quickly so that the overall doctor process could go and do other evaluations.
    /// </remarks>
    private static readonly TimeSpan PollInterval = TimeSpan.FromMilliseconds(100);
    
    private readonly IEnumerable<IHealthCheckItem> checklist;
    private readonly TaskSerializer taskSerializer;
    private readonly IHostApplicationLifetime applicationLifetime;
    /// <summary>
    /// Order caps per lifecycle state: int.MinValue while stopping, 99999 during startup,
    /// int.MaxValue once started.
    /// </summary>
    private const int MaxWhenStopping = int.MinValue;
    private const int MaxWhenRunning = int.MaxValue;
    private const int MaxWhenStarting = 99999;

    /// <summary>
    /// Stopping is tested first because ApplicationStarted stays cancelled after startup, so the
    /// stopping state wins over running.
    /// </summary>
    private int MaximumOrderInCurrentState
    {
        get
        {
            if (applicationLifetime.ApplicationStopping.IsCancellationRequested)
                return MaxWhenStopping;

            if (applicationLifetime.ApplicationStarted.IsCancellationRequested)
                return MaxWhenRunning;
        
            return MaxWhenStarting;
        }
    }
    
    /// <summary>
    /// Outer to inner: fallback, a one-second timeout, then endless retry. Any exception is retried
    /// every PollInterval until the timeout fires, which yields false. About ten attempts fit in
    /// that second.
    /// </summary>
    private static readonly AsyncPolicy<bool> EvaluationPolicy = Policy
        .WrapAsync(
            Policy<bool>
                .Handle<Polly.Timeout.TimeoutRejectedException>()
                .FallbackAsync(false),
            Policy
                .TimeoutAsync<bool>(1), 
            Policy<bool>
                .Handle<Exception>()
                .WaitAndRetryForeverAsync(retryAttempt =>
                    {
                        // Fixed delay; the attempt number is ignored.
                        return PollInterval;
                    },
                    (e, _) =>
                    {
                            //  Any exception could occur! 
                            VmsLogger.Logger(typeof(TheDoctor), nameof(EvaluationPolicy)).Debug(e.Exception, $"Evaluation failed - retrying!");
                    }));

    /// <summary>
    /// Evaluates the checklist items whose Order is allowed in the current lifecycle state, in
    /// ascending Order. An unhealthy item gets its correction applied and is evaluated again (not
    /// fully); one that stays unhealthy ends the checkup, since later items rest on earlier ones. A
    /// full evaluation is passed on to every item's first evaluation. Checkups never overlap.
    /// </summary>
    public async Task<CheckupResult> Checkup(bool requestFullEvaluation)
    {
        using var serialized = await taskSerializer.Lock(typeof(TheDoctor)).ConfigureAwait(false);

        var problemsWereDetected = false;
        var maximumOrder = MaximumOrderInCurrentState;
        foreach (var item in checklist.Where(i => i.Order <= maximumOrder).OrderBy(i => i.Order))
        {
            if (await EvaluationPolicy.ExecuteAsync(() => item.Evaluate(requestFullEvaluation)).ConfigureAwait(false))
            {
                continue;
            }

            problemsWereDetected = true;
            this.Logger().Warning("Health check {Name} failed; applying correction", item.Name);

            var corrected = await EvaluationPolicy.ExecuteAsync(item.ApplyCorrection).ConfigureAwait(false)
                            && await EvaluationPolicy.ExecuteAsync(() => item.Evaluate(false)).ConfigureAwait(false);
            if (!corrected)
            {
                this.Logger().Warning("Health check {Name} is still failing", item.Name);
                return new CheckupResult(ProblemsWereDetected: true, ProblemsCurrentlyExist: true);
            }

            this.Logger().Information("Health check {Name} corrected", item.Name);
        }

        return new CheckupResult(problemsWereDetected, ProblemsCurrentlyExist: false);
    }
}
