/*
 * Serilog event sink contract that also exposes a LogEvent event carrying LogEventArgs.
 */
using System;
using Serilog.Core;

namespace IxvaTro.Framework.Kernel.Logging.Sinks;

public interface IEventSink : ILogEventSink
{
    event EventHandler<LogEventArgs> LogEvent;
}
