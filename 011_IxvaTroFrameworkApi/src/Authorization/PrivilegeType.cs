namespace IxvaTro.Framework.Api.Authorization;

/// <summary>
/// Members carry explicit numbers, so adding one never shifts existing values; the next free number
/// is 78.
/// </summary>
public enum PrivilegeType
{
    /// <summary>
    /// None is 0, the value of an unset PrivilegeType field.
    /// </summary>
    None,
    InternalApiAccess,
    /// <summary>
    /// Numbering jumps from 1 to 8 here; 2 through 7 match no member, so casting them gives values
    /// that Enum.IsDefined rejects.
    /// </summary>
    AccessPreSessionRecordedVideo = 8,
    AddFaceWatchlist = 9,
    AdministerUsersGroups = 10,
    Backup = 11,
    BackupSettings = 12,
    CameraAnalyticsCreateTeachMarkers = 13,
    CameraAnalyticsSetupTeach = 14,
    ClusterManagement = 15,
    ConnectDisconnectCamera = 16,
    ControlPTZ = 17,
    DeviceWebConfiguration = 18,
    ExportVideo = 19,
    IdentityRelatedSearch = 20,
    InitiateCollaborationSession = 21,
    LockPTZ = 22,
    ManageMaps = 23,
    ManageOrganization = 24,
    ManagePreviewFeatures = 25,
    ManageSavedViews = 26,
    ManageSiteViews = 27,
    ManageUserSessions = 28,
    ManageVirtualMatrixViews = 29,
    ManageWebLinks = 30,
    ManualRecord = 31,
    ModifyFaceWatchlist = 32,
    ReceiveLiveIdentityRelatedEvents = 33,
    SetupCameraAnalytics = 34,
    SetupCameraCompressionImageRate = 35,
    SetupCameraDewarping = 36,
    SetupCameraDigitalIO = 37,
    SetupCameraGeneral = 38,
    SetupCameraImageAndDisplay = 39,
    SetupCameraImageDimensions = 40,
    SetupCameraManualRecording = 41,
    SetupCameraMicrophone = 42,
    SetupCameraMotionDetection = 43,
    SetupCameraNetwork = 44,
    SetupCameraPrivacyZones = 45,
    SetupCameraPTZSettings = 46,
    SetupCameraSpeaker = 47,
    SetupClusterGeneral = 48,
    SetupLdap = 49,
    SetupLPRWatchlist = 50,
    SetupRankHierarchies = 51,
    SetupServerAlarms = 52,
    SetupServerAnalytics = 53,
    SetupServerEmail = 54,
    SetupServerGeneral = 55,
    SetupServerLPR = 56,
    SetupServerPOSTransactions = 57,
    SetupServerRecordingAndBW = 58,
    SetupServerRecoveryConfiguration = 59,
    SetupServerRules = 60,
    SetupServerSchedule = 61,
    SetupServerScheduledBackup = 62,
    UseDigitalOutputs = 63,
    UseMicrophones = 64,
    UseSpeakers = 65,
    ViewGeoMaps = 66,
    ViewHiResVideo = 67,
    ViewLiveVideo = 68,
    ViewRecordedVideo = 69,
    ViewServerStatus = 70,
    ViewSystemLog = 71,
    LiftPrivacyMasks = 72,
    DmsIncidentConfiguration = 73,

    DmsIncidentExplorer = 74,

    DmsIncidentQueue = 75,

    DmsIncidentResponse = 76,

    DmsIntegration = 77,
}
