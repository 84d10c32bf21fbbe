using System;

namespace IxvaTro.Framework.Api.Cluster.Membership;

/// <summary>
/// Type of cluster member change behavior
/// </summary>
[Flags]
public enum MemberOperations
{
    /// <summary>
    /// Flags combine, so Added | Removed, value 3, reports both in one change.
    /// </summary>
    None = 0,
    Added = 1 << 0,
    Removed = 1 << 1
}
