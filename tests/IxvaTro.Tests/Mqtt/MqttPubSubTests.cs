using IxvaTro.Framework.Api.Cluster;
using IxvaTro.Framework.Api.Cluster.Crypto;
using IxvaTro.Framework.Api.Health;
using IxvaTro.Framework.Api.Services;
using IxvaTro.Framework.Mqtt;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using MqttClient = IxvaTro.Framework.Mqtt.MqttClient;

namespace IxvaTro.Tests.Mqtt;

/// <summary>
/// 014 MqttClient (IPubSub + health-check item) in the service's host, against a real mosquitto on
/// loopback with TLS that the gateway stand-in lists (<see cref="MqttBrokerHost"/>).
/// </summary>
public sealed class MqttPubSubTests(MqttBrokerHost broker) : IClassFixture<MqttBrokerHost>
{
    [Fact]
    public async Task PublishedMessage_ReachesSubscriber_OnceTheHostsCheckupFindsTheBroker()
    {
        var pubSub = broker.Service.Services.GetRequiredService<IPubSub>();
        var received = new TaskCompletionSource<Sample>(TaskCreationOptions.RunContinuationsAsynchronously);

        // Nothing here corrects the client: its failing connection asks for the host's checkup,
        // whose correction of the same client finds the broker.
        await using (await pubSub.SubscribeAsync<Sample>("vms/test:1", s => { received.TrySetResult(s); return Task.CompletedTask; }))
        {
            await pubSub.EnqueueMessageAsync("vms/test:1", new Sample { Name = "camera", Count = 42 });

            Sample sample = await received.Task.WaitAsync(TimeSpan.FromSeconds(90));
            Assert.Equal("camera", sample.Name);
            Assert.Equal(42, sample.Count);
        }
    }

    [Fact]
    public async Task WrongPassword_IsRefusedByBroker_AndHealthCheckReportsIt()
    {
        var checkup = new CountingCheckup();
        await using var client = ActivatorUtilities.CreateInstance<MqttClient>(broker.Service.Services, new ClusterInfo("not-the-token"), checkup);
        Assert.True(await ((IHealthCheckItem)client).ApplyCorrection());

        await ((IPubSub)client).EnqueueMessageAsync("vms/test:2", new Sample { Name = "x" });

        // The producer is started but the broker refuses it: unhealthy, and a checkup is asked for.
        for (int i = 0; i < 100 && checkup.Requests == 0; i++) await Task.Delay(200);
        Assert.True(checkup.Requests > 0);
        Assert.False(await ((IHealthCheckItem)client).Evaluate(true));
        Assert.Contains("not authorised", broker.Log);
    }

    public sealed class Sample
    {
        public string? Name { get; set; }
        public int Count { get; set; }
    }

    private sealed class ClusterInfo(string token) : IClusterInfoService
    {
        public event EventHandler<ClusterSessionChangedEventArgs>? ClusterSessionChanged { add { } remove { } }
        public Task<ClusterToken> GetClusterToken(CancellationToken cancellationToken = default) => throw new NotSupportedException();
        public Task<string> GetClusterSessionToken() => Task.FromResult(token);
        public Task<Guid> GetClusterId() => Task.FromResult(Guid.Empty);
    }

    private sealed class CountingCheckup : IRequestCheckup
    {
        public int Requests;
        public event EventHandler? ProblemsWereDetectedAndResolved { add { } remove { } }
        public void RequestCheckup() => Interlocked.Increment(ref Requests);
    }
}
