/*
 * Resolves a server node ID to a reachable host and base port and caches the answer for a
 * configurable time. A small state machine does the work. Discover asks the discovery service for
 * the node. Select pings all of its HTTP endpoints at once and keeps the first whose reply carries
 * the same node ID. Ping rechecks an endpoint that was already chosen. A semaphore serializes
 * calls to ResolveAsync. The state and the resolved endpoint are kept between calls, so a later
 * pass resumes where the last one stopped.
 */
using Ardalis.GuardClauses;
using DotNext.Runtime;
using DotNext.Threading;
using IxvaTro.AccClient.Extensions;
using IxvaTro.AccCompat.Configuration;
using IxvaTro.AccCompat.Services;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Server;
using IxvaTro.Framework.Api.Configuration;
using Timeout = DotNext.Threading.Timeout;

namespace IxvaTro.Framework.AccCompat.Discovery.Nodes
{
    internal class NodeResolver : IDisposable
    {
        /// <summary>
        /// Return values of the state handlers: true runs the next state in the same pass, false
        /// ends the pass.
        /// </summary>
        private const bool ContinueLoop = true;
        private const bool BreakLoop = false;

        private enum State
        {
            Discover = 0,
            Select = 1,
            Ping = 2
        }

        /// <summary>
        /// Allows one resolution at a time, so concurrent callers never run the state machine or
        /// change the cached endpoint in parallel.
        /// </summary>
        private readonly SemaphoreSlim resolveLock = new SemaphoreSlim(1, 1);

        private readonly Guid id;
        private readonly IAccNodeDiscoveryService accNodeDiscoveryService;
        private readonly IConfigurationMonitor<NodesConfig> configurationMonitor;
        private readonly IAccNodesServiceClient nodesClient;

        /// <summary>
        /// The last endpoint chosen. It stays set after a failed Ping followed by a failed
        /// Discover, so callers keep getting the previous endpoint until a new one is selected.
        /// </summary>
        private BasicEndpoint? resolvedUri;
        /// <summary>
        /// Starts expired, so the first ResolveAsync runs the state machine.
        /// </summary>
        private Timeout expiry = Timeout.Expired;

        internal const int DefaultBasePort = 38881;

        /// <summary>
        /// Defaults to Discover. The constructor moves it to Ping when the configuration already
        /// holds an endpoint for this node.
        /// </summary>
        private State state;

        /// <summary>
        /// Snapshot used for persisting: null until an endpoint is known, otherwise this node's ID
        /// with the resolved host and base port.
        /// </summary>
        public NodeData? NodeData => resolvedUri != null
            ? new NodeData
            {
                Id = id.ToString(),
                BasePort = resolvedUri.BasePort,
                Host = resolvedUri.Host
            }
            : null;

        private AccServerNode? node;
        public NodeResolver(string id, IAccNodeDiscoveryService accNodeDiscoveryService, IAccNodesServiceClient nodesClient, IConfigurationMonitor<NodesConfig> configurationMonitor, SharedDeviceConfig? deviceConfig = null)
        {
            // Guid.Parse throws on an ID that is not a GUID, so no resolver can be built for it.
            this.id = Guid.Parse(id);
            this.accNodeDiscoveryService = accNodeDiscoveryService;
            this.configurationMonitor = configurationMonitor;
            this.nodesClient = Guard.Against.Null(nodesClient);
            
            // A cached configuration entry skips discovery. The first pass only pings that
            // endpoint to confirm it still belongs to this node.
            if (configurationMonitor.Config.Members.TryGetValue(id, out var nodeData))
            {
                this.Logger().Information("Cache hit for node {ServerId}", id);
                resolvedUri = new BasicEndpoint(nodeData.Host, nodeData.BasePort);
                state = State.Ping;
            }
            else
            {
                this.Logger().Information("Cache miss for node {ServerId}: cache is {Cache}", id, string.Join(", ", configurationMonitor.Config.Members.Values));
            }

            // With NoAcc the expiry never runs out, so the state machine never runs and
            // ResolveAsync returns the endpoint fixed here. Precedence is the cached configuration
            // entry first, then the shared device's address if its ID matches, then loopback on
            // the default port.
            if (AccConfig.NoAcc)
            {
                expiry = Timeout.Infinite;

                if (resolvedUri == null)
                {
                    if (id == deviceConfig?.DeviceId)
                    {
                        resolvedUri = new BasicEndpoint(deviceConfig.IPAddress, DefaultBasePort);
                        return;
                    }
                }

                resolvedUri ??= new BasicEndpoint("127.0.0.1", DefaultBasePort);
            }
        }

        public async Task<BasicEndpoint> ResolveAsync(CancellationToken cancellationToken = default)
        {
            await resolveLock.WaitAsync(cancellationToken).ConfigureAwait(false);
            try
            {
                if (expiry.IsExpired)
                {
                    await ResolverStateMachine(cancellationToken).ConfigureAwait(false);
                    // If cancellation stopped the loop, this throws before the expiry is renewed,
                    // so the next call runs the state machine again.
                    cancellationToken.ThrowIfCancellationRequested();
                    // The state left after the pass sets the cache lifetime. Ending in Ping means
                    // an endpoint was validated or selected, so the positive expiry applies.
                    // Ending in Discover, after a failure or exception, uses the negative expiry.
                    expiry = new Timeout(state == State.Ping ? configurationMonitor.Config.CacheExpiryPositive : configurationMonitor.Config.CacheExpiryNegative);
                }

                this.Logger().Verbose("Resolved {ServerId} to {Uri}", id, resolvedUri);
                return resolvedUri;
            }
            finally
            {
                resolveLock.Release();
            }
        }

