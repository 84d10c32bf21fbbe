/*
 * Carries one Serilog log event together with the Guid of the server that produced it, so
 * receivers can tell where it came from.
 */
using Serilog.Events;

namespace IxvaTro.Framework.Kernel.Logging;

internal class ClusterLoggingMessage
{
    public ClusterLoggingMessage(Guid serverId, LogEvent logEvent)
    {
        ServerId = serverId;
        LogEvent = logEvent;
    }

    public Guid ServerId { get; }

    public LogEvent LogEvent { get; }
}
