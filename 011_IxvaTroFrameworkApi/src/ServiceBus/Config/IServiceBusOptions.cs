/*
 * Service bus settings contract; each implementing type statically supplies its configuration
 * section name.
 */
namespace IxvaTro.Framework.Api.ServiceBus.Config;

public interface IServiceBusOptions
{
    string ConnectionString { get; set; }
    string Name { get; }
    int MaxConcurrentCalls { get; }
    static abstract string SectionName { get; }
}
