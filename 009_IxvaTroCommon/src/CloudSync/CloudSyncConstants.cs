namespace IxvaTro.Common.CloudSync;

/// <summary>
/// Constant values used for cloud sync messaging
/// </summary>
public static class CloudSyncConstants
{
    /// <summary>
    /// Topic name for sending all cloud sync info (aka Cloud Sync Revision) on host registration
    /// </summary>
    public const string CloudSyncInfoUpdatedTopic = "cloud_sync_info_updated";

    /// <summary>
    /// Topic name for sending only Rbac cloud sync info (aka RBAC Revision) to all hosts
    /// </summary>
    public const string CloudSyncRbacRevisionUpdatedTopic = "cloud_sync_rbac_revision_updated";
}
