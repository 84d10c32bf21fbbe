/*
 * Filters log events by level per source context, falling back to a default level. It keeps a
 * LoggingLevelSwitch at the lowest configured level, so Serilog's coarse minimum never drops an
 * event this filter would allow. Configuration is loaded in the constructor and reloaded on every
 * change notification.
 */
using Ardalis.GuardClauses;
using Microsoft.Extensions.Primitives;
using IxvaTro.Common.Logging;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Kernel.Logging.Config;
using Serilog.Core;
using Serilog.Events;
using System.Collections.Concurrent;
using System.Linq;

namespace IxvaTro.Framework.Kernel.Logging.Filters;

[Component(typeof(ILogEventFilter))]
public sealed class LogLevelManager : ILogEventFilter {
	private readonly object switchLevelLock = new();
	
	public LoggingLevelSwitch Switch { get; } = new (LogEventLevel.Information);

	private readonly ConcurrentDictionary<string, LogEventLevel> levelsForSpecificLoggers = new();

	private LogEventLevel defaultLevel = LoggingConfig.InitialDefaultLogLevel;

	public LogLevelManager(IConfigurationMonitor<LoggingConfig> configurationMonitor) {
		Guard.Against.Null(configurationMonitor);
		configurationMonitor.ConfigChanged += ConfigurationMonitor_ConfigChanged;
		Config = configurationMonitor.Config;
		SetLevelsFromConfig();
	}

	private LoggingConfig Config { get; set; }

	public LogEventLevel DefaultLevel {
		get => defaultLevel;
		set {
			defaultLevel = value;
			AdjustSwitchIfNeeded();
		}
	}

	private void AdjustSwitchIfNeeded() {
		// The switch takes the lowest of the default and all per-context levels. For example,
		// Default=Warning with one context at Debug puts the switch at Debug, and IsEnabled then
		// rejects Debug events from the other contexts.
		lock (switchLevelLock) {
			// With no level stored, the default level stands in for the minimum.
			var minLoggerLevel = levelsForSpecificLoggers.Values.DefaultIfEmpty(DefaultLevel).Min();
			Switch.MinimumLevel = minLoggerLevel < DefaultLevel
				? minLoggerLevel
				: DefaultLevel;
		}
	}

	public bool IsEnabled(LogEvent logEvent) {
		if (logEvent is null) {
			return false;
		}

		if (!logEvent.TryGetSourceContext(out var sourceContext)) {
			return logEvent.Level >= DefaultLevel;
		}
		
		return TryGetMatchingLogLevel(sourceContext, out var logEventLevel)
			? logEvent.Level >= logEventLevel
			: logEvent.Level >= DefaultLevel;
	}

	private void SetLevelsFromConfig() {
		levelsForSpecificLoggers.Clear();
		// Each load replaces the whole table, so a key that is missing from the new config falls
		// back to the default level.
		foreach (var (key, value) in Config.LogLevel) {
			levelsForSpecificLoggers[key] = value;
			AdjustSwitchIfNeeded();
			if (key == "Default") {
				DefaultLevel =
					value; // This uses the custom setter, ensuring AdjustSwitchIfNeeded is executed
			}
		}

		AdjustSwitchIfNeeded();
	}

	private void ConfigurationMonitor_ConfigChanged(object sender, ConfigChangedEventArgs<LoggingConfig> args) {
		Config = args.Config;
		SetLevelsFromConfig();
	}

	private bool TryGetMatchingLogLevel(string sourceContext, out LogEventLevel level) {
		// Walks from the full context up through each parent given by GetParentContext until an
		// entry matches. A setting on an outer context therefore covers everything beneath it,
		// unless a longer name has its own entry.
		while (!string.IsNullOrEmpty(sourceContext)) {
			if (levelsForSpecificLoggers.TryGetValue(sourceContext, out var levelToUse)) {
				level = levelToUse;
				return true;
			}
			sourceContext = sourceContext.GetParentContext();
		}
		level = DefaultLevel;
		return false;
	}
}
