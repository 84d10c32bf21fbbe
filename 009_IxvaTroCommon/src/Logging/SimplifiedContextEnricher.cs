using Serilog.Core;
using Serilog.Events;

namespace IxvaTro.Common.Logging;

public class SimplifiedContextEnricher : ILogEventEnricher
{
    public void Enrich(LogEvent? logEvent, ILogEventPropertyFactory? propertyFactory)
    {
        if (logEvent == null || propertyFactory == null)
        {
            return;
        }

        // Get the SourceContext property value or default if not present
        var sourceContext = logEvent.Properties.GetValueOrDefault("SourceContext")?.ToString();
        if (string.IsNullOrWhiteSpace(sourceContext))
        {
            return;
        }

        // Extract the last part of the type name
        var contextSpan = sourceContext.AsSpan();
        var lastDotIndex = contextSpan.LastIndexOf('.');
        // A name with no dot is kept as is, quotes included.
        if (lastDotIndex >= 0)
        {
            // Remove the trailing quote from the type name
            contextSpan = contextSpan.Slice(lastDotIndex + 1, sourceContext.Length - lastDotIndex - 2);
        }

        // Add the shortened source context as a new property
        logEvent.AddOrUpdateProperty(propertyFactory.CreateProperty("SimplifiedContext",
            contextSpan.ToString()));
    }
}
