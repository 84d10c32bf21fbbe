/*
 * Runs ACC data synchronizers as a health-check item and as a candidate in leader election. Each
 * correction opens a system session and a directory client, then runs all registered synchronizers
 * in parallel, or only those not marked leader-only when this node is not elected, and records any
 * that report failure. Shared fields change only while the single-slot semaphore is held. The
 * health-check calls, the leadership callbacks and the session-failure handler all take it, so
 * they never interleave. A leadership change or a failure of the current session clears the state,
 * and the next correction rebuilds it.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.AccClient.Models;
using IxvaTro.AccCompat;
using IxvaTro.AccCompat.Clients;
using IxvaTro.AccCompat.Configuration;
using IxvaTro.AccCompat.Session;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Threading;
using IxvaTro.Framework.Api.Cluster.Leader;
using IxvaTro.Framework.Api.Health;

namespace IxvaTro.Framework.AccCompat.Sync;

[Component]
public sealed class AccSyncService : ICandidate, IAsyncDisposable, IHealthCheckItem
{
    private readonly IAccServiceClientFactory clientFactory;

    private readonly IAccSystemSessionManager accSessionManager;

    private readonly IServiceProvider serviceProvider;

    private IAccDirectoryServiceClient? accDirectoryServiceClient;

    private IAccSession? accSession;

    private readonly IRequestCheckup requestCheckup;

    /// <summary>
    /// One permit guards accSession, accDirectoryServiceClient, synchronizers, failedSyncs and
    /// elected against the concurrent callers.
    /// </summary>
    private readonly SimpleSemaphoreSlim semaphore = new SimpleSemaphoreSlim(1, 1);

    /// <summary>
    /// Holds the instances chosen at the last fresh start; CleanupResources disposes exactly these.
    /// </summary>
    private IEnumerable<IAccDataSynchronizer> synchronizers = Enumerable.Empty<IAccDataSynchronizer>();

    /// <summary>
    /// Keyed by the synchronizer's type name, so a type that fails repeatedly keeps a single entry.
    /// </summary>
    private readonly ConcurrentDictionary<string, IAccDataSynchronizer> failedSyncs = new ConcurrentDictionary<string, IAccDataSynchronizer>();

    internal const string OfficeName = "ACCSYNC";

    private bool elected;

    public bool Started { get; private set; }

    public bool Active => accSession is not null;

    int IHealthCheckItem.Order => 100001;

    string IHealthCheckItem.Name => OfficeName;

    public AccSyncService(IAccServiceClientFactory accServiceClientFactory, IAccSystemSessionManager accSessionManager, IServiceProvider serviceProvider, ILeaderElection leaderElection, IRequestCheckup requestCheckup)
    {
        clientFactory = Guard.Against.Null(accServiceClientFactory, "accServiceClientFactory");
        this.accSessionManager = Guard.Against.Null(accSessionManager, "accSessionManager");
        this.serviceProvider = Guard.Against.Null(serviceProvider, "serviceProvider");
        this.requestCheckup = Guard.Against.Null(requestCheckup, "requestCheckup");
        // Registers this instance for the office; the leadership callbacks below set and clear
        // elected.
        Guard.Against.Null(leaderElection, "leaderElection").RunForOffice("ACCSYNC", this);
        accSessionManager.OnSystemSessionFailure += AccSessionManager_OnSessionFailure;
    }

    private void AccSessionManager_OnSessionFailure(object? state, AccSessionFailureEventArgs eventArgs)
    {
        async Task HandleSessionFailure()
        {
            VmsLogger.Logger(this).Information("ACC Session Failure Callback.");
            using IDisposable unlocker = await semaphore.WaitAsync(CancellationToken.None).ConfigureAwait(continueOnCapturedContext: false);
            // A failure reported for any session other than the current one leaves the state
            // alone.
            if (eventArgs.SessionId == accSession?.Id)
            {
                await CleanupResources().ConfigureAwait(continueOnCapturedContext: false);
            }
        }

        // The event handler returns void, so the async work is handed to RunAsync instead of being
        // awaited here.
        IxvaTro.Common.Extensions.TaskExtensions.RunAsync(HandleSessionFailure());
    }

    async Task<bool> IHealthCheckItem.Evaluate(bool full)
    {
        // With ACC turned off in configuration, the item always reports healthy.
        if (AccConfig.NoAcc)
        {
            return true;
        }
        using IDisposable unlocker = await semaphore.WaitAsync(CancellationToken.None).ConfigureAwait(continueOnCapturedContext: false);
        // A full evaluation always reports unhealthy, which leads to ApplyCorrection. A quick
        // evaluation is healthy exactly while a session is held.
        return !full && Active;
    }

    async Task<bool> IHealthCheckItem.ApplyCorrection()
    {
        using IDisposable unlocker = await semaphore.WaitAsync(CancellationToken.None).ConfigureAwait(continueOnCapturedContext: false);
        // An existing session is torn down first, so the fresh-start path below runs against
        // released resources.
        if (Active)
        {
            await CleanupResources().ConfigureAwait(continueOnCapturedContext: false);
        }
        VmsLogger.Logger(this).Information("Attempting to synchronize.");
        // Set before the attempt, so Started is true even if the attempt throws.
        Started = true;
        try
        {
            IEnumerable<IAccDataSynchronizer> toRun;
            // An empty failure map means a fresh start that creates a session, a client and the
            // synchronizer set.
            if (failedSyncs.IsEmpty)
            {
                accSession = await accSessionManager.GetSystemSessionAsync().ConfigureAwait(continueOnCapturedContext: false);
                accDirectoryServiceClient = clientFactory.NewDirectoryServiceClient(accSession);
                if (elected)
                {
                    synchronizers = serviceProvider.GetServices<IAccDataSynchronizer>();
                }
                else
                {
                    // Drops synchronizers marked LeaderOnly. For example, registered A
                    // (leader-only) and B leave only B.
                    synchronizers = serviceProvider.GetServices<IAccDataSynchronizer>().Where((IAccDataSynchronizer x) => !x.LeaderOnly).ToList();
                }
                toRun = synchronizers;
            }
            else
            {
                // The values are copied before Clear so the run list survives; any that fail again
                // re-add themselves during the run.
                toRun = failedSyncs.Values.ToList();
                failedSyncs.Clear();
            }
            // All synchronizers run concurrently. A false result records the synchronizer, and an
            // exception falls through to the catch blocks below.
            await Task.WhenAll(toRun.Select(async (IAccDataSynchronizer synchronizer) =>
            {
                if (!await synchronizer.Sync(accDirectoryServiceClient, accSession, CancellationToken.None).ConfigureAwait(continueOnCapturedContext: false))
                {
                    // The update also stores the same instance, so a repeated failure overwrites
                    // the entry instead of adding one.
                    failedSyncs.AddOrUpdate(synchronizer.GetType().Name, synchronizer, (string _, IAccDataSynchronizer _) => synchronizer);
                }
            })).ConfigureAwait(continueOnCapturedContext: false);
            if (failedSyncs.IsEmpty)
            {
                VmsLogger.Logger(this).Information("Established synchronization.");
            }
            else
            {
                VmsLogger.Logger(this).Information("Some synchronizers were unsuccessful. Retrying without cleaning up resources.");
                // Reports unhealthy but keeps the session, client and synchronizers.
                return false;
            }
            return true;
        }
        catch (AccSessionCreateException ex)
        {
            // A failure to create the session releases whatever was already assigned and reports
            // unhealthy.
            await CleanupResources().ConfigureAwait(continueOnCapturedContext: false);
            VmsLogger.Logger(this).Error("Could not create ACC session: {Message}", ex.Message);
            return false;
        }
        catch (Exception e)
        {
            // Any other exception, including one thrown by a synchronizer, also clears all state.
            await CleanupResources().ConfigureAwait(continueOnCapturedContext: false);
            VmsLogger.Logger(this).Error("AccSyncService exception: {Message}", e.Message);
            return false;
        }
    }

    private async Task CleanupResources()
    {
        VmsLogger.Logger(this).Information("Cleaning up resources.");
        foreach (IAccDataSynchronizer synchronizer in synchronizers)
        {
            // The explicit cast throws for a synchronizer that does not implement
            // IAsyncDisposable.
            await ((IAsyncDisposable)synchronizer).DisposeAsync().ConfigureAwait(continueOnCapturedContext: false);
        }
        // Emptied so that a second cleanup does not dispose the same instances again.
        synchronizers = Enumerable.Empty<IAccDataSynchronizer>();
        failedSyncs.Clear();
        ((IDisposable?)accDirectoryServiceClient)?.Dispose();
        accDirectoryServiceClient = null;
        // Clearing the session makes Active false, so the next quick Evaluate reports unhealthy.
        accSession = null;
    }

    public async Task OnBecomingLeader()
    {
        VmsLogger.Logger(this).Information("Elected leader");
        using (await semaphore.WaitAsync(CancellationToken.None).ConfigureAwait(continueOnCapturedContext: false))
        {
            // Set under the lock so the next fresh start includes the leader-only synchronizers;
            // the cleanup forces that rebuild.
            elected = true;
            await CleanupResources().ConfigureAwait(continueOnCapturedContext: false);
        }
        // Called outside the using block, after the semaphore has been released.
        requestCheckup.RequestCheckup();
    }

    public async Task OnLosingLeadership()
    {
        VmsLogger.Logger(this).Information("Resigned Leader");
        using IDisposable unlocker = await semaphore.WaitAsync(CancellationToken.None).ConfigureAwait(continueOnCapturedContext: false);
        VmsLogger.Logger(this).Debug("Lock acquired.");
        // The next fresh start leaves out the leader-only synchronizers.
        elected = false;
        await CleanupResources().ConfigureAwait(continueOnCapturedContext: false);
        VmsLogger.Logger(this).Debug("Completed resignation");
    }

    public async ValueTask DisposeAsync()
    {
        // Unsubscribes first, so no new failure handler starts while disposal proceeds.
        accSessionManager.OnSystemSessionFailure -= AccSessionManager_OnSessionFailure;
        semaphore.Dispose();
        await CleanupResources().ConfigureAwait(continueOnCapturedContext: false);
    }
}
