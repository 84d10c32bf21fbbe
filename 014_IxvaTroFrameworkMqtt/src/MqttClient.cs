/*
 * Publish/subscribe over MQTT, registered as the single IPubSub instance, with one managed client
 * for publishing and another for receiving. Both clients start lazily on first use and read the
 * broker host, port and TLS settings from fields that FetchBrokersAndConfigureMqtt fills.
 * Subscribers are kept in a topic-to-handler dictionary shared with each Unsubscriber, and changes
 * to it are made under consumerSemaphore. The health-check members report a started but
 * disconnected client as unhealthy, and ApplyCorrection re-resolves the broker and then polls
 * until both clients pass. A certificate change restarts both clients so that they pick up new TLS
 * credentials.
 */
using Ardalis.GuardClauses;
using DotNext.Threading;
using MQTTnet;
using MQTTnet.Diagnostics.Logger;
using MQTTnet.Extensions.ManagedClient;
using MQTTnet.Formatter;
using MQTTnet.Packets;
using MQTTnet.Protocol;
using IxvaTro.Common;
using IxvaTro.Common.Collections;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Server;
using IxvaTro.Common.Threading;
using IxvaTro.Common.Tracing;
using IxvaTro.Framework.Api.Authentication;
using IxvaTro.Framework.Api.Cluster;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Api.Health;
using IxvaTro.Framework.Api.Services;
using IxvaTro.Zalvivan.Common.Client;
using IxvaTro.Zalvivan.Common.Repository;
using Polly;
using Serilog.Events;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using Zalvivan.V1;
using Zalvivan.Net;
using MqttApplicationMessage = MQTTnet.MqttApplicationMessage;
using Timeout = DotNext.Threading.Timeout;

namespace IxvaTro.Framework.Mqtt;

