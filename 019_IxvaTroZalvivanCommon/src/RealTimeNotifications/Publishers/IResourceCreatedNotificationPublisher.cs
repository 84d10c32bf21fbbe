/*
 * Publishes a created resource asynchronously under the given interest, passing the whole
 * resource.
 */
using System.Threading.Tasks;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Common.RealTimeNotifications.Publishers;

public interface IResourceCreatedNotificationPublisher<in TResource> where TResource : Resource
{
    Task PublishAsync(string interest, TResource resource);
}
