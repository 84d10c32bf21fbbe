#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Events {

  #region Enums
  /// <summary>
  /// No base type is given, so the underlying type is int. Every value is written out explicitly,
  /// so moving a line changes nothing. Renumbering a member does change what goes into the binary
  /// protobuf encoding, which carries the number, not the name. Renaming only the C# identifier
  /// leaves binary data and JSON text as they were. Editing an OriginalName string changes the JSON
  /// text produced for that value.
  /// </summary>
  public enum EventType {
    /// <summary>
    /// Listed first but not zero. In C#, default(EventType) is the member equal to 0, so a fresh
    /// variable or array slot of this type reads as EventAll, not EventUnknown. At 999 it also sits
    /// just below the 1000s, so a range test such as value &gt;= 1000 leaves it out.
    /// </summary>
    [pbr::OriginalName("EVENT_UNKNOWN")] EventUnknown = 999,
    /// <summary>
    /// Zero is the value of (EventType)0, of default(EventType) and of every slot in a new
    /// EventType[n]. Enum.GetValues returns members sorted by value, so it lists EventAll before
    /// EventUnknown even though the source declares EventUnknown first.
    /// </summary>
    [pbr::OriginalName("EVENT_ALL")] EventAll = 0,
    /// <summary>
    /// Application block: four consecutive values, 1000 to 1003. For example, (EventType)1002 is
    /// EventApplicationBadShutdown, and ToString gives "EventApplicationBadShutdown".
    /// Google.Protobuf's JSON formatter writes "EVENT_APPLICATION_BAD_SHUTDOWN", taken from the
    /// attribute instead.
    /// </summary>
    [pbr::OriginalName("EVENT_APPLICATION_SERVER_START")] EventApplicationServerStart = 1000,
    [pbr::OriginalName("EVENT_APPLICATION_SERVER_STOP")] EventApplicationServerStop = 1001,
    [pbr::OriginalName("EVENT_APPLICATION_BAD_SHUTDOWN")] EventApplicationBadShutdown = 1002,
    [pbr::OriginalName("EVENT_APPLICATION_LICENSE_EXPIRY")] EventApplicationLicenseExpiry = 1003,
    /// <summary>
    /// Database block: 3000, 3001, 3003, 3005 and 3006 have members, but 3002 and 3004 do not.
    /// Casting 3002 still compiles and runs. The result has no name, Enum.IsDefined returns false
    /// for it, and ToString prints the bare "3002".
    /// </summary>
    [pbr::OriginalName("EVENT_DB_ENVIRONMENT_RECOVERED")] EventDbEnvironmentRecovered = 3000,
    [pbr::OriginalName("EVENT_DB_ENVIRONMENT_DELETED")] EventDbEnvironmentDeleted = 3001,
    [pbr::OriginalName("EVENT_DB_REINDEX")] EventDbReindex = 3003,
    [pbr::OriginalName("EVENT_DB_LOST")] EventDbLost = 3005,
    /// <summary>
    /// Takes 3006 rather than a value next to EventDbEnvironmentDeleted at 3001. Adding one to a
    /// value does not reach the member with the related name.
    /// </summary>
    [pbr::OriginalName("EVENT_DB_ENVIRONMENT_DELETED_WITH_DBS")] EventDbEnvironmentDeletedWithDbs = 3006,
    /// <summary>
    /// Device block, 5000 to 5081, with 74 members in ascending order. It is not contiguous: 5001,
    /// 5005, 5006, 5024, 5035, 5036, 5058 and 5073 have no member. A range check over 5000..5081
    /// therefore also accepts those eight unnamed ints.
    /// </summary>
    [pbr::OriginalName("EVENT_DEVICE_CONNECTED")] EventDeviceConnected = 5000,
    [pbr::OriginalName("EVENT_DEVICE_DISCONNECTED")] EventDeviceDisconnected = 5002,
    [pbr::OriginalName("EVENT_DEVICE_DIGITAL_INPUT_OFF")] EventDeviceDigitalInputOff = 5003,
    [pbr::OriginalName("EVENT_DEVICE_DIGITAL_INPUT_ON")] EventDeviceDigitalInputOn = 5004,
    /// <summary>
    /// The firmware trio numbers done 5007, error 5008 and started 5009. Sorting by value puts
    /// started after done, so numeric order cannot be used as the order in which these happen.
    /// </summary>
    [pbr::OriginalName("EVENT_DEVICE_FW_UPGRADE_DONE")] EventDeviceFwUpgradeDone = 5007,
    [pbr::OriginalName("EVENT_DEVICE_FW_UPGRADE_ERROR")] EventDeviceFwUpgradeError = 5008,
    [pbr::OriginalName("EVENT_DEVICE_FW_UPGRADE_STARTED")] EventDeviceFwUpgradeStarted = 5009,
    /// <summary>
    /// Members whose names share the LPR prefix are not all adjacent. EventDeviceLprPlateUpdate is
    /// 5063, so a check over 5010..5012 misses it.
    /// </summary>
    [pbr::OriginalName("EVENT_DEVICE_LPR_MATCH")] EventDeviceLprMatch = 5010,
    [pbr::OriginalName("EVENT_DEVICE_LPR_PLATE_FOUND")] EventDeviceLprPlateFound = 5011,
    [pbr::OriginalName("EVENT_DEVICE_LPR_PLATE_LOST")] EventDeviceLprPlateLost = 5012,
    /// <summary>
    /// Start 5013 and stop 5014 take consecutive values, start first. Pairs 5039/5040, 5054/5055
    /// and 5080/5081 follow the same pattern, so for these the stop value is the start value plus
    /// one.
    /// </summary>
    [pbr::OriginalName("EVENT_DEVICE_MOTION_START")] EventDeviceMotionStart = 5013,
    [pbr::OriginalName("EVENT_DEVICE_MOTION_STOP")] EventDeviceMotionStop = 5014,
    [pbr::OriginalName("EVENT_DEVICE_RECORDING_STARTED")] EventDeviceRecordingStarted = 5015,
    [pbr::OriginalName("EVENT_DEVICE_RECORDING_STOPPED")] EventDeviceRecordingStopped = 5016,
    [pbr::OriginalName("EVENT_DEVICE_RECORD_INTERRUPTED")] EventDeviceRecordInterrupted = 5017,
    [pbr::OriginalName("EVENT_DEVICE_RECORD_RESTORED")] EventDeviceRecordRestored = 5018,
    [pbr::OriginalName("EVENT_DEVICE_VIDEO_SIGNAL_LOST")] EventDeviceVideoSignalLost = 5019,
    [pbr::OriginalName("EVENT_DEVICE_VIDEO_SIGNAL_RESTORED")] EventDeviceVideoSignalRestored = 5020,
    /// <summary>
    /// Among the transaction members, end is 5022 and start is 5023, so here the stop-like value is
    /// below its start. The plus-one pattern of the start/stop pairs does not hold for these three.
    /// </summary>
    [pbr::OriginalName("EVENT_DEVICE_TTX_POS_EVENT")] EventDeviceTtxPosEvent = 5021,
    [pbr::OriginalName("EVENT_DEVICE_TTX_TRANSACTION_END")] EventDeviceTtxTransactionEnd = 5022,
    [pbr::OriginalName("EVENT_DEVICE_TTX_TRANSACTION_START")] EventDeviceTtxTransactionStart = 5023,
    /// <summary>
    /// Follows 5023 with 5024 unnamed, so a loop stepping from 5021 by one meets an undefined value
    /// before reaching this member.
    /// </summary>
    [pbr::OriginalName("EVENT_DEVICE_COMMUNICATION_LOST")] EventDeviceCommunicationLost = 5025,
    [pbr::OriginalName("EVENT_DEVICE_COMMUNICATION_RESTORED")] EventDeviceCommunicationRestored = 5026,
    [pbr::OriginalName("EVENT_DEVICE_CONNECTION_ERROR")] EventDeviceConnectionError = 5027,
    [pbr::OriginalName("EVENT_DEVICE_CONNECTION_RESTORED")] EventDeviceConnectionRestored = 5028,
    [pbr::OriginalName("EVENT_DEVICE_NO_DATA")] EventDeviceNoData = 5029,
    [pbr::OriginalName("EVENT_DEVICE_NO_DATA_RECOVERED")] EventDeviceNoDataRecovered = 5030,
    [pbr::OriginalName("EVENT_DEVICE_PACKETS_LOST")] EventDevicePacketsLost = 5031,
    [pbr::OriginalName("EVENT_DEVICE_PACKETS_RECOVERED")] EventDevicePacketsRecovered = 5032,
    [pbr::OriginalName("EVENT_DEVICE_FAILOVER_STARTED")] EventDeviceFailoverStarted = 5033,
    [pbr::OriginalName("EVENT_DEVICE_FAILOVER_STOPPED")] EventDeviceFailoverStopped = 5034,
    /// <summary>
    /// Follows 5034; 5035 and 5036 have no member.
    /// </summary>
    [pbr::OriginalName("EVENT_DEVICE_PRESET_TOUR_STARTED")] EventDevicePresetTourStarted = 5037,
    [pbr::OriginalName("EVENT_DEVICE_PRESET_TOUR_STOPPED")] EventDevicePresetTourStopped = 5038,
    [pbr::OriginalName("EVENT_DEVICE_ANALYTICS_START")] EventDeviceAnalyticsStart = 5039,
    [pbr::OriginalName("EVENT_DEVICE_ANALYTICS_STOP")] EventDeviceAnalyticsStop = 5040,
    [pbr::OriginalName("EVENT_DEVICE_TAMPERING")] EventDeviceTampering = 5041,
    [pbr::OriginalName("EVENT_DEVICE_OBSOLETE_FIRMWARE")] EventDeviceObsoleteFirmware = 5042,
    /// <summary>
    /// This pair, 5043 and 5044, is not adjacent to the two later members with the same prefix, at
    /// 5066 and 5067. Grouping them by number needs both ranges.
    /// </summary>
    [pbr::OriginalName("EVENT_DEVICE_USER_DEFINED_ARBITRARY_EVENT_STARTED")] EventDeviceUserDefinedArbitraryEventStarted = 5043,
    [pbr::OriginalName("EVENT_DEVICE_USER_DEFINED_ARBITRARY_EVENT_STOPPED")] EventDeviceUserDefinedArbitraryEventStopped = 5044,
    [pbr::OriginalName("EVENT_DEVICE_PRESENCE_DWELL_STARTED")] EventDevicePresenceDwellStarted = 5045,
    [pbr::OriginalName("EVENT_DEVICE_PRESENCE_DWELL_STOPPED")] EventDevicePresenceDwellStopped = 5046,
    [pbr::OriginalName("EVENT_DEVICE_PRESENCE_STARTED")] EventDevicePresenceStarted = 5047,
    [pbr::OriginalName("EVENT_DEVICE_PRESENCE_STOPPED")] EventDevicePresenceStopped = 5048,
    [pbr::OriginalName("EVENT_DEVICE_UNUSUAL_STARTED")] EventDeviceUnusualStarted = 5049,
    [pbr::OriginalName("EVENT_DEVICE_UNUSUAL_STOPPED")] EventDeviceUnusualStopped = 5050,
    [pbr::OriginalName("EVENT_DEVICE_LONG_FAILED")] EventDeviceLongFailed = 5051,
    [pbr::OriginalName("EVENT_DEVICE_PAUSED")] EventDevicePaused = 5052,
    [pbr::OriginalName("EVENT_DEVICE_RESUMED")] EventDeviceResumed = 5053,
    [pbr::OriginalName("EVENT_DEVICE_ANOMALY_START")] EventDeviceAnomalyStart = 5054,
    [pbr::OriginalName("EVENT_DEVICE_ANOMALY_STOP")] EventDeviceAnomalyStop = 5055,
    [pbr::OriginalName("EVENT_DEVICE_CLASSIFIED_OBJECT_ANOMALY_START")] EventDeviceClassifiedObjectAnomalyStart = 5056,
    [pbr::OriginalName("EVENT_DEVICE_CLASSIFIED_OBJECT_ANOMALY_STOP")] EventDeviceClassifiedObjectAnomalyStop = 5057,
    /// <summary>
    /// Follows 5057; 5058 has no member.
    /// </summary>
    [pbr::OriginalName("EVENT_DEVICE_FACE_MATCH_START")] EventDeviceFaceMatchStart = 5059,
    [pbr::OriginalName("EVENT_DEVICE_FACE_MATCH_STOP")] EventDeviceFaceMatchStop = 5060,
    [pbr::OriginalName("EVENT_DEVICE_FACET_START")] EventDeviceFacetStart = 5061,
    [pbr::OriginalName("EVENT_DEVICE_FACET_STOP")] EventDeviceFacetStop = 5062,
    /// <summary>
    /// Shares its name prefix with 5010 to 5012 but sits among the later device values.
    /// </summary>
    [pbr::OriginalName("EVENT_DEVICE_LPR_PLATE_UPDATE")] EventDeviceLprPlateUpdate = 5063,
    [pbr::OriginalName("EVENT_DEVICE_ENCRYPTION_MODE_CHANGED")] EventDeviceEncryptionModeChanged = 5064,
    [pbr::OriginalName("EVENT_DEVICE_HEALTH_STATUS")] EventDeviceHealthStatus = 5065,
    [pbr::OriginalName("EVENT_DEVICE_USER_DEFINED_ARBITRARY_EVENT_ERROR")] EventDeviceUserDefinedArbitraryEventError = 5066,
    [pbr::OriginalName("EVENT_DEVICE_USER_DEFINED_ARBITRARY_EVENT_STATUS")] EventDeviceUserDefinedArbitraryEventStatus = 5067,
    [pbr::OriginalName("EVENT_DEVICE_WIPER_STALLED")] EventDeviceWiperStalled = 5068,
    [pbr::OriginalName("EVENT_DEVICE_WIPER_RESUMED")] EventDeviceWiperResumed = 5069,
    [pbr::OriginalName("EVENT_DEVICE_CLASSIFIED_OBJECT_MOTION_START")] EventDeviceClassifiedObjectMotionStart = 5070,
    [pbr::OriginalName("EVENT_DEVICE_CLASSIFIED_OBJECT_MOTION_STOP")] EventDeviceClassifiedObjectMotionStop = 5071,
    [pbr::OriginalName("EVENT_DEVICE_OBJECT_DESCRIPTION")] EventDeviceObjectDescription = 5072,
    /// <summary>
    /// Follows 5072; 5073 has no member.
    /// </summary>
    [pbr::OriginalName("EVENT_DEVICE_CROWD_DETECTION_START")] EventDeviceCrowdDetectionStart = 5074,
    [pbr::OriginalName("EVENT_DEVICE_CROWD_DETECTION_STOP")] EventDeviceCrowdDetectionStop = 5075,
    [pbr::OriginalName("EVENT_DEVICE_AUDIO_ANALYTICS_START")] EventDeviceAudioAnalyticsStart = 5076,
    [pbr::OriginalName("EVENT_DEVICE_AUDIO_ANALYTICS_STOP")] EventDeviceAudioAnalyticsStop = 5077,
    [pbr::OriginalName("EVENT_DEVICE_UNKNOWN_FACE_START")] EventDeviceUnknownFaceStart = 5078,
    [pbr::OriginalName("EVENT_DEVICE_UNKNOWN_FACE_STOP")] EventDeviceUnknownFaceStop = 5079,
    [pbr::OriginalName("EVENT_DEVICE_ZWAVE_EVENT_START")] EventDeviceZwaveEventStart = 5080,
    /// <summary>
    /// Highest device value. The next member, 7000, starts the storage block, so 5082 through 6999
    /// are all unnamed.
    /// </summary>
    [pbr::OriginalName("EVENT_DEVICE_ZWAVE_EVENT_STOP")] EventDeviceZwaveEventStop = 5081,
    /// <summary>
    /// Storage block: fifteen consecutive values, 7000 to 7014, with no holes. The range check
    /// 7000..7014 matches exactly the names in this block.
    /// </summary>
    [pbr::OriginalName("EVENT_STORAGE_INIT_ERROR")] EventStorageInitError = 7000,
    [pbr::OriginalName("EVENT_STORAGE_LOW_DISK_SPACE")] EventStorageLowDiskSpace = 7001,
    [pbr::OriginalName("EVENT_STORAGE_BACKUP_STARTED")] EventStorageBackupStarted = 7002,
    [pbr::OriginalName("EVENT_STORAGE_BACKUP_ENDED")] EventStorageBackupEnded = 7003,
    [pbr::OriginalName("EVENT_STORAGE_UPGRADE_DATA_STARTED")] EventStorageUpgradeDataStarted = 7004,
    [pbr::OriginalName("EVENT_STORAGE_UPGRADE_DATA_ENDED")] EventStorageUpgradeDataEnded = 7005,
    [pbr::OriginalName("EVENT_STORAGE_RECOVERY_STARTED")] EventStorageRecoveryStarted = 7006,
    [pbr::OriginalName("EVENT_STORAGE_RECOVERY_ENDED")] EventStorageRecoveryEnded = 7007,
    [pbr::OriginalName("EVENT_STORAGE_WRITE_QUEUE_FULL")] EventStorageWriteQueueFull = 7008,
    [pbr::OriginalName("EVENT_STORAGE_WRITES_BLOCKED")] EventStorageWritesBlocked = 7009,
    [pbr::OriginalName("EVENT_STORAGE_WRITES_FAILED")] EventStorageWritesFailed = 7010,
    [pbr::OriginalName("EVENT_STORAGE_VOLUME_FAILED")] EventStorageVolumeFailed = 7011,
    [pbr::OriginalName("EVENT_STORAGE_VOLUME_RESTORED")] EventStorageVolumeRestored = 7012,
    [pbr::OriginalName("EVENT_STORAGE_SAVE_BOOKMARK_FAILED")] EventStorageSaveBookmarkFailed = 7013,
    /// <summary>
    /// Placed last at 7014, apart from the backup started and ended members at 7002 and 7003.
    /// </summary>
    [pbr::OriginalName("EVENT_STORAGE_BACKUP_RESET")] EventStorageBackupReset = 7014,
    /// <summary>
    /// System block: 27 members, starting at 9002 rather than 9000. No member has 9000, 9001, 9003,
    /// 9004, 9011 or 9012. Casting any of those gives an unnamed value that ToString prints as
    /// digits.
    /// </summary>
    [pbr::OriginalName("EVENT_SYSTEM_EMAIL_ERROR")] EventSystemEmailError = 9002,
    [pbr::OriginalName("EVENT_SYSTEM_NET_INTERFACE_ADDED")] EventSystemNetInterfaceAdded = 9005,
    [pbr::OriginalName("EVENT_SYSTEM_NET_INTERFACE_REMOVED")] EventSystemNetInterfaceRemoved = 9006,
    [pbr::OriginalName("EVENT_SYSTEM_NETWORK_ERROR")] EventSystemNetworkError = 9007,
    [pbr::OriginalName("EVENT_SYSTEM_NETWORK_ERROR_RECOVERED")] EventSystemNetworkErrorRecovered = 9008,
    [pbr::OriginalName("EVENT_SYSTEM_LOW_RESOURCES")] EventSystemLowResources = 9009,
    [pbr::OriginalName("EVENT_SYSTEM_PLUGIN_LOAD_ERROR")] EventSystemPluginLoadError = 9010,
    /// <summary>
    /// Follows 9010; 9011 and 9012 have no member.
    /// </summary>
    [pbr::OriginalName("EVENT_SYSTEM_SERVER_DISCONNECTED")] EventSystemServerDisconnected = 9013,
    [pbr::OriginalName("EVENT_SYSTEM_SERVER_INCOMPATIBLE")] EventSystemServerIncompatible = 9014,
    [pbr::OriginalName("EVENT_SYSTEM_HARDWARE_ERROR")] EventSystemHardwareError = 9015,
    [pbr::OriginalName("EVENT_SYSTEM_SERVER_CONNECTION_LOST")] EventSystemServerConnectionLost = 9016,
    [pbr::OriginalName("EVENT_SYSTEM_CLUSTER_NETWORK_FAILURE_DETECTED")] EventSystemClusterNetworkFailureDetected = 9017,
    [pbr::OriginalName("EVENT_SYSTEM_CLUSTER_NETWORK_FAILURE_RESOLVED")] EventSystemClusterNetworkFailureResolved = 9018,
    [pbr::OriginalName("EVENT_SYSTEM_CENTRAL_STATION_TEST_MESSAGE")] EventSystemCentralStationTestMessage = 9019,
    [pbr::OriginalName("EVENT_SYSTEM_ACTIVE_DIRECTORY_SYNC")] EventSystemActiveDirectorySync = 9020,
    [pbr::OriginalName("EVENT_SYSTEM_ANALYTICS_QUEUE_FULL")] EventSystemAnalyticsQueueFull = 9021,
    [pbr::OriginalName("EVENT_SYSTEM_ANALYTICS_CONNECTION_LOST")] EventSystemAnalyticsConnectionLost = 9022,
    /// <summary>
    /// These LPR start and stop values, 9023 and 9024, lie in the system block, apart from the
    /// device LPR members in the 5000s. A filter on one block's range does not see the other.
    /// </summary>
    [pbr::OriginalName("EVENT_SYSTEM_LPR_START")] EventSystemLprStart = 9023,
    [pbr::OriginalName("EVENT_SYSTEM_LPR_STOP")] EventSystemLprStop = 9024,
    [pbr::OriginalName("EVENT_SYSTEM_CLOUD_CLAIM_FAILED")] EventSystemCloudClaimFailed = 9025,
    [pbr::OriginalName("EVENT_SYSTEM_CLOUD_ANONYMOUS_CLAIM_FAILED")] EventSystemCloudAnonymousClaimFailed = 9026,
    [pbr::OriginalName("EVENT_SYSTEM_CLOUD_CONNECTION_LOST")] EventSystemCloudConnectionLost = 9027,
    [pbr::OriginalName("EVENT_SYSTEM_USER_SYNC")] EventSystemUserSync = 9028,
    [pbr::OriginalName("EVENT_SYSTEM_ACTIVE_DIRECTORY_CONNECTION_FAILED")] EventSystemActiveDirectoryConnectionFailed = 9029,
    [pbr::OriginalName("EVENT_SYSTEM_USER_GROUP_SYNC")] EventSystemUserGroupSync = 9030,
    [pbr::OriginalName("EVENT_SYSTEM_MAX_HTTP_CONNECTIONS_REACHED")] EventSystemMaxHttpConnectionsReached = 9031,
    /// <summary>
    /// Highest system value. Everything from 9033 to 10999 is unnamed.
    /// </summary>
    [pbr::OriginalName("EVENT_SYSTEM_CLOUD_AI_CONNECTION_LOST")] EventSystemCloudAiConnectionLost = 9032,
    /// <summary>
    /// User block: 11000 to 11089, with 89 members. 11020 is the only number in that span with no
    /// member.
    /// </summary>
    [pbr::OriginalName("EVENT_USER_LOGIN")] EventUserLogin = 11000,
    [pbr::OriginalName("EVENT_USER_LOGOUT")] EventUserLogout = 11001,
    [pbr::OriginalName("EVENT_USER_BOOKMARK")] EventUserBookmark = 11002,
    [pbr::OriginalName("EVENT_USER_SETTING_DEVICE")] EventUserSettingDevice = 11003,
    [pbr::OriginalName("EVENT_USER_SETTING_SERVER")] EventUserSettingServer = 11004,
    [pbr::OriginalName("EVENT_USER_ALARM")] EventUserAlarm = 11005,
    [pbr::OriginalName("EVENT_USER_TTX_DATA_FORMAT")] EventUserTtxDataFormat = 11006,
    [pbr::OriginalName("EVENT_USER_TTX_TEXT_SOURCE")] EventUserTtxTextSource = 11007,
    [pbr::OriginalName("EVENT_USER_TTX_WATCH_GROUP")] EventUserTtxWatchGroup = 11008,
    [pbr::OriginalName("EVENT_USER_RULE")] EventUserRule = 11009,
    [pbr::OriginalName("EVENT_USER_RULE_SET_DEFAULT")] EventUserRuleSetDefault = 11010,
    [pbr::OriginalName("EVENT_USER_SCHEDULE_DEVICE")] EventUserScheduleDevice = 11011,
    [pbr::OriginalName("EVENT_USER_SCHEDULE_TEMPLATE")] EventUserScheduleTemplate = 11012,
    [pbr::OriginalName("EVENT_USER_USER")] EventUserUser = 11013,
    [pbr::OriginalName("EVENT_USER_USER_GROUP")] EventUserUserGroup = 11014,
    [pbr::OriginalName("EVENT_USER_DEVICE_CONNECT")] EventUserDeviceConnect = 11015,
    [pbr::OriginalName("EVENT_USER_DEVICE_DISCONNECT")] EventUserDeviceDisconnect = 11016,
    [pbr::OriginalName("EVENT_USER_DEVICE_FAILOVER")] EventUserDeviceFailover = 11017,
    [pbr::OriginalName("EVENT_USER_LICENSE_PLATE_WATCHLIST")] EventUserLicensePlateWatchlist = 11018,
    [pbr::OriginalName("EVENT_USER_EXPORT")] EventUserExport = 11019,
    /// <summary>
    /// Follows 11019; 11020 has no member.
    /// </summary>
    [pbr::OriginalName("EVENT_USER_PTZ_ACTIVATED")] EventUserPtzActivated = 11021,
    [pbr::OriginalName("EVENT_USER_PTZ_IDLE")] EventUserPtzIdle = 11022,
    [pbr::OriginalName("EVENT_USER_DIGITAL_OUTPUT_TRIGGERED")] EventUserDigitalOutputTriggered = 11023,
    [pbr::OriginalName("EVENT_USER_FORCED_LOGOUT")] EventUserForcedLogout = 11024,
    [pbr::OriginalName("EVENT_USER_SPEAKER_ACTIVATED")] EventUserSpeakerActivated = 11025,
    [pbr::OriginalName("EVENT_USER_SPEAKER_DEACTIVATED")] EventUserSpeakerDeactivated = 11026,
    [pbr::OriginalName("EVENT_USER_SAVED_VIEW_CREATE")] EventUserSavedViewCreate = 11027,
    [pbr::OriginalName("EVENT_USER_SAVED_VIEW_DELETE")] EventUserSavedViewDelete = 11028,
    [pbr::OriginalName("EVENT_USER_SAVED_VIEW_MODIFY")] EventUserSavedViewModify = 11029,
    [pbr::OriginalName("EVENT_USER_SAVED_VIEW_ARMED_PANEL")] EventUserSavedViewArmedPanel = 11030,
    [pbr::OriginalName("EVENT_USER_SAVED_VIEW_WEB_PANEL")] EventUserSavedViewWebPanel = 11031,
    [pbr::OriginalName("EVENT_USER_SAVED_VIEW_TTX_PANEL")] EventUserSavedViewTtxPanel = 11032,
    [pbr::OriginalName("EVENT_USER_SAVED_VIEW_MAP_PANEL")] EventUserSavedViewMapPanel = 11033,
    [pbr::OriginalName("EVENT_USER_SAVED_VIEW_IMAGE_PANEL")] EventUserSavedViewImagePanel = 11034,
    [pbr::OriginalName("EVENT_USER_VIEW_COLLABORATION_REQUEST")] EventUserViewCollaborationRequest = 11035,
    [pbr::OriginalName("EVENT_USER_VIRTUAL_MATRIX_MONITOR_OPEN")] EventUserVirtualMatrixMonitorOpen = 11036,
    [pbr::OriginalName("EVENT_USER_PTZ_LOCK")] EventUserPtzLock = 11037,
    [pbr::OriginalName("EVENT_USER_CLUSTER_SETTINGS_EXPORT_SUCCESS")] EventUserClusterSettingsExportSuccess = 11038,
    [pbr::OriginalName("EVENT_USER_CLUSTER_SETTINGS_EXPORT_FAIL")] EventUserClusterSettingsExportFail = 11039,
    [pbr::OriginalName("EVENT_USER_CLUSTER_SETTINGS_IMPORT_SUCCESS")] EventUserClusterSettingsImportSuccess = 11040,
    [pbr::OriginalName("EVENT_USER_CLUSTER_SETTINGS_IMPORT_FAIL")] EventUserClusterSettingsImportFail = 11041,
    [pbr::OriginalName("EVENT_USER_MAP_CREATE")] EventUserMapCreate = 11042,
    [pbr::OriginalName("EVENT_USER_MAP_DELETE")] EventUserMapDelete = 11043,
    [pbr::OriginalName("EVENT_USER_MAP_MODIFY")] EventUserMapModify = 11044,
    [pbr::OriginalName("EVENT_USER_WEB_LINK_CREATE")] EventUserWebLinkCreate = 11045,
    [pbr::OriginalName("EVENT_USER_WEB_LINK_DELETE")] EventUserWebLinkDelete = 11046,
    [pbr::OriginalName("EVENT_USER_WEB_LINK_MODIFY")] EventUserWebLinkModify = 11047,
    [pbr::OriginalName("EVENT_USER_SETTING_SITE")] EventUserSettingSite = 11048,
    [pbr::OriginalName("EVENT_USER_SITE_VIEW_MODIFY")] EventUserSiteViewModify = 11049,
    [pbr::OriginalName("EVENT_USER_MACRO_TRIGGERED")] EventUserMacroTriggered = 11050,
    [pbr::OriginalName("EVENT_USER_CLIENT_UPGRADE_START")] EventUserClientUpgradeStart = 11051,
    [pbr::OriginalName("EVENT_USER_CLIENT_UPGRADE_SUCCESS")] EventUserClientUpgradeSuccess = 11052,
    [pbr::OriginalName("EVENT_USER_CLIENT_UPGRADE_FAIL")] EventUserClientUpgradeFail = 11053,
    [pbr::OriginalName("EVENT_USER_CLUSTER_MERGE_SUCCESS")] EventUserClusterMergeSuccess = 11054,
    [pbr::OriginalName("EVENT_USER_CLUSTER_MERGE_FAIL")] EventUserClusterMergeFail = 11055,
    [pbr::OriginalName("EVENT_USER_LICENSE_PLATE_CHANNEL")] EventUserLicensePlateChannel = 11056,
    [pbr::OriginalName("EVENT_USER_ANALYTICS_TEACH_APPLY")] EventUserAnalyticsTeachApply = 11057,
    [pbr::OriginalName("EVENT_USER_ANALYTICS_TEACH_RESTORE")] EventUserAnalyticsTeachRestore = 11058,
    [pbr::OriginalName("EVENT_USER_ANALYTICS_SELF_LEARNING_RESET")] EventUserAnalyticsSelfLearningReset = 11059,
    [pbr::OriginalName("EVENT_USER_DEVICE_CHANGE_ENDPOINT")] EventUserDeviceChangeEndpoint = 11060,
    [pbr::OriginalName("EVENT_USER_DEVICE_MODIFY_CREDENTIALS")] EventUserDeviceModifyCredentials = 11061,
    [pbr::OriginalName("EVENT_USER_CENTRAL_STATION_TEST_MESSAGE")] EventUserCentralStationTestMessage = 11062,
    /// <summary>
    /// Login-related names are spread out in this block: login 11000, logout 11001, forced logout
    /// 11024, failure 11063, secondary 11066 and rank-restricted 11087.
    /// </summary>
    [pbr::OriginalName("EVENT_USER_LOGIN_FAILURE")] EventUserLoginFailure = 11063,
    [pbr::OriginalName("EVENT_USER_ACCESS_VIDEO_LIVE")] EventUserAccessVideoLive = 11064,
    [pbr::OriginalName("EVENT_USER_ACCESS_VIDEO_RECORDED")] EventUserAccessVideoRecorded = 11065,
    [pbr::OriginalName("EVENT_USER_LOGIN_SECONDARY")] EventUserLoginSecondary = 11066,
    [pbr::OriginalName("EVENT_USER_DOOR_GRANT")] EventUserDoorGrant = 11067,
    [pbr::OriginalName("EVENT_USER_UNUSUAL_MOTION_LEARNING_RESET")] EventUserUnusualMotionLearningReset = 11068,
    [pbr::OriginalName("EVENT_USER_CLOUD_CLAIM_CALLED")] EventUserCloudClaimCalled = 11069,
    [pbr::OriginalName("EVENT_USER_CLOUD_UNCLAIM_CALLED")] EventUserCloudUnclaimCalled = 11070,
    [pbr::OriginalName("EVENT_USER_METADATA_RETENTION_CHANGED")] EventUserMetadataRetentionChanged = 11071,
    [pbr::OriginalName("EVENT_USER_CLOUD_ANONYMOUS_CLAIM_CALLED")] EventUserCloudAnonymousClaimCalled = 11072,
    [pbr::OriginalName("EVENT_USER_CLOUD_ANONYMOUS_CLAIM_STATUS_UPDATE_CALLED")] EventUserCloudAnonymousClaimStatusUpdateCalled = 11073,
    [pbr::OriginalName("EVENT_USER_USER_ACCESS_INFO")] EventUserUserAccessInfo = 11074,
    [pbr::OriginalName("EVENT_USER_LICENSE_MODIFY")] EventUserLicenseModify = 11075,
    [pbr::OriginalName("EVENT_USER_SITE_UPGRADE")] EventUserSiteUpgrade = 11076,
    [pbr::OriginalName("EVENT_USER_CLUSTER_DETACH_SUCCESS")] EventUserClusterDetachSuccess = 11077,
    [pbr::OriginalName("EVENT_USER_CLUSTER_DETACH_FAIL")] EventUserClusterDetachFail = 11078,
    [pbr::OriginalName("EVENT_USER_CLUSTER_EXTENDED_MERGE_SUCCESS")] EventUserClusterExtendedMergeSuccess = 11079,
    [pbr::OriginalName("EVENT_USER_CLUSTER_EXTENDED_MERGE_FAIL")] EventUserClusterExtendedMergeFail = 11080,
    [pbr::OriginalName("EVENT_USER_CLUSTER_EXTENDED_DETACH_SUCCESS")] EventUserClusterExtendedDetachSuccess = 11081,
    [pbr::OriginalName("EVENT_USER_CLUSTER_EXTENDED_DETACH_FAIL")] EventUserClusterExtendedDetachFail = 11082,
    [pbr::OriginalName("EVENT_USER_EDIT_IDENTITY_WATCHLIST")] EventUserEditIdentityWatchlist = 11083,
    [pbr::OriginalName("EVENT_USER_EO_PERFORMED")] EventUserEoPerformed = 11084,
    [pbr::OriginalName("EVENT_USER_UNUSUAL_ACTIVITY_LEARNING_RESET")] EventUserUnusualActivityLearningReset = 11085,
    [pbr::OriginalName("EVENT_USER_SEARCH_APPEARANCE")] EventUserSearchAppearance = 11086,
    [pbr::OriginalName("EVENT_USER_RANK_RESTRICTED_LOGIN")] EventUserRankRestrictedLogin = 11087,
    [pbr::OriginalName("EVENT_USER_MAP_DEVICE_ACTION")] EventUserMapDeviceAction = 11088,
    [pbr::OriginalName("EVENT_USER_MAP_BUILDING_ACTION")] EventUserMapBuildingAction = 11089,
    /// <summary>
    /// Alarm block: seven consecutive values, 12000 to 12006. EventAlarmAcknowledged takes the
    /// lowest value, below EventAlarmTriggered at 12001, so sorting by value does not follow the
    /// order the names suggest.
    /// </summary>
    [pbr::OriginalName("EVENT_ALARM_ACKNOWLEDGED")] EventAlarmAcknowledged = 12000,
    [pbr::OriginalName("EVENT_ALARM_TRIGGERED")] EventAlarmTriggered = 12001,
    [pbr::OriginalName("EVENT_ALARM_ASSIGNED")] EventAlarmAssigned = 12002,
    [pbr::OriginalName("EVENT_ALARM_UNASSIGNED")] EventAlarmUnassigned = 12003,
    [pbr::OriginalName("EVENT_ALARM_PURGED")] EventAlarmPurged = 12004,
    [pbr::OriginalName("EVENT_ALARM_RECORD_START")] EventAlarmRecordStart = 12005,
    [pbr::OriginalName("EVENT_ALARM_RECORD_END")] EventAlarmRecordEnd = 12006,
    /// <summary>
    /// Access-control block: twenty-one consecutive values, 13000 to 13020, with no holes.
    /// </summary>
    [pbr::OriginalName("EVENT_ACCESS_CONTROL_DOOR_ACCESS_DENIED")] EventAccessControlDoorAccessDenied = 13000,
    [pbr::OriginalName("EVENT_ACCESS_CONTROL_DOOR_ACCESS_GRANTED")] EventAccessControlDoorAccessGranted = 13001,
    [pbr::OriginalName("EVENT_ACCESS_CONTROL_DOOR_FORCED")] EventAccessControlDoorForced = 13002,
    [pbr::OriginalName("EVENT_ACCESS_CONTROL_DURESS")] EventAccessControlDuress = 13003,
    [pbr::OriginalName("EVENT_ACCESS_CONTROL_REX")] EventAccessControlRex = 13004,
    [pbr::OriginalName("EVENT_ACCESS_CONTROL_DOOR_HELD_OPEN")] EventAccessControlDoorHeldOpen = 13005,
    [pbr::OriginalName("EVENT_ACCESS_CONTROL_DOOR_OPENED")] EventAccessControlDoorOpened = 13006,
    [pbr::OriginalName("EVENT_ACCESS_CONTROL_DOOR_CLOSED")] EventAccessControlDoorClosed = 13007,
    [pbr::OriginalName("EVENT_ACCESS_CONTROL_CONNECTED")] EventAccessControlConnected = 13008,
    [pbr::OriginalName("EVENT_ACCESS_CONTROL_DISCONNECTED")] EventAccessControlDisconnected = 13009,
    /// <summary>
    /// Named after EventAccessControlDoorForced at 13002, but eight apart from it, while the
    /// held-open pair is 13005 and 13011. Each related member has to be listed explicitly.
    /// </summary>
    [pbr::OriginalName("EVENT_ACCESS_CONTROL_DOOR_FORCED_NORMAL")] EventAccessControlDoorForcedNormal = 13010,
    [pbr::OriginalName("EVENT_ACCESS_CONTROL_DOOR_HELD_OPEN_NORMAL")] EventAccessControlDoorHeldOpenNormal = 13011,
    [pbr::OriginalName("EVENT_ACCESS_CONTROL_CERT_VALIDATION_FAILED")] EventAccessControlCertValidationFailed = 13012,
    [pbr::OriginalName("EVENT_ACCESS_CONTROL_NEW_CERT_TRUSTED")] EventAccessControlNewCertTrusted = 13013,
    [pbr::OriginalName("EVENT_ACCESS_CONTROL_EVENT_SERVICE_OFFLINE")] EventAccessControlEventServiceOffline = 13014,
    [pbr::OriginalName("EVENT_ACCESS_CONTROL_EVENT_SERVICE_RESTORED")] EventAccessControlEventServiceRestored = 13015,
    [pbr::OriginalName("EVENT_ACCESS_CONTROL_INPUT_ACTIVATED")] EventAccessControlInputActivated = 13016,
    [pbr::OriginalName("EVENT_ACCESS_CONTROL_INPUT_DEACTIVATED")] EventAccessControlInputDeactivated = 13017,
    [pbr::OriginalName("EVENT_ACCESS_CONTROL_INPUT_IN_ERROR")] EventAccessControlInputInError = 13018,
    [pbr::OriginalName("EVENT_ACCESS_CONTROL_INPUT_NOT_IN_ERROR")] EventAccessControlInputNotInError = 13019,
    /// <summary>
    /// 13020 is the largest value in the enum. Any int above it, or any negative int, converts to
    /// an EventType with no name, and Enum.IsDefined reports false for it.
    /// </summary>
    [pbr::OriginalName("EVENT_ACCESS_CONTROL_UNSUPPORTED_FEATURE")] EventAccessControlUnsupportedFeature = 13020,
  }

  #endregion

}

#endregion Designer generated code
