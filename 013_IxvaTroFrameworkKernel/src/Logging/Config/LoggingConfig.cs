/*
 * Holds per-key log levels and log rates read from the "Logging" configuration section, each
 * seeded with a "Default" entry. Instances compare by dictionary contents rather than by
 * reference, and hashing uses only the two entry counts.
 */
#region

using System;
using System.Collections.Generic;
using System.Text;
using IxvaTro.Common.Collections;
using IxvaTro.Common.Configuration;
using Serilog.Events;

#endregion

namespace IxvaTro.Framework.Kernel.Logging.Config;

/// <summary>
///   A record of the log levels and log rates as found in the Config file.
/// </summary>
public sealed record LoggingConfig : IComponentConfig
{
    /// <summary>
    /// Both paths begin with the same "Logging" name that SectionName returns.
    /// </summary>
    public const string LevelConfigurationPath = "Logging:LogLevel";
    public const string RateConfigurationPath = "Logging:LogRate";
    public static readonly LogEventLevel InitialDefaultLogLevel = LogEventLevel.Information;
    public static readonly int InitialDefaultLogsPerMinute = 60;

    /// <summary>
    ///   Constructor for Deserializer
    /// </summary>
    public LoggingConfig()
    {
        // The "Default" entries exist before any deserialization, but the init setters can replace
        // either whole dictionary.
        LogLevel = new Dictionary<string, LogEventLevel> { { "Default", InitialDefaultLogLevel } };
        LogRate = new Dictionary<string, int> { { "Default", InitialDefaultLogsPerMinute } };
    }

    /// <summary>
    /// nameof on the enclosing namespace segment yields the plain string "Logging".
    /// </summary>
    public string SectionName => nameof(Logging);

    public Dictionary<string, LogEventLevel> LogLevel { get; init; }

    public Dictionary<string, int> LogRate { get; init; }

    public override string ToString()
    {
        StringBuilder sb = new("Log levels:\n");

        foreach (KeyValuePair<string, LogEventLevel> pair in LogLevel)
        {
            sb.AppendLine(System.Globalization.CultureInfo.InvariantCulture, $"  {pair.Key}, {pair.Value}");
        }

        sb.AppendLine("Log rates:\n");

        foreach (KeyValuePair<string, int> pair in LogRate)
        {
            sb.AppendLine(System.Globalization.CultureInfo.InvariantCulture, $"  {pair.Key}, {pair.Value}logs/sec");
        }

        return sb.ToString();
    }

    public bool Equals(LoggingConfig? other)
    {
        // This replaces the record's generated member-wise comparison, so separately built
        // dictionaries with matching entries compare equal.
        return LogLevel.DictionaryEqual(other?.LogLevel!) &&
               LogRate.DictionaryEqual(other?.LogRate!);
    }

    public override int GetHashCode()
    {
        // Equal dictionaries have equal counts and so always hash alike, while same-sized but
        // different contents collide and still compare unequal.
        return HashCode.Combine(LogLevel?.Count ?? 0, LogRate?.Count ?? 0);
    }
}