        private async Task ResolverStateMachine(CancellationToken cancellationToken)
        {
            var result = true;
            // A pass ends when a handler returns BreakLoop, when cancellation is requested, or
            // when any exception is thrown.
            while (result && !cancellationToken.IsCancellationRequested)
            {
                try
                {
                    result = state switch
                    {
                        State.Discover => await Discover(cancellationToken).ConfigureAwait(false),
                        State.Select => await Select(cancellationToken).ConfigureAwait(false),
                        State.Ping => await Ping(cancellationToken).ConfigureAwait(false),
                        _ => throw new OperationCanceledException("Exiting")
                    };
                }
                catch (OperationCanceledException)
                {
                    // Cancellation leaves the state as it is, so the next pass resumes at the same
                    // step.
                    break;
                }
                catch (Exception ex)
                {
                    this.Logger().Warning(ex, "Caught exception during node resolution for server {ServerId}: {State}", id, state);
                    // Any other failure, such as a poke that throws, resets the state so the next
                    // pass starts again from the discovery service.
                    state = State.Discover;
                    break;
                }
            }
        }

        private async Task<bool> Ping(CancellationToken cancellationToken)
        {
            Guard.Against.Null(resolvedUri);
            var response = await nodesClient.PokeAsync(resolvedUri.Host, resolvedUri.BasePort, default, cancellationToken).ConfigureAwait(false);
            // A null reply or a reply from another node means this endpoint no longer serves the
            // ID. The loop then goes straight into Discover within the same pass.
            if (!ValidateNode(response))
            {
                state = State.Discover;
                this.Logger().Debug("Ping invalidated endpoint {Endpoint} for server {ServerId}, re-attemping discovery", resolvedUri, id);
                return ContinueLoop;
            }

            this.Logger().Debug("Ping validated endpoint {Endpoint} for server {ServerId}", resolvedUri, id);
            return BreakLoop;
        }

        private async Task<bool> Select(CancellationToken cancellationToken)
        {
            Guard.Against.Null(node);
            this.Logger().Debug("Selecting endpoint for server {ServerId} by pinging all of them!", id);
            // Starts one poke per endpoint at once. Each task is the key, so a completed task maps
            // back to its endpoint.
            var pings = node.HttpEndpoints.ToDictionary(e => nodesClient.PokeAsync(e.Host, e.BasePort, default, cancellationToken));
            var found = false;
            BasicEndpoint? endpoint = null;
            // Takes replies in completion order and stops at the first valid one. For example,
            // with three endpoints where the second reply to arrive is valid, the third reply is
            // never examined.
            while (!found && pings.Count > 0)
            {
                cancellationToken.ThrowIfCancellationRequested();
                var request = await Task.WhenAny(pings.Keys).ConfigureAwait(false);
                endpoint = pings[request];
                pings.Remove(request);
                try
                {
                    var response = await request.ConfigureAwait(false);
                    found = ValidateNode(response);
                }
                catch (Exception ex) when (!cancellationToken.IsCancellationRequested)
                {
                    this.Logger().Debug(ex, "Probe of endpoint {Endpoint} for server {ServerId} failed", endpoint, id);
                }
            }

            if (found)
            {
                resolvedUri = endpoint;
                state = State.Ping;
                this.Logger().Debug("Selected endpoint {Endpoint} for server {ServerId}", resolvedUri, id);
            }
            else
            {
                this.Logger().Warning("Failed to connect to server {ServerId} on any endpoint!", id);
                state = State.Discover;
            }

            // Ends the pass whether or not selection succeeded. After a failure, discovery is
            // retried only once the negative expiry has passed.
            return BreakLoop;
        }

        private async Task<bool> Discover(CancellationToken _)
        {
            this.Logger().Debug("Attempting to discover server node {ServerId}", id);
            node = await accNodeDiscoveryService.ResolveAsync(id).ConfigureAwait(false);
            // A null result or a node with another server ID counts as failure. The state stays
            // Discover and the pass ends.
            if (id == node?.ServerId)
            {
                this.Logger().Debug("Successfully discovered server node {ServerId}", id);
                state = State.Select;
                return ContinueLoop;
            }

            this.Logger().Debug("Failed to discover server node {ServerId}", id);
            return BreakLoop;
        }

        private bool ValidateNode(Pb.CmnSys.Nodes.Node node)
        {
            // The reply's node ID is converted with ToByteArrayString and parsed as a GUID. The
            // node matches only when that GUID equals this resolver's ID.
            return node != null && id == new Guid(node.NodeId.ToByteArrayString());
        }

        /// <summary>
        /// Makes the next ResolveAsync run the state machine again, starting from whatever state is
        /// current.
        /// </summary>
        internal void Expire()
        {
            expiry = Timeout.Expired;
        }

        public void Dispose()
        {
            resolveLock.Dispose();
        }
    }
}
