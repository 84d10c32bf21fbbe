/*
 * Tracks local candidates by office name and decides, on each health-check Evaluate, whether this
 * service holds each office. It calls OnBecomingLeader or OnLosingLeadership only when that
 * changes. The winner comes from one of two private strategies picked at construction: cluster
 * membership when one is injected, otherwise a list of same-type services queried through the Tq
 * client. Both strategies order available service ids by the work item key and take the first.
 * StopAsync releases every office still held, and SelectCandidate exposes the same selection for
 * arbitrary work items.
 */
using System.Collections.Concurrent;
using Ardalis.GuardClauses;
using JetBrains.Annotations;
using IxvaTro.Common.Collections;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Util;
using IxvaTro.Framework.Api.Cluster;
using IxvaTro.Framework.Api.Cluster.Leader;
using IxvaTro.Framework.Api.Cluster.Membership;
using IxvaTro.Framework.Api.Health;
using IxvaTro.Zalvivan.Common.Client;
using IxvaTro.Zalvivan.Common.Repository;
using IxvaTro.Zalvivan.Common.ServiceRegistry;
using Polly;
using Simple.OData.Client;
using Zalvivan.Net;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Framework.Cluster;

[Component]
public sealed class LeaderElection : IHostedComponent, ILeaderElection, IHealthCheckItem {
    private readonly ISelfRegistration selfRegistration;

    /// <summary>
    /// Maps office name to the local candidate; a second RunForOffice with the same name replaces
    /// the candidate.
    /// </summary>
    private readonly ConcurrentDictionary<string, ICandidate> offices = new();
    /// <summary>
    /// Offices this service currently leads; the Add and Remove results gate the leadership
    /// callbacks so each transition fires once.
    /// </summary>
    private readonly HashSet<string>                          officesHeld = new();
    private readonly IElectionStrategy                        strategy;
    int IHealthCheckItem.                                     Order => 100_000;
    string IHealthCheckItem.                                  Name => "LeaderElection";

    public LeaderElection(ITqClient tqClient, ISelfRegistration selfRegistration, IClusterMembership? clusterMembership = null) {
        Guard.Against.Null(tqClient);
        this.selfRegistration = Guard.Against.Null(selfRegistration);
        strategy = clusterMembership is not null ? new ClusterMembershipStrategy(clusterMembership) : new TqStrategy(this.selfRegistration, tqClient);
    }

    public Task StartAsync(CancellationToken token) {
        return Task.CompletedTask;
    }

    public async Task StopAsync(CancellationToken token) {
        var tasks = new List<Task>();
        // Only offices in officesHeld get OnLosingLeadership. Because they are removed here, a
        // later Evaluate would treat them as newly won.
        offices.ForEach((office, candidate) => {
            if (officesHeld.Remove(office)) {
                tasks.Add(candidate.OnLosingLeadership());
            }
        });

        await Task.WhenAll(tasks).ConfigureAwait(false);
    }

    public void RunForOffice(string officeName, ICandidate candidate) {
        offices[officeName] = candidate;
    }

    /// <summary>
    /// Unlike Evaluate, the key is used as given, without the service type appended; returns null
    /// when no candidate is available.
    /// </summary>
    public string SelectCandidate(string workItem) {
        return strategy.SelectCandidate(workItem).Item1;
    }

    [UsedImplicitly]
    public Task<bool> ApplyCorrection() {
        return Task.FromResult(false);
    }

    public async Task<bool> Evaluate(bool full) {
        // With no offices there is nothing to elect, so the check passes without querying
        // candidates.
        if (offices.IsEmpty) {
            return true;
        }

        // A failed refresh fails the check and leaves held offices unchanged.
        if (!await strategy.RefreshCandidates().ConfigureAwait(false)) {
            return false;
        }

        var tasks = new List<Task>();
        offices.ForEach((office, localCandidate) => {
            // The service type is appended so the key differs per service type; for example,
            // office "X" with type "Y" selects with key "XY".
            var key = office + selfRegistration.ServiceType;
            (string? candidate, bool local) = strategy.SelectCandidate(key);
            // With no candidate, the office's held state stays as it was.
            if (candidate is null) {
                this.Logger().Information("There are no candidates for {Office}; skipping", office);
                return;
            }

            this.Logger().Debug("Elected {Official} to {Office}", candidate, office);
            // local is true when the winner equals this service's id, ignoring case.
            if (local) {
                if (officesHeld.Add(office)) {
                    tasks.Add(localCandidate.OnBecomingLeader());
                }
            }
            else {
                if (officesHeld.Remove(office)) {
                    tasks.Add(localCandidate.OnLosingLeadership());
                }
            }
        });

        await Task.WhenAll(tasks).ConfigureAwait(false);

        return true;
    }

