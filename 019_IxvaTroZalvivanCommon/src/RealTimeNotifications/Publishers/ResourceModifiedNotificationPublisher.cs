/*
 * Publishes a modified-resource message holding the resource's type name, key, accessible
 * operations and the computed delta, and enqueues it on a topic built from the interest.
 */
using System.Globalization;

using Ardalis.GuardClauses;

using IxvaTro.Framework.Api.Cluster;

using Zalvivan.Net;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Common.RealTimeNotifications.Publishers;

/// <inheritdoc />
public class ResourceModifiedNotificationPublisher<TResource> : IResourceModifiedNotificationPublisher<TResource>
    where TResource : Resource
{
    private readonly IPubSub pubSub;

    public ResourceModifiedNotificationPublisher(IPubSub pubSub) => this.pubSub = pubSub;

    /// <inheritdoc />
    public async Task PublishAsync(string interest, TResource resource, DeltaBase delta)
    {
        Guard.Against.Null(resource, nameof(resource));

        // The whole resource is not sent, only its delta and the entries of its accessible
        // operations wrapped in a new StringMap.
        NotificationData notificationData = new NotificationData
        {
            ResourceType = typeof(TResource).FullName,
            ResourceId = resource.GetKey(),
            ResourceLinks = new StringMap() { Entries = resource.AccessibleOperations.Entries },
            ResourceDelta = delta
        };

        // Topic is resource_modified: plus the interest. Unlike the other two publishers,
        // Serialize is called here with a second argument of true.
        await this.pubSub.EnqueueMessageAsync(
            string.Format(CultureInfo.InvariantCulture, "resource_modified:{0}", interest),
            ZalvivanSerializer.Serialize(notificationData, true)).ConfigureAwait(false);
    }
}
