/*
 * Publishes a created-resource message. The resource is wrapped in NotificationData with its type
 * name and key, serialized, and enqueued on a pub/sub topic built from the interest.
 */
using System.Globalization;

using Ardalis.GuardClauses;

using IxvaTro.Framework.Api.Cluster;

using Zalvivan.Net;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Common.RealTimeNotifications.Publishers;

/// <inheritdoc />
public class ResourceCreatedNotificationPublisher<TResource> : IResourceCreatedNotificationPublisher<TResource>
    where TResource : Resource
{
    private readonly IPubSub pubSub;

    public ResourceCreatedNotificationPublisher(IPubSub pubSub) => this.pubSub = pubSub;

    /// <inheritdoc />
    public async Task PublishAsync(string interest, TResource resource)
    {
        Guard.Against.Null(resource, nameof(resource));

        NotificationData notificationData = new NotificationData()
        {
            ResourceType = typeof(TResource).FullName, ResourceId = resource.GetKey(), Resource = resource
        };

        // Topic is resource_created: followed by the interest, e.g. interest abc gives
        // resource_created:abc. Invariant culture keeps the formatting independent of the current
        // locale.
        await this.pubSub.EnqueueMessageAsync(
            string.Format(CultureInfo.InvariantCulture, "resource_created:{0}", interest),
            ZalvivanSerializer.Serialize(notificationData)).ConfigureAwait(false);
    }
}
