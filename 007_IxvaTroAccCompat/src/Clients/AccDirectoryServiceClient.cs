/*
 * Wraps the directory service's remote calls for opening views, querying entries, creating,
 * modifying and deleting entries, and closing views. Each operation builds a request message,
 * converts the view id with GuidToByteStringSwapByteOrder, and sends it through the base class's
 * SendMessageAsync. The methods whose names begin with OpenAnd follow one pattern: they open a
 * view, do the work against its id, and close it in a finally block, but only if the open returned
 * an id. Create, modify and delete build a Commit ViewRequestReq and pass it to SendViewRequest,
 * which throws when the response reports a rejection. Typed reads try to parse each attribute's
 * IotaExtended value as T and keep only those that parse.
 */
using Ardalis.GuardClauses;
using Google.Protobuf;
using IxvaTro.AccClient.Client;
using IxvaTro.AccClient.Constants;
using IxvaTro.AccClient.Exceptions;
using IxvaTro.AccClient.Extensions;
using IxvaTro.AccClient.Models;
using IxvaTro.Common.Logging;
using Pb.CmnSys.Directory;
using Pb.Rpc.SvcDirectory;
using System.Runtime.CompilerServices;

namespace IxvaTro.AccCompat.Clients;

/// <summary>
/// Adds only a session health check to what the base class holds; the base is set up for the
/// Directory service type, and every request below is sent through it.
/// </summary>
public class AccDirectoryServiceClient : AccServiceClientBase, IAccDirectoryServiceClient
{
    /// <summary>
    /// A delegate rather than a stored bool, so ViewCloseAsync reads the session's health at the
    /// moment of closing instead of at construction.
    /// </summary>
    private readonly Func<bool> accSessionIsHealthy;

    public AccDirectoryServiceClient(IAccSession accSession, IAccClientFactory clientFactory) :
        base(accSession, clientFactory, AccClientServiceType.Directory)
    {
        // The lambda captures the session, so each call reads IsHealthy again.
        accSessionIsHealthy = () => accSession.IsHealthy;
    }

    /// <inheritdoc />
    /// <exception cref="AccRequestException">Thrown when the request fails</exception>
    public async Task<QueryEntriesRsp> QueryEntriesAsync(Guid viewId, IEnumerable<string> paths)
    {
        // Every request in this class converts view ids with the same extension, so the id sent on
        // open matches the one sent on query, commit and close.
        var request = new QueryEntriesReq
        {
            ViewId = viewId.GuidToByteStringSwapByteOrder()
        };

        // Paths are passed through as given; unlike ViewOpenAsync, nothing here rejects an empty
        // list.
        request.Paths.AddRange(paths);

        return await SendMessageAsync<QueryEntriesReq, QueryEntriesRsp>(request).ConfigureAwait(false);
    }

    /// <inheritdoc />
    /// <exception cref="AccRequestException">Thrown when the request fails</exception>
    public async Task<QueryEntriesRsp> OpenAndQueryEntriesAsync(IEnumerable<string> paths)
    {
        // Nullable so the finally block can tell whether the open succeeded; if ViewOpenAsync
        // throws, this stays null and no close request is sent.
        Guid? viewId = null;

        try
        {
            // Passed positionally, so the paths become requiredPaths and the view has the default
            // Read type.
            viewId = await ViewOpenAsync(paths).ConfigureAwait(false);

            return await QueryEntriesAsync(viewId.Value, paths).ConfigureAwait(false);
        }
        finally
        {
            if (viewId.HasValue)
            {
                // ViewCloseAsync logs close failures instead of throwing them, so a failed close
                // neither replaces the query result nor hides an exception already in flight.
                await ViewCloseAsync(viewId.Value).ConfigureAwait(false);
            }
        }
    }

