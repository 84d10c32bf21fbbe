/*
 * Adds an OpenTelemetry sink to a Serilog logger configuration by reusing the
 * OpenTelemetryLoggerProvider already registered with the service container, so Serilog events
 * reach the same OpenTelemetry pipeline as ILogger events.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Serilog;
using Serilog.Configuration;
using Serilog.Extensions.Logging;
using Serilog.Filters;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace Ralnono.Cloud.Platform.Serilog
{
    using OpenTelemetry.Logs;

    [ExcludeFromCodeCoverage]
    public static class SerilogExtensions
    {
        public static LoggerConfiguration OpenTelemetry(this LoggerSinkConfiguration sinkConfiguration, IServiceProvider services, LoggerConfiguration loggerConfiguration)
        {
            // Only the first OpenTelemetry provider among the registered ILogger providers is
            // used, and it is resolved when this method runs.
            OpenTelemetryLoggerProvider maybe = services
                .GetServices<ILoggerProvider>()
                .OfType<OpenTelemetryLoggerProvider>()
                .FirstOrDefault();

            // If no such provider is registered, the caller's configuration is returned unchanged
            // and Serilog gets no OpenTelemetry sink.
            if (maybe is null)
            {
                Log.Logger.Information("Open telemetry is disabled. It won't be added as serilog provider");
                return loggerConfiguration;
            }

            // The Providers sink forwards Serilog events to every provider in the collection,
            // which here holds only the one found.
            var loggerCollection = new LoggerProviderCollection();
            loggerCollection.AddProvider(maybe);

            return sinkConfiguration.Providers(loggerCollection);
        }
    }
}
