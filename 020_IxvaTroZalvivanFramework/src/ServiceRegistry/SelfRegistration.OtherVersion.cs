/*
 * Keeps this service's entry in a remote service registry current: it finds or creates a record
 * keyed by ServiceId, publishes host, HTTPS port and the route set, and keeps renewing it.
 * RegisterRoute and UnregisterRoute change the shared route set, bump a version counter and signal
 * a background runner. That runner executes StateMachine, which steps through Discover, Add,
 * Update and Renew while holding RegistrationLock. Each step stores the next step in the shared
 * state field and returns whether another step should run at once. StartAsync must run before any
 * step, since it verifies httpConfig; StopAsync flags the record as in maintenance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Threading;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.Common.Collections;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.ExceptionHandling;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Threading;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Api.Services;
using IxvaTro.Shell.ShellCommands;
using IxvaTro.Zalvivan.Common.Client;
using IxvaTro.Zalvivan.Common.Extensions;
using IxvaTro.Zalvivan.Common.Repository;
using IxvaTro.Zalvivan.Common.ServiceRegistry;
using Simple.OData.Client;
using Zalvivan.Net;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Framework.ServiceRegistry;

[Component(ComponentLifetime = ComponentLifetime.SingleInstance)]
public sealed class SelfRegistration : IHostedComponent, ISelfRegistration, IDisposable
{
    /// <summary>
    /// Sent as the Version field in both the create payload and every patch.
    /// </summary>
    private const string Version = "1.0";
    private readonly CancellationTokenSource cancellationTokenSource = new();
    private readonly IHttpConfig? httpConfig;
    private readonly string? ipAddress;
    private readonly IConfigurationMonitor<SelfRegistrationConfig> configurationMonitor;
    private readonly RuntimeConfig runtimeConfig;
    private readonly IScheduler scheduler;
    /// <summary>
    /// Live route set. TryAdd rejects duplicates, and Add and Update each send a snapshot copied
    /// with ToList.
    /// </summary>
    private readonly ConcurrentHashSet<ProxyRoute> routes = new();
    /// <summary>
    /// Null when registration was disabled at construction; StartAsync, the config handler and the
    /// route signals then do nothing.
    /// </summary>
    private readonly SignalThread? registrationRunner;
    private readonly IxvaTro.Zalvivan.Common.Repository.ITqRepository<Service, NewService> repository;
    /// <summary>
    /// Last record returned by the registry. Renew requires it to be non-null, and StopAsync
    /// patches maintenance status only when it is non-null.
    /// </summary>
    private Service? self;
    /// <summary>
    /// Copied from repository.ETag after each successful registry call and passed to the Renew
    /// action.
    /// </summary>
    private string? etag;
    /// <summary>
    /// Starts at Discover, the enum's default value, so the first run looks the record up before
    /// writing anything.
    /// </summary>
    private State state;
    /// <summary>
    /// Incremented on every effective add or remove of a route and compared with
    /// routesRegistratedVersion to detect routes not yet published.
    /// </summary>
    private volatile int routesVersion;
    /// <summary>
    /// Version of the route set last sent successfully; -1 can never match the initial
    /// routesVersion of 0.
    /// </summary>
    private int routesRegistratedVersion = -1;

    public SelfRegistration(
        IConfigurationMonitor<SelfRegistrationConfig> configurationMonitor,
        IScheduler scheduler,
        ITqClient tqClient,
        RuntimeConfig runtimeConfig,
        IServerInfoService? serverInfoService = null,
        IHttpConfig?        httpConfig = null,
        SharedDeviceConfig? sharedDeviceConfig = null)
    {
        this.httpConfig            = httpConfig;
        this.scheduler             = Guard.Against.Null(scheduler);
        this.configurationMonitor  = Guard.Against.Null(configurationMonitor);

        Guard.Against.Null(tqClient);
        this.runtimeConfig = Guard.Against.Null(runtimeConfig);

        // Host is published only when the device listens on one address or uses several network
        // namespaces. A null sharedDeviceConfig matches neither pattern, so Host stays null.
        ipAddress =
            sharedDeviceConfig is { ListenOnAny: false } or { MultiNetworkNamespace: true }
                ? sharedDeviceConfig.IPAddress
                : null;

        // The ID is a GUID hashed from the server ID and the service type, so the same server and
        // type give the same ID across restarts. Without a server info service a random GUID is
        // used, and the ID changes on every start. ServiceType is read only here, so a later
        // config change does not alter ServiceId.
        ServiceId = $"{serverInfoService?.ServerId ?? Guid.NewGuid()}+{ServiceType}".ToHashedGuid().ToString();

        // Enabled is read once at construction. If it is false no runner exists, and registration
        // cannot start later even if the setting changes.
        if (configurationMonitor.Config.Enabled)
        {
            registrationRunner = new SignalThread(StateMachine);
            this.Logger().Information("ServiceId: {ServiceId}", ServiceId);
        }

        // Repository over the Services list under Internal; every registry read and write below
        // goes through it.
        repository = tqClient.GetRepository<Service, NewService>(tq => tq.For<Internal>().NavigateToList(i => i.Services));
    }

    public string ServiceId { get; }

    /// <summary>
    /// Falls back to the application name when the configured type is empty, which is the config
    /// default.
    /// </summary>
    public string ServiceType =>
        configurationMonitor.Config.ServiceType.EmptyToNull() ??
        runtimeConfig.ApplicationName;

    /// <summary>
    /// Held for a whole StateMachine run so that two runs never overlap. Because it is public,
    /// other code can take it to keep a run from starting.
    /// </summary>
    public SemaphoreSlim RegistrationLock { get; } = new(1, 1);

    #region IDisposable Support

    public void Dispose()
    {
        registrationRunner?.Dispose();
        cancellationTokenSource.Dispose();
    }

    #endregion

    Task IHostedComponent.StartAsync(CancellationToken token)
    {
        if (!configurationMonitor.Config.Enabled)
        {
            return Task.CompletedTask;
        }

        if (registrationRunner == null)
        {
            return Task.CompletedTask;
        }

        // Checked before the runner starts because Add dereferences httpConfig without a null
        // check.
        Guard.Against.Null(httpConfig);

        registrationRunner.Start();
        // Signal requests a run now. Schedule is given 45% of Expiration: the default one minute
        // gives 27 seconds, so the record is renewed about twice within each expiry window.
        registrationRunner.Signal();
        registrationRunner.Schedule(scheduler, configurationMonitor.Config.Expiration * 0.45);

        // Subscribed only after a successful start, so later expiration changes reschedule the
        // runner with the new period.
        configurationMonitor.ConfigChanged += ConfigurationMonitor_ConfigChanged;

        return Task.CompletedTask;
    }

    private void ConfigurationMonitor_ConfigChanged(object? sender, ConfigChangedEventArgs<SelfRegistrationConfig> e)
    {
        if (registrationRunner == null)
        {
            return;
        }

        registrationRunner.Schedule(scheduler, e.Config.Expiration * 0.45);
    }

    async Task IHostedComponent.StopAsync(CancellationToken token)
    {
        configurationMonitor.ConfigChanged -= ConfigurationMonitor_ConfigChanged;

        registrationRunner?.Dispose();

        // Any StateMachine step that starts after this hits the default switch arm, throws
        // OperationCanceledException and returns without calling the registry.
        state = State.Exit;

        // Only a record this instance found or created is patched. The Maintenance flag set here
        // is removed by GetNewStatus the next time Update runs. Failures go to Suppressor so that
        // shutdown continues.
        if (self != null)
        {
            await Suppressor.SuppressToWarn(this, "activate maintenance mode")
                            .Handle(() => repository.UpdateAsync(
                                        self.Id, new Service.Patch { StatusEnum = [ServiceStatus.Maintenance] }))
                            .ConfigureAwait(false);
        }
    }

    /// <summary>
    /// Only a route not already in the set bumps the version and wakes the runner; registering a
    /// duplicate does nothing.
    /// </summary>
    void ISelfRegistration.RegisterRoute(ProxyRoute route)
    {
        if (routes.TryAdd(route))
        {
            this.Logger().Debug("Adding route: {Route}", route.PathTemplate);

            routesVersion++;

            registrationRunner?.Signal();
        }
    }

    /// <summary>
    /// Exposed as a shell command and read by the route-listing cmdlet. It returns the set object
    /// itself rather than a copy.
    /// </summary>
    [VmsCommand("List the routes registered for this service")]
    public IEnumerable<ProxyRoute> Routes => routes;

    /// <summary>
    /// Mirrors RegisterRoute: only an actual removal bumps the version and signals.
    /// </summary>
    void ISelfRegistration.UnregisterRoute(ProxyRoute route)
    {
        if (routes.TryRemove(route))
        {
            this.Logger().Debug("Removing route: {Route}", route.PathTemplate);

            routesVersion++;

            registrationRunner?.Signal();
        }
    }

    /// <summary>
    /// Runs a chain of steps per wake-up. A first run is typically Discover, Add, Renew, or
    /// Discover, Update, Renew when the record already exists. Any exception other than
    /// cancellation resets state to Discover and ends the run, and the next signal or scheduled
    /// tick retries.
    /// </summary>
    private async Task StateMachine()
    {
        await RegistrationLock.WaitAsync()
                              .ConfigureAwait(false);

        // Release is wrapped in a disposable that the finally block disposes, so the lock is freed
        // on every return path.
        var unlocker = Disposable.Create(() => RegistrationLock.Release());

        try
        {
            var @continue = true;
            var iterations = 0;

            // The prefix increment caps a run at nine steps: on the tenth check, 10 < 10 is false.
            while (@continue && !cancellationTokenSource.IsCancellationRequested && ++iterations < 10)
            {
                try
                {
                    @continue = await (state switch
                    {
                        State.Discover => Discover(),
                        State.Renew    => Renew(),
                        State.Update   => Update(),
                        _              => throw new OperationCanceledException("Exiting")
                    }).ConfigureAwait(false);
                }
                catch (OperationCanceledException)
                {
                    // Reached through the Exit state set by StopAsync; state is left unchanged.
                    return;
                }
                catch (HttpRequestException ex)
                {
                    this.Logger().Warning("Connection failed during service registration {State} for service {ServiceId}", state, ServiceId);
                    this.Logger().Debug(ex, "Connection failed during service registration {State} for service {ServiceId}", state, ServiceId);
                    state = State.Discover;
                    return;
                }
                catch (Exception ex)
                {
                    this.Logger().Warning(ex, "Caught exception during service registration {State} for service {ServiceId}", state, ServiceId);
                    state = State.Discover;
                    return;
                }
            }
        }
        finally
        {
            unlocker.Dispose();
        }
    }

    /// <summary>
    /// Looks the record up by ServiceId. If it is found, state becomes Update so that the next step
    /// overwrites the stored host, port and routes. If it is not found, Add registers it. Every
    /// exception here, including those from Add, is logged at debug level and returns false, so
    /// state stays Discover until the next run.
    /// </summary>
    private async Task<bool> Discover()
    {
        try
        {
            this.Logger().Debug("Discovering existing registration {ServiceId} {Type}", ServiceId, ServiceType);

            Service? found = await repository.GetByIdAsync(ServiceId)
                                       .ConfigureAwait(false);

            self = found;

            if (self != null)
            {
                etag  = repository.ETag;
                state = State.Update;
                this.Logger().Debug("Discovered existing registration {ServiceId} {Type} with ETag {ETag}", ServiceId, ServiceType, etag);

                return true;
            }

            this.Logger().Debug("Service {ServiceId} {Type} is not registered", ServiceId, ServiceType);

            return await Add()
                      .ConfigureAwait(false);
        }
        catch (Exception ex)
        {
             this.Logger().Debug(ex, "Failed to discover");
            return false;
        }
    }

    private async Task<bool> Add()
    {
        this.Logger().Debug("Registering {ServiceId} {Type}", ServiceId, ServiceType);

        SelfRegistrationConfig config = configurationMonitor.Config;

        // The version is captured before routes are copied. Suppose 3 is captured and a route
        // arrives during AddAsync, making routesVersion 4. routesRegistratedVersion becomes 3, so
        // the following Renew sees the mismatch and runs Update.
        int version = routesVersion;

        // ExpirationSeconds truncates the configured span: 90.5 seconds becomes 90.
        var createSelf = new NewService
        {
            Id              = ServiceId,
            Host            = ipAddress,
            Port            = httpConfig.HttpsPort,
            Version         = Version,
            ServiceType     = ServiceType,
            Routes          = routes.ToList(),
            ExpirationSeconds = (int)config.Expiration.TotalSeconds
        };

        Service found = await repository.AddAsync(createSelf)
                                        .ConfigureAwait(false);

        self = found;

        // A null result logs a warning and returns false, leaving state at Discover.
        if (self != null)
        {
            etag = repository.ETag;
            this.Logger().Debug("Registered {ServiceId} {Type} with {ETag}", ServiceId, ServiceType, etag);

            // Returning true moves the same run straight on to Renew.
            state                 = State.Renew;
            routesRegistratedVersion = version;

            return true;
        }

        this.Logger().Warning("Failed to register");

        return false;
    }

    /// <summary>
    /// Patches the record by ServiceId with the current host, port, version, routes and expiration.
    /// A WebRequestException sets Discover but still returns true, so the same run rediscovers at
    /// once. Other exceptions reach StateMachine's handlers.
    /// </summary>
    private async Task<bool> Update()
    {
        int version = routesVersion;

        var patchSelf = new Service.Patch
        {
            Host              = ipAddress,
            Port              = httpConfig?.HttpsPort,
            Version           = Version,
            Routes            = routes.ToList(),
            ExpirationSeconds = (int)configurationMonitor.Config.Expiration.TotalSeconds,
        };

        // Non-null only when the stored record carries Maintenance; otherwise StatusEnum stays
        // unset in the patch.
        var bits = GetNewStatus();

        if (bits != null)
        {
            patchSelf.StatusEnum = bits;
        }

        try
        {
            this.Logger().Debug("Updating routes for {ServiceId} {Type}", ServiceId, ServiceType);

            Service found = await repository.UpdateAsync(ServiceId, patchSelf)
                                            .ConfigureAwait(false);

            self = found;

            etag = repository.ETag;

            this.Logger().Debug("Updated routes for {ServiceId} {Type} {ETag}", ServiceId, ServiceType, etag);

            routesRegistratedVersion = version;
            state              = State.Renew;
        }
        catch (WebRequestException ex)
        {
            this.Logger().Warning(ex, "Failed to update service entry: {Status}", ex.Code);
            state = State.Discover;
        }

        return true;
    }

    /// <summary>
    /// Returns the stored status list with Maintenance removed and the other entries kept. For
    /// example, a list holding Maintenance plus one other status yields just that other status. It
    /// returns null when self, its list or the Maintenance entry is absent.
    /// </summary>
    private List<ServiceStatus>? GetNewStatus()
    {
        var status = self?.StatusEnum?.Contains(ServiceStatus.Maintenance);

        if (status != true)
        {
            return null;
        }

        return self!.StatusEnum!
                    .Where(s => s != ServiceStatus.Maintenance)
                    .ToList();
    }

    /// <summary>
    /// A null self throws from Guard, and StateMachine's general handler then resets state to
    /// Discover. After the Renew action, it returns true and moves to Update only when the routes
    /// changed since the last publish; otherwise false ends the run. A WebRequestException sets
    /// Discover and returns false, so rediscovery waits for the next wake-up.
    /// </summary>
    private async Task<bool> Renew()
    {
        Guard.Against.Null(self);

        try
        {
            this.Logger().Debug("Renewing {ServiceId} {Type} with ETag {ETag}", ServiceId, ServiceType, etag);

            await repository.ExecuteActionAsync<Service>("Zalvivan.V1.Renew", ServiceId, etag: etag)
                            .ConfigureAwait(false);

            etag = repository.ETag;

            this.Logger().Debug("Renewed {ServiceId} {Type}", ServiceId, ServiceType);

            if (routesRegistratedVersion != routesVersion)
            {
                this.Logger().Debug("Routes stale for {ServiceId} {Type}", ServiceId, ServiceType);
                state = State.Update;

                return true;
            }
        }
        catch (WebRequestException ex)
        {
            this.Logger().Warning(ex, "Failed to renew service: {ServiceId} {ETag}", ServiceId, etag);

            state = State.Discover;
        }

        return false;
    }

    /// <summary>
    /// Exit is set only by StopAsync and makes StateMachine return.
    /// </summary>
    private enum State
    {
        Discover,
        Update,
        Renew,
        Exit
    }
}
