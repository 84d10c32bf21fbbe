using System.Diagnostics;
using OpenTelemetry;
using OpenTelemetry.Context.Propagation;

namespace IxvaTro.Common.Tracing;

public static class TelemetryHelper
{
    /// <summary>
    /// Start a consumer activity, continuing the trace carried in a traceparent entry when one is present
    /// https://opentelemetry.io/docs/instrumentation/net/manual/#creating-activity-source
    /// </summary>
    /// <param name="applicationProperties">Dictionary of properties that is hoped contains a traceparent key</param>
    /// <param name="activityName">Name for the activity</param>
    public static Activity? SetupExternalActivity<T>(IReadOnlyDictionary<string, T>? applicationProperties, string activityName)
    {
        // Without a traceparent entry the activity becomes a child of Activity.Current, if there
        // is one, instead of a remote parent.
        if (applicationProperties?.ContainsKey("traceparent") != true)
        {
            return Telemetry.Source?.StartActivity(activityName, ActivityKind.Consumer);
        }

        // Baggage carried in the properties is extracted into the context, but only the activity
        // context is used below.
        PropagationContext parentContext = Propagators.DefaultTextMapPropagator.Extract(
            new PropagationContext(new ActivityContext(), Baggage.Current),
            applicationProperties,
            ExtractContext
        );

        return Telemetry.Source?.StartActivity(activityName, ActivityKind.Consumer, parentContext.ActivityContext);
    }

    private static List<string> ExtractContext<T>(IReadOnlyDictionary<string, T>? properties, string key)
    {
        string value = string.Empty;
        if (properties != null)
        {
            // A missing key or a null value becomes an empty string, so the propagator always
            // receives one entry.
            value = properties.TryGetValue(key, out T? values) ? values?.ToString() ?? string.Empty : string.Empty;
        }

        return new List<string> { value };
    }
}
