/*
 * Combines Serilog's sink contract with an event carrying each received log event.
 */
namespace IxvaTro.Framework.Kernel.Logging;

using Serilog.Core;

public interface IEventSink : ILogEventSink
{
    event EventHandler<LogEventArgs> LogEvent;
}
