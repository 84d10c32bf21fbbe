/*
 * Publishes a modified resource under an interest, together with a DeltaBase for the change.
 */
using System.Threading.Tasks;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Common.RealTimeNotifications.Publishers;

public interface IResourceModifiedNotificationPublisher<in TResource> where TResource : Resource
{
    Task PublishAsync(string interest, TResource resource, DeltaBase delta);
}
