/*
 * Defines five fixed privilege presets as public arrays of PrivilegeType, built once when the
 * class is first used and then shared by every caller. The presets grow step by step: each one
 * contains every privilege of the one declared before it plus more, from RestrictedUser with 5
 * entries up to OrganizationManager with 65. Entries within each array are kept in name order,
 * ignoring case, so comparing two presets line by line shows what a higher level adds. No method
 * reads or combines the arrays here; callers take whichever preset fits a role.
 */
namespace IxvaTro.Framework.Api.Authorization;

#region permissions
/// <summary>
/// Holds only static data, so there is nothing to construct or initialise before use. The readonly
/// modifier stops a field from being pointed at a new array, but it does not stop a caller from
/// overwriting an element. Any such write would change that preset for every user of the class, so
/// callers that need to edit a preset should work on a copy. When turning a preset into the
/// BitArray that the repository's SetPrivileges takes, each entry's enum value is its bit index.
/// </summary>
public static class PrivilegeSet
{
    /// <summary>
    /// Smallest preset, with 5 privileges. It allows viewing live and high-resolution video and
    /// using digital outputs, microphones and speakers, but grants no access to recorded video, no
    /// PTZ control, no export and no setup rights. Every entry here also appears in StandardUser.
    /// </summary>
    public static readonly PrivilegeType[] RestrictedUser = new []
        {
        PrivilegeType.UseDigitalOutputs,
        PrivilegeType.UseMicrophones,
        PrivilegeType.UseSpeakers,
        PrivilegeType.ViewHiResVideo,
        PrivilegeType.ViewLiveVideo,
            };

    /// <summary>
    /// Adds 10 privileges to RestrictedUser's 5, for 15 in all. The additions cover recorded video
    /// (including pre-session recordings), export, manual recording, PTZ control and locking,
    /// lifting privacy masks, geo maps, collaboration sessions and creating analytics teach
    /// markers. It still has no Setup* or Manage* privileges.
    /// </summary>
    public static readonly PrivilegeType[] StandardUser = new []
    {
        PrivilegeType.AccessPreSessionRecordedVideo,
        PrivilegeType.CameraAnalyticsCreateTeachMarkers,
        PrivilegeType.ControlPTZ,
        PrivilegeType.ExportVideo,
        PrivilegeType.InitiateCollaborationSession,
        PrivilegeType.LiftPrivacyMasks,
        PrivilegeType.LockPTZ,
        PrivilegeType.ManualRecord,
        PrivilegeType.UseDigitalOutputs,
        PrivilegeType.UseMicrophones,
        PrivilegeType.UseSpeakers,
        PrivilegeType.ViewGeoMaps,
        PrivilegeType.ViewHiResVideo,
        PrivilegeType.ViewLiveVideo,
        PrivilegeType.ViewRecordedVideo
    };

    /// <summary>
    /// Adds 42 privileges to StandardUser for 57 in all. The additions are the camera and server
    /// Setup* privileges, the Manage* privileges for maps, views, sessions and web links, backup,
    /// face watchlists, identity search and events, camera connect and disconnect, server status
    /// and the system log. It excludes user and group administration, LDAP, rank hierarchies,
    /// cluster management, device web configuration, preview features and settings backup; those
    /// first appear in Administrator.
    /// </summary>
    public static readonly PrivilegeType[] PowerUser = new []
    {
        PrivilegeType.AccessPreSessionRecordedVideo,
        PrivilegeType.AddFaceWatchlist,
        PrivilegeType.Backup,
        PrivilegeType.CameraAnalyticsCreateTeachMarkers,
        PrivilegeType.CameraAnalyticsSetupTeach,
        PrivilegeType.ConnectDisconnectCamera,
        PrivilegeType.ControlPTZ,
        PrivilegeType.ExportVideo,
        PrivilegeType.IdentityRelatedSearch,
        PrivilegeType.InitiateCollaborationSession,
        PrivilegeType.LiftPrivacyMasks,
        PrivilegeType.LockPTZ,
        PrivilegeType.ManageMaps,
        PrivilegeType.ManageSavedViews,
        PrivilegeType.ManageSiteViews,
        PrivilegeType.ManageUserSessions,
        PrivilegeType.ManageVirtualMatrixViews,
        PrivilegeType.ManageWebLinks,
        PrivilegeType.ManualRecord,
        PrivilegeType.ModifyFaceWatchlist,
        PrivilegeType.ReceiveLiveIdentityRelatedEvents,
        PrivilegeType.SetupCameraAnalytics,
        PrivilegeType.SetupCameraCompressionImageRate,
        PrivilegeType.SetupCameraDewarping,
        PrivilegeType.SetupCameraDigitalIO,
        PrivilegeType.SetupCameraGeneral,
        PrivilegeType.SetupCameraImageAndDisplay,
        PrivilegeType.SetupCameraImageDimensions,
        PrivilegeType.SetupCameraManualRecording,
        PrivilegeType.SetupCameraMicrophone,
        PrivilegeType.SetupCameraMotionDetection,
        PrivilegeType.SetupCameraNetwork,
        PrivilegeType.SetupCameraPrivacyZones,
        PrivilegeType.SetupCameraPTZSettings,
        PrivilegeType.SetupCameraSpeaker,
        PrivilegeType.SetupClusterGeneral,
        PrivilegeType.SetupLPRWatchlist,
        PrivilegeType.SetupServerAlarms,
        PrivilegeType.SetupServerAnalytics,
        PrivilegeType.SetupServerEmail,
        PrivilegeType.SetupServerGeneral,
        PrivilegeType.SetupServerLPR,
        PrivilegeType.SetupServerPOSTransactions,
        PrivilegeType.SetupServerRecordingAndBW,
        PrivilegeType.SetupServerRecoveryConfiguration,
        PrivilegeType.SetupServerRules,
        PrivilegeType.SetupServerSchedule,
        PrivilegeType.SetupServerScheduledBackup,
        PrivilegeType.UseDigitalOutputs,
        PrivilegeType.UseMicrophones,
        PrivilegeType.UseSpeakers,
        PrivilegeType.ViewGeoMaps,
        PrivilegeType.ViewHiResVideo,
        PrivilegeType.ViewLiveVideo,
        PrivilegeType.ViewRecordedVideo,
        PrivilegeType.ViewServerStatus,
        PrivilegeType.ViewSystemLog,
    };