/// <summary>
/// One shared instance per container, so both MQTT clients and the subscriber table are
/// process-wide.
/// </summary>
[Component(typeof(IPubSub), ComponentLifetime.Singleton)]
public sealed class MqttClient:
    IPubSub,
    IDisposable,
    IAsyncDisposable,
    IHealthCheckItem
{
    /// <summary>
    /// Initial value of server; CertificateStore_CertificateChanged sets it back to this host, and
    /// FetchBrokersAndConfigureMqtt overwrites it with a resolved broker.
    /// </summary>
    private const string ServerIpUnknown = "169.254.42.42";
        
    private bool disposed;
    private readonly IConfigurationMonitor<MqttConfig> configMonitor;
    private readonly IBrokerHostProvider brokerHostProvider;
    private readonly INodesService nodesService;
    private readonly Guid thisServerId;
    private readonly IManagedMqttClient mqttProducer;
    private readonly IManagedMqttClient mqttConsumer;
    /// <summary>
    /// Serializes start, subscribe, reset and unsubscribe on the consumer; the same instance is
    /// handed to each Unsubscriber.
    /// </summary>
    private readonly SimpleSemaphoreSlim consumerSemaphore = new(1, 1);
    /// <summary>
    /// Serializes start, enqueue and reset on the producer, so a reset cannot stop the client while
    /// a message is being queued.
    /// </summary>
    private readonly SimpleSemaphoreSlim producerSemaphore = new(1, 1);
    /// <summary>
    /// Outer key is the exact topic string, inner key the subscription id; an inner count of one or
    /// zero marks when the broker subscription must be added or removed.
    /// </summary>
    private readonly ConcurrentDictionary<string, ConcurrentDictionary<Guid, Func<MqttApplicationMessage, Task>>> eventHandlers =
        new();
    private readonly ITqRepository<Service, NewService> serviceRepository;
    /// <summary>
    /// Shared by both clients through the factory; it drops MQTTnet log output until a broker has
    /// been found.
    /// </summary>
    private readonly MqttClientLogger wrappedLogger = new();
    private string serverId;
    private string server = ServerIpUnknown;
    private readonly ICertificateStore certificateStore;
    private readonly TaskSerializer taskSerializer = new();
    private readonly IServerInfoService serverInfoService;
    private readonly IMqttClientCredentialsProvider credentialsProvider;
    private readonly IRequestCheckup requestCheckup;
    /// <summary>
    /// Set together with fqdn by FetchBrokersAndConfigureMqtt and read whenever client options are
    /// built or a certificate is validated.
    /// </summary>
    private int port;
    private string? fqdn;
        
    /// <summary>
    /// Raised after a running client's endpoint is changed in place.
    /// </summary>
    public event EventHandler? NotificationMissed;

    [ExcludeFromCodeCoverage(Justification = "Too simple")]
    int IHealthCheckItem.Order => 100_002;
    [ExcludeFromCodeCoverage(Justification = "Too simple")]
    string IHealthCheckItem.Name => nameof(MqttClient);

    /// <summary>
    /// Rebuilt on every access, so each start uses the current configured reconnect delay.
    /// </summary>
    private ManagedMqttClientOptionsBuilder ManagedClientOptions => new ManagedMqttClientOptionsBuilder().WithAutoReconnectDelay(configMonitor.Config.ClientReconnectDelay);
    /// <summary>
    /// Rebuilt on every access, so each start picks up the current server, port and certificates;
    /// the validation lambda reads server, port and fqdn when it runs, not when it is built.
    /// </summary>
    private MqttClientOptionsBuilder BaseClientOptions => new MqttClientOptionsBuilder()
        .WithProtocolVersion(MqttProtocolVersion.V500)
        .WithTcpServer(server, port)
        .WithTlsOptions(new MqttClientTlsOptions
        {
            UseTls = true,
            AllowUntrustedCertificates = false,
            ClientCertificatesProvider = new DefaultMqttCertificatesProvider(GetCertificates()),
            CertificateValidationHandler = args => certificateStore.RemoteCertificateValidationCallback(this, args.Certificate, args.Chain, args.SslPolicyErrors, new BasicEndpoint(server, port, fqdn))
        })
        .WithTimeout(ClientTimeout)
        .WithCredentials(credentialsProvider);
    private TimeSpan ClientTimeout => configMonitor.Config.ClientConnectTimeout;

    public MqttClient(
        IConfigurationMonitor<MqttConfig> configMonitor,
        ITqClient tqClient,
        IBrokerHostProvider brokerHostProvider,
        INodesService nodesService,
        IServerInfoService serverInfoService,
        IClusterInfoService clusterInfoService,
        ICertificateStore certificateStore,
        IRequestCheckup requestCheckup)
    {
        // Only guarded here because its sole use is creating serviceRepository below.
        Guard.Against.Null(tqClient, nameof(tqClient));
        this.serverInfoService = Guard.Against.Null(serverInfoService);
        this.configMonitor = Guard.Against.Null(configMonitor);
        this.brokerHostProvider = Guard.Against.Null(brokerHostProvider);
        this.nodesService = Guard.Against.Null(nodesService);
        this.certificateStore = Guard.Against.Null(certificateStore);
        thisServerId = serverInfoService.ServerId;
        this.requestCheckup = Guard.Against.Null(requestCheckup);

        // Both clients are created by one factory with the gated logger, so enabling it affects
        // both.
        var factory = new MqttClientFactory(wrappedLogger);
        mqttProducer = factory.CreateManagedMqttClient();
        mqttConsumer = factory.CreateManagedMqttClient();
        credentialsProvider = new ClientCredentialsProvider(serverInfoService, clusterInfoService);

        // Repository of services reached through the Internal list, queried in
        // FetchBrokersAndConfigureMqtt to find this server's Core host.
        serviceRepository = tqClient.GetRepository<Service, NewService>(
            tq => tq.For<global::Zalvivan.V1.Internal>()
                .NavigateToList(i => i.Services));
        // Only the consumer dispatches to subscribers; the producer receives just the logging
        // handlers added next.
        mqttConsumer.ApplicationMessageReceivedAsync += SubscriptionMessageHandler;
        AddEventLogging(mqttConsumer, "Consumer");
        AddEventLogging(mqttProducer, "Producer");
    }

    /// <summary>
    /// Connects nothing; the clients start on the first publish or subscribe. When MQTT is
    /// disabled, certificate changes are not observed either.
    /// </summary>
    [Activate]
    public void Start()
    {
        if (!configMonitor.Config.Enabled)
        {
            return;
        }

        certificateStore.CertificateChanged += CertificateStore_CertificateChanged;
    }

    /// <summary>
    /// Returns an empty list when the store reports a custom certificate, so no client certificate
    /// is offered; otherwise the store certificate followed by its issuer, if there is one.
    /// </summary>
    private List<X509Certificate2> GetCertificates()
    {
        var certificates = new List<X509Certificate2>();
        if (certificateStore.HasCustomCertificate)
        {
            return certificates;
        }
            
        certificates.Add(certificateStore.Certificate);
        if (certificateStore.IssuerCertificate is not null)
        {
            certificates.Add(certificateStore.IssuerCertificate);
        }

        return certificates;
    }

    /// <summary>
    /// The reset runs on the thread pool so that the event raiser is not blocked by the semaphores.
    /// Because server goes back to the initial host, the restarted clients target it until
    /// FetchBrokersAndConfigureMqtt runs again.
    /// </summary>
    private void CertificateStore_CertificateChanged(object? sender, EventArgs e)
    {
        Task.Run(async () =>
        {
            VmsLogger.Logger(this).Information("Resetting consumer and producer, certificate updated");
            server = ServerIpUnknown;
            await ResetConsumer().ConfigureAwait(false);
            await ResetProducer().ConfigureAwait(false);
        }).RunAsync();
    }

    /// <summary>
    /// Restarts the consumer even if it was never started, then subscribes again to every topic
    /// still in eventHandlers, because the new session starts with a fresh client id.
    /// </summary>
    private async Task ResetConsumer()
    {
        using var unlocker = await consumerSemaphore.WaitAsync(CancellationToken.None).ConfigureAwait(false);
        await mqttConsumer.StopAsync().ConfigureAwait(false);
        await StartConsumer().ConfigureAwait(false);
        await SubscribeToTopics().ConfigureAwait(false);
    }

    /// <summary>
    /// Restarts the producer only when it was running and still had queued messages; otherwise it
    /// stays stopped until the next EnqueueMessageAsync starts it.
    /// </summary>
    private async Task ResetProducer()
    {
        using var unlocker = await producerSemaphore.WaitAsync(CancellationToken.None).ConfigureAwait(false);
        if (mqttProducer.IsStarted)
        {
            await mqttProducer.StopAsync().ConfigureAwait(false);
            if (mqttProducer.PendingApplicationMessagesCount > 0L)
            {
                await StartProducer().ConfigureAwait(false);
            }
        }
    }

    private void AddEventLogging(IManagedMqttClient managedMqttClient, string role)
    {
        managedMqttClient.ApplicationMessageProcessedAsync += _ =>
        {
            VmsLogger.Logger(this).Verbose("{Role} processed a message on topic {Topic}", role, _?.ApplicationMessage.ApplicationMessage.Topic);
            return Task.CompletedTask;
        };
        managedMqttClient.ApplicationMessageReceivedAsync += _ =>
        {
            VmsLogger.Logger(this).Verbose("{Role} received a message on topic {Topic}", role, _?.ApplicationMessage.Topic);
            return Task.CompletedTask;
        };
        managedMqttClient.ApplicationMessageReceivedAsync += _ =>
        {
            VmsLogger.Logger(this).Verbose("{Role} received a message on topic {Topic}", role, _?.ApplicationMessage.Topic);
            return Task.CompletedTask;
        };
        // A failed connection attempt asks for a health checkup, which can lead to ApplyCorrection
        // re-resolving the broker.
        managedMqttClient.ConnectingFailedAsync += _ =>
        {
            VmsLogger.Logger(this).Debug("{Role} connecting failed", role);
            requestCheckup.RequestCheckup();
            return Task.CompletedTask;
        };
        // Only transitions into the disconnected state request a checkup.
        managedMqttClient.ConnectionStateChangedAsync += _ =>
        {
            VmsLogger.Logger(this).Debug("{Role} connection state changed. Is connected: {IsConnected}", role, managedMqttClient.IsConnected);
            if (!managedMqttClient.IsConnected)
            {
                requestCheckup.RequestCheckup();
            }

            return Task.CompletedTask;
        };
    }
    
    /// <summary>
    /// Holding producerSemaphore keeps the lazy start and the enqueue atomic with respect to
    /// ResetProducer. Failures from serializing, starting or enqueuing are logged and swallowed, so
    /// the caller is never told. EnqueueAsync only queues the message, and the managed client sends
    /// it once connected.
    /// </summary>
    public async Task EnqueueMessageAsync<T>(string topic, T message, bool retainFlag = true)
    {
        using var unlocker = await producerSemaphore.WaitAsync(CancellationToken.None).ConfigureAwait(false);

        try
        {
            var mqttMessage = BuildMessage(topic, message, retainFlag);
            if (!mqttProducer.IsStarted)
            {
                await StartProducer().ConfigureAwait(false);
            }

            await mqttProducer.EnqueueAsync(mqttMessage).ConfigureAwait(false);
            VmsLogger.Logger(this).Debug("Published message for topic {Topic}", topic);
        }
        catch (Exception ex)
        {
            VmsLogger.Logger(this).Error(ex, "Unable to publish message to topic '{Topic}'", topic);
        }
    }

    /// <summary>
    /// Each start uses a new random client id, so the broker sees a new session after every reset.
    /// </summary>
    private async Task StartProducer()
    {
        var options = ManagedClientOptions.WithClientOptions(BaseClientOptions.WithClientId(Guid.NewGuid().ToString()).Build())
            .Build();
        VmsLogger.Logger(this).Debug("Producer starting");
        await mqttProducer.StartAsync(options).ConfigureAwait(false);
        VmsLogger.Logger(this).Debug("Producer started");
    }

    /// <summary>
    /// Delivery is at-least-once and retained unless retainFlag is false. When an activity is
    /// created, its Id travels as the traceparent user property, which SubscriptionMessageHandler
    /// reads on the receiving side.
    /// </summary>
    public static MqttApplicationMessage BuildMessage<T>(string topic, T message, bool retainFlag = true)
    {
        using var activity = Telemetry.Source?.StartActivity(ActivityKind.Producer);
        var payload = Serialization.Serializer.Serialize(message);
        var mqttMessageBuilder = new MqttApplicationMessageBuilder()
            .WithTopic(topic)
            .WithPayload(payload)
            .WithQualityOfServiceLevel(MqttQualityOfServiceLevel.AtLeastOnce)
            .WithRetainFlag(retainFlag);
        if (activity is not null)
        {
            mqttMessageBuilder.WithUserProperty("traceparent", activity.Id);
        }
        return mqttMessageBuilder.Build();
    }

    /// <summary>
    /// Because InitConsumer logs and swallows its errors, an Unsubscriber is returned even when the
    /// subscription failed.
    /// </summary>
    public async Task<IAsyncDisposable> SubscribeAsync<T>(string topic, Func<T, Task> onEvent)
    {
        VmsLogger.Logger(this).Information("Subscribing to topic {Topic}", topic);

        return await Task.Run(async () =>
        {
            var subscriptionId = Guid.NewGuid();
            var messageHandler = CreateMessageHandler(onEvent);
            await InitConsumer(topic, subscriptionId, messageHandler).ConfigureAwait(false);
            return new Unsubscriber(mqttConsumer, topic, consumerSemaphore, eventHandlers, subscriptionId);
        }).ConfigureAwait(false);
    }

    /// <summary>
    /// Returns at once without awaiting InitConsumer; the handler is registered and the topic
    /// subscribed some time later.
    /// </summary>
    public IAsyncDisposable SubscribeEventually<T>(string topic, Func<T, Task> onEvent)
    {
        VmsLogger.Logger(this).Information("Subscribing to topic {Topic} eventually", topic);

        var messageHandler = CreateMessageHandler(onEvent);
        var subscriptionId = Guid.NewGuid();
        InitConsumer(topic, subscriptionId, messageHandler).RunAsync();
        return new Unsubscriber(mqttConsumer, topic, consumerSemaphore, eventHandlers, subscriptionId);
    }

    public void Dispose()
    {
        Dispose(disposing: true);
    }

    /// <summary>
    /// The disposed flag makes repeated Dispose calls do nothing.
    /// </summary>
    private void Dispose(bool disposing)
    {
        if (!disposed)
        {
            if (disposing)
            {
                mqttConsumer.Dispose();
                mqttProducer.Dispose();
                consumerSemaphore.Dispose();
                producerSemaphore.Dispose();
            }

            disposed = true;
        }
    }

    /// <summary>
    /// Stops both clients before disposing them; once disposed, stopping is skipped.
    /// </summary>
    public async ValueTask DisposeAsync()
    {
        if (!disposed)
        {
            await mqttConsumer.StopAsync().ConfigureAwait(false);
            await mqttProducer.StopAsync().ConfigureAwait(false);
        }

        Dispose();
    }

    /// <summary>
    /// The first handler added for a topic makes the broker subscription; later ones are only added
    /// to the table. For example, two subscriptions to the same topic send a single subscribe and
    /// share incoming messages.
    /// </summary>
    private async Task InitConsumer(string topic, Guid subscriptionId, Func<MqttApplicationMessage, Task> onEvent)
    {
        using var unlocker = await consumerSemaphore.WaitAsync(CancellationToken.None).ConfigureAwait(false);
        try
        {
            if (!mqttConsumer.IsStarted)
            {
                await StartConsumer().ConfigureAwait(false);
            }

            var handlers = eventHandlers.GetOrAdd(topic, _ => new());
            handlers[subscriptionId] = onEvent;
            if (handlers.Count == 1)
            {
                await SubscribeToTopic(topic).ConfigureAwait(false);
            }
        }
        catch (Exception ex)
        {
            VmsLogger.Logger(this).Error(ex, "Unable to subscribe to topic '{Topic}'", topic);
        }
    }

    /// <summary>
    /// Clean session is off, so the broker may keep the session across reconnects of this client
    /// id.
    /// </summary>
    private async Task StartConsumer()
    {
        var options = ManagedClientOptions.WithClientOptions(BaseClientOptions
                .WithClientId(Guid.NewGuid().ToString())
                .WithCleanSession(false)
                .Build())
            .Build();
        VmsLogger.Logger(this).Debug("Consumer starting");
        await mqttConsumer.StartAsync(options).ConfigureAwait(false);
        VmsLogger.Logger(this).Debug("Consumer started");
    }
    private Task SubscribeToTopic(string topic)
    {
        return mqttConsumer.SubscribeAsync([BuildTopic(topic)]);
    }

    private Task SubscribeToTopics()
    {
        return mqttConsumer.SubscribeAsync(BuildTopics());
    }

    private static MqttTopicFilter BuildTopic(string topic)
    {
        return new MqttTopicFilterBuilder()
            .WithTopic(topic)
            .WithQualityOfServiceLevel(MqttQualityOfServiceLevel.AtLeastOnce)
            .Build();
    }

    /// <summary>
    /// One at-least-once filter per topic currently holding handlers; used after a consumer reset.
    /// </summary>
    private List<MqttTopicFilter> BuildTopics()
    {
        var topicFilterBuilder = new MqttTopicFilterBuilder();

        return eventHandlers.Keys.Select(currentTopic => topicFilterBuilder
                .WithTopic(currentTopic)
                .WithQualityOfServiceLevel(MqttQualityOfServiceLevel.AtLeastOnce)
                .Build())
            .ToList();
    }

    /// <summary>
    /// Wraps a typed callback as a raw-message handler; the payload sequence is copied to an array
    /// and deserialized with the same serializer BuildMessage uses.
    /// </summary>
    private static Func<MqttApplicationMessage, Task> CreateMessageHandler<T>(Func<T, Task> onEvent)
    {
        return msg => onEvent(Serialization.Serializer.Deserialize<T>(System.Buffers.BuffersExtensions.ToArray(msg.Payload)));
    }

    /// <summary>
    /// Lookup is by exact topic string, so a message is routed only to handlers registered under
    /// that same string. Each handler call is queued on taskSerializer under its subscription id
    /// and not awaited, so the client callback returns at once.
    /// </summary>
    private Task SubscriptionMessageHandler(MqttApplicationMessageReceivedEventArgs arg)
    {
        MqttApplicationMessage applicationMessage = arg.ApplicationMessage;
        using var activity = SetupExternalActivity(arg.ApplicationMessage.UserProperties, arg.ApplicationMessage.Topic);
        VmsLogger.Logger(this).Debug("Received message for topic: {Topic}", applicationMessage.Topic);
        if (eventHandlers.TryGetValue(applicationMessage.Topic, out var handlers))
        {
            handlers.ForEach((id, handler) =>
            {
                taskSerializer.Enqueue(id, () => handler(applicationMessage))
                    .RunAsync();
            });
        }
        
        return Task.CompletedTask;
    }

    private bool IsSelf(string id) => thisServerId.ToString().Equals(id, StringComparison.Ordinal);
    
    /// <summary>
    /// Walks the brokers in the order returned and stops at the first one that yields a host; if
    /// none does, the connection fields stay as they were. On Linux, for this server's own broker,
    /// the Core service host and the local base port are tried first, with the node lookup as a
    /// fallback that overwrites the port.
    /// </summary>
    private async Task FetchBrokersAndConfigureMqtt()
    {
        VmsLogger.Logger(this).Debug("Retrieving broker info...");
        var tqMessageBrokers = await brokerHostProvider.GetBrokers().ConfigureAwait(false);
        
        foreach (var brokerServerId in tqMessageBrokers.Select(mb => mb.ServerId))
        {
            string? brokerServerHost = null;
            var basePort = 38880;
            string? serverFqdn = null;
            if (OperatingSystem.IsLinux() && IsSelf(brokerServerId))
            {
                brokerServerHost = (await serviceRepository.ListAsync(s => s.ServerId == brokerServerId && s.ServiceType == "Core").ConfigureAwait(false))
                    .SingleOrDefault()?.Host;
                basePort = serverInfoService.ServerBasePort;
            }

            if (string.IsNullOrEmpty(brokerServerHost))
            {
                var nodeInfo = await nodesService.ResolveAsync(brokerServerId).ConfigureAwait(false);
                if (nodeInfo is null)
                {
                    continue;
                }
                brokerServerHost = nodeInfo.Host;
                serverFqdn = nodeInfo.Fqdn;
                // Node base port minus one, then plus 103 below: a node BasePort of 40000 gives
                // 39999 + 103 = 40102, while the local path with ServerBasePort 40000 gives 40103.
                basePort = nodeInfo.BasePort - 1;
            }

            serverId = brokerServerId;
            server = brokerServerHost;
            port = basePort + 103;
            fqdn = serverFqdn;
            VmsLogger.Logger(this).Information("Found message broker at {Host}:{Port}, {MessageBrokersCount}", server, port, tqMessageBrokers.Count);
            
            // Running clients are retargeted in place; stopped ones get the new host from
            // BaseClientOptions when they next start.
            UpdateServerInfoIfStarted(mqttConsumer);
            UpdateServerInfoIfStarted(mqttProducer);
            // Broker found, so MQTTnet's own log output is forwarded from now on.
            wrappedLogger.IsEnabled = true;
            break;
        }
    }

    /// <summary>
    /// Changes the endpoint in the running client's TCP options, so its next reconnect goes to the
    /// new broker, then raises NotificationMissed.
    /// </summary>
    private void UpdateServerInfoIfStarted(IManagedMqttClient client)
    {
        if (!client.IsStarted)
        {
            VmsLogger.Logger(this).Debug("Client not started yet; not setting connection info");
            return;
        }

        var tcpOptions = Guard.Against.NullValidated<MqttClientTcpOptions>(client.Options?.ClientOptions.ChannelOptions as MqttClientTcpOptions);
        tcpOptions.RemoteEndpoint = new System.Net.DnsEndPoint(server, port);
        NotificationMissed?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// A client that has not been started counts as healthy; only a started but disconnected client
    /// fails. Each check holds that client's semaphore so it cannot run during a reset.
    /// </summary>
    public async Task<bool> Evaluate(bool full)
    {
        using (await consumerSemaphore.WaitAsync(CancellationToken.None).ConfigureAwait(false))
        {
            if (mqttConsumer.IsStarted && !mqttConsumer.IsConnected)
            {
                return false;
            }
        }

        using (await producerSemaphore.WaitAsync(CancellationToken.None).ConfigureAwait(false))
        {
            return !mqttProducer.IsStarted || mqttProducer.IsConnected;
        }
    }

    /// <summary>
    /// Re-resolves the broker, then checks Evaluate again about every 300 ms until it passes or the
    /// client connect timeout has elapsed.
    /// </summary>
    public async Task<bool> ApplyCorrection()
    {
        await FetchBrokersAndConfigureMqtt().ConfigureAwait(false);

        var timeout = new Timeout(ClientTimeout);
        
        do
        {
            if (await Evaluate(true).ConfigureAwait(false))
            {
                return true;
            }
        } while (await timeout.DelayRemainingOrMax(TimeSpan.FromMilliseconds(300)).ConfigureAwait(false));

        return false;
    }
    
    /// <summary>
    /// Names the activity after the trimmed topic and continues any trace carried in the user
    /// properties.
    /// </summary>
    private static Activity? SetupExternalActivity(IEnumerable<MqttUserProperty?>? applicationProperties, string topic)
    {
        var activityName = $"{nameof(MqttClient)} - {ExtractTopicName(topic)}";
        return TelemetryHelper.SetupExternalActivity(
            applicationProperties?.ToDictionary(x => x!.Name, x => x!.Value),
            activityName);
    }
    
    /// <summary>
    /// Cuts at the first colon, then drops everything up to and including the first slash. For
    /// example, "ns/device:42" becomes "ns/device" and then "device", and "a/b/c" becomes "b/c".
    /// </summary>
    private static ReadOnlySpan<char> ExtractTopicName(ReadOnlySpan<char> topic)
    {
        var indexOfColon = topic.IndexOf(':');
        topic = indexOfColon == -1 ? topic : topic[..indexOfColon];

        var index = topic.IndexOf('/');
        return index != -1
            ? topic[(index + 1)..]
            : topic;
    }
    
    private sealed class Unsubscriber(
        IManagedMqttClient client,
        string topic,
        SimpleSemaphoreSlim consumerSemaphore,
        ConcurrentDictionary<string, ConcurrentDictionary<Guid, Func<MqttApplicationMessage, Task>>> eventHandlers,
        Guid subscriptionId)
        : IAsyncDisposable
    {
        /// <summary>
        /// A repeated dispose finds no id to remove and does nothing. Removing the last handler of
        /// a topic drops the topic; if that leaves no topics at all, the consumer is stopped
        /// instead of unsubscribed, and the next InitConsumer starts it again.
        /// </summary>
        public async ValueTask DisposeAsync()
        {
            using var unlocker = await consumerSemaphore.WaitAsync(CancellationToken.None).ConfigureAwait(false);

            eventHandlers.TryGetValue(topic, out var topicSubscribers);

            if (topicSubscribers?.Remove(subscriptionId, out _) == true && topicSubscribers.IsEmpty)
            {
                eventHandlers.Remove(topic, out _);
                if (eventHandlers.IsEmpty)
                {
                    await client.StopAsync().ConfigureAwait(false);
                    return;
                }

                await client.UnsubscribeAsync(topic).ConfigureAwait(false);
            }
        }
    }

    /// <summary>
    /// Forwards MQTTnet log messages to the application's logger, but only once IsEnabled is set.
    /// </summary>
    private sealed class MqttClientLogger : IMqttNetLogger
    {
        public bool IsEnabled { get; set; }

        public void Publish(MqttNetLogLevel logLevel, string source, string message, object[] parameters, Exception exception)
        {
            if (!IsEnabled)
            {
                return;
            }
            VmsLogger.Logger(typeof(ManagedMqttClient), source, -1).Write(MqttToSerilogLogLevel(logLevel), exception, message, parameters);
        }

        /// <summary>
        /// Levels are lowered by one step: Error becomes Warning, Warning becomes Information, and
        /// Info and any other level become Debug.
        /// </summary>
        private static LogEventLevel MqttToSerilogLogLevel(MqttNetLogLevel mqttLogLevel) => mqttLogLevel switch
        {
            MqttNetLogLevel.Error => LogEventLevel.Warning,
            MqttNetLogLevel.Warning => LogEventLevel.Information,
            MqttNetLogLevel.Verbose => LogEventLevel.Verbose,
            _ => LogEventLevel.Debug,
        };
    }
}
