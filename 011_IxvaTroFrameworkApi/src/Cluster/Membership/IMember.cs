/*
 * A cluster member has an id and a status made of combinable flags.
 */
using System;

namespace IxvaTro.Framework.Api.Cluster.Membership
{
    public interface IMember
    {
        string Id { get; }
        MemberStatus Status { get; }
    }

    /// <summary>
    /// Values are separate bits, so a status can combine them; for example, Available | Degraded is
    /// 5.
    /// </summary>
    [Flags]
    public enum MemberStatus
    {
        None = 0,
        Available = 1 << 0,
        Suspicious = 1 << 1,
        Degraded = 1 << 2
    }
}
