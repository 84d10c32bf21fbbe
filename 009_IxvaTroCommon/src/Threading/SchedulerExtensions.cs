/*
 * Starts a SignalThread for an async action and signals it once, then attaches it to the scheduler
 * with the given time span. The caller owns the returned thread.
 */
using System.Reactive.Concurrency;

namespace IxvaTro.Common.Threading;

public static class SchedulerExtensions
{
    public static SignalThread SchedulePeriodicAsync(this IScheduler scheduler, TimeSpan timeSpan, Func<Task> action)
    {
        var signalThread = new SignalThread(action);
        signalThread.Start();
        signalThread.Signal();
        signalThread.Schedule(scheduler, timeSpan);
        return signalThread;
    }
}
