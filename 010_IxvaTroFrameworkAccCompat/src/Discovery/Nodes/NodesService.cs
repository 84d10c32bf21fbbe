/*
 * Keeps one NodeResolver per server ID and passes each resolution request to it, so cached
 * endpoints and resolution state last across calls. The whole resolver cache is emptied whenever
 * an established system session reports a site ID that differs from the one last seen. On stop,
 * the known endpoints are written to the config store under the nodes section's Members key. This
 * matches the Members map that NodeResolver reads when it is created.
 */
using Ardalis.GuardClauses;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.AccCompat.Session;
using IxvaTro.Common.Collections;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Server;
using IxvaTro.Framework.Api.Cluster;
using IxvaTro.Framework.Api.Configuration;
using System.Collections.Concurrent;

namespace IxvaTro.Framework.AccCompat.Discovery.Nodes
{
    [Ignore]
    public class NodesService : INodesService, IHostedComponent
    {
        private readonly IServiceProvider serviceProvider;
        private readonly IConfigStore configStore;

        /// <summary>
        /// Starts as the empty GUID. The first session with a non-empty site ID therefore clears
        /// the cache and records that ID.
        /// </summary>
        private Guid clusterId;

        private readonly ConcurrentDictionary<string, NodeResolver> nodes = new ConcurrentDictionary<string, NodeResolver>();

        public NodesService(IServiceProvider serviceProvider, IConfigStore configStore, IAccSystemSessionManager systemSessionManager)
        {
            this.serviceProvider = Guard.Against.Null(serviceProvider);
            this.configStore = Guard.Against.Null(configStore);

            Guard.Against.Null(systemSessionManager);
            systemSessionManager.OnSystemSessionEstablished += SystemSessionManager_OnSystemSessionEstablished;
        }

        private void SystemSessionManager_OnSystemSessionEstablished(object? sender, AccSessionEstablishedEventArgs e)
        {
            var siteId = e.Session.ServerInfo.SiteId;
            if (clusterId != siteId)
            {
                this.Logger().Information("Clearing nodes cache on cluster ID change");
                nodes.Clear();
                clusterId = siteId;
            }
        }

        public Task<BasicEndpoint> ResolveAsync(string serverId)
        {
            // Under contention GetOrAdd may run the factory more than once, but only one resolver
            // is stored per ID. ActivatorUtilities fills the other constructor parameters from the
            // service provider and passes serverId as the id.
            return nodes.GetOrAdd(serverId, v => ActivatorUtilities.CreateInstance<NodeResolver>(serviceProvider, v)).ResolveAsync();
        }

        public Task StartAsync(CancellationToken token)
        {
            return Task.CompletedTask;
        }

        public Task StopAsync(CancellationToken token)
        {
            // Only resolvers that already have an endpoint are saved, each keyed by its node ID.
            var data = nodes.Values.Select(n => n.NodeData)
                .WhereNotNull()
                .ToDictionary(n => n.Id, n => n);

            configStore.WriteConfigValue($"{new NodesConfig().SectionName}:Members", data, true);

            return Task.CompletedTask;
        }
    }
}
