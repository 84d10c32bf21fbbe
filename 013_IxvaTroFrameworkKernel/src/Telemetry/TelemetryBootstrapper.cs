/*
 * Registers OpenTelemetry tracing, metrics and ILogger export during container bootstrap, but only
 * when the Telemetry configuration binds and yields both OpenTelemetry settings and a service
 * name. In that case tracing is always set up, while metrics, log export and the startup message
 * depend on UseOtlpExporter. Extra tracer setup comes from Action<TracerProviderBuilder> delegates
 * registered in the bootstrap services, and these run before the OTLP exporter is added. The
 * collector endpoint and logger options are configured afterwards through the options pattern, so
 * they reach whichever exporters were added.
 */
using System.Diagnostics.CodeAnalysis;
using Ardalis.GuardClauses;
using DotNext.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using IxvaTro.Common.Configuration;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Tracing;
using IxvaTro.Framework.Api.Bootstrap;
using OpenTelemetry.Exporter;
using OpenTelemetry.Instrumentation.AspNetCore;
using OpenTelemetry.Instrumentation.Http;
using OpenTelemetry.Logs;
using OpenTelemetry.Metrics;
using OpenTelemetry.Resources;
using OpenTelemetry.Trace;
using System;

namespace IxvaTro.Framework.Kernel.Telemetry;

[ExcludeFromCodeCoverage]
public class TelemetryBootstrapper : IContainerBootstrapper, IContainerBootstrapper<IServiceCollection>
{
    public void BootstrapContainer(IServiceCollection services, BootstrapContext bootstrapContext)
    {
        Guard.Against.Null(services);
        Guard.Against.Null(bootstrapContext);

        var config = new TelemetryConfiguration();
        // If binding returns false, nothing is registered. ServiceName is derived from
        // OpenTelemetry, so it is null exactly when OpenTelemetry is null; for example, the
        // default settings give "<ProductShortName> - IxvaTro".
        if (bootstrapContext.Configuration.BindConfigurationByVmsConvention(config) &&
            config.OpenTelemetry is not null &&
            config.ServiceName is not null)
        {
                services
                    .AddOpenTelemetry()
                    .ConfigureResource(x => x.AddService(serviceName: config.ServiceName, serviceVersion: IxvaTro.Common.Tracing.Telemetry.ServiceVersion))
                    .WithTracing(x =>
                    {
                        // Only activity sources added here or by the delegates below are listened
                        // to, so activities must use this combined service name to be traced.
                        // RecordException follows IsHttpExceptionLogging for both outgoing client
                        // and incoming server spans.
                        x.AddSource(config.ServiceName)
                            .AddHttpClientInstrumentation(cfg => cfg.RecordException = config.OpenTelemetry.IsHttpExceptionLogging)
                            .AddAspNetCoreInstrumentation(cfg => cfg.RecordException = config.OpenTelemetry.IsHttpExceptionLogging);

                        // Apply any tracer configuration actions registered with the bootstrap services
                        bootstrapContext
                            .BootstrapServices
                            .GetServices<Action<TracerProviderBuilder>>()
                            .ForEach(a => a(x));

                        // With OTLP export off, tracing is still registered but has no exporter
                        // unless one of the delegates above added one.
                        if(config.OpenTelemetry.UseOtlpExporter)
                            x.AddOtlpExporter();
                    });
                
                // Metrics and ILogger export are wired straight to OTLP, so they exist only when
                // it is on. The OpenTelemetryLoggerProvider registered here is the one the Serilog
                // OpenTelemetry sink looks for.
                if (config.OpenTelemetry.UseOtlpExporter)
                {
                    services.AddOpenTelemetry()
                        .WithMetrics(x =>
                                        x.AddRuntimeInstrumentation()
                                        .AddHttpClientInstrumentation()
                                        .AddOtlpExporter()
                                        .AddMeter(config.ServiceName)
                                        .AddAspNetCoreInstrumentation());

                    //OpenTelemetry setup for ILogger
                    services.AddLogging(x => x.AddOpenTelemetry(builder =>
                                                                builder.AddOtlpExporter()
                                                                .SetResourceBuilder(
                                                                    ResourceBuilder.CreateDefault()
                                                                        .AddService(config.ServiceName, 
                                                                                    serviceVersion: IxvaTro.Common.Tracing.Telemetry.ServiceVersion))
                    ));
                
                    this
                        .Logger()
                        .Information("OpenTelemetry is enabled and sending data to {OtelCollectorUrl}",
                                      config.OpenTelemetry.Endpoint);
                }

                // The OTLP exporters added above read the default OtlpExporterOptions, so they all
                // send to this endpoint.
                services.Configure<OtlpExporterOptions>(x => x.Endpoint = config.OpenTelemetry.Endpoint);
                
                // Exported log records carry scopes, parsed state values and the formatted message
                // text.
                services.Configure<OpenTelemetryLoggerOptions>(x =>
                {
                    x.IncludeScopes = true;
                    x.ParseStateValues = true;
                    x.IncludeFormattedMessage = true;
                });
        }
    }
}
