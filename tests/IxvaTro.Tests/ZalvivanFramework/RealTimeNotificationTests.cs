/*
 * Runs the local update service, with real-time notifications added, beside an MQTT broker. The
 * host comes from a class fixture and is shared by both tests. The main test seeds a connected
 * channel and a finished update, then listens on the pub-sub topic for the query's path. It sends
 * a GET carrying `_sub` and checks that the subscription was stored. It then keeps changing the
 * update until a notification arrives, and finally checks that a POST to the same query is
 * refused.
 */
using System.IO.Abstractions;
using System.Net;
using System.Text.Json.Nodes;
using AutoMapper;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Server;
using IxvaTro.Framework.AccCompat.Bootstrap;
using IxvaTro.Framework.Api.Authorization;
using IxvaTro.Framework.Api.Cluster;
using IxvaTro.Framework.Api.Models.Entities;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.Framework.Kernel.Bootstrap;
using IxvaTro.Framework.Kernel.Configuration;
using IxvaTro.Framework.Kernel.Crypto;
using IxvaTro.Framework.Kernel.FileRepository;
using IxvaTro.Framework.Kernel.Kestrel;
using IxvaTro.Framework.Kernel.Telemetry;
using IxvaTro.LocalUpdate;
using IxvaTro.LocalUpdate.Bootstrap;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using IxvaTro.Tests.LocalUpdateService;
using IxvaTro.Tests.Mqtt;
using IxvaTro.Zalvivan.Common.Authorization;
using IxvaTro.Zalvivan.Common.Controller;
using IxvaTro.Zalvivan.Common.RealTimeNotifications.Attributes;
using IxvaTro.Zalvivan.Common.RealTimeNotifications.Bootstrapper;
using IxvaTro.Zalvivan.Framework;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Xunit;
using NotificationData = Zalvivan.V1.NotificationData;
using SoftwareUpdate = IxvaTro.SoftwareUpdateCommon.Core.Entities.SoftwareUpdate;
using ZalvivanSerializer = Zalvivan.Net.ZalvivanSerializer;

namespace IxvaTro.Tests.ZalvivanFramework;

/// <summary>
/// 019 real-time notifications in the service's host (016 Program.BuildHost's bootstrappers plus
/// RealTimeNotificationBootstrapper) with 014 MqttClient on the broker of <see cref="MqttBrokerHost"/>.
/// </summary>
public sealed class RealTimeNotificationTests(RealTimeNotificationTests.NotificationHost broker) : IClassFixture<RealTimeNotificationTests.NotificationHost>
{
    [Fact]
    public async Task SubGet_StoresItsSubscription_AndAChangeReachesItsModifiedTopic_PostWithSubIsRefused()
    {
        // The fixture's running service; its `Services` and `Client` are used throughout, so both
        // tests act on the same host.
        var lus = broker.Service;
        var units = lus.Services.GetRequiredService<IUnitOfWorkProvider<IDataAccessUnitOfWork>>();
        using var unit = units.BeginUnitOfWork();
        // Seeds channel ch-1, the channel named first in the query's `_sub` value.
        await unit.GetRepository<NotificationChannel>().AddAsync(new NotificationChannel("ch-1") { IsConnected = true });
        var updates = unit.GetRepository<SoftwareUpdate>();
        await updates.AddAsync(new SoftwareUpdate("pkg-1") { Id = "su-1", Status = SoftwareUpdateOperationStatus.Done });
        // `_sub` holds the channel id and then the subscription id; sub-1 is the id looked up once
        // the GET has been served.
        const string query = "tq/V1/SoftwareUpdate?_sub=ch-1,sub-1";
        // `RunContinuationsAsynchronously` keeps the awaiting test code off the thread that runs
        // the pub-sub callback.
        var modified = new TaskCompletionSource<NotificationData>(TaskCreationOptions.RunContinuationsAsynchronously);
        // The topic is "resource_modified:" plus the base64 form of the query with a leading
        // slash. The handler completes on the first message, and `TrySetResult` ignores any later
        // ones. `await using` drops the subscription when the test ends.
        await using var _ = await lus.Services.GetRequiredService<IPubSub>().SubscribeAsync<string>("resource_modified:" + ("/" + query).ToBase64String(),
            json => { modified.TrySetResult(ZalvivanSerializer.Deserialize<NotificationData>(json)!); return Task.CompletedTask; });

        // The same GET both lists the updates and records the subscription.
        Assert.Equal(HttpStatusCode.OK, (await lus.Client.GetAsync(query)).StatusCode);
        // A new unit of work reads what the request stored, apart from the unit that did the
        // seeding.
        using (var stored = units.BeginUnitOfWork())
        {
            Assert.NotNull(await stored.GetRepository<NotificationSubscription>().GetByIdAsync("sub-1"));
        }

        // Changes go on until the host's checkup has found the broker and the message comes through.
        for (int i = 0; i < 90 && !modified.Task.IsCompleted; i++)
        {
            (await updates.GetByIdAsync("su-1")).Status = i % 2 == 0 ? SoftwareUpdateOperationStatus.Failed : SoftwareUpdateOperationStatus.Done;
            // Even passes save Failed and odd passes save Done. Starting from the seeded Done,
            // every save is therefore a real change.
            await updates.SaveChangesAsync();
            // Each pass waits at most one second, so the loop gives up after about ninety seconds.
            await Task.WhenAny(modified.Task, Task.Delay(1000));
        }

        // If no message arrived, `WaitAsync` throws after one second and the test fails instead of
        // hanging.
        Assert.Equal("su-1", (await modified.Task.WaitAsync(TimeSpan.FromSeconds(1))).ResourceId);
        // The same query sent as a POST gets 403.
        Assert.Equal(HttpStatusCode.Forbidden, (await lus.Client.PostAsync(query, null)).StatusCode);
    }

