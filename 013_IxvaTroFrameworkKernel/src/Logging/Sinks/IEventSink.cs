/*
 * Forwards every event Serilog emits to this sink as a LogEvent event, raised synchronously on the
 * emitting thread; nothing happens when no handler is subscribed.
 */
using System;
using IxvaTro.Common.DependencyInjection;
using Serilog.Core;
using Serilog.Events;

namespace IxvaTro.Framework.Kernel.Logging.Sinks;

public interface IEventSink : ILogEventSink {
	public event EventHandler<LogEventArgs>? LogEvent;
}

[Component(typeof(EventSink), ComponentLifetime.Singleton)]
public class EventSink : IEventSink {
	public event EventHandler<LogEventArgs>? LogEvent;

	public void Emit(LogEvent logEvent) {
		OnLogEvent(logEvent);
	}

	private void OnLogEvent(LogEvent logEvent) {
		LogEvent?.Invoke(this, new(logEvent));
	}
}
