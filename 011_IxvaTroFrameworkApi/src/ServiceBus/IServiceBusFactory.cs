/*
 * Builds publishers and subscribers from an options object, with the generic TConfig keeping its
 * concrete type.
 */
using IxvaTro.Framework.Api.ServiceBus.Config;

namespace IxvaTro.Framework.Api.ServiceBus;

public interface IServiceBusFactory
{
    IServiceBusPublisher CreatePublisherFor<TConfig>(
        TConfig config) where TConfig : IServiceBusOptions;

    IServiceBusSubscriber CreateSubscriberFor<TConfig>(
        TConfig config) where TConfig : IServiceBusOptions;
}
