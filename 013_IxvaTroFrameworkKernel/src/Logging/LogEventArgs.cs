/*
 * Wraps a single Serilog log event so it can be raised through a standard .NET event.
 */
using System;
using Serilog.Events;

namespace IxvaTro.Framework.Kernel.Logging;

public class LogEventArgs : EventArgs
{
    public LogEventArgs(LogEvent logEvent)
    {
        LogEvent = logEvent;
    }

    public LogEvent LogEvent { get; }
}