    /// <summary>
    /// Equals PowerUser plus 7 privileges, for 64 in all: AdministerUsersGroups, BackupSettings,
    /// ClusterManagement, DeviceWebConfiguration, ManagePreviewFeatures, SetupLdap and
    /// SetupRankHierarchies. Because the list repeats PowerUser's entries instead of referencing
    /// that array, a privilege added to PowerUser must also be added here, and to
    /// OrganizationManager, for the presets to keep nesting.
    /// </summary>
    public static readonly PrivilegeType[] Administrator = new []
    {
        PrivilegeType.AccessPreSessionRecordedVideo,
        PrivilegeType.AddFaceWatchlist,
        PrivilegeType.AdministerUsersGroups,
        PrivilegeType.Backup,
        PrivilegeType.BackupSettings,
        PrivilegeType.CameraAnalyticsCreateTeachMarkers,
        PrivilegeType.CameraAnalyticsSetupTeach,
        PrivilegeType.ClusterManagement,
        PrivilegeType.ConnectDisconnectCamera,
        PrivilegeType.ControlPTZ,
        PrivilegeType.DeviceWebConfiguration,
        PrivilegeType.ExportVideo,
        PrivilegeType.IdentityRelatedSearch,
        PrivilegeType.InitiateCollaborationSession,
        PrivilegeType.LiftPrivacyMasks,
        PrivilegeType.LockPTZ,
        PrivilegeType.ManageMaps,
        PrivilegeType.ManagePreviewFeatures,
        PrivilegeType.ManageSavedViews,
        PrivilegeType.ManageSiteViews,
        PrivilegeType.ManageUserSessions,
        PrivilegeType.ManageVirtualMatrixViews,
        PrivilegeType.ManageWebLinks,
        PrivilegeType.ManualRecord,
        PrivilegeType.ModifyFaceWatchlist,
        PrivilegeType.ReceiveLiveIdentityRelatedEvents,
        PrivilegeType.SetupCameraAnalytics,
        PrivilegeType.SetupCameraCompressionImageRate,
        PrivilegeType.SetupCameraDewarping,
        PrivilegeType.SetupCameraDigitalIO,
        PrivilegeType.SetupCameraGeneral,
        PrivilegeType.SetupCameraImageAndDisplay,
        PrivilegeType.SetupCameraImageDimensions,
        PrivilegeType.SetupCameraManualRecording,
        PrivilegeType.SetupCameraMicrophone,
        PrivilegeType.SetupCameraMotionDetection,
        PrivilegeType.SetupCameraNetwork,
        PrivilegeType.SetupCameraPrivacyZones,
        PrivilegeType.SetupCameraPTZSettings,
        PrivilegeType.SetupCameraSpeaker,
        PrivilegeType.SetupClusterGeneral,
        PrivilegeType.SetupLdap,
        PrivilegeType.SetupLPRWatchlist,
        PrivilegeType.SetupRankHierarchies,
        PrivilegeType.SetupServerAlarms,
        PrivilegeType.SetupServerAnalytics,
        PrivilegeType.SetupServerEmail,
        PrivilegeType.SetupServerGeneral,
        PrivilegeType.SetupServerLPR,
        PrivilegeType.SetupServerPOSTransactions,
        PrivilegeType.SetupServerRecordingAndBW,
        PrivilegeType.SetupServerRecoveryConfiguration,
        PrivilegeType.SetupServerRules,
        PrivilegeType.SetupServerSchedule,
        PrivilegeType.SetupServerScheduledBackup,
        PrivilegeType.UseDigitalOutputs,
        PrivilegeType.UseMicrophones,
        PrivilegeType.UseSpeakers,
        PrivilegeType.ViewGeoMaps,
        PrivilegeType.ViewHiResVideo,
        PrivilegeType.ViewLiveVideo,
        PrivilegeType.ViewRecordedVideo,
        PrivilegeType.ViewServerStatus,
        PrivilegeType.ViewSystemLog,
    };

