/*
 * Watches repository changes for one entity type and passes them, as mapped resources, to the
 * entity notification publisher once per registered interest. PutRestrictions records each encoded
 * interest with its query options in a concurrent map. The Added, Modified and Removed handlers,
 * attached in the constructor, map the entity on a background task and call the publisher for
 * every entry in that map. A pub/sub subscription to subscription-deleted events drops an interest
 * once the repository holds no subscription for it. DisposeAsync releases that subscription and
 * detaches the handlers.
 */
using System.Collections.Concurrent;

using AutoMapper;

using DotNext.Collections.Generic;

using Ardalis.GuardClauses;

using Microsoft.IdentityModel.Tokens;

using IxvaTro.Common.Extensions;
using IxvaTro.Framework.Api.Cluster;
using IxvaTro.Framework.Api.Entities;
using IxvaTro.Framework.Api.Models.Entities;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.Framework.Api.Repository.Notifications;
using IxvaTro.Zalvivan.Common.RealTimeNotifications.PubSubEvents;
using IxvaTro.Zalvivan.Common.RealTimeNotifications.Publishers;
using IxvaTro.Zalvivan.Common.RealTimeNotifications.Specifications;
using IxvaTro.Zalvivan.Common.Query;

using Zalvivan.V1;
using NotificationSubscription = IxvaTro.Framework.Api.Models.Entities.NotificationSubscription;

namespace IxvaTro.Zalvivan.Common.RealTimeNotifications.NotificationSources;

