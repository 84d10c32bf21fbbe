/*
 * Spreads ownership of the entities of type T across cluster services and tells each instance
 * which entity ids it now owns or has lost. Start enters a leader election for a per-type topic,
 * hooks repository add and remove notifications, and subscribes to that topic. Any instance whose
 * change notifier reports an added or removed entity publishes an ownership message for it. Only
 * the elected leader, through the signal-driven worker, reassigns every stored id: on election,
 * every 20 minutes and on membership changes. Each received ownership message raises
 * ResponsibilityAdded when the owner is this service and ResponsibilityRemoved otherwise.
 */
using System.Net.Http;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using Ardalis.GuardClauses;
using Ardalis.Specification;
using JetBrains.Annotations;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Threading;
using IxvaTro.Framework.Api.Cluster;
using IxvaTro.Framework.Api.Cluster.Leader;
using IxvaTro.Framework.Api.Cluster.Membership;
using IxvaTro.Framework.Api.Entities;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.Framework.Api.Repository.Notifications;
using IxvaTro.Zalvivan.Common.ServiceRegistry;

namespace IxvaTro.Zalvivan.Framework.Cluster;

public sealed class DistributedResponsibility<T> : ICandidate, IDistributedResponsibility<T>, IDisposable where T : EntityWithId {
    private readonly IUnitOfWorkProvider<IDataAccessUnitOfWork> unitOfWorkProvider;
    private readonly IPubSub pubSub;
    private readonly ILeaderElection leaderElection;
    private readonly IScheduler scheduler;
    private readonly IRepositoryChangeNotifier<T> changeNotifier;
    private readonly IClusterMembership clusterMembership;
    private readonly string serviceId;
    private readonly SignalThread worker;
    /// <summary>
    /// Set and cleared by the election callbacks; the worker does nothing while it is false.
    /// </summary>
    private bool isLeader;
    /// <summary>
    /// Periodic 20-minute signal timer, present only while leading.
    /// </summary>
    private IDisposable? schedule;
    private IAsyncDisposable? subscription;

    /// <summary>
    /// One topic per entity type, used both as the election office name and as the pub-sub topic;
    /// per-entity keys append ':' and the id.
    /// </summary>
    private static readonly string Topic = $"DistributedResponsibility.{typeof(T)}";

    public DistributedResponsibility(IUnitOfWorkProvider<IDataAccessUnitOfWork> unitOfWorkProvider,
        ILeaderElection leaderElection, IScheduler scheduler,
        IRepositoryChangeNotifier<T> changeNotifier, ISelfRegistration self, IClusterMembership clusterMembership, IPubSub? pubSub = null) {
        this.unitOfWorkProvider = unitOfWorkProvider;
        this.pubSub = pubSub;
        this.leaderElection = leaderElection;
        this.scheduler = scheduler;
        this.changeNotifier = changeNotifier;
        this.clusterMembership = clusterMembership;
        serviceId = Guard.Against.Null(self).ServiceId;
        // Signal() calls on this worker are what trigger DistributeResponsibility.
        worker = new SignalThread(DistributeResponsibility);
    }

    /// <summary>
    /// Runs only for the leader and only when a pub-sub is configured. It reads every id of T in
    /// one unit of work and publishes an owner for each, sending all messages concurrently and
    /// awaiting them together.
    /// </summary>
    private async Task DistributeResponsibility() {
        if (isLeader && pubSub is not null) {
            this.Logger().Information("Distributing responsibility!");
            using IDataAccessUnitOfWork uow = unitOfWorkProvider.BeginUnitOfWork();
            IAsyncRepository<T> repository = uow.GetRepository<T>();

            var ids = await repository.ListAsync(new SelectIdsSpec()).ConfigureAwait(false);

            await Task.WhenAll(ids.Select(Handle)).ConfigureAwait(false);
        }
    }

    /// <summary>
    /// Signals once immediately so ownership is published right after election, then every 20
    /// minutes. Both membership events also trigger a run, because a changed member set can change
    /// the selected owners.
    /// </summary>
    public Task OnBecomingLeader() {
        isLeader = true;
        worker.Signal();
        schedule = Scheduler.SchedulePeriodic(scheduler, TimeSpan.FromMinutes(20), worker.Signal);
        clusterMembership.MembersChanged += MembersChanged;
        clusterMembership.MemberStatusChanged += MembersChanged;

        return Task.CompletedTask;
    }


    public Task OnLosingLeadership() {
        isLeader = false;
        // Exchange takes and clears the timer in one step, so a later Dispose finds null and does
        // not dispose it again.
        Interlocked.Exchange(ref schedule, null)?.Dispose();
        clusterMembership.MembersChanged -= MembersChanged;
        clusterMembership.MemberStatusChanged -= MembersChanged;
        return Task.CompletedTask;
    }

    private void MembersChanged(object sender, object e) {
        worker.Signal();
    }

    [Activate]
    public void Start() {
        leaderElection.RunForOffice(Topic, this);
        changeNotifier.Added += EntityAdded;
        changeNotifier.Removed += EntityRemoved;
        // Without a pub-sub there is no subscription, and the two Responsibility events are never
        // raised.
        subscription = pubSub?.SubscribeEventually<ResponsibilityChanged>(Topic, OnResponsibilityChanged);
    }

    public void Dispose() {
        schedule?.Dispose();
        worker.Dispose();
        // Disposal of the subscription is started but not awaited.
        subscription?.DisposeAsync().AsTask().RunAsync();
    }

    public event EventHandler<ResponsibilityChangedEventArgs>? ResponsibilityAdded;
    public event EventHandler<ResponsibilityChangedEventArgs>? ResponsibilityRemoved;

    /// <summary>
    /// A removal message carries a null owner, which never equals serviceId, so it raises
    /// ResponsibilityRemoved. A message naming another service does the same, for example when
    /// ownership moves from this node to another.
    /// </summary>
    private void OnResponsibilityChanged(ResponsibilityChanged obj) {
        if (obj.Owner == serviceId) {
            ResponsibilityAdded?.Invoke(this, new ResponsibilityChangedEventArgs { Id = obj.Id });
        } else {
            ResponsibilityRemoved?.Invoke(this, new ResponsibilityChangedEventArgs { Id = obj.Id });
        }
    }

    private void EntityRemoved(object? sender, EntityRemovedEventArgs<T> e) {
        pubSub?.EnqueueMessageAsync<ResponsibilityChanged>(Topic, new ResponsibilityChanged(e.Entity.Id, null), true)
            .RunAsync();
    }

    private void EntityAdded(object? sender, EntityAddedEventArgs<T> e) {
        // Uses the same Topic:id key as Handle, so add events and the leader's full pass select
        // through the same key.
        var server = leaderElection.SelectCandidate($"{Topic}:{e.Entity.Id}");
        pubSub?.EnqueueMessageAsync<ResponsibilityChanged>(Topic, new ResponsibilityChanged(e.Entity.Id, server), true)
            .RunAsync();
    }

    [UsedImplicitly]
    private sealed record ResponsibilityChanged(string Id, string? Owner);

    private Task Handle(string id) {
        string server = leaderElection.SelectCandidate($"{Topic}:{id}");
        return pubSub.EnqueueMessageAsync(Topic, new ResponsibilityChanged(id, server), true);
    }

    [UsedImplicitly]
    private sealed class SelectIdsSpec : Specification<T, string> {
        public SelectIdsSpec() {
            Query.Select(e => e.Id);
        }
    }
}
