namespace IxvaTro.AccCompat.Services;

/// <summary>
/// Capability surface for discovering ACC servers on the network and resolving a
/// server GUID to its endpoint.
/// </summary>
public interface IAccNodeDiscoveryService
{
    /// <summary>
    /// Discovers the ACC server on the local network.
    /// </summary>
    Task<AccServerNode?> GetDiscoveredNodeAsync(CancellationToken cancellationToken = default);

    /// <summary>
    /// Resolves the node of the server with the given id.
    /// </summary>
    /// <param name="serverId">Id of the server.</param>
    /// <returns>The resolved node, or <c>null</c> if the server was not found.</returns>
    Task<AccServerNode?> ResolveAsync(Guid serverId);
}
