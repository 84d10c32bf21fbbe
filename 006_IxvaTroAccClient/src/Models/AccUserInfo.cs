/*
 * Holds a user's identity as a Gid of type User plus a username. It can be built empty, from a
 * login UserInfo message, from an existing Gid, or from a Guid.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Google.Protobuf;

using IxvaTro.AccClient.Extensions;

using Pb.CmnSys;
using Pb.CmnSys.Login;

namespace IxvaTro.AccClient.Models;

public record AccUserInfo
{
    public AccUserInfo()
    {
    }

    public AccUserInfo(UserInfo pbUserInfo)
    {
        this.UserGid = new Gid
                       {
                           Type = GidType.User,
                           Id = pbUserInfo?.UserId
                       };

        // The null-conditional reads leave Username null when pbUserInfo is null.
        this.Username = pbUserInfo?.Username;
    }

    public AccUserInfo(Gid userGid, string userName)
    {
        this.UserGid = userGid;
        this.Username = userName;
    }

    public AccUserInfo(Guid userUuid, string userName)
    {
        // The Guid is turned into the Gid's Id by the GuidToByteStringSwapByteOrder extension.
        this.UserGid = new Gid
                       {
                           Type = GidType.User,
                           Id = userUuid.GuidToByteStringSwapByteOrder()
                       };

        this.Username = userName;
    }

    public Gid? UserGid
    {
        get;
        init;
    }

    /// <summary>
    /// Computed from UserGid on every read rather than stored, so it is null whenever UserGid is
    /// null.
    /// </summary>
    public string? UserId => this.UserGid?.ToPlusDelimitedString();

    public string? Username
    {
        get;
        init;
    }
}
