using System.Diagnostics;
using Ardalis.GuardClauses;

namespace IxvaTro.Common.Logging;

/// <summary>
/// Counts events in a sliding time window and scales the count to a requested time unit. It keeps
/// only the maxSize newest timestamps, so counts saturate even when older events are still inside
/// the window.
/// </summary>
public class RunningCounter
{
    /// <summary>
    /// All counters share one clock, so their timestamps are comparable.
    /// </summary>
    internal static Stopwatch Clock { get; } = Stopwatch.StartNew();
    private readonly object lockObject = new();
    private readonly int maxSize;
    private readonly Queue<TimeSpan> runningCount;
    private readonly TimeSpan window;

    public RunningCounter(TimeSpan window, int maxSize)
    {
        this.window = window;
        this.maxSize = maxSize;
        // Capacity is maxSize + 1 because Enqueue runs before the trim, so the queue briefly holds
        // one extra entry.
        runningCount = new Queue<TimeSpan>(maxSize + 1);
    }

    /// <summary>
    /// Times must be non-decreasing. Both the trim and Peek assume the oldest entry is at the
    /// front.
    /// </summary>
    internal void Increment(TimeSpan time)
    {
        lock (lockObject)
        {
            runningCount.Enqueue(time);

            if (runningCount.Count > maxSize) runningCount.Dequeue();
        }
    }

    public void Increment()
    {
        Increment(Clock.Elapsed);
    }

    public long GetCount(TimeSpan timeSpan)
    {
        return GetCount(timeSpan, Clock.Elapsed);
    }

    internal long GetCount(TimeSpan timeUnit, TimeSpan currentTime)
    {
        lock (lockObject)
        {
            // clean up outside of window objects.
            RemoveEntriesOutsideWindow();

            if (runningCount.Count == 0) return 0;

            // the queue is sorted by past to future. So peek returns the oldest value.
            var elapsedTime = currentTime - runningCount.Peek();

            // calculate the ratio between timeUnit and the elapsed timespan
            // for example 1000/250 = 4
            var ratio = timeUnit.TotalMilliseconds / elapsedTime.TotalMilliseconds;

            // to get the total traffic we need take the total messages we already received and multiply the 
            // ratio of the timeperiod needed.
            // for example lets assume we received 100 messages in the last 500 ms and we we want to know what is
            // the traffic for 1sec(1000ms) then (100*(1000/500), which is 100*2 = 200 Messages per second.
            return (long)Math.Round(runningCount.Count * ratio);
        }
    }

    private void RemoveEntriesOutsideWindow()
    {
        // The cutoff comes from the shared clock, never from a currentTime passed to GetCount.
        // With a 1 s window, entries older than Clock.Elapsed minus 1 s are dropped.
        var frontTime = Clock.Elapsed - window;

        while (runningCount.Count > 0 && runningCount.Peek() < frontTime)
            // the queue is sorted by past to future. So peek returns the oldest value.
            runningCount.Dequeue();
    }

    /// <summary>
    ///     Gets the raw count of samples collected in the target timespan.
    /// </summary>
    /// <returns>The raw sample count.</returns>
    /// <remarks>
    ///     The samples collected may span a different timespan than the one requested,
    ///     because the timespan requested may be arbitrarily smaller than the counter's
    ///     window. This method returns the raw sample count within the counter's full
    ///     window.
    /// </remarks>
    public long GetRawCountInWindow()
    {
        lock (lockObject)
        {
            // clean up outside of window objects.
            RemoveEntriesOutsideWindow();
            return runningCount.Count;
        }
    }
}