    private interface IElectionStrategy {
        Task<bool> RefreshCandidates();

        (string?, bool) SelectCandidate(string key);
    }

    private class TqStrategy : IElectionStrategy {
        /// <summary>
        /// Retries only WebRequestException, up to 10 more times, waiting attempt seconds each time
        /// (1s, 2s, ... 10s, 55s in total). Other errors and the final failure reach the catch
        /// below.
        /// </summary>
        private static readonly AsyncPolicy RetryPolicy = global::Polly.Policy
            .Handle<WebRequestException>()
            .WaitAndRetryAsync(10, attempt => TimeSpan.FromSeconds(attempt),
                (ex, delay) => typeof(LeaderElection).Logger().Debug(ex, "Failed to query Services, retry after {Delay}", delay));

        private readonly ISelfRegistration                                       selfRegistration;
        private readonly ITqRepository<Service, NewService> repository;

        /// <summary>
        /// Replaced as a whole on each successful refresh; a failed refresh keeps the previous
        /// list.
        /// </summary>
        private List<string> availableServices = new();

        public TqStrategy(ISelfRegistration selfRegistration, ITqClient tqClient) {
            this.selfRegistration = selfRegistration;
            repository = tqClient.GetRepository<Service, NewService>(tq => tq.For<global::Zalvivan.V1.Internal>().NavigateToList(i => i.Services));
        }

        public async Task<bool> RefreshCandidates() {
            try {
                this.Logger().Debug("Requesting all services of {Type}", selfRegistration.ServiceType);

                IEnumerable<Service> services = await RetryPolicy
                    .ExecuteAsync(() => repository.ListAsync(s => s.ServiceType == selfRegistration.ServiceType))
                    .ConfigureAwait(false);

                // A service counts as available only when it has no status entries.
                availableServices = services
                    .Where(srv => srv.Status is null || srv.Status.Count == 0)
                    .Select(srv => srv.Id).ToList();

                this.Logger().Debug("Available services: {AvailableCount} out of {TotalCount} ",
                    availableServices.Count, services.Count());
                return true;
            }
            catch (Exception ex) {
                this.Logger().Warning("Connection failed when requesting all services of {Type}", selfRegistration.ServiceType);
                this.Logger().Debug(ex, "Connection failed when requesting all services of {Type}", selfRegistration.ServiceType);
                return false;
            }
        }

        public (string?, bool) SelectCandidate(string key) {
            // Returns null when no service is available; the Equals comparison then yields false
            // for local.
            string? candidate = availableServices.OrderByHighestRandomWeight(key).FirstOrDefault();
            return (candidate, selfRegistration.ServiceId.Equals(candidate, StringComparison.OrdinalIgnoreCase));
        }
    }

    private class ClusterMembershipStrategy(IClusterMembership clusterMembership) : IElectionStrategy {
        /// <summary>
        /// Nothing to refresh, because members are read live on each selection.
        /// </summary>
        public Task<bool> RefreshCandidates() => Task.FromResult(true);

        public (string?, bool) SelectCandidate(string key) {
            // Only members whose status includes the Available flag are considered.
            string? candidate = clusterMembership.Members.Values.Where(member => member.Status.HasFlag(MemberStatus.Available)).Select(member => member.Id)
                .OrderByHighestRandomWeight(key).FirstOrDefault();
            return (candidate, clusterMembership.LocalId.Equals(candidate, StringComparison.OrdinalIgnoreCase));
        }
    }
}
