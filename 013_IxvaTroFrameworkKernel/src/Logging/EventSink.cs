/*
 * Receives each log event as a Serilog sink and republishes it to LogEvent subscribers wrapped in
 * LogEventArgs; with no subscribers the event is dropped.
 */
namespace IxvaTro.Framework.Kernel.Logging;

using IxvaTro.Common.DependencyInjection;

using Serilog.Core;
using Serilog.Events;

[Component(typeof(EventSink))]
public class EventSink : IEventSink
{
    /// <inheritdoc/>
    public event EventHandler<LogEventArgs>? LogEvent;

    public void Emit(LogEvent logEvent)
    {
        this.OnLogEvent(logEvent);
    }

    private void OnLogEvent(LogEvent logEvent)
    {
        this.LogEvent?.Invoke(this, new LogEventArgs(logEvent));
    }
}
