using IxvaTro.Common.Logging;
using IxvaTro.Common.Util;
using Ardalis.GuardClauses;

namespace IxvaTro.Framework.Api.Cluster.Membership;

/// <summary>
/// Provides basic functions of a VMS cluster, and resources that allow us to distribute work between devices.
/// </summary>
//Maints/Services etc should use this way to coordinate work in the cluster
public interface IClusterMembership
{
    /// <summary>
    /// The max clock skew that is tolerable between cluster members.
    /// </summary>
    public static TimeSpan MaxClockSkewBetweenMembers => TimeSpan.FromSeconds(10);
    /// <summary>
    /// Must stay equal to MaxClockSkewBetweenMembers in seconds. Use it where a compile-time
    /// constant is required.
    /// </summary>
    public const int MaxClockSkewSecondsBetweenMembers = 10;

    /// <summary>
    /// The topic base for cluster member updates.
    /// </summary>
    public const string ClusterMemberUpdateTopicBase = "cluster_members_updates";

    /// <summary>
    /// The unique ID of this member
    /// </summary>
    string LocalId { get; }

    /// <summary>
    /// The cluster's unique ID
    /// </summary>
    Guid ClusterId { get; }

    /// <summary>
    /// The current members (Active, Suspected, and Failed) in the cluster
    /// </summary>
    IReadOnlyDictionary<string, IMember> Members { get; }

    /// <summary>
    /// Occurs when a member is suspected or categorized as failed
    /// </summary>
    event EventHandler<MemberStatusChangedEventArgs?> MemberStatusChanged;

    /// <summary>
    /// Occurs when a member information changes (this will occur more frequently).
    /// </summary>
    event EventHandler<MembersChangedEventArgs?> MembersChanged;

    /// <summary>
    /// Occurs when the cluster removes this node from the cluster
    /// </summary>
    event EventHandler RemovedFromCluster;

    /// <summary>
    /// Determines if this node should lead the activity described by the specified task name.
    /// </summary>
    bool ShouldLead(string taskName)
    {
        // Members includes suspected and failed entries, so one of them can be picked as leader.
        // With no members, leader is null.
        var leader = Members.Keys.OrderByHighestRandomWeight(taskName).FirstOrDefault();
        VmsLogger.Logger(this).Information("Leader for {Task} is {LeaderId} ({LocalId})", taskName, leader, LocalId);
        // String equality is ordinal and case-sensitive. A null leader never equals LocalId, so an
        // empty cluster leads nothing.
        return leader == LocalId;
    }
}
