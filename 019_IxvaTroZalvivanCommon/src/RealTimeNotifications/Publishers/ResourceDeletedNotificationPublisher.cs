/*
 * Publishes a deleted-resource message carrying only the resource type name and key, enqueued on a
 * topic built from the interest.
 */
using System.Globalization;

using IxvaTro.Framework.Api.Cluster;

using Zalvivan.Net;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Common.RealTimeNotifications.Publishers;

/// <inheritdoc />
public class ResourceDeletedNotificationPublisher<TResource> : IResourceDeletedNotificationPublisher<TResource>
    where TResource : Resource
{
    private readonly IPubSub pubSub;

    public ResourceDeletedNotificationPublisher(IPubSub pubSub) => this.pubSub = pubSub;

    /// <inheritdoc />
    public async Task PublishAsync(string interest, string resourceId)
    {
        // The deleted resource itself is not sent, so receivers must identify it by ResourceId and
        // ResourceType alone.
        NotificationData notificationData = new NotificationData
        {
            ResourceType = typeof(TResource).FullName,
            ResourceId = resourceId
        };

        // Topic is resource_deleted: followed by the interest, e.g. resource_deleted:abc for
        // interest abc.
        await pubSub.EnqueueMessageAsync(
            string.Format(CultureInfo.InvariantCulture, "resource_deleted:{0}", interest),
            ZalvivanSerializer.Serialize(notificationData)).ConfigureAwait(false);
    }
}
