/*
 * Contract for handlers that process received service bus messages and errors.
 */
namespace IxvaTro.Framework.Api.ServiceBus;

public interface IServiceBusMessageHandler
{
    string ServiceBusName { get; set; }
    string HandlerId { get; }
    string Source { get; }
    /// <summary>
    /// Queue handlers do not override this, so they report null.
    /// </summary>
    string? Subscription => null;
    Task HandleMessage(MessageEventArgs messageEventArgs);
    Task HandleError(ErrorEventArgs arg);
}
