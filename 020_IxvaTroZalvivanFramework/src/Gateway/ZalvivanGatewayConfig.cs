using IxvaTro.Zalvivan.Common.Client;

namespace IxvaTro.Zalvivan.Framework.Gateway;

/// <summary>
/// tqgateway-specific configuration options read from configuration files with the Gateway section name or set programmatically.
/// </summary>
public record ZalvivanGatewayConfig : IClientConfig
{
    /// <inheritdoc />
    public string SectionName => "Gateway";

    /// <inheritdoc />
    public Uri Endpoint { get; set; } = new("https://127.0.0.1:38880");
}
