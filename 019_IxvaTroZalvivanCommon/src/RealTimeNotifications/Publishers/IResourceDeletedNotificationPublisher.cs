/*
 * Publishes a deletion under an interest, passing only the resource id rather than the resource
 * itself.
 */
using System.Threading.Tasks;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Common.RealTimeNotifications.Publishers;

public interface IResourceDeletedNotificationPublisher<in TResource> where TResource : Resource
{
    Task PublishAsync(string interest, string resourceId);
}
