/*
 * Declares synchronous notifications for added, modified and deleted resources. The modified case
 * takes both the original and the modified state, and every call carries an interest and query
 * options.
 */
using IxvaTro.Zalvivan.Common.Query;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Common.RealTimeNotifications.Publishers;

public interface IEntityNotificationPublisher<in TResource> where TResource : Resource
{
    void NotifyAdded(TResource resource, string interest, ITqQueryOptions queryOptions);
    void NotifyModified(TResource original, TResource modified, string interest, ITqQueryOptions queryOptions);
    void NotifyDeleted(TResource resource, string interest, ITqQueryOptions queryOptions);
}
