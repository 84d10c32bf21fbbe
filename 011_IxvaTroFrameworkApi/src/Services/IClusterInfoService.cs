using IxvaTro.Framework.Api.Cluster.Crypto;

namespace IxvaTro.Framework.Api.Services;

/// <summary>
/// Provides cluster session and cryptographic information for the cluster the VMS API instance is in.
/// </summary>
public interface IClusterInfoService
{
    /// <summary>
    /// Gets the cluster token.
    /// </summary>
    /// <returns>The cluster token or <see langword="null"/> if the service is not running.</returns>
    Task<ClusterToken> GetClusterToken(CancellationToken cancellationToken = default);

    /// <summary>
    /// Gets the cluster session token for the cluster.
    /// </summary>
    /// <returns>The cluster session token or <see langword="null"/> if the service is not running.</returns>
    Task<string> GetClusterSessionToken();

    /// <summary>
    /// Gets the id of the cluster the vms api instance is running in.
    /// </summary>
    /// <returns>The cluster id.</returns>
    Task<Guid> GetClusterId();

    /// <summary>
    /// Occurs when the cluster cluster session has reset.
    /// </summary>
    event EventHandler<ClusterSessionChangedEventArgs> ClusterSessionChanged;
}
