using Ardalis.GuardClauses;
using IxvaTro.AccCompat.Services;
using IxvaTro.AccCompat.Session;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Server;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Api.Services;

namespace IxvaTro.Framework.AccCompat.Discovery;

/// <summary>
/// Server identity as the ACC server knows it: this server is the ACC node reached through the
/// configured endpoint, and its site is the cluster of the system session. When no ACC server
/// answers at start-up the device id stands in until the system session is established.
/// </summary>
public class ServerInfoService : IServerInfoService
{
    private Guid siteId;

    public ServerInfoService(IAccNodeDiscoveryService nodeDiscoveryService, IAccSystemSessionManager systemSessionManager,
        AccEndpointConfig endpointConfig, SharedDeviceConfig sharedDeviceConfig, ProcessType processType)
    {
        Guard.Against.Null(nodeDiscoveryService);
        Guard.Against.Null(systemSessionManager);
        Guard.Against.Null(endpointConfig);
        Guard.Against.Null(sharedDeviceConfig);

        ProcessType = processType;
        ServerBasePort = endpointConfig.BasePort;

        var node = nodeDiscoveryService.GetDiscoveredNodeAsync().GetAwaiter().GetResult();
        if (node is not null)
        {
            ServerId = node.ServerId;
            ServerName = string.IsNullOrEmpty(node.ServerName) ? Environment.MachineName : node.ServerName;
            siteId = node.ClusterId;
            SiteName = node.ClusterName;
        }
        else
        {
            this.Logger().Warning("No ACC server answered at {Endpoint}; using the device id as server id", endpointConfig);
            ServerId = Guid.TryParse(sharedDeviceConfig.DeviceId, out var deviceId) ? deviceId : Guid.Empty;
            ServerName = Environment.MachineName;
        }

        systemSessionManager.OnSystemSessionEstablished += (_, e) =>
        {
            siteId = e.Session.ServerInfo.SiteId;
            SiteName = e.Session.ServerInfo.SiteName ?? SiteName;
        };
    }

    public ProcessType ProcessType { get; }

    public int ServerBasePort { get; }

    public Guid SiteId
    {
        get => siteId;
        init => siteId = value;
    }

    public string SiteName { get; set; } = string.Empty;

    public Guid ServerId { get; init; }

    public string ServerName { get; init; }

    public Task<Guid> GetServerIdAsync() => Task.FromResult(ServerId);
}
