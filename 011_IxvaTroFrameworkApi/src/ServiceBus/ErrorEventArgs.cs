namespace IxvaTro.Framework.Api.ServiceBus;

/// <summary>
/// Provides the abstraction for the event arguments of the runtime error notifier of service bus message handlers.
/// </summary>
public class ErrorEventArgs : EventArgs
{
    /// <summary>
    /// Gets the exception that triggered the error handler.
    /// </summary>
    ///
    public required Exception Exception { get;  init; }

    /// <summary>
    /// Gets a value indicating the origin of the exception to better help with error handling and messaging.
    /// </summary>
    public string ErrorSource { get;  init; } = string.Empty;

    /// <summary>
    /// Gets the fully qualified identifier for the Service Bus resource the associated with the exception for logging, tracing and general diagnostics.
    /// </summary>
    public string EntityPath { get;  init; } = string.Empty;
}
