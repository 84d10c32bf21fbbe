/*
 * Limits how many log events each source context and caller pair may emit per minute; IsEnabled
 * returns false once that pair's permits run out. A limiter is created on first use with the rate
 * of the nearest configured context, or the default, and is cached. A scheduler refills every
 * cached limiter four times a minute until Dispose stops it.
 */
using Ardalis.GuardClauses;
using DotNext.Collections.Generic;
using Microsoft.Extensions.Primitives;
using IxvaTro.Common.Logging;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Kernel.Logging.Config;
using Serilog.Core;
using Serilog.Events;
using System;
using System.Reactive.Concurrency;
using System.Runtime.Caching;
using System.Threading;

namespace IxvaTro.Framework.Kernel.Logging.Filters;

[Component(typeof(ILogEventFilter))]
public sealed class LogRateManager : ILogEventFilter, IDisposable {
	/// <summary>
	/// Limiters are keyed by source context and caller, so each context keeps its own limiter and rate.
	/// </summary>
	private readonly ObjectCache limiterCache = new MemoryCache("LogRateLimiterCache");

	/// <summary>
	/// A limiter that goes unused for 10 seconds is evicted. The next event from that pair starts a
	/// new limiter at the initial permit count with a freshly read rate, so LogRate changes reach
	/// an existing pair only after this happens.
	/// </summary>
	private readonly CacheItemPolicy defaultCacheItemPolicy = new() {
		SlidingExpiration = TimeSpan.FromSeconds(10)
	};

	internal const int SegmentsPerMinute = 4;
	private readonly IConfigurationMonitor<LoggingConfig> configurationMonitor;
	private readonly IDisposable replenisher;

	public LogRateManager(IConfigurationMonitor<LoggingConfig> configurationMonitor, IScheduler scheduler) {
		this.configurationMonitor = Guard.Against.Null(configurationMonitor);
		// With four segments per minute, the refill runs every 15 seconds.
		replenisher = scheduler.SchedulePeriodic(TimeSpan.FromMinutes(1.0 / SegmentsPerMinute), ReplenishRateLimiters);
	}

	private void ReplenishRateLimiters() {
		limiterCache.ForEach(item => (item.Value as LogRateLimiter)?.Replenish());
	}

	private LoggingConfig Config => configurationMonitor.Config;

	public int DefaultRate {
		get => Config.LogRate.TryGetValue("Default", out var defaultRate)
			? defaultRate
			: LoggingConfig.InitialDefaultLogsPerMinute;
	}

	public bool IsEnabled(LogEvent logEvent) {
		if (logEvent is null) {
			return false;
		}

		logEvent.TryGetSourceContext(out var sourceContext);
		logEvent.TryGetCaller(out var caller);
		
		var rateLimiter = GetMatchingLogRateLimiter(sourceContext, caller);
		return rateLimiter.TryAcquire();
	}
	
	private LogRateLimiter AddRateLimiter(string sourceContext, string caller, int? logRate = default) {
		var rateLimit = logRate ?? DefaultRate;
		// Each refill adds a quarter of the rate, at least one, and the bucket caps at the full
		// rate. A rate of 60 gives 15 permits per refill up to 60, while a rate of 2 gives 1 per
		// refill up to 2.
		var rateLimiter = new LogRateLimiter(rateLimit, Math.Max(1, rateLimit / SegmentsPerMinute), sourceContext, caller);
		limiterCache.Add(new CacheItem(sourceContext + "|" + caller, rateLimiter), defaultCacheItemPolicy);
		return rateLimiter;
	}
	
	private LogRateLimiter GetMatchingLogRateLimiter(string sourceContext, string caller) {
		if (limiterCache.Get(sourceContext + "|" + caller) is LogRateLimiter logRateLimiter) {
			return logRateLimiter;
		}
		
		int? logLevelsPerMinute = null;
		var currentContext = sourceContext;
		// The cache key uses the exact context, but the rate lookup walks up the parent contexts.
		// With no match, null makes AddRateLimiter use DefaultRate.
		while (!string.IsNullOrEmpty(currentContext)) {
			if (Config.LogRate.TryGetValue(currentContext, out var logLevel)) {
				logLevelsPerMinute = logLevel;
				break;
			}
			currentContext = currentContext.GetParentContext();
		}
		
		return AddRateLimiter(sourceContext, caller, logLevelsPerMinute);
	}

	public void Dispose() {
		replenisher.Dispose();
	}

	private sealed class LogRateLimiter {
		private volatile int availablePermits;
		private readonly int maxPermits;
		private readonly int permitsPerRelease;
		private readonly string sourceContext;
		private readonly string caller;
		private int droppedMessages;

		public LogRateLimiter(int maxPermits, int permitsPerRelease, string sourceContext, string caller) {
			this.maxPermits = maxPermits;
			availablePermits = permitsPerRelease;
			this.permitsPerRelease = permitsPerRelease;
			this.sourceContext = sourceContext;
			this.caller = caller;
		}

		public bool TryAcquire() {
			// A successful acquire also reports how many events this pair dropped since its
			// previous success, and resets that counter to zero.
			if (availablePermits > 0) {
				Interlocked.Decrement(ref availablePermits);
				var droppedCount = Interlocked.Exchange(ref droppedMessages, 0);
				if (droppedCount > 0) {
					this.Logger().Information("{Count} messages from {SourceContext} {Caller} were dropped due to rate limiting",
						droppedCount, sourceContext, caller);
				}

				return true;
			}

			Interlocked.Increment(ref droppedMessages);
			return false;
		}

		public void Replenish() {
			// Unused permits carry over between refills, but only up to maxPermits.
			availablePermits = Math.Min(availablePermits + permitsPerRelease, maxPermits);
		}
	}
}
