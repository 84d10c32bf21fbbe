/*
 * Attaches a message handler to the bus through an asynchronous subscribe call.
 */
namespace IxvaTro.Framework.Api.ServiceBus;

public interface IServiceBusSubscriber
{
    Task SubscribeAsync(IServiceBusMessageHandler serviceBusMessageHandler);
}
