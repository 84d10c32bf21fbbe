using Google.Protobuf;
using IxvaTro.AccClient.Models;
using IxvaTro.AccCompat.Clients;
using Pb.Rpc.SvcDirectory;

namespace IxvaTro.AccCompat;

/// <summary>
///     Responsible for synchronizing object state between the file system and Account Control.
/// </summary>
public interface IAccDataSynchronizer : IAsyncDisposable
{
    /// <summary>
    ///     Gets a boolean value indicating whether the synchronizer runs exclusively on the Cluster leader.
    /// </summary>
    /// <remarks>
    ///     It is expected that overriding types return a constant value.
    /// </remarks>
    public bool LeaderOnly => true;

    /// <summary>
    ///     Query ACC entries by view.
    /// </summary>
    /// <param name="paths">Collection of one or more paths</param>
    /// <returns>A QueryEntriesRsp object</returns>
    Task<QueryEntriesRsp?> QueryEntriesAsync(IEnumerable<string> paths);

    /// <summary>
    ///     Query Iota extended entry by view.
    /// </summary>
    /// <param name="path">A path</param>
    /// <returns>A T object or null if not found</returns>
    Task<T?> QueryIotaExtendedEntryAsAsync<T>(string path) where T : IMessage;

    /// <summary>
    ///     Query Iota extended entries by view.
    /// </summary>
    /// <param name="path">A path</param>
    /// <returns>An asynchronous enumerable of entries</returns>
    IAsyncEnumerable<T> QueryIotaExtendedEntriesAs<T>(string path) where T : IMessage;

    /// <summary>
    ///     Opens the directory view and registers for its update notifications.
    ///     This method returns true/false to indicate whether the sync was successful.
    /// </summary>
    Task<bool> Sync(IAccDirectoryServiceClient directoryServiceClient, IAccSession systemSession, CancellationToken cancellationToken);
}
