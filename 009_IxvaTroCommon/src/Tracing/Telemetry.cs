/*
 * Holds the process-wide ActivitySource and Meter, named by ServiceName and versioned from the
 * entry assembly, or from this assembly when there is no entry assembly.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Metrics;
using System.Reflection;
using IxvaTro.Common.Extensions;

namespace IxvaTro.Common.Tracing;

[ExcludeFromCodeCoverage]
public static class Telemetry
{
    public static string? ServiceName
    {
        get => Source?.Name;
        set
        {
            // Assigning null or the current name is ignored. Any other name replaces both Source
            // and Metrics, and earlier references keep the old instances.
            if (Source?.Name != value && value != null)
            {
                Source = new ActivitySource(value, ServiceVersion);
                Metrics = new Meter(value, ServiceVersion);
            }
        }
    }

    public static string ServiceVersion { get; }

    /// <summary>
    /// Stays null until ServiceName is set, so callers reach it through Source?.
    /// </summary>
    public static ActivitySource? Source { get; private set; }

    public static Meter? Metrics { get; private set; }

    static Telemetry()
    {
        ServiceVersion = Assembly.GetEntryAssembly()?.ServiceVersion() ?? Assembly.GetExecutingAssembly().ServiceVersion();
    }
}
