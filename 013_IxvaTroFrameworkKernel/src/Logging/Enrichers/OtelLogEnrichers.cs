using System;
using Ardalis.GuardClauses;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Tracing;
using Serilog;
using Serilog.Configuration;
using Serilog.Core;
using Serilog.Events;

namespace IxvaTro.Framework.Kernel.Logging.Enrichers;

/// <summary>Serilog enricher to enrich all log events with service name and version using OpenTelemetry's convention.</summary>
public class OpenTelemetryEnricher : ILogEventEnricher {
	/// <summary>Called by Serilogs' Enricher chain to enrich the log with service name and version.</summary>
	public void Enrich(LogEvent logEvent, ILogEventPropertyFactory propertyFactory) {
		Guard.Against.Null(logEvent);
		Guard.Against.Null(propertyFactory);
		// Short keys "sn" and "sv" are the property names downstream consumers see; renaming them
		// changes the output.
		logEvent.AddOrUpdateProperty(propertyFactory.CreateProperty("sn", IxvaTro.Common.Tracing.Telemetry.ServiceName));
		logEvent.AddOrUpdateProperty(propertyFactory.CreateProperty("sv", IxvaTro.Common.Tracing.Telemetry.ServiceVersion));
	}
}

internal class OpenTelemetryExceptionEnricher : ILogEventEnricher {
	public void Enrich(LogEvent logEvent, ILogEventPropertyFactory propertyFactory) {
		// Events without an exception are left untouched, so these keys appear only on error
		// events.
		if (logEvent.Exception is not null) {
			// Stores the Type object; how it renders depends on the sink's formatting.
			logEvent.AddOrUpdateProperty(propertyFactory.CreateProperty("exception.type", logEvent.Exception.GetType()));
			logEvent.AddOrUpdateProperty(propertyFactory.CreateProperty("exception.message", logEvent.Exception.Message));
			logEvent.AddOrUpdateProperty(propertyFactory.CreateProperty("exception.stacktrace", logEvent.Exception.StackTrace));
		}
	}
}

/// <summary>Collects <see cref="ILogEventEnricher"/> extension methods for enriching the Serilog LogEvents.</summary>
public static class SerilogEnrichersExtensions {
	/// <summary>
	/// An extension method for using the <see cref="OpenTelemetryEnricher"/> to enrich <see cref="LogEvent"/>
	/// with service name and version.
	/// </summary>
	public static LoggerConfiguration WithServiceNameAndVersion(this LoggerEnrichmentConfiguration enrich)
	{
		ArgumentNullException.ThrowIfNull(enrich);
		return enrich.With<OpenTelemetryEnricher>();
	}
}
