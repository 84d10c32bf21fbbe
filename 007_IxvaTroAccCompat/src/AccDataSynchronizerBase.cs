using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Ardalis.GuardClauses;
using Google.Protobuf;
using Google.Protobuf.Collections;
using IxvaTro.AccClient.Exceptions;
using IxvaTro.AccClient.Models;
using IxvaTro.AccCompat.Clients;
using IxvaTro.AccCompat.Notifications;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Tracing;
using Pb.Rpc.SvcDirectory;

namespace IxvaTro.AccCompat;

/// <summary>
///     Base class used to synchronized File System data with Acc configuration server data.
/// </summary>
public abstract class AccDataSynchronizerBase : IAccDataSynchronizer
{
    private readonly string basePathPrefix;

    private readonly IEnumerable<string> viewPaths;

    /// <summary>
    /// Only one notification may decide whether it carries the initial sync; the flag is checked
    /// again after this semaphore is acquired.
    /// </summary>
    private readonly SemaphoreSlim initialSyncSemaphore = new(1, 1);
    /// <summary>
    /// Guards the dirtyPaths set, which notifications add to while another notification is still
    /// running HandlePathsUpdated.
    /// </summary>
    private readonly SemaphoreSlim dirtyListSemaphore = new(1, 1);
    /// <summary>
    /// Serializes DoInitialSync and HandlePathsUpdated so that only one of them changes the synced
    /// data at a time.
    /// </summary>
    private readonly SemaphoreSlim syncInActionSemaphore = new(1, 1);
    /// <summary>
    /// Paths reported as updated but not yet handled. A path reported twice before it is handled is
    /// stored and handled once.
    /// </summary>
    private readonly HashSet<string> dirtyPaths = [];

    private IAccDirectoryServiceClient? directoryServiceClient;

    /// <summary>
    /// Volatile so the fast check in CheckIsInitSyncAsync sees the value set by another thread
    /// without taking the semaphore.
    /// </summary>
    private volatile bool initSyncReceived;

    /// <summary>
    ///     Gets a boolean value indicating whether the synchronizer runs exclusively on the Cluster leader.
    /// </summary>
    /// <remarks>
    ///     It is expected that overriding types return a constant value.
    /// </remarks>
    public virtual bool LeaderOnly => true;

    /// <summary>
    ///     Initializes the synchronizer with the directories to view and the base path prefix.
    /// </summary>
    /// <param name="viewPaths">Directories to watch for changes.</param>
    /// <param name="basePathPrefix">
    ///     ACC: The prefix of the base directory path when viewing ACC config data, used to resolve relative paths.
    ///     e.g. the actual AD Group is 'Vx/LDAP/Groups/CN=Administrators,CN=Builtin,DC=example,DC=local',
    ///     but we are interested in 'Vx/LDAP/Groups' so that we only get the view into Groups,
    ///     and the basePathPrefix is 'Vx/LDAP/Groups/'
    /// </param>
    protected AccDataSynchronizerBase(IEnumerable<string> viewPaths, string basePathPrefix)
    {
        // At least one view path is required, because the view opened by Sync is filtered to these
        // paths.
        this.viewPaths = Guard.Against.NullOrEmpty(viewPaths);
        this.basePathPrefix = basePathPrefix;
    }

    #region Protected Properties

    /// <summary>
    ///     Gets the ACC directory view id opened during initialization.
    /// </summary>
    protected Guid? OpenViewId { get; set; }

    /// <summary>
    ///     Gets the ACC server id, acquired from the underlying directory server.
    /// </summary>
    protected Guid? AccServerId => directoryServiceClient?.ServerId;

    /// <summary>
    ///     Gets the ACC cluster id, acquired from the underlying directory server.
    /// </summary>
    protected Guid? AccClusterId => directoryServiceClient?.ClusterId;

    /// <summary>
    ///     Gets or sets the ACC system session used to get notifications.
    /// </summary>
    protected IAccSession? AccSession { get; set; }

    /// <summary>
    ///     Gets or sets the ACC subscription object for notifications, used to unsubscribe.
    /// </summary>
    protected IDisposable? Unsubscriber { get; set; }

    #endregion

    #region IAccDataSynchronizer Implementation

