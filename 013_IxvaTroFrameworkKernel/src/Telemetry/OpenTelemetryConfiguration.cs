/*
 * OpenTelemetry settings with defaults: a local collector on port 4317, OTLP export on, and HTTP
 * exception recording off.
 */
using System;

namespace IxvaTro.Framework.Kernel.Telemetry;

public record OpenTelemetryConfiguration
{
    public Uri Endpoint { get; init; } = new("http://localhost:4317");
    public string ServiceName { get; init; } = "IxvaTro";

    public bool IsHttpExceptionLogging { get; set; } = false;
    public bool UseOtlpExporter { get; set; } = true;
}
