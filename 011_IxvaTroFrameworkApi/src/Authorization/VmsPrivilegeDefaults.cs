/*
 * Default privilege lists for roles, declared as PrivilegeType arrays that can be passed to
 * VmsPrivilegeSet's params constructor. RestrictedUser, StandardUser, PowerUser and Administrator
 * nest, so each list is wholly contained in the next. Administrator holds the same privileges that
 * VmsPrivilegeSet maps to ACC bit positions. OrganizationAdmin is not written out by hand but
 * computed from the enum when the type initializes, so it follows the enum's members rather than
 * the ACC map.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IxvaTro.Framework.Api.Authorization
{
    public static class VmsPrivilegeDefaults
    {
        /// <summary>
        /// Every PrivilegeType value except None and InternalApiAccess. Except also drops
        /// duplicates, so names sharing one numeric value appear once. Members are included whether
        /// or not VmsPrivilegeSet gives them an ACC position, and unmapped ones are lost by
        /// ToAccPrivilegesByteArray.
        /// </summary>
        public static readonly PrivilegeType[] OrganizationAdmin = Enum.GetValues(typeof(PrivilegeType))
                                                                       .Cast<PrivilegeType>()
                                                                       .Except(
                                                                           new List<
                                                                               PrivilegeType>() {
                                                                                   PrivilegeType
                                                                                      .None,
                                                                                   PrivilegeType
                                                                                      .InternalApiAccess
                                                                               })
                                                                       .ToArray();

        /// <summary>
        /// Matches the key set of VmsPrivilegeSet's ACC index map entry for entry, so new
        /// VmsPrivilegeSet(Administrator) equals VmsPrivilegeSet.Full. Adding a mapped privilege in
        /// one place but not the other breaks that match.
        /// </summary>
        public static readonly PrivilegeType[] Administrator =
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
            PrivilegeType.ViewSystemLog
        };

        /// <summary>
        /// Administrator without AdministerUsersGroups, BackupSettings, ClusterManagement,
        /// DeviceWebConfiguration, ManagePreviewFeatures, SetupLdap and SetupRankHierarchies; all
        /// other entries are the same.
        /// </summary>
        public static readonly PrivilegeType[] PowerUser =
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
            PrivilegeType.ViewSystemLog
        };

        /// <summary>
        /// Smallest list; each of its five entries also appears in StandardUser.
        /// </summary>
        public static readonly PrivilegeType[] RestrictedUser =
        {
            PrivilegeType.UseDigitalOutputs,
            PrivilegeType.UseMicrophones,
            PrivilegeType.UseSpeakers,
            PrivilegeType.ViewHiResVideo,
            PrivilegeType.ViewLiveVideo
        };

        /// <summary>
        /// RestrictedUser plus AccessPreSessionRecordedVideo, CameraAnalyticsCreateTeachMarkers,
        /// ControlPTZ, ExportVideo, InitiateCollaborationSession, LiftPrivacyMasks, LockPTZ,
        /// ManualRecord, ViewGeoMaps and ViewRecordedVideo. Every entry also appears in PowerUser.
        /// </summary>
        public static readonly PrivilegeType[] StandardUser =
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
    }
}
