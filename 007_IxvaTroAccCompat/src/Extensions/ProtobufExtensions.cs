using System.Text.RegularExpressions;
using Pb.CmnSys;
using Pb.CmnSys.Users;
using Group = Pb.CmnSys.Users.Group;
using IxvaTro.Framework.Api.Authorization;
using IxvaTro.AccClient.Models;
using IxvaTro.AccClient.Extensions;
using Ardalis.GuardClauses;
using NodaTime;
using static Ardalis.GuardClauses.Guard;

namespace IxvaTro.AccCompat.Extensions;

/// <summary>
/// A collection of extension methods on objects defined in the AccProtobuf project.
/// </summary>
public static class ProtobufExtensions
{
    /// <summary>
    /// Returns the specified user's attributes object.
    /// </summary>
    /// <param name="userProto">The user object to return the attributes for</param>
    public static AccUserAttributes GetUserAttributes(this User userProto)
    {
        Against.Null(userProto);
        // The returned attributes are built from a copy of the protobuf bytes.
        return new(userProto.Attributes.VmsAttributes.ToByteArray());
    }

    /// <summary>
    /// Returns the specified object's privileges.
    /// </summary>
    /// <param name="accessInfoProto">The object to return the privileges for</param>
    public static VmsPrivilegeSet GetPrivileges(this AccessInfo accessInfoProto)
    {
        Against.Null(accessInfoProto);
        return new(accessInfoProto.Privileges.VmsPrivileges.ToByteArray());
    }

    /// <summary>
    /// Returns the specified group's attributes object.
    /// </summary>
    /// <param name="groupProto">The group object to return the attributes for</param>
    public static AccGroupAttributes GetGroupAttributes(this Group groupProto)
    {
        Against.Null(groupProto);
        return new(groupProto.Attributes.VmsAttributes.ToByteArray());
    }

    /// <summary>
    /// Returns the corresponding Pb Gid object using the supplied string.
    /// </summary>
    /// <param name="relPath">A relative path string representing a unique Gid as represented by an LUID string</param>
    /// <param name="type">The type the Gid</param>
    public static Gid? ParseGid(this string relPath, GidType type = GidType.Unknown)
    {
        // Throws on null only; an empty string reaches the regex and yields null.
        Against.Null(relPath);

        // Only lowercase hex matches, and each hyphen is optional, so 32 bare hex digits also
        // pass. Uppercase or malformed input returns null instead of throwing.
        return Regex.Match(relPath, "^[0-9a-f]{8}[-]?([0-9a-f]{4}[-]?){3}[0-9a-f]{12}$").Success
            ? new() { Type = type, Id = relPath.ToByteString() }
            : null;
    }
}
