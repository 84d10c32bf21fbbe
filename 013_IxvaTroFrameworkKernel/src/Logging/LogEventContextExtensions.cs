/*
 * Reads quote-free context strings from Serilog event properties and walks a dotted context name
 * up one level.
 */
using System;
using Serilog.Events;

namespace IxvaTro.Framework.Kernel.Logging;

internal static class LogEventContextExtensions
{
    internal static bool TryGetSourceContext(this LogEvent logEvent, out string? sourceContext)
    {
        // Whether or not the property exists, the out value is never null: a missing property
        // yields an empty string. Serilog renders string property values inside double quotes, so
        // every quote character is stripped.
        var foundSourceContext = logEvent.Properties.TryGetValue("SourceContext", out var sourceContextPropertyValue);
        sourceContext = sourceContextPropertyValue?.ToString()?.Replace("\"", string.Empty, StringComparison.OrdinalIgnoreCase) ?? string.Empty;

        return foundSourceContext;
    }

    internal static bool TryGetCaller(this LogEvent logEvent, out string? caller)
    {
        // Same pattern as the source context: an empty string when the property is missing, with
        // all quotes removed.
        var foundCaller = logEvent.Properties.TryGetValue("Caller", out var sourceContextPropertyValue);
        caller = sourceContextPropertyValue?.ToString()?.Replace("\"", string.Empty, StringComparison.OrdinalIgnoreCase) ?? string.Empty;

        return foundCaller;
    }

    internal static string GetParentContext(this string sourceContext)
    {
        // The last dot separates the final segment, so "A.B.C" gives "A.B" and "A" gives an empty
        // string.
        var lastPartStartIndex = sourceContext.LastIndexOf('.');

        //If there is no Context part before the  last "." then return empty string
        if (lastPartStartIndex == -1)
        {
            return string.Empty;
        }

        return sourceContext.Remove(lastPartStartIndex);
    }
}
