/*
 * Decides, per interest, whether an entity change reaches subscribers, then hands it to the
 * created, modified or deleted publisher. Each method first checks the resource against the
 * interest's query filter and its page. A modification also needs a non-empty delta over the
 * selected fields. The methods do not await the publish calls, so they return while the messages
 * are being enqueued.
 */
using System.Diagnostics;

using IxvaTro.Common.Extensions;
using IxvaTro.Common.Tracing;
using IxvaTro.Zalvivan.Common.Query;

using System.Linq.Dynamic.Core;
using Zalvivan.Net;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Common.RealTimeNotifications.Publishers;

/// <inheritdoc />
internal class EntityNotificationPublisher<TResource> : IEntityNotificationPublisher<TResource>
    where TResource : Resource, IEquatable<TResource>, ITqDelta<TResource>
{
    private readonly IResourceCreatedNotificationPublisher<TResource> resourceCreatedPublisher;
    private readonly IResourceDeletedNotificationPublisher<TResource> resourceDeletedPublisher;
    private readonly IResourceModifiedNotificationPublisher<TResource> resourceModifiedPublisher;

    public EntityNotificationPublisher(IResourceCreatedNotificationPublisher<TResource> resourceCreatedPublisher,
        IResourceModifiedNotificationPublisher<TResource> resourceModifiedPublisher,
        IResourceDeletedNotificationPublisher<TResource> resourceDeletedPublisher)
    {
        this.resourceCreatedPublisher = resourceCreatedPublisher;
        this.resourceModifiedPublisher = resourceModifiedPublisher;
        this.resourceDeletedPublisher = resourceDeletedPublisher;
    }

    public void NotifyAdded(TResource resource, string interest, ITqQueryOptions queryOptions)
    {
        using Activity? activity = Telemetry.Source?.StartActivity(ActivityKind.Producer);

        // Sent only if the filter keeps the resource and its key is on the subscriber's page.
        if (MatchesFilter(resource, queryOptions) && queryOptions.Page.IsOnPage(resource.GetKey()))
        {
            resourceCreatedPublisher.PublishAsync(interest, resource).RunAsync();
        }
    }

    public void NotifyModified(TResource original, TResource modified, string interest, ITqQueryOptions queryOptions)
    {
        using Activity? activity = Telemetry.Source?.StartActivity(ActivityKind.Producer);

        DeltaBase? delta = CreateDelta(original, modified, queryOptions);
        
        // Passes only for a non-null, non-empty delta. A null delta makes !delta?.IsEmpty() null,
        // and null is not true, so nothing is published when CreateDelta returns null.
        if (MatchesFilter(modified, queryOptions) && !delta?.IsEmpty() is true && queryOptions.Page.IsOnPage(modified.GetKey()))
        {
            resourceModifiedPublisher.PublishAsync(interest, modified, delta).RunAsync();
        }
    }
    
    public void NotifyDeleted(TResource resource, string interest, ITqQueryOptions queryOptions)
    {
        using Activity? activity = Telemetry.Source?.StartActivity(ActivityKind.Producer);

        // Because && short-circuits, RemoveFromPage runs only when the filter matched, and its
        // result decides whether the deletion is published.
        if (MatchesFilter(resource, queryOptions) && queryOptions.Page.RemoveFromPage(resource.GetKey()))
        {
            resourceDeletedPublisher.PublishAsync(interest, resource.GetKey()).RunAsync();
        }
    }
    
    /// <summary>
    /// Applies the query options to the single resource and counts it as a match if any element
    /// survives.
    /// </summary>
    private static bool MatchesFilter(TResource resource, ITqQueryOptions queryOptions) 
        => queryOptions.ApplyTo(resource).Any();

    private static DeltaBase? CreateDelta(TResource original, TResource modified, ITqQueryOptions queryOptions)
    {
        // A null field map on either side means no field selection, so the full delta between the
        // two states is returned.
        IDictionary<string, object>? originalFields = queryOptions.GetSelectedFields(original);
        IDictionary<string, object>? modifiedFields = queryOptions.GetSelectedFields(modified);

        // If there are no selected fields, that means that all properties are available
        if (originalFields is null || modifiedFields is null)
        {
            return modified.CreateDelta(original);
        }
        
        // If the selected fields are equal, no use returning a delta
        if (originalFields.SequenceEqual(modifiedFields))
        {
            // SequenceEqual compares key/value pairs in enumeration order, so equal values listed
            // in a different order do not lead here.
            return null;
        }
        
        // Restricts the delta to the selected field names taken from the modified state.
        return modified.CreateDelta(original, modifiedFields.Keys);
    }
}
