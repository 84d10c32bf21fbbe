// Stand-in for MQTTnet.Extensions.ManagedClient (not served for MQTTnet 5), with only the members
// 014 MqttClient calls: a client kept connected in the background (reconnect after a delay),
// a publish queue sent with the broker connected, and subscriptions kept and renewed on every
// new connection. Built over MQTTnet 5's IMqttClient.
using MQTTnet.Packets;

namespace MQTTnet.Extensions.ManagedClient;

/// <summary>
/// StartAsync runs one background loop over the wrapped IMqttClient. When the client is down, the
/// loop connects it and waits AutoReconnectDelay after a failure. Otherwise it sends what the
/// public calls have queued, then sleeps until one of them releases the semaphore or 500 ms pass.
/// EnqueueAsync, SubscribeAsync and UnsubscribeAsync only fill queues under one lock. The loop
/// sends unsubscribes first, then subscribes, then messages, and a message leaves the queue only
/// after its publish succeeded or was refused while connected. The kept subscriptions are replayed
/// on every new connection, and StopAsync cancels the loop, waits for it and disconnects.
/// </summary>
public interface IManagedMqttClient : IDisposable
{
    bool IsStarted { get; }
    bool IsConnected { get; }
    int PendingApplicationMessagesCount { get; }
    ManagedMqttClientOptions? Options { get; }

    event Func<MqttApplicationMessageReceivedEventArgs, Task> ApplicationMessageReceivedAsync;
    event Func<ApplicationMessageProcessedEventArgs, Task> ApplicationMessageProcessedAsync;
    event Func<ConnectingFailedEventArgs, Task> ConnectingFailedAsync;
    event Func<EventArgs, Task> ConnectionStateChangedAsync;

    Task StartAsync(ManagedMqttClientOptions options);
    Task StopAsync();
    Task EnqueueAsync(MqttApplicationMessage applicationMessage);
    Task SubscribeAsync(IEnumerable<MqttTopicFilter> topicFilters);
    Task UnsubscribeAsync(string topic);
}

/// <summary>
/// Holds only the client options and the reconnect delay. The library's options also carry
/// pending-message storage, limits and a connection check interval, which this stub neither has nor
/// applies.
/// </summary>
public sealed class ManagedMqttClientOptions
{
    public MqttClientOptions ClientOptions { get; set; } = new();
    public TimeSpan AutoReconnectDelay { get; set; } = TimeSpan.FromSeconds(5);
}

public sealed class ManagedMqttClientOptionsBuilder
{
    private readonly ManagedMqttClientOptions options = new();

    public ManagedMqttClientOptionsBuilder WithAutoReconnectDelay(TimeSpan value)
    {
        options.AutoReconnectDelay = value;
        return this;
    }

    public ManagedMqttClientOptionsBuilder WithClientOptions(MqttClientOptions value)
    {
        options.ClientOptions = value;
        return this;
    }

    public ManagedMqttClientOptions Build() => options;
}

public sealed class ManagedMqttApplicationMessage(MqttApplicationMessage applicationMessage)
{
    public Guid Id { get; } = Guid.NewGuid();
    public MqttApplicationMessage ApplicationMessage { get; } = applicationMessage;
}

public sealed class ApplicationMessageProcessedEventArgs(ManagedMqttApplicationMessage applicationMessage, Exception? exception) : EventArgs
{
    public ManagedMqttApplicationMessage ApplicationMessage { get; } = applicationMessage;
    public Exception? Exception { get; } = exception;
}

public sealed class ConnectingFailedEventArgs(MqttClientConnectResult? connectResult, Exception exception) : EventArgs
{
    public MqttClientConnectResult? ConnectResult { get; } = connectResult;
    public Exception Exception { get; } = exception;
}

public static class MqttClientFactoryExtensions
{
    public static IManagedMqttClient CreateManagedMqttClient(this MqttClientFactory factory) =>
        new ManagedMqttClient(factory.CreateMqttClient());
}

public sealed class ManagedMqttClient : IManagedMqttClient
{
    private readonly IMqttClient client;
    private readonly Queue<ManagedMqttApplicationMessage> messages = new();
    private readonly Dictionary<string, MqttTopicFilter> subscriptions = new();
    private readonly Queue<MqttTopicFilter> pendingSubscribes = new();
    private readonly Queue<string> pendingUnsubscribes = new();
    private readonly SemaphoreSlim wake = new(0);
    private readonly object sync = new();
    private CancellationTokenSource? stop;
    private Task? loop;

    public ManagedMqttClient(IMqttClient client)
    {
        this.client = client;
        client.ApplicationMessageReceivedAsync += e => RaiseAsync(ApplicationMessageReceivedAsync, e);
        client.DisconnectedAsync += e => e.ClientWasConnected ? RaiseAsync(ConnectionStateChangedAsync, EventArgs.Empty) : Task.CompletedTask;
    }

    public bool IsStarted => stop is not null;
    public bool IsConnected => client.IsConnected;
    public ManagedMqttClientOptions? Options { get; private set; }

    public int PendingApplicationMessagesCount
    {
        get { lock (sync) return messages.Count; }
    }

    public event Func<MqttApplicationMessageReceivedEventArgs, Task>? ApplicationMessageReceivedAsync;
    public event Func<ApplicationMessageProcessedEventArgs, Task>? ApplicationMessageProcessedAsync;
    public event Func<ConnectingFailedEventArgs, Task>? ConnectingFailedAsync;
    public event Func<EventArgs, Task>? ConnectionStateChangedAsync;

