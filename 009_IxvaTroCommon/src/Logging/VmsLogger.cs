/*
 * Builds Serilog loggers that carry the caller's type as source context and a "Caller" property
 * naming the calling member and line.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Serilog;
using ILogger = Serilog.ILogger;

namespace IxvaTro.Common.Logging;

public static class VmsLogger
{
    public static ILogger Logger(this object? caller,
        [CallerMemberName] string callerMember = "",
        [CallerLineNumber] int callerLine = 0)
    {
        // A null caller falls back to this class's type. The caller member and line are passed on,
        // so the original call site is the one reported.
        return caller?.GetType().Logger(callerMember, callerLine)
               ?? typeof(VmsLogger).Logger(callerMember, callerLine)
            ;
    }

    [SuppressMessage("Design", "MA0051:Method is too long")]
    public static ILogger Logger(this Type caller,
        [CallerMemberName] string callerMember = "",
        [CallerLineNumber] int callerLine = 0)
    {
        // The value starts with a space and formats the line number invariantly, for example "
        // Scan:42".
        return Log
            .ForContext(caller)
            .ForContext("Caller", $" {callerMember}:{callerLine.ToString(System.Globalization.CultureInfo.InvariantCulture)}")
            ;

    }
}
