/*
 * Serves the configuration console commands. Reads go to the bound IConfiguration. Every write,
 * removal and log-level change goes through IConfigStore.WriteConfigValue with merge off. Log
 * levels are read back from the LoggingConfig monitor. Results are loose objects: a string, a
 * level, a confirmation message, or a dictionary whose keys were ordered case-insensitively before
 * insertion.
 */
using Ardalis.GuardClauses;
using Microsoft.Extensions.Configuration;
using Serilog.Events;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Kernel.Logging.Config;

namespace IxvaTro.Framework.Kernel.Configuration;

/// <summary>
/// Backs the configuration shell cmdlets: reads the application configuration and writes changes
/// through the config store, from where they reach every IConfigurationMonitor.
/// </summary>
[Component(typeof(ConfigurationConsoleService))]
public sealed class ConfigurationConsoleService
{
    private readonly IConfiguration configuration;
    private readonly IConfigStore configStore;
    private readonly IConfigurationMonitor<LoggingConfig> loggingConfigMonitor;

    public ConfigurationConsoleService(IConfiguration configuration, IConfigStore configStore, IConfigurationMonitor<LoggingConfig> loggingConfigMonitor)
    {
        this.configuration = Guard.Against.Null(configuration);
        this.configStore = Guard.Against.Null(configStore);
        this.loggingConfigMonitor = Guard.Against.Null(loggingConfigMonitor);
    }

    /// <summary>
    /// A key with a value gives that value; a section gives its items keyed relative to it.
    /// </summary>
    public object GetConfigItem(string key)
    {
        var section = configuration.GetSection(key);
        if (section.Value is not null)
        {
            return section.Value;
        }

        // Paths are made relative to the section, so under key "Logging" the entry
        // "Logging:LogLevel:Default" comes back as "LogLevel:Default". The section itself and
        // intermediate sections have null values and are dropped, so a key that does not exist
        // yields an empty dictionary.
        return section.AsEnumerable(makePathsRelative: true)
            .Where(item => item.Value is not null)
            .OrderBy(item => item.Key, StringComparer.OrdinalIgnoreCase)
            .ToDictionary(item => item.Key, item => item.Value!);
    }

    public object SetConfigItem(string key, string value)
    {
        configStore.WriteConfigValue(key, value, merge: false);
        return $"{key} = {value}";
    }

    public object RemoveConfigItem(string key)
    {
        // Removal is a write of null under the same key; the null-forgiving operator only quiets
        // the non-nullable parameter.
        configStore.WriteConfigValue(key, null!, merge: false);
        return $"{key} removed";
    }

    public object GetAllConfigItems()
    {
        // Unlike GetConfigItem, keys stay full paths from the root.
        return configuration.AsEnumerable()
            .Where(item => item.Value is not null)
            .OrderBy(item => item.Key, StringComparer.OrdinalIgnoreCase)
            .ToDictionary(item => item.Key, item => item.Value!);
    }

    public object SetLogLevel(string category, string value)
    {
        // TryParse also accepts numbers, so "7" parses to a value outside Serilog's Verbose..Fatal
        // range and IsDefined rejects it; "warning" is accepted case-insensitively and stored as
        // "Warning".
        if (!Enum.TryParse<LogEventLevel>(value, ignoreCase: true, out var level) || !Enum.IsDefined(level))
        {
            throw new ArgumentException($"Unknown log level '{value}'; use one of {string.Join(", ", Enum.GetNames<LogEventLevel>())}", nameof(value));
        }

        configStore.WriteConfigValue($"{LoggingConfig.LevelConfigurationPath}:{category}", level.ToString(), merge: false);
        return $"{category} = {level}";
    }

    /// <summary>
    /// "all" gives every configured level.
    /// </summary>
    public object GetLogLevel(string category)
    {
        // Levels come from the monitor's current LoggingConfig, not from IConfiguration as the
        // other getters do.
        var levels = loggingConfigMonitor.Config.LogLevel;
        if (string.Equals(category, "all", StringComparison.OrdinalIgnoreCase))
        {
            return levels;
        }

        // A category without its own entry gives a message string instead of a level.
        return levels.TryGetValue(category, out var level)
            ? level
            : $"{category} has no level of its own";
    }
}