    /// <summary>
    /// Same 64 entries as Administrator plus ManageOrganization, giving 65; ManageOrganization
    /// appears in no other preset. Like Administrator, it is a full literal list, so keeping it a
    /// superset of Administrator depends on editing both arrays together.
    /// </summary>
    public static readonly PrivilegeType[] OrganizationManager = new []
    {
        PrivilegeType.AccessPreSessionRecordedVideo,
        PrivilegeType.AddFaceWatchlist,
        PrivilegeType.AdministerUsersGroups,
        PrivilegeType.Backup,
        PrivilegeType.BackupSettings,
        PrivilegeType.CameraAnalyticsCreateTeachMarkers,
        PrivilegeType.CameraAnalyticsSetupTeach,
        PrivilegeType.ClusterManagement,
        PrivilegeType.ConnectDisconnectCamera,
        PrivilegeType.ControlPTZ,
        PrivilegeType.DeviceWebConfiguration,
        PrivilegeType.ExportVideo,
        PrivilegeType.IdentityRelatedSearch,
        PrivilegeType.InitiateCollaborationSession,
        PrivilegeType.LiftPrivacyMasks,
        PrivilegeType.LockPTZ,
        PrivilegeType.ManageMaps,
        PrivilegeType.ManageOrganization,      
        PrivilegeType.ManagePreviewFeatures,
        PrivilegeType.ManageSavedViews,
        PrivilegeType.ManageSiteViews,
        PrivilegeType.ManageUserSessions,
        PrivilegeType.ManageVirtualMatrixViews,
        PrivilegeType.ManageWebLinks,
        PrivilegeType.ManualRecord,
        PrivilegeType.ModifyFaceWatchlist,
        PrivilegeType.ReceiveLiveIdentityRelatedEvents,
        PrivilegeType.SetupCameraAnalytics,
        PrivilegeType.SetupCameraCompressionImageRate,
        PrivilegeType.SetupCameraDewarping,
        PrivilegeType.SetupCameraDigitalIO,
        PrivilegeType.SetupCameraGeneral,
        PrivilegeType.SetupCameraImageAndDisplay,
        PrivilegeType.SetupCameraImageDimensions,
        PrivilegeType.SetupCameraManualRecording,
        PrivilegeType.SetupCameraMicrophone,
        PrivilegeType.SetupCameraMotionDetection,
        PrivilegeType.SetupCameraNetwork,
        PrivilegeType.SetupCameraPrivacyZones,
        PrivilegeType.SetupCameraPTZSettings,
        PrivilegeType.SetupCameraSpeaker,
        PrivilegeType.SetupClusterGeneral,
        PrivilegeType.SetupLdap,
        PrivilegeType.SetupLPRWatchlist,
        PrivilegeType.SetupRankHierarchies,
        PrivilegeType.SetupServerAlarms,
        PrivilegeType.SetupServerAnalytics,
        PrivilegeType.SetupServerEmail,
        PrivilegeType.SetupServerGeneral,
        PrivilegeType.SetupServerLPR,
        PrivilegeType.SetupServerPOSTransactions,
        PrivilegeType.SetupServerRecordingAndBW,
        PrivilegeType.SetupServerRecoveryConfiguration,
        PrivilegeType.SetupServerRules,
        PrivilegeType.SetupServerSchedule,
        PrivilegeType.SetupServerScheduledBackup,
        PrivilegeType.UseDigitalOutputs,
        PrivilegeType.UseMicrophones,
        PrivilegeType.UseSpeakers,
        PrivilegeType.ViewGeoMaps,
        PrivilegeType.ViewHiResVideo,
        PrivilegeType.ViewLiveVideo,
        PrivilegeType.ViewRecordedVideo,
        PrivilegeType.ViewServerStatus,
        PrivilegeType.ViewSystemLog,
    };
}
#endregion permissions
