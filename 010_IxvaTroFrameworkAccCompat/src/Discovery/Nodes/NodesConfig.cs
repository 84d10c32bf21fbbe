using IxvaTro.Common.Configuration;

namespace IxvaTro.Framework.AccCompat.Discovery.Nodes;

/// <summary>
/// Configuration for the Gossip Cluster. Note that this config only ever comes from config files, by design.
/// </summary>
public record NodesConfig : IComponentConfig
{
    public string SectionName => "Nodes";

    /// <summary>
    /// Expiration interval for cached node endpoint failed resolution results
    /// </summary>
    public TimeSpan CacheExpiryNegative { get; set; } = TimeSpan.FromSeconds(15);

    /// <summary>
    /// Expiration interval for cached node endpoint resolution results
    /// </summary>
    public TimeSpan CacheExpiryPositive { get; set; } = TimeSpan.FromSeconds(15);

    /// <summary>
    /// Collection of the members that make up the site.
    /// </summary>
    public IDictionary<string, NodeData> Members { get; set; } = new Dictionary<string, NodeData>();
}

/// <summary>
/// A member's last known endpoint, saved by NodesService at shutdown.
/// </summary>
public record NodeData
{
    public string Id { get; set; } = string.Empty;
    public string Host { get; set; } = string.Empty;
    public int BasePort { get; set; }
}
