/*
 * Declares the directory operations the extension classes build on: opening and closing views, and
 * querying, creating, deleting and modifying entries by path. Most operations come in a
 * view-scoped form that takes a view id and an OpenAnd form that takes none.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Google.Protobuf;
using Pb.CmnSys.Directory;
using Pb.Rpc.SvcDirectory;

namespace IxvaTro.AccCompat.Clients;

public interface IAccDirectoryServiceClient : IDisposable
{
    public Guid ServerId { get; }
    public Guid ClusterId { get; }
    public Guid SessionId { get; }

    /// <summary>
    /// Returns the id that the viewId parameters of the other methods expect. Every parameter of
    /// this method is optional.
    /// </summary>
    Task<Guid> ViewOpenAsync(IEnumerable<string> requiredPaths = null, ViewType viewType = default, IEnumerable<string> optionalPaths = null, Guid? viewId = default);
    Task ViewCloseAsync(Guid viewId);
    Task<QueryEntriesRsp> QueryEntriesAsync(Guid viewId, IEnumerable<string> paths);
    Task<QueryEntriesRsp> OpenAndQueryEntriesAsync(IEnumerable<string> paths);
    Task<T> QueryIotaExtendedEntryAsAsync<T>(Guid viewId, string path) where T : IMessage;
    Task<T> OpenAndQueryIotaExtendedEntryAsAsync<T>(string path) where T : IMessage;
    IAsyncEnumerable<T> QueryIotaExtendedEntriesAsAsync<T>(Guid viewId, string path) where T : IMessage;
    IAsyncEnumerable<T> QueryIotaExtendedEntriesAsAsync<T>(Guid viewId, IEnumerable<string> paths) where T : IMessage;
    IAsyncEnumerable<T> OpenAndQueryIotaExtendedEntriesAsAsync<T>(string path) where T : IMessage;
    Task CreateEntryAsync<T>(Guid viewId, string path, T entry) where T : IMessage;
    /// <summary>
    /// Batch form in which each tuple pairs an entry with the path it is written to.
    /// </summary>
    Task CreateEntriesAsync<T>(Guid viewId, IEnumerable<(T entry, string path)> entries) where T : IMessage;
    Task OpenAndCreateEntryAsync<T>(string wildCardPath, string newEntryId, T entry) where T : IMessage;
    Task DeleteEntryAsync(Guid viewId, string entryPath);
    Task DeleteEntriesAsync(Guid viewId, IEnumerable<string> entryPaths);
    Task OpenAndDeleteMatchingPathsAsync(IEnumerable<string> paths);
    Task OpenAndDeleteEntryAsync(string entryPath);
    Task ModifyEntryAsync<T>(Guid viewId, string path, T entry) where T : IMessage;
    Task ModifyEntriesAsync<T>(Guid viewId, IEnumerable<(T entry, string path)> entries) where T : IMessage;
    Task OpenAndModifyEntryAsync<T>(string path, T entry) where T : IMessage;
}
