/*
 * Declares an asynchronous lookup that yields a list of message brokers.
 */
using Zalvivan.V1;

namespace IxvaTro.Framework.Mqtt;

public interface IBrokerHostProvider
{
    Task<List<MessageBroker>> GetBrokers();
}
