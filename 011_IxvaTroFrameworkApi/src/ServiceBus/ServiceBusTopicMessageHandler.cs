/*
 * Base class for topic subscription consumers. It works like the queue handler, but its identity
 * comes from the topic and subscription. Topic, Subscription and ServiceBusName start null until
 * assigned. Errors are only logged at debug level.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using IxvaTro.Framework.Api.ServiceBus.Config;

namespace IxvaTro.Framework.Api.ServiceBus;


public abstract class ServiceBusTopicMessageHandler : IServiceBusMessageHandler
{
    private readonly ILogger<ServiceBusTopicMessageHandler> logger;
    
    public string Topic { get; set; } = null!;
    /// <summary>
    /// This public property implements the interface's Subscription, replacing its null default.
    /// </summary>
    public string Subscription { get; set; } = null!;
    public string ServiceBusName { get; set; } = null!;
    
    /// <summary>
    /// For example, "bus1", "events" and "sub-a" give "bus1/events/sub-a", which tells apart
    /// subscriptions on the same topic.
    /// </summary>
    public string HandlerId => $"{ServiceBusName}/{Topic}/{Subscription}";
    public string Source => Topic;
    
    public abstract Task HandleMessage(MessageEventArgs messageEventArgs);

    protected ServiceBusTopicMessageHandler(ILogger<ServiceBusTopicMessageHandler> logger, object? config = null)
    {
        this.logger = logger;
    }
    
    public Task HandleError(ErrorEventArgs arg)
    {
        ArgumentNullException.ThrowIfNull(arg);
        
        logger.LogDebug(
            arg.Exception,
            "Message handler encountered an exception" +
            "ErrorSource: {ErrorSource}\n" +
            "Entity Path: {EntityPath}",
            arg.ErrorSource,
            arg.EntityPath);

        // The exception is not rethrown, so handling ends with the debug log.
        return Task.CompletedTask;
    }

}