    /// <inheritdoc />
    /// <exception cref="AccRequestException">Thrown when the request fails</exception>
    public async Task OpenAndDeleteMatchingPathsAsync(IEnumerable<string> paths)
    {
        Guid? viewId = null;

        try
        {
            // Opened as a Write view with the paths as optional rather than required, which is the
            // reverse of the read-only variant above.
            viewId = await ViewOpenAsync(viewType: ViewType.Write, optionalPaths: paths).ConfigureAwait(false);

            // The query runs against the write view, so the entries found come from the same view
            // the delete is later committed on.
            var success = await QueryEntriesAsync(viewId.Value, paths).ConfigureAwait(false);

            // If the query returned no entries, the delete is skipped; the view is still closed
            // by the finally block.
            if (success.Entries.Count > 0)
            {
                // Removes the paths the query reported, not the input paths, so only entries the
                // query actually returned are deleted.
                await DeleteEntriesAsync(viewId.Value, success.Entries.Select(entry => entry.Path))
                    .ConfigureAwait(false);
            }
        }
        finally
        {
            if (viewId.HasValue)
            {
                await ViewCloseAsync(viewId.Value).ConfigureAwait(false);
            }
        }
    }

    /// <inheritdoc />
    public async Task ViewCloseAsync(Guid viewId)
    {
        // When the session is unhealthy, the close is skipped entirely: no request is sent and
        // nothing is logged.
        if (accSessionIsHealthy())
        {
            var request = new ViewCloseReq
            {
                ViewId = viewId.GuidToByteStringSwapByteOrder()
            };

            try
            {
                await SendMessageAsync<ViewCloseReq, ViewCloseRsp>(request).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                // Any exception is logged as a warning and swallowed. Every OpenAnd method calls
                // this from a finally block and depends on that.
                this.Logger().Warning(e, "Failed to close directory view '{ViewId}'", viewId);
            }
        }
    }

    /// <inheritdoc />
    /// <exception cref="ArgumentException">Thrown when both <paramref name="requiredPaths"/> and <paramref name="optionalPaths"/> are empty</exception>
    /// <exception cref="AccRequestException">Thrown when the request fails</exception>
    public async Task<Guid> ViewOpenAsync(IEnumerable<string>? requiredPaths = null, ViewType viewType = ViewType.Read,
        IEnumerable<string>? optionalPaths = null, Guid? viewId = null)
    {
        // Null and empty count the same. For example, requiredPaths null with optionalPaths empty
        // throws, while an empty requiredPaths with one optional path passes.
        if (requiredPaths?.Any() != true && optionalPaths?.Any() != true) 
            throw new ArgumentException("requiredPaths and optionalPaths cannot both be empty or null");

        // A caller-supplied id is reused as is; otherwise a new random Guid is made. The returned
        // id is what callers must later query, commit and close with.
        var openViewId = viewId ?? Guid.NewGuid();

        this.Logger().Debug("Opening directory view '{OpenViewId}'", openViewId);

        var request = new ViewOpenReq
        {
            ViewId = openViewId.GuidToByteStringSwapByteOrder(),
            Params = new ViewOpenParams
            {
                ViewType = viewType
            }
        };

        // Only non-empty lists are added, so an empty requiredPaths leaves the Required field
        // untouched.
        if (requiredPaths?.Any() is true)
        {
            request.Params.Required.AddRange(requiredPaths);
        }

        if (optionalPaths?.Any() is true)
        {
            request.Params.Optional.AddRange(optionalPaths);
        }

        // The response is not inspected; only an exception thrown by the send signals that the
        // open failed.
        await SendMessageAsync<ViewOpenReq, ViewOpenRsp>(request).ConfigureAwait(false);

        this.Logger().Debug("Opened directory view '{OpenViewId}'", openViewId);

        return openViewId;
    }

    /// <inheritdoc />
    /// <exception cref="AccCommunicationException">Thrown when there is an HTTP communication error with the ACC Server</exception>
    /// <exception cref="AccRequestException">Thrown when the request fails</exception>
    public async IAsyncEnumerable<T> OpenAndQueryIotaExtendedEntriesAsAsync<T>(string path) where T : IMessage
    {
        this.Logger().Debug("Opening view and querying directory entries of type '{Type}' from '{Path}'", typeof(T).Name, path);

        // The whole response is fetched and the view is already closed before the first item is
        // yielded, so stopping enumeration early leaves no view open.
        var success = await OpenAndQueryEntriesAsync(new[] { path }).ConfigureAwait(false);

        foreach (var entry in success.Entries)
        {
            foreach (var attribute in entry.Attributes)
            {
                // Attributes that do not parse as T are skipped silently. One entry can yield
                // several items if several of its attributes parse.
                if (attribute.Value.IotaExtended.TryParse(out T? item))
                {
                    yield return item;
                }
            }
        }
    }

