/*
 * Base class for queue consumers. Subclasses supply the message processing, while errors are
 * logged at debug level and the returned task is already complete. Queue and ServiceBusName start
 * null until assigned.
 */
using Microsoft.Extensions.Logging;

namespace IxvaTro.Framework.Api.ServiceBus;

public abstract class ServiceBusQueueMessageHandler : IServiceBusMessageHandler
{
    private readonly ILogger<ServiceBusQueueMessageHandler> logger;

    public string Queue { get; set; } = null!;
    public string ServiceBusName { get; set; } = null!;
    
    /// <summary>
    /// For example, ServiceBusName "bus1" and Queue "orders" give "bus1/orders".
    /// </summary>
    public string HandlerId => ServiceBusName + "/" + Queue;
    public string Source => Queue;

    public abstract Task HandleMessage(MessageEventArgs messageEventArgs);

    protected ServiceBusQueueMessageHandler(ILogger<ServiceBusQueueMessageHandler> logger)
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

        // The exception is not rethrown, so it goes no further than this log entry.
        return Task.CompletedTask;
    }
}