    /// <inheritdoc />
    public async Task<QueryEntriesRsp?> QueryEntriesAsync(IEnumerable<string> paths)
    {
        Guard.Against.Null(directoryServiceClient);
        CheckViewState();

        // CheckViewState has already thrown if no view id is set, so Value is safe to read here.
        return await directoryServiceClient.QueryEntriesAsync(OpenViewId!.Value, paths).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<T?> QueryIotaExtendedEntryAsAsync<T>(string path) where T : IMessage
    {
        Guard.Against.Null(directoryServiceClient);
        CheckViewState();

        return await directoryServiceClient.QueryIotaExtendedEntryAsAsync<T>(OpenViewId!.Value, path)
            .ConfigureAwait(false);
    }

    /// <inheritdoc />
    public IAsyncEnumerable<T> QueryIotaExtendedEntriesAs<T>(string path) where T : IMessage
    {
        Guard.Against.Null(directoryServiceClient);
        CheckViewState();

        return directoryServiceClient.QueryIotaExtendedEntriesAsAsync<T>(OpenViewId!.Value, path);
    }

    /// <inheritdoc />
    public async Task<bool> Sync(IAccDirectoryServiceClient directoryServiceClient, IAccSession systemSession, CancellationToken cancellationToken)
    {
        this.directoryServiceClient = Guard.Against.Null(directoryServiceClient);
        AccSession = systemSession;

        var logger = VmsLogger.Logger(this);

        logger.Information("Initializing data synchronizer");

        // The id is chosen before the view is opened so the notification filter can match it.
        // Updates that arrive while the view is opening are still delivered.
        OpenViewId = Guid.NewGuid();

        // The handler is registered before OpenView so that the first update group is not lost. If
        // AccSession is null, no handler is registered and Unsubscriber stays null.
        RegisterNotificationHandlers(cancellationToken);

        // OpenView returns null when the request fails, which also clears the id that the filter
        // was built with.
        OpenViewId = await OpenView(OpenViewId).ConfigureAwait(false);

        // Returning true only means the view was opened. The initial sync runs later, when the
        // first complete update group arrives.
        if (!OpenViewId.HasValue || cancellationToken.IsCancellationRequested)
        {
            logger.Warning("Unable to open View against LegacyAcc, sync will not be performed");

            return false;
        }

        return true;
    }

    #endregion

    #region Child class overrides

    /// <summary>
    ///     Called to do an initial sync after the Acc view has been opened.
    ///     This is partially to eliminate a potential initialization race condition with a new View and a Notification.
    /// </summary>
    protected abstract Task DoInitialSync();

    /// <summary>
    ///     Called when receiving a notification regarding updated paths.
    /// </summary>
    /// <remarks>
    ///     This method needs to resolve and handle updated paths, with the expectation that shared data would be modified.
    ///     Therefore this method should guarantee that the data will be updated in a synchronous fashion and that the
    ///     previous paths params method exits prior to invoking this method.
    /// </remarks>
    /// <param name="pathsToUpdate">The updated paths.</param>
    protected abstract Task HandlePathsUpdated(ISet<string> pathsToUpdate);

    /// <summary>
    ///     Registers Acc notification handlers for view updated.
    /// </summary>
    private void RegisterNotificationHandlers(CancellationToken cancellationToken)
    {
        // The filter captures OpenViewId as it is at this moment, so it must be set before this
        // call.
        Unsubscriber = AccSession?.RegisterForNotifications(notification => HandleNotification(notification, cancellationToken), NotificationFilter.ViewUpdateByViewId(OpenViewId));
    }

    /// <summary>
    ///     Asynchronous Dispose
    /// </summary>
    public virtual async ValueTask DisposeAsync()
    {
        VmsLogger.Logger(this).Information("Disposing ACC data synchronizer");

        try
        {
            // The view is closed before the subscription is disposed, so notifications can still
            // arrive while the view is closing.
            await CloseView().ConfigureAwait(false);

            Unsubscriber?.Dispose();

            initialSyncSemaphore?.Dispose();
            dirtyListSemaphore?.Dispose();
            syncInActionSemaphore?.Dispose();
        }
        catch (Exception e)
        {
            // Any exception is logged and not rethrown, so a failed close skips disposing the
            // subscription and the semaphores.
            VmsLogger.Logger(this).Error(e, "Caught unexpected exception while calling DisposeAsyncCore");
        }

        GC.SuppressFinalize(this);
    }

    /// <summary>
    ///     Opens a model view against the ACC directory server.
    /// </summary>
    private async Task<Guid?> OpenView(Guid? viewId = null)
    {
        Guard.Against.Null(directoryServiceClient);

        Guid? openedViewId = null;

        VmsLogger.Logger(this).Information("Opening view against ACC server '{ServerId}' with paths: {ViewPath}", AccServerId, viewPaths);

        try
        {
            // viewId is passed so the server uses the id the notification filter already expects.
            // The server's returned id is what gets kept.
            var actualViewId = await directoryServiceClient.ViewOpenAsync(null, Pb.CmnSys.Directory.ViewType.Read, viewPaths
                , viewId).ConfigureAwait(false);
            openedViewId = actualViewId;

            VmsLogger.Logger(this).Information("View opened against ACC server '{ServerId}' with viewId={ViewId}", AccServerId, openedViewId);
        }
        catch (HttpRequestException exception)
        {
            VmsLogger.Logger(this).Warning(exception, "HTTP request error occurred on ACC Server '{ServerId}'", AccServerId);
        }
        catch (AccRequestException exception)
        {
            VmsLogger.Logger(this).Warning(exception, "ACC request error occurred on ACC Server '{ServerId}'", AccServerId);
        }

        // Null signals failure to Sync. Only HTTP and ACC request errors are turned into null;
        // other exceptions propagate.
        return openedViewId;
    }

    /// <summary>
    ///     Close view now no longer in use.
    /// </summary>
    private async Task CloseView()
    {
        if (!OpenViewId.HasValue)
        {
            return;
        }

        try
        {
            // The directory server may have terminated prior to closing the view
            if (directoryServiceClient != null)
            {
                await directoryServiceClient.ViewCloseAsync(OpenViewId.Value).ConfigureAwait(false);
            }

            VmsLogger.Logger(this).Information("Successfully closed ACC directory view '{ViewId}'", OpenViewId.Value);
        }
        catch (Exception e)
        {
            VmsLogger.Logger(this).Error(e, "Error occured while closing directory view {ViewId}", OpenViewId.Value);
        }
    }

    /// <summary>
    ///     Check the state of the directory view.
    /// </summary>
    /// <exception cref="InvalidOperationException">Thrown when the view was not opened prior to calling.</exception>
    private void CheckViewState()
    {
        if (!OpenViewId.HasValue)
        {
            throw new InvalidOperationException("Synchronizer not initialized, an opened directory view does not exist");
        }
    }

    #endregion

    #region Notification Handler/Util

    /// <summary>
    ///     Extracts the relative path from a full path, removing the parameter path's root path.
    /// </summary>
    public string ExtractRelativePath(string directoryPath)
    {
        Guard.Against.NullOrEmpty(directoryPath);

        var path = directoryPath;

        // Assumes directoryPath starts with basePathPrefix and is at least that long. With the
        // prefix 'Vx/LDAP/Groups/', 'Vx/LDAP/Groups/CN=Admins' becomes 'CN=Admins'.
        return path[basePathPrefix.Length..];
    }

    /// <summary>
    ///     Asynchronously checks whether the received update group is an initial sync.
    /// </summary>
    private async Task<(bool, bool, bool)> CheckIsInitSyncAsync(bool isEndOfUpdateGroup)
    {
        var initialSyncSemaphoreNeedsRelease = false;

        var isInitSync = false;
        var shouldSkip = false;

        // After the initial sync is flagged, this returns without touching the semaphore, so later
        // notifications take the fast path.
        if (!initSyncReceived)
        {
            VmsLogger.Logger(this).Verbose("Acquiring InitialSyncSemaphore");

            await initialSyncSemaphore.WaitAsync().ConfigureAwait(false);

            initialSyncSemaphoreNeedsRelease = true;

            // Checked again because another notification may have set the flag while this one
            // waited.
            if (!initSyncReceived)
            {
                if (isEndOfUpdateGroup)
                {
                    isInitSync = true;
                    initSyncReceived = true;
                }
                else
                {
                    // Updates before the first end of an update group are dropped. The initial
                    // sync reads the full view state instead.
                    shouldSkip = true;
                }
            }
        }

        return (initialSyncSemaphoreNeedsRelease, isInitSync, shouldSkip);
    }

    /// <summary>
    ///     While awaiting SyncInActionSemaphore, add update path to dirty list and release semaphore when done.
    /// </summary>
    private async Task UpdateDirtyListAsync(IEnumerable<string> updatedPaths)
    {
        VmsLogger.Logger(this).Verbose("Acquiring DirtyListSemaphore");

        await dirtyListSemaphore.WaitAsync().ConfigureAwait(false);

        try
        {
            dirtyPaths.UnionWith(updatedPaths);
        }
        finally
        {
            VmsLogger.Logger(this).Verbose("Releasing DirtyListSemaphore in finally");

            dirtyListSemaphore.Release();
        }
    }

    /// <summary>
    ///     Get committed paths that need updated, and remove from dirty list.
    /// </summary>
    private async Task<ISet<string>> PopFromDirtyListAsync(IEnumerable<string> updatedPaths)
    {
        var pathsToUpdate = new HashSet<string>();

        VmsLogger.Logger(this).Verbose("Acquiring DirtyListSemaphore");

        await dirtyListSemaphore.WaitAsync().ConfigureAwait(false);

        try
        {
            // Only this notification's own paths are taken. Paths added by other notifications are
            // left for their own handlers.
            foreach (var updatedPath in updatedPaths)
            {
                if (dirtyPaths.Contains(updatedPath))
                {
                    pathsToUpdate.Add(updatedPath);
                }
            }

            // If an earlier handler already popped a path, it is absent here, so the same change
            // is not handled twice.
            dirtyPaths.RemoveWhere(path => pathsToUpdate.Contains(path));
        }
        finally
        {
            VmsLogger.Logger(this).Verbose("Releasing DirtyListSemaphore in finally");

            dirtyListSemaphore.Release();
        }

        return pathsToUpdate;
    }

    /// <summary>
    ///     Handles incoming Acc Notifications, especially for edits to Acc group members.
    /// </summary>
    /// <param name="notification">Operation with Id, and actual notification.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    private async Task HandleNotification(Pb.CmnSys.Notifications.Notification notification, CancellationToken cancellationToken)
    {
        var activity = Telemetry.Source?.StartActivity("HandleNotification", ActivityKind.Internal);

        var logger = VmsLogger.Logger(this);

        try
        {
            if (cancellationToken.IsCancellationRequested)
            {
                return;
            }

            logger.Debug("HandleNotification Begin");

            // Assumes every notification is a directory view update, since the registration filter
            // only passes those.
            var isEndOfUpdateGroup =
                notification.NotificationDirectoryViewUpdated.ViewUpdate.IsEndOfUpdateGroup;

            // Cancellation is not passed, so a handler waiting here cannot be cancelled.
            var (initialSyncSemaphoreNeedsRelease, isInitSync, shouldSkip) =
                await CheckIsInitSyncAsync(isEndOfUpdateGroup).ConfigureAwait(false);

            if (shouldSkip)
            {
                logger.Verbose("Releasing InitialSyncSemaphore and returning");

                // The skip branch always holds the semaphore, because shouldSkip is only set after
                // WaitAsync.
                initialSyncSemaphore.Release();

                logger.Debug("HandleNotification End due to ignored intial update");

                return;
            }

            if (isInitSync)
            {
                // prevent other notification handlers from running while we wait for InitialSyncSemaphore...
                logger.Verbose("Acquiring SyncInActionSemaphore");

                // syncInActionSemaphore is taken before initialSyncSemaphore is released. This
                // makes notifications that queue behind the initial sync wait for DoInitialSync to
                // finish.
                await syncInActionSemaphore.WaitAsync(cancellationToken).ConfigureAwait(false);

                logger.Verbose("Releasing InitialSyncSemaphore");

                // If the wait on syncInActionSemaphore is cancelled and throws, this release is
                // never reached.
                initialSyncSemaphore.Release();

                try
                {
                    // The paths in the initial update group are not added to the dirty list.
                    // DoInitialSync is expected to cover them.
                    await DoInitialSync().ConfigureAwait(false);
                }
                catch (Exception e)
                {
                    logger.Error(e, "An exception was thrown during initial synchronization.");
                }
                finally
                {
                    logger.Verbose("Releasing SyncInActionSemaphore in finally");

                    syncInActionSemaphore.Release();
                }

                logger.Debug("HandleNotification End");

                return;
            }

            if (initialSyncSemaphoreNeedsRelease)
            {
                logger.Verbose("Releasing InitialSyncSemaphore because not in Initial Sync");

                initialSyncSemaphore.Release();
            }

            RepeatedField<string> updatedPaths =
                notification.NotificationDirectoryViewUpdated.ViewUpdate.Updated;

            // Paths are recorded before waiting, so an earlier handler that is still running can
            // see them only if they were reported in its own notification.
            await UpdateDirtyListAsync(updatedPaths).ConfigureAwait(false);

            logger.Verbose("Acquiring SyncInActionSemaphore");

            await syncInActionSemaphore.WaitAsync(cancellationToken).ConfigureAwait(false);

            try
            {
                // Can be empty when an earlier handler already handled the same paths;
                // HandlePathsUpdated is then skipped.
                var pathsToUpdate = await PopFromDirtyListAsync(updatedPaths).ConfigureAwait(false);

                if (pathsToUpdate.Count > 0)
                {
                    await HandlePathsUpdated(pathsToUpdate).ConfigureAwait(false);
                }
            }
            catch (Exception e)
            {
                // Failures are logged and not rethrown. The popped paths are not put back into the
                // dirty list.
                logger.Error(e, "An exception was thrown during path synchronization.");
            }
            finally
            {
                logger.Verbose("Releasing SyncInActionSemaphore in finally");

                syncInActionSemaphore.Release();
            }

            logger.Debug("HandleNotification End");
        }
        finally
        {
            activity?.Dispose();
        }
    }

    #endregion
}
