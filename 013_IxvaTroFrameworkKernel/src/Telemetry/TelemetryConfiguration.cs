using IxvaTro.Common.Configuration;

namespace IxvaTro.Framework.Kernel.Telemetry;

public record TelemetryConfiguration : IComponentConfig
{
    public string SectionName => "Telemetry";
    public OpenTelemetryConfiguration? OpenTelemetry { get; init; }

    /// <summary>
    /// Null whenever OpenTelemetry is null. With the default, this gives "&lt;ProductShortName&gt;
    /// - IxvaTro".
    /// </summary>
    public string? ServiceName => OpenTelemetry is null
        ? null
        : $"{Branding.ProductShortName} - {OpenTelemetry.ServiceName}";
}
