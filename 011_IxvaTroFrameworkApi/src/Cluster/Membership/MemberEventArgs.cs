namespace IxvaTro.Framework.Api.Cluster.Membership;

/// <summary>
/// Indicates that the membership operations have changed (indicating heartbeat or status update).
/// </summary>
public class MembersChangedEventArgs : EventArgs
{
    /// <summary>
    /// The set of incremental updates to the member list
    /// </summary>
    public MemberOperations Operations { get; }

    /// <summary>
    /// Operations holds the instance passed in, so every handler sees the same object as the
    /// raiser.
    /// </summary>
    public MembersChangedEventArgs(MemberOperations operations)
    {
        Operations = operations;

    }
}

/// <summary>
/// The status (e.g. alive, failed) of the specified member has changed and therefore we need to reconcile actions.
/// </summary>
public class MemberStatusChangedEventArgs : EventArgs
{
    /// <summary>
    /// The member who's status has changed.
    /// </summary>
    public IMember Member { get; }

    /// <summary>
    /// Each instance holds a single member. The declaring event allows null args, so handlers
    /// should check the args first.
    /// </summary>
    public MemberStatusChangedEventArgs(IMember member)
    {
        Member = member;
    }
}