/// <inheritdoc />
public class EntityNotificationSource<TResource, TEntity> : IEntityNotificationSource<TResource, TEntity>
    where TResource : Resource
    where TEntity : EntityBase
{
    /// <summary>
    /// Keyed by encoded interest and valued by the query options that filter and page what that
    /// interest receives. It is read and written from PutRestrictions, the three handlers'
    /// thread-pool tasks and the removal path, hence the concurrent dictionary.
    /// </summary>
    private readonly ConcurrentDictionary<string, ITqQueryOptions> listeningOn = new();

    /// <summary>
    /// Disposing this handle in DisposeAsync stops deletion events from reaching this instance.
    /// </summary>
    private readonly IAsyncDisposable removedNotificationSubscriptionHandle;

    private readonly IRepositoryChangeNotifier<TEntity> entityOfInterestNotifier;
    private readonly IMapper mapper;
    private readonly IEntityNotificationPublisher<TResource> entityNotificationPublisher;
    private readonly IUnitOfWorkProvider<IDataAccessUnitOfWork> unitOfWorkProvider;
    
    public EntityNotificationSource(
        IPubSub pubSub,
        IRepositoryChangeNotifier<TEntity> entityOfInterestNotifier,
        IMapper mapper,
        IUnitOfWorkProvider<IDataAccessUnitOfWork> unitOfWorkProvider,
        IEntityNotificationPublisher<TResource> entityNotificationPublisher)
    {
        this.entityOfInterestNotifier = entityOfInterestNotifier;
        this.mapper = mapper;
        this.unitOfWorkProvider = unitOfWorkProvider;
        this.entityNotificationPublisher = entityNotificationPublisher;

        // NullValidated checks pubSub before subscribing to the notification_subscription_deleted
        // topic.
        removedNotificationSubscriptionHandle = Guard.Against
            .NullValidated(pubSub)
            .SubscribeEventually<NotificationSubscriptionDeleted>("notification_subscription_deleted",
                SubscriptionNotifierOnRemoved);

        // The notifier holds a reference to this instance through these handlers until
        // DisposeAsync detaches them.
        this.entityOfInterestNotifier.Added += this.EntityOfInterestNotifierOnAdded;
        this.entityOfInterestNotifier.Modified += this.EntityOfInterestNotifierOnModified;
        this.entityOfInterestNotifier.Removed += this.EntityOfInterestNotifierOnRemoved;
    }

    /// <inheritdoc />
    public virtual async ValueTask DisposeAsync()
    {
        await removedNotificationSubscriptionHandle.DisposeAsync().ConfigureAwait(false);

        this.entityOfInterestNotifier.Added -= this.EntityOfInterestNotifierOnAdded;
        this.entityOfInterestNotifier.Modified -= this.EntityOfInterestNotifierOnModified;
        this.entityOfInterestNotifier.Removed -= this.EntityOfInterestNotifierOnRemoved;

        GC.SuppressFinalize(this);
    }

    public Task ListenOn(NotificationSubscription subscription)
    {
        return Task.CompletedTask;
    }

    public Task PutRestrictions(NotificationSubscription subscription, ITqQueryOptions queryOptions)
    {
        Guard.Against.NullValidated(subscription);
        Guard.Against.NullValidated(subscription.Interest);
        Guard.Against.NullValidated(queryOptions);

        // TryAdd keeps the first options for an interest: a later call with the same encoded
        // interest leaves the earlier query options in place.
        this.listeningOn.TryAdd(subscription.GetEncodedInterest(), queryOptions);

        return Task.CompletedTask;
    }

    private void EntityOfInterestNotifierOnRemoved(object? sender, EntityRemovedEventArgs<TEntity> entityRemovedEventArgs)
    {
        // Mapping and publishing run on a thread-pool task that the handler does not await, so the
        // event raiser is not held up.
        Task.Run(() =>
        {
            // Lazy mapping happens only if at least one interest is registered, and only once
            // however many there are, e.g. three entries share one mapped resource.
            Lazy<TResource> resource = new(() => this.mapper.Map<TResource>(entityRemovedEventArgs.Entity));

            this.listeningOn.ForEach((base64CodedInterest, queryOptions) =>
            {
                this.entityNotificationPublisher.NotifyDeleted(resource.Value, base64CodedInterest, queryOptions);
            });
        }).RunAsync();
    }

    private void EntityOfInterestNotifierOnModified(object? sender, EntityModifiedEventArgs<TEntity> entityModifiedEventArgs)
    {
        Task.Run(() =>
        {
            // Original and modified states are each mapped lazily and at most once for all
            // interests.
            Lazy<TResource> original = new(() => this.mapper.Map<TResource>(entityModifiedEventArgs.Original));
            Lazy<TResource> modified = new(() => this.mapper.Map<TResource>(entityModifiedEventArgs.Modified));

            this.listeningOn.ForEach((base64CodedInterest, queryOptions) =>
            {
                this.entityNotificationPublisher.NotifyModified(original.Value, modified.Value, base64CodedInterest,
                    queryOptions);
            });
        }).RunAsync();
    }

    private void EntityOfInterestNotifierOnAdded(object? sender, EntityAddedEventArgs<TEntity> entityAddedEventArgs)
    {
        Task.Run(() =>
        {
            Lazy<TResource> resource = new(() => this.mapper.Map<TResource>(entityAddedEventArgs.Entity));

            this.listeningOn.ForEach((base64CodedInterest, queryOptions) =>
            {
                this.entityNotificationPublisher.NotifyAdded(resource.Value, base64CodedInterest, queryOptions);
            });
        }).RunAsync();
    }

    /// <summary>
    /// Rebuilds a subscription from the deletion event, passing the event's interest twice and
    /// empty strings between. This gives StopListeningWhenNoMoreInterest an Interest to query and
    /// encode.
    /// </summary>
    private async Task SubscriptionNotifierOnRemoved(NotificationSubscriptionDeleted removedNotificationSubscription) =>
        await this.StopListeningWhenNoMoreInterest(new NotificationSubscription(removedNotificationSubscription.Id,
            removedNotificationSubscription.NotificationChannelId, removedNotificationSubscription.Interest, string.Empty,
            string.Empty, removedNotificationSubscription.Interest)).ConfigureAwait(false);

    private async Task StopListeningWhenNoMoreInterest(NotificationSubscription subscription)
    {
        // The unit of work exists only for this lookup and is disposed when the method returns.
        using var unitOfWork = this.unitOfWorkProvider.BeginUnitOfWork();

        // Only stop listening on things the interest is no longer showing interested in
        if ((await unitOfWork.GetRepository<NotificationSubscription>()
                .ListAsync(new NotificationSubscriptionByInterest(subscription.Interest)).ConfigureAwait(false))
            .IsNullOrEmpty())
        {
            // Reached only when the query for that interest returns null or empty; while any
            // subscription still shares the interest, its entry stays.
            this.listeningOn.Remove(subscription.GetEncodedInterest(), out _);
        }
    }
}
