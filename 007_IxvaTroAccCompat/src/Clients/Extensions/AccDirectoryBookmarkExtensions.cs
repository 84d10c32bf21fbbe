/*
 * Reads, creates, modifies and deletes bookmark entries under the storage bookmark configuration
 * path. Each method takes an optional view id and calls the view-scoped client method when one is
 * given, or the OpenAnd variant otherwise. Single-entry paths come from GetViewPath, which appends
 * the encoded Gid id to the configuration prefix.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using IxvaTro.AccClient.Extensions;
using IxvaTro.Common.Extensions;
using Pb.CmnSys;
using Pb.CmnSys.Bookmarks;
using Pb.CmnSys.Directory;

namespace IxvaTro.AccCompat.Clients.Extensions;

public static class AccDirectoryBookmarkExtensions
{
    private const string BookmarksPathPrefix = "/Setup/Storage/Bookmarks/Configuration/";
    private const string BookmarkViewTemplate = "/Setup/Storage/Bookmarks/Configuration/{0}";
    /// <summary>
    /// Wildcard path that covers every bookmark. It is used for listing and as the parent path when
    /// creating without a view.
    /// </summary>
    private const string BookmarksPath = "/Setup/Storage/Bookmarks/Configuration/*";

    public static IAsyncEnumerable<Bookmark> GetBookmarksAsync(this IAccDirectoryServiceClient client, Guid? viewId = default)
    {
        Guard.Against.NullValidated(client, null, nameof(client));

        if (!viewId.HasValue)
        {
            return client.OpenAndQueryIotaExtendedEntriesAsAsync<Bookmark>(BookmarksPath);
        }

        return client.QueryIotaExtendedEntriesAsAsync<Bookmark>(viewId.Value, BookmarksPath);
    }

    public static Task<Bookmark> GetBookmarkAsync(this IAccDirectoryServiceClient client, Gid bookmarkGid, Guid? viewId = default)
    {
        Guard.Against.NullValidated(client, null, nameof(client));
        Guard.Against.NullValidated(bookmarkGid, null, nameof(bookmarkGid));

        if (!viewId.HasValue)
        {
            return client.OpenAndQueryIotaExtendedEntryAsAsync<Bookmark>(GetViewPath(bookmarkGid));
        }

        return client.QueryIotaExtendedEntryAsAsync<Bookmark>(viewId.Value, GetViewPath(bookmarkGid));
    }

    public static Task CreateBookmarkAsync(this IAccDirectoryServiceClient client, Bookmark bookmark, Guid? viewId = default)
    {
        Guard.Against.Null(client);
        Guard.Against.Null(bookmark);

        // A bookmark with no Gid is given a new one of type Guid, made from a fresh Guid with its
        // byte order swapped. The new Gid is set on the caller's object.
        bookmark.Gid ??= new Gid() { Id = Guid.NewGuid().GuidToByteStringSwapByteOrder(), Type = GidType.Guid };
        var path = GetViewPath(bookmark.Gid);
        var id = bookmark.Gid.Id.ToByteArrayString();
        if (!viewId.HasValue)
        {
            // Without a view, the client receives the wildcard parent and the encoded id. With a
            // view, it receives the full path built from the same Gid.
            return client.OpenAndCreateEntryAsync(BookmarksPath, id, bookmark);
        }

        return client.CreateEntryAsync(viewId.Value, path, bookmark);
    }

    public static Task DeleteBookmarkAsync(this IAccDirectoryServiceClient client, Gid bookmarkGid, Guid? viewId = default)
    {
        Guard.Against.Null(client);
        Guard.Against.Null(bookmarkGid);

        if (!viewId.HasValue)
        {
            return client.OpenAndDeleteEntryAsync(GetViewPath(bookmarkGid));
        }

        return client.DeleteEntryAsync(viewId.Value, GetViewPath(bookmarkGid));
    }

    public static Task ModifyBookmarkAsync(this IAccDirectoryServiceClient client, Bookmark bookmark, Guid? viewId = default)
    {
        Guard.Against.Null(client);
        Guard.Against.Null(bookmark);
        Guard.Against.Null(bookmark, nameof(bookmark), "Gid.Id cannot be null");

        var path = GetViewPath(bookmark.Gid);
        if (!viewId.HasValue)
        {
            return client.OpenAndModifyEntryAsync(path, bookmark);
        }

        return client.ModifyEntryAsync(viewId.Value, path, bookmark);
    }

    /// <summary>
    /// Any exception while encoding the id, such as one caused by a null Gid, is swallowed, and the
    /// path is formatted with no id segment.
    /// </summary>
    private static string GetViewPath(Gid gid)
    {
        var encodedId = "";
        try
        {
            encodedId = gid.Id.ToByteArrayString();
        }
        catch
        {
            // Ignore since encoded id will be empty string
        }

        return string.Format(CultureInfo.InvariantCulture, BookmarkViewTemplate, encodedId);
    }
}
