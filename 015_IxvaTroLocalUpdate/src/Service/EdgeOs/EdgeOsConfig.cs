using IxvaTro.Common.Configuration;

namespace IxvaTro.LocalUpdate.Service.EdgeOs;

/// <summary>
/// Configuration class for EdgeOs
/// </summary>
public record EdgeOsConfig : IComponentConfig
{
    /// <inheritdoc />
    public string SectionName => "EdgeOs";

    /// <summary>
    /// Timeout for the service to respond.
    /// </summary>
    public TimeSpan UpdateTimeout { get; set; } = TimeSpan.FromHours(1);

    /// <summary>
    /// Timeout for the service to respond.
    /// </summary>
    public TimeSpan GetVersionTimeout { get; set; } = TimeSpan.FromSeconds(15);

    /// <summary>
    /// Gets or sets the URL for the local system web service.
    /// </summary>
    public string? SystemWebserver { get; set; } = null!;
}