    /// <inheritdoc />
    /// <exception cref="AccCommunicationException">Thrown when there is an HTTP communication error with the ACC Server</exception>
    /// <exception cref="AccRequestException">Thrown when the request fails</exception>
    public async Task<T?> QueryIotaExtendedEntryAsAsync<T>(Guid viewId, string path) where T : IMessage
    {
        this.Logger().Debug("Querying directory entry from '{Path}' with view '{ViewId}'", path, viewId);

        // Works on a view the caller already owns; this method neither opens nor closes it.
        var success = await QueryEntriesAsync(viewId, new[] { path }).ConfigureAwait(false);

        foreach (var entry in success.Entries)
        {
            foreach (var attribute in entry.Attributes)
            {
                if (attribute.Value.IotaExtended.TryParse(out T? item))
                {
                    // Returns the first attribute that parses, in response order across all
                    // entries; any later matches are ignored.
                    return item;
                }
            }
        }
        // Reached when no entry is returned or no attribute parses, giving the default of T (null
        // for message types).
        return default;
    }

    /// <inheritdoc />
    /// <exception cref="AccCommunicationException">Thrown when there is an HTTP communication error with the ACC Server</exception>
    /// <exception cref="AccRequestException">Thrown when the request fails</exception>
    public async Task<T?> OpenAndQueryIotaExtendedEntryAsAsync<T>(string path) where T : IMessage
    {
        this.Logger().Debug("Opening and querying directory entry from '{Path}'", path);

        // Opens and closes its own view, then picks the first attribute that parses, as in
        // QueryIotaExtendedEntryAsAsync.
        var success = await OpenAndQueryEntriesAsync(new[] { path }).ConfigureAwait(false);

        foreach (var entry in success.Entries)
        {
            foreach (var attribute in entry.Attributes)
            {
                if (attribute.Value.IotaExtended.TryParse(out T? item))
                {
                    return item;
                }
            }
        }
        return default;
    }

    /// <inheritdoc />
    /// <exception cref="AccCommunicationException">Thrown when there is an HTTP communication error with the ACC Server</exception>
    /// <exception cref="AccRequestException">Thrown when the request fails</exception>
    public async IAsyncEnumerable<T> QueryIotaExtendedEntriesAsAsync<T>(Guid viewId, string path) where T : IMessage
    {
        // Wraps the single path in an array and forwards every item from the multi-path overload.
        await foreach (var item in QueryIotaExtendedEntriesAsAsync<T>(viewId, new[] { path }).ConfigureAwait(false))
        {
            yield return item;
        }
    }

    /// <inheritdoc />
    /// <exception cref="AccCommunicationException">Thrown when there is an HTTP communication error with the ACC Server</exception>
    /// <exception cref="AccRequestException">Thrown when the request fails</exception>
    public async IAsyncEnumerable<T> QueryIotaExtendedEntriesAsAsync<T>(Guid viewId, IEnumerable<string> paths)
        where T : IMessage
    {
        this.Logger().Debug("Querying directory entries of type '{Type}' from '{Paths}' with view '{ViewId}'", typeof(T).Name, string.Join(", ", paths), viewId);

        // All paths go in one query request, so the items come back in the order the response
        // lists the entries.
        var success = await QueryEntriesAsync(viewId, paths).ConfigureAwait(false);

        foreach (var entry in success.Entries)
        {
            foreach (var attribute in entry.Attributes)
            {
                if (attribute.Value.IotaExtended.TryParse(out T? item))
                {
                    yield return item;
                }
            }
        }
    }

    /// <inheritdoc />
    public Task CreateEntryAsync<T>(Guid viewId, string path, T entry) where T : IMessage
    {
        // Only the entry is guarded here; the path is checked only by whatever the serializer does
        // with it.
        Guard.Against.Null(entry);
        // Delegates to the batch method with a one-element list, so single and batch creates share
        // one commit path.
        return CreateEntriesAsync(viewId, new[] { (entry, path) });
    }

