/*
 * Logs thread pool usage once an hour for worker and IO threads. StartAsync schedules
 * LogThreadCount on the injected scheduler, and Dispose ends that schedule. Usage is maximum minus
 * available threads. A usage ratio at or above WarningUsageThreshold is logged as a warning, and
 * anything lower as debug.
 */
using System;
using System.Reactive.Concurrency;
using System.Threading;
using System.Threading.Tasks;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Threading;

namespace IxvaTro.Framework.Kernel.OS;

internal sealed partial class ThreadCountMonitor : IHostedComponent, IDisposable
{
    public ThreadCountMonitor(
        IScheduler scheduler)
    {
        // The interval is fixed at one hour and cannot be changed through the constructor.
        interval = TimeSpan.FromHours(1);
        this.scheduler = scheduler;
    }

    public void Dispose()
    {
        // logJob is still null if StartAsync never ran.
        logJob?.Dispose();
    }

    public Task StartAsync(CancellationToken token)
    {
        logJob = scheduler.SchedulePeriodicAsync(interval, LogThreadCount);
        return Task.CompletedTask;
    }

    private Task LogThreadCount()
    {
        ThreadPool.GetAvailableThreads(out var workerThreadsAvail, out var ioThreadsAvail);
        ThreadPool.GetMaxThreads(out var workerThreadsMax, out var ioThreadsMax);
        ThreadPool.GetMinThreads(out var workerThreadsMin, out var ioThreadsMin);

        // Example: max 1000 and available 250 give 750 threads in use.
        var workerThreadsUsed = workerThreadsMax - workerThreadsAvail;
        var ioThreadsUsed = ioThreadsMax - ioThreadsAvail;
        
        Log("Worker", workerThreadsUsed, workerThreadsMax, workerThreadsMin );
        Log("IO", ioThreadsUsed, ioThreadsMax, ioThreadsMin );
        
        return Task.CompletedTask;
    }

    private void Log(string type, int current, int max, int min)
    {
        // The cast to double avoids integer division; with 750 used of 1000 the ratio is 0.75,
        // whereas int division would give 0.
        if (current/(double)max >= WarningUsageThreshold)
        {
            this.Logger().Warning("{Type} thread count usage above {Threshold}% - current: {Current}, max: {Max}, min: {Min}", type, WarningUsageThreshold, current, max, min);
            return;
        }
        
        this.Logger().Debug("{Type} thread count - current: {Current}, max: {Max}, min: {Min}", type, current, max, min);
    }
}
