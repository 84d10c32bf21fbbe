/*
 * Reads, creates, modifies and deletes access-info directory entries through a directory service
 * client. Each public method takes an optional view id: with one it calls the view-scoped client
 * method, and without one it calls the OpenAnd variant. Paths come from GetViewPath, which gives
 * the one-segment path when only an id is supplied and the two-segment entry/subject path when
 * both Gids are supplied. Create and modify address an entry by an id built from its entry and
 * subject Gids.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using Google.Protobuf;
using IxvaTro.AccClient.Extensions;
using IxvaTro.Common.Extensions;
using Pb.CmnSys;
using Pb.CmnSys.Directory;
using Pb.CmnSys.Users;

namespace IxvaTro.AccCompat.Clients.Extensions;

public static class AccDirectoryAccessInfoExtensions
{
    /// <summary>
    /// Old templated path used for backwards compatibility with early 2021R2 builds of the management server and MIP SDK
    /// </summary>
    private const string AccessInfoViewTemplateOld = "/Setup/Users/AccessInfos/{0}";

    /// <summary>
    /// Two-segment form made of the entry Gid's archive string and then the subject. Delete and the
    /// per-entry wildcard delete use it.
    /// </summary>
    private const string AccessInfoViewTemplate = "/Setup/Users/AccessInfos/{0}/{1}";

    /// <summary>
    /// Queries the old wildcard path, in the given view or, with no view id, in a view opened for this request.
    /// </summary>
    public static IAsyncEnumerable<AccessInfo> GetAccessInfosAsync(this IAccDirectoryServiceClient client, Guid? viewId = default)
    {
        Guard.Against.Null(client);

        if (!viewId.HasValue)
        {
            // With the default id the path ends in "*", so this queries every entry under the old
            // path.
            return client.OpenAndQueryIotaExtendedEntriesAsAsync<AccessInfo>(GetViewPath());
        }

        return client.QueryIotaExtendedEntriesAsAsync<AccessInfo>(viewId.Value, GetViewPath());
    }

    public static Task<AccessInfo> GetAccessInfoAsync(this IAccDirectoryServiceClient client, string accessInfoId, Guid? viewId = default)
    {
        Guard.Against.Null(client);
        Guard.Against.NullOrEmpty(accessInfoId);

        if (!viewId.HasValue)
        {
            return client.OpenAndQueryIotaExtendedEntryAsAsync<AccessInfo>(GetViewPath(accessInfoId));
        }

        return client.QueryIotaExtendedEntryAsAsync<AccessInfo>(viewId.Value, GetViewPath(accessInfoId));
    }

    public static Task CreateAccessInfoAsync(this IAccDirectoryServiceClient client, AccessInfo accessInfo, Guid? viewId = default)
    {
        Guard.Against.Null(client);
        Guard.Against.Null(accessInfo);

        // Without a view, the client gets the wildcard parent path plus the generated id. With a
        // view, it gets the full path that contains that id.
        var id = GenerateIdFromAccessInfo(accessInfo);
        if (!viewId.HasValue)
        {
            return client.OpenAndCreateEntryAsync(GetViewPath(), id, accessInfo);
        }

        return client.CreateEntryAsync(viewId.Value, GetViewPath(id), accessInfo);
    }

    public static Task DeleteAccessInfoAsync(this IAccDirectoryServiceClient client, Gid entryGid, Gid subjectGid, Guid? viewId = default)
    {
        // NullValidated is called with a null second argument and the parameter name; its behaviour is
        // not shown here.
        Guard.Against.NullValidated(client, null, nameof(client));
        Guard.Against.NullValidated(entryGid, null, nameof(entryGid));
        Guard.Against.NullValidated(subjectGid, null, nameof(subjectGid));

        if (!viewId.HasValue)
        {
            return client.OpenAndDeleteEntryAsync(GetViewPath(entryGid: entryGid, subjectGid: subjectGid));
        }

        return client.DeleteEntryAsync(viewId.Value, GetViewPath(entryGid: entryGid, subjectGid: subjectGid));
    }

    public static Task DeleteAccessInfosForEntryAsync(this IAccDirectoryServiceClient client, Gid entryGid)
    {
        Guard.Against.NullValidated(client, null, nameof(client));
        Guard.Against.NullValidated(entryGid, null, nameof(entryGid));

        // The subject segment is "*", so this removes every access info under the given entry.
        // This method has no view-scoped form.
        var path = string.Format(CultureInfo.InvariantCulture, AccessInfoViewTemplate, entryGid.ToArchiveString(), "*");
        return client.OpenAndDeleteMatchingPathsAsync(new[] {path});
    }

    public static Task ModifyAccessInfoAsync(this IAccDirectoryServiceClient client, AccessInfo accessInfo, Guid? viewId = default)
    {
        Guard.Against.Null(client);
        Guard.Against.Null(accessInfo);

        var id = GenerateIdFromAccessInfo(accessInfo);
        if (!viewId.HasValue)
        {
            return client.OpenAndModifyEntryAsync(GetViewPath(id), accessInfo);
        }

        return client.ModifyEntryAsync(viewId.Value, GetViewPath(id), accessInfo);
    }

    /// <summary>
    /// Builds the id from the entry Gid's type number and a tag, then the entry id string, a slash
    /// and the subject part. For example, an entry of type GuidLe gives its type number, ",2." and
    /// its id string, and a ByteArray subject adds only its id string after the slash.
    /// </summary>
    private static string GenerateIdFromAccessInfo(AccessInfo accessInfo)
    {
        var sb = new StringBuilder($"{(int)accessInfo.EntryGid.Type}");
        // The tag depends on the entry type: ",2." for GuidLe, ",3." for GuidBe and ",1." for any
        // other type, ByteArray included.
        switch (accessInfo.EntryGid.Type)
        {
            case GidType.GuidLe:
                sb.Append(",2.");
                break;

            case GidType.GuidBe:
                sb.Append(",3.");
                break;

            default:
                sb.Append(",1.");
                break;
        }

        sb.Append(accessInfo.EntryGid.Id.ToByteArrayString()).Append('/');

        switch (accessInfo.SubjectGid.Type)
        {
            case GidType.GuidLe:
                sb.Append((int)accessInfo.SubjectGid.Type).Append(",2.");
                break;

            case GidType.GuidBe:
                sb.Append((int)accessInfo.SubjectGid.Type).Append(",3.");
                break;

            // Unlike the entry part, a ByteArray subject gets neither its type number nor a tag,
            // only its id string.
            case GidType.ByteArray:
                break;

            default:
                sb.Append((int)accessInfo.SubjectGid.Type).Append(",1.");
                break;
        }

        sb.Append(accessInfo.SubjectGid.Id.ToByteArrayString());
        return sb.ToString();
    }


    private static string GetViewPath(string id = "*", Gid entryGid = null, Gid subjectGid = null)
    {
        // The two-segment path needs both Gids. If either one is null, the one-segment template is
        // filled with id.
        if (entryGid == null || subjectGid == null)
        {
            // Old template for backwards compatibility
            return string.Format(CultureInfo.InvariantCulture, AccessInfoViewTemplateOld, id);
        }

        var entryString = entryGid.ToArchiveString();
        // A ByteArray subject is written as its raw id string, as GenerateIdFromAccessInfo also
        // does. Other types use the archive string.
        var subjectString = subjectGid.Type == GidType.ByteArray ? subjectGid.Id.ToByteArrayString() : subjectGid.ToArchiveString();
        return string.Format(CultureInfo.InvariantCulture, AccessInfoViewTemplate, entryString, subjectString);
    }
}
