using System.Runtime.CompilerServices;
using IxvaTro.Common.Logging;
using Serilog;
using Serilog.Events;

namespace IxvaTro.Common.ExceptionHandling
{
    // hides all exceptions or failures (like exceptions inside async lambdas) from the caller while logging them
    public record SuppressionChain
    {
        public const string DefaultAction = "suppressed action";

        public ILogger Logger { get; set; } = typeof(SuppressionChain).Logger(nameof(Logger))!;
        public LogEventLevel Level { get; set; } = LogEventLevel.Warning;
        public string Action { get; set; } = DefaultAction;
        /// <summary>
        /// Once an exception has been handled this stays true, so callers can check it after
        /// several chained calls.
        /// </summary>
        public bool ErrorOccurred { get; set; } = false;

        /// <summary>
        /// Records and logs the exception without rethrowing it.
        /// </summary>
        public void HandleException(Exception ex)
        {
            ErrorOccurred = true;
            Logger.Write(Level, ex, "Suppressing exception while performing {Action}", Action);
        }
    }
}
