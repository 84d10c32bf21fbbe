/*
 * Keeps the last site id seen on a system session and raises ClusterSessionChanged when a later
 * session reports a different one. GetClusterToken asks the ACC server for its join prerequisites
 * over a fresh RPC client, and GetClusterSessionToken builds the session token from that token and
 * the server id. GetClusterId reads the current session and does not use the cached id.
 */
using Ardalis.GuardClauses;
using IxvaTro.AccClient.Client;
using IxvaTro.AccCompat.Clients;
using IxvaTro.AccCompat.Session;
using IxvaTro.Framework.Api.Cluster.Crypto;
using IxvaTro.Framework.Api.Services;
using Pb.Rpc.SvcClusterMgmt;

namespace IxvaTro.Framework.AccCompat.Discovery;

/// <summary>
/// Cluster identity from the ACC system session: the cluster is the session's site, and the
/// cluster token is the one the ACC server hands out for joining its cluster.
/// </summary>
public class AccClusterInfoService : IClusterInfoService
{
    private readonly IAccSystemSessionManager systemSessionManager;
    private readonly IAccClientFactory clientFactory;
    /// <summary>
    /// Null until the first system session is established, and after that the site id of the latest
    /// session.
    /// </summary>
    private Guid? clusterId;

    public AccClusterInfoService(IAccSystemSessionManager systemSessionManager, IAccClientFactory clientFactory)
    {
        this.systemSessionManager = Guard.Against.Null(systemSessionManager);
        this.clientFactory = Guard.Against.Null(clientFactory);
        systemSessionManager.OnSystemSessionEstablished += (_, e) =>
        {
            var previous = clusterId;
            clusterId = e.Session.ServerInfo.SiteId;
            // Example: the first session sets A from null and raises nothing; a later session with
            // B raises the event; a further session with B raises nothing.
            if (previous.HasValue && previous != clusterId)
            {
                ClusterSessionChanged?.Invoke(this, new ClusterSessionChangedEventArgs());
            }
        };
    }

    public event EventHandler<ClusterSessionChangedEventArgs>? ClusterSessionChanged;

    public async Task<ClusterToken> GetClusterToken(CancellationToken cancellationToken = default)
    {
        // WaitAsync cancels only this wait; the session request itself keeps running.
        var session = await systemSessionManager.GetSystemSessionAsync().WaitAsync(cancellationToken).ConfigureAwait(false);
        using var joinClient = new AccJoinClient(session, clientFactory.NewRpcClient(session));
        var prerequisites = await joinClient.JoinPrep(new GetJoinPrerequisitesReq()).WaitAsync(cancellationToken).ConfigureAwait(false);
        return new ClusterToken(prerequisites.ClusterToken.ToByteArray());
    }

    public async Task<string> GetClusterSessionToken()
    {
        var session = await systemSessionManager.GetSystemSessionAsync().ConfigureAwait(false);
        // Passes no cancellation token and fetches the system session a second time inside
        // GetClusterToken.
        var token = await GetClusterToken().ConfigureAwait(false);
        return token.CreateClusterSessionToken(session.ServerInfo.ServerId);
    }

    public async Task<Guid> GetClusterId()
    {
        var session = await systemSessionManager.GetSystemSessionAsync().ConfigureAwait(false);
        return session.ServerInfo.SiteId;
    }
}
