namespace IxvaTro.Framework.Kernel.Logging;

using System.Collections.Concurrent;

using Ardalis.GuardClauses;

using IxvaTro.Common.DependencyInjection;
using IxvaTro.Framework.Api.Configuration;

using Serilog.Core;
using Serilog.Events;

[Component(typeof(ILogEventFilter))]
public sealed class LogLevelManager : ILogEventFilter
{
    private readonly object switchLevelLock = new();
    private readonly ConcurrentDictionary<string, LogEventLevel> levelsForSpecificLoggers = new();
    private LogEventLevel defaultLevel = LoggingConfig.InitialDefaultLogLevel;

    public LoggingLevelSwitch Switch { get; } = new();

    public LogLevelManager(IConfigurationMonitor<LoggingConfig> configurationMonitor)
    {
        Guard.Against.Null(configurationMonitor, nameof(configurationMonitor));
        configurationMonitor.ConfigChanged += this.ConfigurationMonitor_ConfigChanged;
        this.Config = configurationMonitor.Config;
        this.SetLevelsFromConfig();
    }

    private LoggingConfig Config { get; set; }

    public LogEventLevel DefaultLevel
    {
        get => this.defaultLevel;
        set
        {
            this.defaultLevel = value;
            this.AdjustSwitchIfNeeded();
        }
    }

    private void AdjustSwitchIfNeeded()
    {
        lock (this.switchLevelLock)
        {
            // With no entries stored, the default level stands in for the minimum.
            var minLevel = this.levelsForSpecificLoggers.Values.DefaultIfEmpty(this.defaultLevel).Min();
            // The switch must let through the lowest level any logger wants, since IsEnabled then
            // narrows per context; a higher switch would drop events before this filter sees them.
            this.Switch.MinimumLevel = (int)minLevel < (int)this.defaultLevel ? minLevel : this.defaultLevel;
        }
    }

    /// <summary>
    /// Checks if a log event is enabled, based on the current log level configuration.
    /// </summary>
    public bool IsEnabled(LogEvent? logEvent)
    {
        if (logEvent is null)
        {
            return false;
        }

        // Events without a source context are judged by the default level only.
        if (!logEvent.TryGetSourceContext(out var ctx))
        {
            return logEvent.Level >= this.DefaultLevel;
        }

        if (!this.TryGetMatchingLogLevel(ctx, out var level))
        {
            return logEvent.Level >= this.DefaultLevel;
        }

        return logEvent.Level >= level;
    }

    private void SetLevelsFromConfig()
    {
        // Clearing first means loggers removed from config fall back to the default level after a
        // change.
        this.levelsForSpecificLoggers.Clear();
        foreach (var kvp in this.Config.LogLevel)
        {
            // we want to assign any value we read from config
            // even if that means the same key gets reassigned
            this.levelsForSpecificLoggers[kvp.Key] = kvp.Value;
            // Adjusted per entry so the switch tracks the dictionary as it fills.
            this.AdjustSwitchIfNeeded();

            // allow default level to be updated via setter so we can react to the change
            if (kvp.Key == "Default")
            {
                // Going through the setter re-runs AdjustSwitchIfNeeded with the new default.
                this.DefaultLevel = kvp.Value;
            }
        }

        this.AdjustSwitchIfNeeded();
    }

    private void ConfigurationMonitor_ConfigChanged(object? sender, ConfigChangedEventArgs<LoggingConfig> args)
    {
        this.Config = args.Config;
        this.SetLevelsFromConfig();
    }

    /// <summary>
    /// Return the exact/most specific matching log level based on
    /// the configured levels. If no matching levels are found,
    /// the default level is used.
    /// </summary>
    private bool TryGetMatchingLogLevel(string sourceContext, out LogEventLevel level)
    {
        // Walks up the dotted hierarchy, so a level set for a parent name applies to every child
        // that has none of its own.
        while (!string.IsNullOrEmpty(sourceContext))
        {
            // if we're able to get a match on the current context then
            // return that level
            if (this.levelsForSpecificLoggers.TryGetValue(sourceContext, out level))
            {
                return true;
            }

            // Try using the parent logger context and see if it matches
            sourceContext = sourceContext.GetParentContext();
        }

        // No specific log levels were configured for this context
        level = this.DefaultLevel;
        return false;
    }
}