    public Task StartAsync(ManagedMqttClientOptions options)
    {
        ArgumentNullException.ThrowIfNull(options);
        if (stop is not null)
        {
            throw new InvalidOperationException("The managed client is already started.");
        }

        Options = options;
        stop = new CancellationTokenSource();
        var token = stop.Token;
        loop = Task.Run(() => RunAsync(token));
        return Task.CompletedTask;
    }

    public async Task StopAsync()
    {
        var cts = stop;
        if (cts is null)
        {
            return;
        }

        stop = null;
        cts.Cancel();
        try
        {
            await loop!.ConfigureAwait(false);
        }
        catch (OperationCanceledException)
        {
        }

        cts.Dispose();
        if (client.IsConnected)
        {
            await client.DisconnectAsync(new MqttClientDisconnectOptions(), CancellationToken.None).ConfigureAwait(false);
        }
    }

    public Task EnqueueAsync(MqttApplicationMessage applicationMessage)
    {
        ArgumentNullException.ThrowIfNull(applicationMessage);
        lock (sync)
        {
            messages.Enqueue(new ManagedMqttApplicationMessage(applicationMessage));
        }

        wake.Release();
        return Task.CompletedTask;
    }

    public Task SubscribeAsync(IEnumerable<MqttTopicFilter> topicFilters)
    {
        lock (sync)
        {
            foreach (var filter in topicFilters)
            {
                subscriptions[filter.Topic] = filter;
                pendingSubscribes.Enqueue(filter);
            }
        }

        wake.Release();
        return Task.CompletedTask;
    }

    public Task UnsubscribeAsync(string topic)
    {
        lock (sync)
        {
            subscriptions.Remove(topic);
            pendingUnsubscribes.Enqueue(topic);
        }

        wake.Release();
        return Task.CompletedTask;
    }

    private async Task RunAsync(CancellationToken token)
    {
        while (!token.IsCancellationRequested)
        {
            if (!client.IsConnected && !await TryConnectAsync(token).ConfigureAwait(false))
            {
                await Task.Delay(Options!.AutoReconnectDelay, token).ConfigureAwait(false);
                continue;
            }

            try
            {
                await SendPendingAsync(token).ConfigureAwait(false);
            }
            catch (Exception) when (!token.IsCancellationRequested)
            {
                // Connection lost (or a subscription refused) while sending: the queues are kept
                // and tried again after the reconnect delay.
                await Task.Delay(Options!.AutoReconnectDelay, token).ConfigureAwait(false);
                continue;
            }

            await wake.WaitAsync(TimeSpan.FromMilliseconds(500), token).ConfigureAwait(false);
        }
    }

    private async Task<bool> TryConnectAsync(CancellationToken token)
    {
        try
        {
            await client.ConnectAsync(Options!.ClientOptions, token).ConfigureAwait(false);
        }
        catch (OperationCanceledException) when (token.IsCancellationRequested)
        {
            throw;
        }
        catch (Exception ex)
        {
            await RaiseAsync(ConnectingFailedAsync, new ConnectingFailedEventArgs(null, ex)).ConfigureAwait(false);
            return false;
        }

        // A new connection renews every kept subscription; what was pending is covered by it.
        lock (sync)
        {
            pendingSubscribes.Clear();
            foreach (var filter in subscriptions.Values)
            {
                pendingSubscribes.Enqueue(filter);
            }
        }

        await RaiseAsync(ConnectionStateChangedAsync, EventArgs.Empty).ConfigureAwait(false);
        return true;
    }

    private async Task SendPendingAsync(CancellationToken token)
    {
        while (TryTake(pendingUnsubscribes, out var topic))
        {
            await client.UnsubscribeAsync(new MqttClientUnsubscribeOptionsBuilder().WithTopicFilter(topic).Build(), token).ConfigureAwait(false);
        }

        while (TryTake(pendingSubscribes, out var filter))
        {
            try
            {
                await client.SubscribeAsync(new MqttClientSubscribeOptionsBuilder().WithTopicFilter(filter).Build(), token).ConfigureAwait(false);
            }
            catch
            {
                lock (sync) pendingSubscribes.Enqueue(filter);
                throw;
            }
        }

        while (TryPeek(out var message))
        {
            Exception? failure = null;
            try
            {
                await client.PublishAsync(message.ApplicationMessage, token).ConfigureAwait(false);
            }
            catch (Exception ex) when (client.IsConnected && !token.IsCancellationRequested)
            {
                // Refused while connected: the message is dropped and reported, not retried.
                failure = ex;
            }

            lock (sync) messages.Dequeue();
            await RaiseAsync(ApplicationMessageProcessedAsync, new ApplicationMessageProcessedEventArgs(message, failure)).ConfigureAwait(false);
        }
    }

    private bool TryTake<T>(Queue<T> queue, out T item)
    {
        lock (sync) return queue.TryDequeue(out item!);
    }

    private bool TryPeek(out ManagedMqttApplicationMessage message)
    {
        lock (sync) return messages.TryPeek(out message!);
    }

    private static async Task RaiseAsync<T>(Func<T, Task>? handlers, T args)
    {
        if (handlers is null)
        {
            return;
        }

        foreach (var handler in handlers.GetInvocationList().Cast<Func<T, Task>>())
        {
            await handler(args).ConfigureAwait(false);
        }
    }

    public void Dispose()
    {
        StopAsync().GetAwaiter().GetResult();
        client.Dispose();
        wake.Dispose();
    }
}