    [Fact]
    public void PageOfASingleResource_WhoseKeyHasAnOwnerPrefix_HoldsThatResource()
    {
        // A page built from a single key in owner:id form.
        var page = new IxvaTro.Zalvivan.Common.Query.TqPage(new[] { "srv-1:su-1" });

        Assert.True(page.IsOnPage("srv-1:su-1"));
        // `RemoveFromPage` reports true because the key was on the page.
        Assert.True(page.RemoveFromPage("srv-1:su-1"));
    }

    /// <summary>
    /// The fixture pairs the broker host with the service subclass below.
    /// </summary>
    public sealed class NotificationHost() : MqttBrokerHost(new Service())
    {
        private sealed class Service : LocalUpdateHost
        {
            protected override IHost BuildHost()
            {
                // The test's own controller serves beside the service's.
                var settingsFile = Path.Combine(AppRoot, "appsettings.json");
                // The settings file under `AppRoot` is rewritten before the pipeline is built. Its
                // `WebApplicationParts` includes become regexes: the first three match by prefix,
                // and the last matches IxvaTro.Tests exactly.
                var settings = JsonNode.Parse(File.ReadAllText(settingsFile))!;
                settings["WebApplicationParts"] = new JsonObject { ["Assemblies"] = new JsonObject { ["Includes"] = new JsonArray(
                    "^IxvaTro\\.LocalUpdate", "^IxvaTro\\.SoftwareUpdateCommon", "^IxvaTro\\.Zalvivan\\.Framework", "^IxvaTro\\.Tests$") } };
                File.WriteAllText(settingsFile, settings.ToJsonString());

                // The pipeline lists the service's bootstrappers with the repository lifetime set
                // to Transient, and adds `RealTimeNotificationBootstrapper` last.
                return new HostBootstrapPipeline(AppRoot)
                    .WithEntrypoint(typeof(IxvaTro.LocalUpdateProcess.Program))
                    .Add(new SharedDeviceConfigurationProvider(new FileSystem()))
                    .Add(new ApplicationConfigStoreBootstrapper("ConfigStore.json"))
                    .Add(new LegacyAccSystemSessionBootstrapper())
                    .Add(new ServerInfoBootstrapper(ProcessType.Main))
                    .Add(new CryptoBootstrapper())
                    .Add(new ZalvivanBootstrapper())
                    .Add(new KestrelBootstrapper(typeof(WebApplicationStartupWithAuth)))
                    .Add(new TelemetryBootstrapper())
                    .Add(new JsonRepositoryBootstrapper { RepositoryLifetime = IxvaTro.Common.DependencyInjection.ComponentLifetime.Transient })
                    .Add(new LusBootstrap(true))
                    .Add(new RealTimeNotificationBootstrapper())
                    .Build();
            }
        }
    }
}

/// <summary>A tq V1 GET a client may subscribe to, over 018's SoftwareUpdate rows.</summary>
public sealed class RealTimeNotificationTestController(IAsyncRepository<SoftwareUpdate> updates, IMapper mapper) : VmsControllerBase
{
    /// <summary>
    /// Needs the ServerManagement privilege. The attribute pairs the `SoftwareUpdate` entity with
    /// its V1 type, and the body maps every stored row through AutoMapper.
    /// </summary>
    [HttpGet("/tq/V1/SoftwareUpdate"), RequiredPrivilege(PrivilegeType.ServerManagement)]
    [SubscribableEntity<SoftwareUpdate, global::Zalvivan.V1.SoftwareUpdate>]
    public async Task<List<global::Zalvivan.V1.SoftwareUpdate>> Get() => mapper.Map<List<global::Zalvivan.V1.SoftwareUpdate>>(await updates.ListAsync());
}