    /// <inheritdoc />
    public Task CreateEntriesAsync<T>(Guid viewId, IEnumerable<(T entry, string path)> entries)
        where T : IMessage
    {
        // Throws on a null or empty sequence before anything is logged or serialized.
        Guard.Against.NullOrEmpty(entries);

        this.Logger().Debug("Creating new '{Type}' entries at '{Entries}' using view '{ViewId}'", typeof(T).Name, string.Join(", ", entries.Select(e => e.path)), viewId);

        var listEntries = new List<Entry>();

        foreach (var (entryObject, entryPath) in entries)
        {
            // The cast to dynamic makes overload resolution happen at runtime against the object's
            // actual type instead of the generic T.
            if (!AccMessageParserExtensions.SerializeToEntry((dynamic)entryObject, entryPath, out Entry? entry))
            {
                // One entry that fails to serialize aborts the whole batch before any request is
                // sent, so nothing is partly created.
                throw new
                    AccRequestException($"Cannot create new entry with '{entryPath}', failed to serialize '{typeof(T).Name}'");
            }

            // A serialization that reports success but yields a null entry is dropped without
            // error.
            if (entry is not null)
            {
                listEntries.Add(entry);
            }
        }

        var request = new ViewRequestReq
        {
            ViewId = viewId.GuidToByteStringSwapByteOrder(),
            Params = new ViewRequestParams
            {
                RequestType = ViewRequestType.Commit
            }
        };

        // Entries go into Creates; the modify and delete methods build the same Commit request but
        // fill Modifies or Removes instead.
        request.Params.Creates.AddRange(listEntries);

        return SendViewRequest(request);
    }

    /// <inheritdoc />
    /// <exception cref="AccCommunicationException">Thrown when there is an HTTP communication error with the ACC Server</exception>
    /// <exception cref="AccRequestException">Thrown when the request fails</exception>
    public async Task OpenAndCreateEntryAsync<T>(string wildCardPath, string newEntryId, T entry)
        where T : IMessage
    {
        Guard.Against.NullOrEmpty(wildCardPath);
        Guard.Against.NullOrEmpty(newEntryId);

        Guid? viewId = null;

        try
        {
            // The wildcard path is registered as an optional path of a Write view, so the view
            // covers the location where the new entry will appear.
            viewId = await ViewOpenAsync(optionalPaths: new[] { wildCardPath }, viewType: ViewType.Write).ConfigureAwait(false);

            var newPath = wildCardPath.Replace("*", newEntryId, StringComparison.Ordinal);

            await CreateEntryAsync(viewId.Value, newPath, entry).ConfigureAwait(false);
        }
        finally
        {
            if (viewId.HasValue)
            {
                await ViewCloseAsync(viewId.Value).ConfigureAwait(false);
            }
        }
    }

    /// <inheritdoc />
    public Task DeleteEntriesAsync(Guid viewId, IEnumerable<string> entryPaths)
    {
        // Throws on a null or empty path list, so a commit with no removes is never sent.
        Guard.Against.NullOrEmpty(entryPaths);

        // Logs each path separately before the single batched request.
        foreach (var entryPath in entryPaths)
        {
            this.Logger().Debug("Deleting entry '{EntryPath}' using view '{ViewId}'", entryPath, viewId);
        }

        var request = new ViewRequestReq
        {
            ViewId = viewId.GuidToByteStringSwapByteOrder(),
            Params = new ViewRequestParams
            {
                RequestType = ViewRequestType.Commit
            }
        };

        // All paths are removed in one Commit request, so the rejection check covers the whole
        // batch.
        request.Params.Removes.AddRange(entryPaths);

        return SendViewRequest(request);
    }

    /// <inheritdoc />
    public Task DeleteEntryAsync(Guid viewId, string entryPath)
    {
        Guard.Against.NullOrEmpty(entryPath);

        // Wraps the guarded path in a one-element array and reuses the batch delete.
        return DeleteEntriesAsync(viewId, new[] { entryPath});
    }

