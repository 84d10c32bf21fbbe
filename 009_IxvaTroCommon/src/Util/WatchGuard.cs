using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using Ardalis.GuardClauses;
using IxvaTro.Common.Extensions;

namespace IxvaTro.Common.Util;

/// <summary>
/// A very simple watch guard implementation. Schedule periodic guard clause triggers on a certain scheduler
/// and call reset at certain triggers that are considered "progress". If no ticks schedule within the allotted time
/// trigger the guard clause action.
/// </summary>
public class WatchGuard
{
    private readonly IScheduler scheduler;
    private readonly Action action;
    private readonly TimeSpan delay;
    private IStopwatch stopwatch;
    private IDisposable periodicAction = Disposable.Empty;

    public WatchGuard(IScheduler scheduler, Action action, TimeSpan delay)
    {
        Guard.Against.NullValidated(scheduler);
        Guard.Against.NullValidated(action);

        this.scheduler = scheduler;
        this.action = action;
        this.delay = delay;
        Reset();
    }

    public void Reset()
    {
        // The previous check is cancelled, so only one pending timeout exists at any time.
        periodicAction.Dispose();
        stopwatch = scheduler.StartStopwatch();
        // Schedules a single check, not a repeating one: once it fires, with or without the
        // action, nothing is watching until Reset is called again.
        periodicAction = scheduler.Schedule(delay, CheckTimeout);
    }

    private void CheckTimeout()
    {
        // The elapsed time is measured against the stopwatch started at the last Reset, so a check
        // that fires early relative to that stopwatch does not trigger the action.
        if (stopwatch?.Elapsed >= delay)
        {
            // Reached timeout, tell someone who cares
            action();
        }
    }
}
