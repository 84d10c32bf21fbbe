using IxvaTro.Common.Configuration;
using IxvaTro.Common.Server;

namespace IxvaTro.Framework.AccCompat.Discovery;

/// <summary>
/// Base endpoint of this server. The ACC server answers on the next port, BasePort + 1 (the
/// node port; the gateway stays on BasePort), which is where discovery pokes it.
/// </summary>
public record AccEndpointConfig : BasicEndpoint, IComponentConfig
{
    public string SectionName => "AccEndpoint";

    /// <summary>
    /// The ACC server's API port on this endpoint's host.
    /// </summary>
    public int AccPort => BasePort + 1;
}
