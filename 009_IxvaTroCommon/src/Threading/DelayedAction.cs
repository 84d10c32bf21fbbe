/*
 * Runs an action once after a fixed delay on a reactive scheduler. Each Trigger disposes the
 * previously scheduled run, which restarts the delay, and a lock keeps runs from overlapping.
 */
using System.Reactive.Concurrency;

namespace IxvaTro.Common.Threading;

public sealed class DelayedAction : IDisposable
{
    private readonly IScheduler scheduler;
    private readonly TimeSpan delay;
    private readonly Action action;
    private IDisposable? scheduled;
#pragma warning disable IDE0090
    private readonly object executionMutex = new();
#pragma warning restore IDE0090

    public DelayedAction(IScheduler scheduler, TimeSpan delay, Action action)
    {
        this.scheduler = scheduler;
        this.delay = delay;
        this.action = action;
    }

    public void Trigger()
    {
        // Swapping in the new schedule and disposing the old one restarts the delay, so rapid
        // triggers collapse into a single later run.
        Interlocked.Exchange(ref scheduled, scheduler.Schedule(delay, Execute))?.Dispose();
    }

    private void Execute()
    {
        // Keeps two runs that start close together from executing the action at the same time.
        lock (executionMutex)
        {
            action();
        }
    }

    public void Cancel()
    {
        Interlocked.Exchange(ref scheduled, null)?.Dispose();
    }

    public void Dispose()
    {
        scheduled?.Dispose();
    }
}
