/*
 * Adds a SimplifiedContext property holding the last dotted segment of the event's SourceContext,
 * skipping events where that property is missing or blank.
 */
namespace IxvaTro.Framework.Kernel.Logging;

using Serilog.Core;
using Serilog.Events;

internal class SimplifiedContextEnricher : ILogEventEnricher
{
    public void Enrich(LogEvent? logEvent, ILogEventPropertyFactory? propertyFactory)
    {
        if (logEvent is null || propertyFactory is null)
        {
            return;
        }

        var str = logEvent.Properties.GetValueOrDefault("SourceContext")?.ToString();
        if (string.IsNullOrWhiteSpace(str))
        {
            return;
        }

        var span = str.AsSpan();
        var lastDotIndex = span.LastIndexOf('.');
        // Serilog renders a string value in quotes, so the slice stops one short of the end;
        // "\"A.B.Foo\"" yields Foo.
        if (lastDotIndex >= 0)
        {
            // don't need "."
            span = span[(lastDotIndex + 1)..(str.Length - 1)];
        }

        logEvent.AddOrUpdateProperty(
            propertyFactory.CreateProperty("SimplifiedContext", span.ToString(), false));
    }
}
