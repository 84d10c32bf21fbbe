namespace IxvaTro.Framework.Api.ServiceBus;

/// <summary>
/// Provides the abstraction for the event arguments of a received service bus message.
/// </summary>
public class MessageEventArgs : EventArgs
{
    /// <summary>
    /// Receivers read the message payload from this stream.
    /// </summary>
    public required Stream Body { get;  init; }
}
