/*
 * Throttles log events per source context and caller using token-bucket limiters kept in an
 * in-memory cache. IsEnabled looks up the limiter for the event's key, and the first time a key is
 * seen it creates one with the rate configured for the closest matching context or its parents,
 * falling back to the Default rate. A scheduler job refills every cached limiter four times a
 * minute. Cache entries expire after ten seconds without a lookup, so a key seen again later gets
 * a fresh limiter. Disposing stops the refill job.
 */
namespace IxvaTro.Framework.Kernel.Logging;

using System.Reactive.Concurrency;
using System.Runtime.Caching;

using Ardalis.GuardClauses;

using DotNext.Collections.Generic;

using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Configuration;

using Serilog.Core;
using Serilog.Events;

[Component(typeof(ILogEventFilter))]
public sealed class LogRateManager : ILogEventFilter, IDisposable
{
    /// <summary>
    /// Each minute is split into this many refill segments; the refill period and the permits added
    /// per refill both derive from it.
    /// </summary>
    internal const int SegmentsPerMinute = 4;

    private readonly IConfigurationMonitor<LoggingConfig> configurationMonitor;
    private readonly IDisposable replenisher;
    /// <summary>
    /// A limiter unused for 10 seconds is evicted together with its permit balance and its count of
    /// dropped messages.
    /// </summary>
    private readonly CacheItemPolicy defaultCacheItemPolicy = new()
    {
        SlidingExpiration = TimeSpan.FromSeconds(10),
    };

    private readonly ObjectCache limiterCache = new MemoryCache("LogRateLimiterCache", null);

    public LogRateManager(IConfigurationMonitor<LoggingConfig> configurationMonitor, IScheduler scheduler)
    {
        this.configurationMonitor = Guard.Against.Null(configurationMonitor, nameof(configurationMonitor));

        // 60 / 4 gives a refill every 15 seconds.
        const int SchedulerResolutionSeconds = 60 / SegmentsPerMinute;
        var replenishScheduleInterval = TimeSpan.FromSeconds(SchedulerResolutionSeconds);
        // The returned handle cancels the periodic job and is kept for Dispose.
        this.replenisher = scheduler.SchedulePeriodic(replenishScheduleInterval, this.ReplenishRateLimiters);
    }

    /// <summary>
    /// Runs on the scheduler once per segment; the type check skips any cache value that is not a
    /// limiter.
    /// </summary>
    private void ReplenishRateLimiters()
    {
        (from item in this.limiterCache
         where item.Value is LogRateLimiter
         select (LogRateLimiter)item.Value).ForEach(limiter => limiter.Replenish());
    }

    private LoggingConfig Config => this.configurationMonitor.Config;

    /// <summary>
    /// Read from the current config on each call, so a changed rate only reaches limiters created
    /// after the change.
    /// </summary>
    public int DefaultRate =>
        this.Config.LogRate.TryGetValue("Default", out var defaultRate) ?
        defaultRate : LoggingConfig.InitialDefaultLogsPerMinute;

    public bool IsEnabled(LogEvent? logEvent)
    {
        if (logEvent is null)
        {
            return false;
        }

        // The results are not checked; the out values form the cache key either way.
        logEvent.TryGetSourceContext(out var sourceContext);
        logEvent.TryGetCaller(out var caller);

        var limiter = this.GetMatchingLogRateLimiter(sourceContext, caller);
        return limiter.TryAcquire();
    }

    private LogRateLimiter AddRateLimiter(string sourceContext, string caller, int? logRate = null)
    {
        // Example: a rate of 10 per minute gives a cap of 10 and 10 / 4 = 2 permits per refill; a
        // rate of 3 gives 3 / 4 = 0, raised to 1 by Math.Max.
        var maxPerMinute = logRate ?? this.DefaultRate;
        var limiter = new LogRateLimiter(
            maxPerMinute,
            Math.Max(1, maxPerMinute / SegmentsPerMinute),
            sourceContext,
            caller);
        // The cache is keyed by source context and caller, so each context keeps its own limiter
        // and rate.
        this.limiterCache.Add(new CacheItem(sourceContext + "|" + caller, limiter), this.defaultCacheItemPolicy);
        return limiter;
    }

    private LogRateLimiter GetMatchingLogRateLimiter(string sourceContext, string caller)
    {
        // The key joins context and caller with '|', and a hit also renews the entry's sliding
        // expiration.
        if (this.limiterCache.Get(sourceContext + "|" + caller) is LogRateLimiter logRateLimiter)
        {
            return logRateLimiter;
        }

        // no rate limiter by this name has been tracked, so find an appropriate one using
        // the closest matching logger and configured rates
        int? rate = null;
        var context = sourceContext;
        // Tries the full context, then each parent returned by GetParentContext, until one has a
        // configured rate or the context becomes empty.
        while (!string.IsNullOrEmpty(context))
        {
            // if we're able to get a match on the current context then
            // return that rate
            if (this.Config.LogRate.TryGetValue(context, out var currentContextRate))
            {
                rate = currentContextRate;
                break;
            }

            // Try using the parent logger context and see if it matches
            context = context.GetParentContext();
        }

        // rate stays null when nothing matched, so AddRateLimiter falls back to DefaultRate.
        return this.AddRateLimiter(sourceContext, caller, rate);
    }

    public void Dispose()
    {
        this.replenisher.Dispose();
    }

    /// <summary>
    /// Token bucket capped at maxPermits that starts with one segment's permits and counts rejected
    /// events so the next accepted one can report them.
    /// </summary>
    private sealed class LogRateLimiter
    {
        private readonly int maxPermits;
        private readonly int permitsPerRelease;
        private readonly string sourceContext;
        private readonly string caller;
        /// <summary>
        /// Volatile so the logging threads see refills made on the scheduler thread.
        /// </summary>
        private volatile int availablePermits;
        private int droppedMessages;

        public LogRateLimiter(int maxPermits, int permitsPerRelease, string sourceContext, string caller)
        {
            this.maxPermits = maxPermits;
            this.availablePermits = permitsPerRelease;
            this.permitsPerRelease = permitsPerRelease;
            this.sourceContext = sourceContext;
            this.caller = caller;
        }

        public bool TryAcquire()
        {
            if (this.availablePermits > 0)
            {
                Interlocked.Decrement(ref this.availablePermits);
                // Resetting the count to zero means each run of drops is reported once, by the
                // first event accepted after it.
                var unloggedMessages = Interlocked.Exchange(ref this.droppedMessages, 0);
                if (unloggedMessages > 0)
                {
                    this.Logger().Information(
                        "{Count} messages from {SourceContext} {Caller} were dropped due to rate limiting",
                        unloggedMessages,
                        this.sourceContext,
                        this.caller);
                }

                return true;
            }

            // rate limit for specific source context exceeded - track so we can log appropriately
            Interlocked.Increment(ref this.droppedMessages);
            return false;
        }

        public void Replenish()
        {
            // Adds one segment's permits without passing the cap; with a cap of 10 and 2 per
            // refill, 9 becomes 10, not 11.
            this.availablePermits = Math.Min(
                this.availablePermits + this.permitsPerRelease,
                this.maxPermits);
        }
    }
}
