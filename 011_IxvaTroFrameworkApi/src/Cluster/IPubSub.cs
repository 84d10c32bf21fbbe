using IxvaTro.Common.Extensions;

namespace IxvaTro.Framework.Api.Cluster;

/// <summary>
/// A tool for message passing.
/// </summary>
public interface IPubSub
{
    /// <summary>
    /// Wraps a synchronous handler as one returning a completed task. An exception from onEvent is
    /// thrown from the wrapper itself rather than stored in a task.
    /// </summary>
    public Task<IAsyncDisposable> SubscribeAsync<T>(string topic, Action<T> onEvent) => SubscribeAsync<T>(topic, item =>
    {
        onEvent(item);
        return Task.CompletedTask;
    });

    Task<IAsyncDisposable> SubscribeAsync<T>(string topic, Func<T, Task> onEvent);
    /// <summary>
    /// Same wrapping as above, for the variant that returns without awaiting the subscription.
    /// </summary>
    public IAsyncDisposable SubscribeEventually<T>(string topic, Action<T> onEvent) => SubscribeEventually<T>(topic, item =>
    {
        onEvent(item);
        return Task.CompletedTask;
    });
    IAsyncDisposable SubscribeEventually<T>(string topic, Func<T, Task> onEvent);

    /// <summary>
    /// A message with the given topic is delivered.
    /// </summary>
    Task EnqueueMessageAsync<T>(string topic, T message, bool retainFlag = true);
    event EventHandler NotificationMissed;

}
