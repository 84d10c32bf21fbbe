/*
 * Sends a message of any type to a named topic asynchronously.
 */
namespace IxvaTro.Framework.Api.ServiceBus;

public interface IServiceBusPublisher
{
    Task PublishAsync<T>(
        string topic,
        T message);
}