    /// <inheritdoc />
    public async Task OpenAndDeleteEntryAsync(string entryPath)
    {
        Guid? viewId = null;

        try
        {
            // The path is required rather than optional, unlike OpenAndDeleteMatchingPathsAsync,
            // which queries first and deletes only what it finds.
            viewId = await ViewOpenAsync(requiredPaths: new[] { entryPath }, viewType: ViewType.Write)
                .ConfigureAwait(false);

            await DeleteEntryAsync(viewId.Value, entryPath).ConfigureAwait(false);
        }
        finally
        {
            if (viewId.HasValue)
            {
                await ViewCloseAsync(viewId.Value).ConfigureAwait(false);
            }
        }
    }

    /// <inheritdoc />
    /// <exception cref="AccCommunicationException">Thrown when there is an HTTP communication error with the ACC Server</exception>
    /// <exception cref="AccRequestException">Thrown when the request fails</exception>
    public Task ModifyEntryAsync<T>(Guid viewId, string path, T entry) where T : IMessage
    {
        this.Logger().Debug("Modifying {Type} entry at '{Path}' using view '{ViewId}'", typeof(T).Name, path, viewId);

        // The entry itself is not guarded here; the batch method guards only the sequence, not
        // each element.
        return ModifyEntriesAsync(viewId, new[] { (entry, path) });
    }

    /// <inheritdoc />
    /// <exception cref="AccCommunicationException">Thrown when there is an HTTP communication error with the ACC Server</exception>
    /// <exception cref="AccRequestException">Thrown when the request fails</exception>
    public Task ModifyEntriesAsync<T>(Guid viewId, IEnumerable<(T entry, string path)> entries)
        where T : IMessage
    {
        Guard.Against.NullOrEmpty(entries);
        this.Logger().Debug("Modifying '{Type}' entries at '{Entries}' using view '{ViewId}'", typeof(T).Name, string.Join(", ", entries.Select(e => e.path)), viewId);

        var listEntries = new List<Entry>();

        foreach (var (entryObject, entryPath) in entries)
        {
            // Serialized exactly as in CreateEntriesAsync, so a type that can be created can also
            // be modified.
            if (!AccMessageParserExtensions.SerializeToEntry((dynamic)entryObject, entryPath, out Entry? entry))
            {
                throw new
                    AccRequestException($"Cannot create new entry with '{entryPath}', failed to serialize '{typeof(T).Name}'");
            }

            if (entry is not null)
            {
                listEntries.Add(entry);
            }
        }

        var request = new ViewRequestReq
        {
            ViewId = viewId.GuidToByteStringSwapByteOrder(),
            Params = new ViewRequestParams()
            {
                RequestType = ViewRequestType.Commit
            }
        };

        // The serialized entries go into Modifies; the rest of the request matches the create
        // request.
        request.Params.Modifies.AddRange(listEntries);

        return SendViewRequest(request);
    }

    /// <inheritdoc />
    /// <exception cref="AccCommunicationException">Thrown when there is an HTTP communication error with the ACC Server</exception>
    /// <exception cref="AccRequestException">Thrown when the request fails</exception>
    public async Task OpenAndModifyEntryAsync<T>(string path, T entry) where T : IMessage
    {
        Guid? viewId = null;

        try
        {
            // Opened as a Write view with the path required, then the single entry is modified and
            // the view closed in finally.
            viewId = await ViewOpenAsync(requiredPaths: new[] { path }, viewType: ViewType.Write).ConfigureAwait(false);

            await ModifyEntryAsync(viewId.Value, path, entry).ConfigureAwait(false);
        }
        finally
        {
            if (viewId.HasValue)
            {
                await ViewCloseAsync(viewId.Value).ConfigureAwait(false);
            }
        }
    }

    /// <summary>
    /// Turns a rejection reported inside a successful response into an exception, so callers see
    /// one failure path.
    /// </summary>
    private async Task SendViewRequest(ViewRequestReq request)
    {
        var response = await SendMessageAsync<ViewRequestReq, ViewRequestRsp>(request).ConfigureAwait(false);
        // Only the first rejection is reported; if the Rejected list is empty, the request is
        // treated as successful and the method returns normally.
        var rejected = response.Result.Rejected.FirstOrDefault();
        if (rejected is not null)
        {
            throw new AccRequestException($"ViewRequest with viewId '{request.ViewId}' failed, {rejected.Message} ");
        }
    }
}
