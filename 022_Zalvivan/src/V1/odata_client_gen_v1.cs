namespace Zalvivan.V1
{
	[System.Runtime.Serialization.DataContract]
	[System.CodeDom.Compiler.GeneratedCode("codegen.py", "1.0")]
	[Newtonsoft.Json.JsonConverter(typeof(Zalvivan.Net.AdvStringEnumConverter), 0)]
	public enum ServiceStatus
	{
		/// <summary>
		/// Inentified an incomplete client library.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "__Unknown")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "__Unknown")]
		__Unknown = 0,
		/// <summary>
		/// The service is not functional.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "Disabled")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Disabled")]
		Disabled = 1,
		/// <summary>
		/// The service is under maintenance.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "Maintenance")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Maintenance")]
		Maintenance = 2,
		/// <summary>
		/// The service is not responding within the configured timeout.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "Unavailable")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Unavailable")]
		Unavailable = 3,
	}

	[System.Runtime.Serialization.DataContract]
	[System.CodeDom.Compiler.GeneratedCode("codegen.py", "1.0")]
	[Newtonsoft.Json.JsonConverter(typeof(Zalvivan.Net.AdvStringEnumConverter), 0)]
	public enum ServerStatus
	{
		/// <summary>
		/// Inentified an incomplete client library.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "__Unknown")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "__Unknown")]
		__Unknown = 0,
		/// <summary>
		/// The server is available.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "Available")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Available")]
		Available = 1,
		/// <summary>
		/// The server is not available and is not responding on network level.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "Unavailable")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Unavailable")]
		Unavailable = 2,
	}

	[System.Runtime.Serialization.DataContract]
	[System.CodeDom.Compiler.GeneratedCode("codegen.py", "1.0")]
	[Newtonsoft.Json.JsonConverter(typeof(Zalvivan.Net.AdvStringEnumConverter), 0)]
	public enum SystemType
	{
		/// <summary>
		/// Inentified an incomplete client library.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "__Unknown")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "__Unknown")]
		__Unknown = 0,
		/// <summary>
		/// The resource refers to an appliance in an access control system.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "Acc")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Acc")]
		Acc = 1,
		/// <summary>
		/// The resource refers to an appliance in an access control system.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "Ralnono")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Ralnono")]
		Ralnono = 2,
	}

	[System.Runtime.Serialization.DataContract]
	[System.CodeDom.Compiler.GeneratedCode("codegen.py", "1.0")]
	[Newtonsoft.Json.JsonConverter(typeof(Zalvivan.Net.AdvStringEnumConverter), 0)]
	public enum PhoneType
	{
		/// <summary>
		/// Inentified an incomplete client library.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "__Unknown")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "__Unknown")]
		__Unknown = 0,
		/// <summary>
		/// Indicates that the phone number is a home number.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "Home")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Home")]
		Home = 1,
		/// <summary>
		/// Indicates that the phone number is the home number of the fax machine.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "HomeFax")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "HomeFax")]
		HomeFax = 2,
		/// <summary>
		/// Indicates that the phone number is for a cellular phone.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "Mobile")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Mobile")]
		Mobile = 3,
		/// <summary>
		/// Indicates that the phone number is an other number.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "Other")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Other")]
		Other = 4,
		/// <summary>
		/// Indicates that the phone number is the number for a pager.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "Pager")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Pager")]
		Pager = 5,
		/// <summary>
		/// Indicates that the phone number is the work number.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "Work")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Work")]
		Work = 6,
		/// <summary>
		/// Indicates that the phone number is the number of the work's fax machine.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "WorkFax")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "WorkFax")]
		WorkFax = 7,
	}

	[System.Runtime.Serialization.DataContract]
	[System.CodeDom.Compiler.GeneratedCode("codegen.py", "1.0")]
	[Newtonsoft.Json.JsonConverter(typeof(Zalvivan.Net.AdvStringEnumConverter), 0)]
	public enum PrivilegeType
	{
		/// <summary>
		/// Inentified an incomplete client library.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "__Unknown")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "__Unknown")]
		__Unknown = 0,
		/// <summary>
		/// Indicates whether the user has an Access pre session record video privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "AccessPreSessionRecordedVideo")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "AccessPreSessionRecordedVideo")]
		AccessPreSessionRecordedVideo = 1,
		/// <summary>
		/// Indicates whether the user has an AddFaceWatchlist privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "AddFaceWatchlist")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "AddFaceWatchlist")]
		AddFaceWatchlist = 2,
		/// <summary>
		/// Indicates whether the user has an Administer users and groups privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "AdministerUsersGroups")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "AdministerUsersGroups")]
		AdministerUsersGroups = 3,
		/// <summary>
		/// Indicates whether the user has a Backup privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "Backup")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Backup")]
		Backup = 4,
		/// <summary>
		/// Indicates whether the user has a Backup settings privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "BackupSettings")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "BackupSettings")]
		BackupSettings = 5,
		/// <summary>
		/// Indicates whether the user has a Camera analytics - create teach markers privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "CameraAnalyticsCreateTeachMarkers")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "CameraAnalyticsCreateTeachMarkers")]
		CameraAnalyticsCreateTeachMarkers = 6,
		/// <summary>
		/// Indicates whether the user has a Camera analytics - setup teach privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "CameraAnalyticsSetupTeach")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "CameraAnalyticsSetupTeach")]
		CameraAnalyticsSetupTeach = 7,
		/// <summary>
		/// Indicates whether the user has a Cluster management privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "ClusterManagement")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "ClusterManagement")]
		ClusterManagement = 8,
		/// <summary>
		/// Indicates whether the user has a Connect/disconnect camera privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "ConnectDisconnectCamera")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "ConnectDisconnectCamera")]
		ConnectDisconnectCamera = 9,
		/// <summary>
		/// Indicates whether the user has a Control PTZ privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "ControlPTZ")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "ControlPTZ")]
		ControlPTZ = 10,
		/// <summary>
		/// Indicates whether the user has a Device web configuration privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "DeviceWebConfiguration")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "DeviceWebConfiguration")]
		DeviceWebConfiguration = 11,
		/// <summary>
		/// Indicates whether the user has a Setup dynamic monitoring service incident privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "DmsIncidentConfiguration")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "DmsIncidentConfiguration")]
		DmsIncidentConfiguration = 12,
		/// <summary>
		/// Indicates whether the user has a Manage dynamic monitoring service incident explorer privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "DmsIncidentExplorer")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "DmsIncidentExplorer")]
		DmsIncidentExplorer = 13,
		/// <summary>
		/// Indicates whether the user has a Manage dynamic monitoring service incident queue privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "DmsIncidentQueue")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "DmsIncidentQueue")]
		DmsIncidentQueue = 14,
		/// <summary>
		/// Indicates whether the user has a Manage dynamic monitoring service incident response privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "DmsIncidentResponse")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "DmsIncidentResponse")]
		DmsIncidentResponse = 15,
		/// <summary>
		/// Indicates whether the user has a Manage dynamic monitoring service integration privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "DmsIntegration")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "DmsIntegration")]
		DmsIntegration = 16,
		/// <summary>
		/// Indicates whether the user has an Export video privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "ExportVideo")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "ExportVideo")]
		ExportVideo = 17,
		/// <summary>
		/// Indicates whether the user has an Identity-related search privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "IdentityRelatedSearch")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "IdentityRelatedSearch")]
		IdentityRelatedSearch = 18,
		/// <summary>
		/// Indicates whether the user has an Initiate collaboration session privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "InitiateCollaborationSession")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "InitiateCollaborationSession")]
		InitiateCollaborationSession = 19,
		/// <summary>
		/// Indicates whether the user has a Lift privacy masks privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "LiftPrivacyMasks")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "LiftPrivacyMasks")]
		LiftPrivacyMasks = 20,
		/// <summary>
		/// Indicates whether the user has a Lock PTZ privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "LockPTZ")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "LockPTZ")]
		LockPTZ = 21,
		/// <summary>
		/// Indicates whether the user has a Manage maps privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "ManageMaps")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "ManageMaps")]
		ManageMaps = 22,
		/// <summary>
		/// Indicates whether the user has a Manage organization privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "ManageOrganization")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "ManageOrganization")]
		ManageOrganization = 23,
		/// <summary>
		/// Indicates whether the user has a Manage preview features privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "ManagePreviewFeatures")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "ManagePreviewFeatures")]
		ManagePreviewFeatures = 24,
		/// <summary>
		/// Indicates whether the user has a Manage saved views privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "ManageSavedViews")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "ManageSavedViews")]
		ManageSavedViews = 25,
		/// <summary>
		/// Indicates whether the user has a Manage site views privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "ManageSiteViews")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "ManageSiteViews")]
		ManageSiteViews = 26,
		/// <summary>
		/// Indicates whether the user has a Manage user sessions privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "ManageUserSessions")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "ManageUserSessions")]
		ManageUserSessions = 27,
		/// <summary>
		/// Indicates whether the user has a Manage virtual video matrix views privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "ManageVirtualMatrixViews")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "ManageVirtualMatrixViews")]
		ManageVirtualMatrixViews = 28,
		/// <summary>
		/// Indicates whether the user has a Manage web links privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "ManageWebLinks")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "ManageWebLinks")]
		ManageWebLinks = 29,
		/// <summary>
		/// Indicates whether the user has a Manual record on a camera privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "ManualRecord")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "ManualRecord")]
		ManualRecord = 30,
		/// <summary>
		/// Indicates whether the user has a Modify faces in saved watchlist privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "ModifyFaceWatchlist")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "ModifyFaceWatchlist")]
		ModifyFaceWatchlist = 31,
		/// <summary>
		/// Indicates whether the user has a Receive live identity-related events privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "ReceiveLiveIdentityRelatedEvents")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "ReceiveLiveIdentityRelatedEvents")]
		ReceiveLiveIdentityRelatedEvents = 32,
		/// <summary>
		/// Indicates whether the user has a Setup camera analytics privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "SetupCameraAnalytics")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "SetupCameraAnalytics")]
		SetupCameraAnalytics = 33,
		/// <summary>
		/// Indicates whether the user has a Setup camera compression and image rate privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "SetupCameraCompressionImageRate")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "SetupCameraCompressionImageRate")]
		SetupCameraCompressionImageRate = 34,
		/// <summary>
		/// Indicates whether the user has a Setup camera dewarping privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "SetupCameraDewarping")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "SetupCameraDewarping")]
		SetupCameraDewarping = 35,
		/// <summary>
		/// Indicates whether the user has a Setup camera digital inputs and outputs privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "SetupCameraDigitalIO")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "SetupCameraDigitalIO")]
		SetupCameraDigitalIO = 36,
		/// <summary>
		/// Indicates whether the user has a Setup camera general privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "SetupCameraGeneral")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "SetupCameraGeneral")]
		SetupCameraGeneral = 37,
		/// <summary>
		/// Indicates whether the user has a Setup camera image and display privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "SetupCameraImageAndDisplay")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "SetupCameraImageAndDisplay")]
		SetupCameraImageAndDisplay = 38,
		/// <summary>
		/// Indicates whether the user has a Setup camera image dimensions privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "SetupCameraImageDimensions")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "SetupCameraImageDimensions")]
		SetupCameraImageDimensions = 39,
		/// <summary>
		/// Indicates whether the user has a Setup camera manual recording privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "SetupCameraManualRecording")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "SetupCameraManualRecording")]
		SetupCameraManualRecording = 40,
		/// <summary>
		/// Indicates whether the user has a Setup camera microphones privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "SetupCameraMicrophone")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "SetupCameraMicrophone")]
		SetupCameraMicrophone = 41,
		/// <summary>
		/// Indicates whether the user has a Setup camera motion detection privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "SetupCameraMotionDetection")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "SetupCameraMotionDetection")]
		SetupCameraMotionDetection = 42,
		/// <summary>
		/// Indicates whether the user has a Setup camera network privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "SetupCameraNetwork")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "SetupCameraNetwork")]
		SetupCameraNetwork = 43,
		/// <summary>
		/// Indicates whether the user has a Setup camera privacy zones privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "SetupCameraPrivacyZones")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "SetupCameraPrivacyZones")]
		SetupCameraPrivacyZones = 44,
		/// <summary>
		/// Indicates whether the user has a Setup camera PTZ settings privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "SetupCameraPTZSettings")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "SetupCameraPTZSettings")]
		SetupCameraPTZSettings = 45,
		/// <summary>
		/// Indicates whether the user has a Setup camera speaker privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "SetupCameraSpeaker")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "SetupCameraSpeaker")]
		SetupCameraSpeaker = 46,
		/// <summary>
		/// Indicates whether the user has a Setup cluster general privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "SetupClusterGeneral")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "SetupClusterGeneral")]
		SetupClusterGeneral = 47,
		/// <summary>
		/// Indicates whether the user has a Setup LDAP settings privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "SetupLdap")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "SetupLdap")]
		SetupLdap = 48,
		/// <summary>
		/// Indicates whether the user has a Setup LPR watch list privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "SetupLPRWatchlist")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "SetupLPRWatchlist")]
		SetupLPRWatchlist = 49,
		/// <summary>
		/// Indicates whether the user has a Setup rank hierarchies privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "SetupRankHierarchies")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "SetupRankHierarchies")]
		SetupRankHierarchies = 50,
		/// <summary>
		/// Indicates whether the user has a Setup server alarms privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "SetupServerAlarms")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "SetupServerAlarms")]
		SetupServerAlarms = 51,
		/// <summary>
		/// Indicates whether the user has a Setup server analytics privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "SetupServerAnalytics")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "SetupServerAnalytics")]
		SetupServerAnalytics = 52,
		/// <summary>
		/// Indicates whether the user has a Setup server email privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "SetupServerEmail")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "SetupServerEmail")]
		SetupServerEmail = 53,
		/// <summary>
		/// Indicates whether the user has a Setup server general privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "SetupServerGeneral")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "SetupServerGeneral")]
		SetupServerGeneral = 54,
		/// <summary>
		/// Indicates whether the user has a Setup server LPR settings privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "SetupServerLPR")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "SetupServerLPR")]
		SetupServerLPR = 55,
		/// <summary>
		/// Indicates whether the user has a Setup point-of-sales transactions privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "SetupServerPOSTransactions")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "SetupServerPOSTransactions")]
		SetupServerPOSTransactions = 56,
		/// <summary>
		/// Indicates whether the user has a Setup server recording and bandwidth privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "SetupServerRecordingAndBW")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "SetupServerRecordingAndBW")]
		SetupServerRecordingAndBW = 57,
		/// <summary>
		/// Indicates whether the user has a Setup server recovery configuration privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "SetupServerRecoveryConfiguration")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "SetupServerRecoveryConfiguration")]
		SetupServerRecoveryConfiguration = 58,
		/// <summary>
		/// Indicates whether the user has a Setup server rules privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "SetupServerRules")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "SetupServerRules")]
		SetupServerRules = 59,
		/// <summary>
		/// Indicates whether the user has a Setup server schedule privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "SetupServerSchedule")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "SetupServerSchedule")]
		SetupServerSchedule = 60,
		/// <summary>
		/// Indicates whether the user has a Setup server scheduled backup privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "SetupServerScheduledBackup")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "SetupServerScheduledBackup")]
		SetupServerScheduledBackup = 61,
		/// <summary>
		/// Indicates whether the user has a Use digital outputs on a camera/speaker privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "UseDigitalOutputs")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "UseDigitalOutputs")]
		UseDigitalOutputs = 62,
		/// <summary>
		/// Indicates whether the user has a Use microphones privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "UseMicrophones")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "UseMicrophones")]
		UseMicrophones = 63,
		/// <summary>
		/// Indicates whether the user has a Use speakers privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "UseSpeakers")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "UseSpeakers")]
		UseSpeakers = 64,
		/// <summary>
		/// Indicates whether the user has a View geo maps privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "ViewGeoMaps")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "ViewGeoMaps")]
		ViewGeoMaps = 65,
		/// <summary>
		/// Indicates whether the user has a View high resolution video privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "ViewHiResVideo")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "ViewHiResVideo")]
		ViewHiResVideo = 66,
		/// <summary>
		/// Indicates whether the user has a View live video privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "ViewLiveVideo")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "ViewLiveVideo")]
		ViewLiveVideo = 67,
		/// <summary>
		/// Indicates whether the user has a View recorded video privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "ViewRecordedVideo")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "ViewRecordedVideo")]
		ViewRecordedVideo = 68,
		/// <summary>
		/// Indicates whether the user has a View server status privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "ViewServerStatus")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "ViewServerStatus")]
		ViewServerStatus = 69,
		/// <summary>
		/// Indicates whether the user has a View server system log privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "ViewSystemLog")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "ViewSystemLog")]
		ViewSystemLog = 70,
		/// <summary>
		/// Indicates whether the user has a Server management privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "ServerManagement")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "ServerManagement")]
		ServerManagement = 71,
		/// <summary>
		/// Indicates whether the user has a Software update read privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "SoftwareUpdateRead")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "SoftwareUpdateRead")]
		SoftwareUpdateRead = 72,
		/// <summary>
		/// Indicates whether the user has a File transfer control privilege.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "FileTransferControl")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "FileTransferControl")]
		FileTransferControl = 73,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsConfigCreateItem")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsConfigCreateItem")]
		PrivilegeVmsConfigCreateItem = 74,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsConfigRead")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsConfigRead")]
		PrivilegeVmsConfigRead = 75,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsConfigDeleteItem")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsConfigDeleteItem")]
		PrivilegeVmsConfigDeleteItem = 76,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsConfigWrite")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsConfigWrite")]
		PrivilegeVmsConfigWrite = 77,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsConfigModify")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsConfigModify")]
		PrivilegeVmsConfigModify = 78,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsConfigSystemConfigRead")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsConfigSystemConfigRead")]
		PrivilegeVmsConfigSystemConfigRead = 79,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsConfigSystemConfigWrite")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsConfigSystemConfigWrite")]
		PrivilegeVmsConfigSystemConfigWrite = 80,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsMonitoringMonitoring")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsMonitoringMonitoring")]
		PrivilegeVmsMonitoringMonitoring = 81,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsMonitoringMonitoringWithAudio")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsMonitoringMonitoringWithAudio")]
		PrivilegeVmsMonitoringMonitoringWithAudio = 82,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsMonitoringPtz")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsMonitoringPtz")]
		PrivilegeVmsMonitoringPtz = 83,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsMonitoringViewCurrentRecording")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsMonitoringViewCurrentRecording")]
		PrivilegeVmsMonitoringViewCurrentRecording = 84,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsMonitoringSetDefaultView")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsMonitoringSetDefaultView")]
		PrivilegeVmsMonitoringSetDefaultView = 85,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsMonitoringTakeControlOfCamera")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsMonitoringTakeControlOfCamera")]
		PrivilegeVmsMonitoringTakeControlOfCamera = 86,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsMonitoringSharedAccessView")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsMonitoringSharedAccessView")]
		PrivilegeVmsMonitoringSharedAccessView = 87,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsMonitoringPersonalAccessView")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsMonitoringPersonalAccessView")]
		PrivilegeVmsMonitoringPersonalAccessView = 88,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsSequencesCreateItem")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsSequencesCreateItem")]
		PrivilegeVmsSequencesCreateItem = 89,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsSequencesRead")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsSequencesRead")]
		PrivilegeVmsSequencesRead = 90,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsSequencesDeleteItem")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsSequencesDeleteItem")]
		PrivilegeVmsSequencesDeleteItem = 91,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsSequencesWrite")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsSequencesWrite")]
		PrivilegeVmsSequencesWrite = 92,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsSequencesModify")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsSequencesModify")]
		PrivilegeVmsSequencesModify = 93,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsEventsCreateItem")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsEventsCreateItem")]
		PrivilegeVmsEventsCreateItem = 94,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsEventsRead")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsEventsRead")]
		PrivilegeVmsEventsRead = 95,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsEventsDeleteItem")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsEventsDeleteItem")]
		PrivilegeVmsEventsDeleteItem = 96,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsEventsWrite")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsEventsWrite")]
		PrivilegeVmsEventsWrite = 97,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsEventsModify")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsEventsModify")]
		PrivilegeVmsEventsModify = 98,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsMatrixRead")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsMatrixRead")]
		PrivilegeVmsMatrixRead = 99,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsMatrixWrite")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsMatrixWrite")]
		PrivilegeVmsMatrixWrite = 100,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsMatrixSendVideo")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsMatrixSendVideo")]
		PrivilegeVmsMatrixSendVideo = 101,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsRecordingDebughilight")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsRecordingDebughilight")]
		PrivilegeVmsRecordingDebughilight = 102,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsRecordingJumpToFirstOrLastInGapRecordedVideo")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsRecordingJumpToFirstOrLastInGapRecordedVideo")]
		PrivilegeVmsRecordingJumpToFirstOrLastInGapRecordedVideo = 103,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsAnalyticsAudioEventsCreateItem")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsAnalyticsAudioEventsCreateItem")]
		PrivilegeVmsAnalyticsAudioEventsCreateItem = 104,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsAnalyticsAudioEventsRead")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsAnalyticsAudioEventsRead")]
		PrivilegeVmsAnalyticsAudioEventsRead = 105,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsAnalyticsAudioEventsDeleteItem")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsAnalyticsAudioEventsDeleteItem")]
		PrivilegeVmsAnalyticsAudioEventsDeleteItem = 106,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsAnalyticsAudioEventsWrite")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsAnalyticsAudioEventsWrite")]
		PrivilegeVmsAnalyticsAudioEventsWrite = 107,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsAnalyticsAudioEventsModify")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsAnalyticsAudioEventsModify")]
		PrivilegeVmsAnalyticsAudioEventsModify = 108,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsConfigAccessControlManageDeviceAssociationCapability")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsConfigAccessControlManageDeviceAssociationCapability")]
		PrivilegeVmsConfigAccessControlManageDeviceAssociationCapability = 109,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsConfigAccessControlSetupDoorsCapability")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsConfigAccessControlSetupDoorsCapability")]
		PrivilegeVmsConfigAccessControlSetupDoorsCapability = 110,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsConfigAccessControlSetupGlobalPropertiesCapability")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsConfigAccessControlSetupGlobalPropertiesCapability")]
		PrivilegeVmsConfigAccessControlSetupGlobalPropertiesCapability = 111,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsConfigAccessControlSetupServerConfigurationsCapability")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsConfigAccessControlSetupServerConfigurationsCapability")]
		PrivilegeVmsConfigAccessControlSetupServerConfigurationsCapability = 112,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsConfigAnalyticsAudioEventsCreateItem")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsConfigAnalyticsAudioEventsCreateItem")]
		PrivilegeVmsConfigAnalyticsAudioEventsCreateItem = 113,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsConfigAnalyticsAudioEventsRead")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsConfigAnalyticsAudioEventsRead")]
		PrivilegeVmsConfigAnalyticsAudioEventsRead = 114,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsConfigAnalyticsAudioEventsDeleteItem")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsConfigAnalyticsAudioEventsDeleteItem")]
		PrivilegeVmsConfigAnalyticsAudioEventsDeleteItem = 115,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsConfigAnalyticsAudioEventsWrite")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsConfigAnalyticsAudioEventsWrite")]
		PrivilegeVmsConfigAnalyticsAudioEventsWrite = 116,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsConfigAnalyticsAudioEventsModify")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsConfigAnalyticsAudioEventsModify")]
		PrivilegeVmsConfigAnalyticsAudioEventsModify = 117,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsUsertestingTestPassword")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsUsertestingTestPassword")]
		PrivilegeVmsUsertestingTestPassword = 118,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsMonitoringPanicButton")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsMonitoringPanicButton")]
		PrivilegeVmsMonitoringPanicButton = 119,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsMonitoringPerformCommandActions")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsMonitoringPerformCommandActions")]
		PrivilegeVmsMonitoringPerformCommandActions = 120,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsRoleSequenceCreateNewItem")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsRoleSequenceCreateNewItem")]
		PrivilegeVmsRoleSequenceCreateNewItem = 121,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsRoleSequenceDelete")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsRoleSequenceDelete")]
		PrivilegeVmsRoleSequenceDelete = 122,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsRoleSequenceEdit")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsRoleSequenceEdit")]
		PrivilegeVmsRoleSequenceEdit = 123,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsRoleSequenceRead")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsRoleSequenceRead")]
		PrivilegeVmsRoleSequenceRead = 124,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsRoleSystemGridCreateNewItem")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsRoleSystemGridCreateNewItem")]
		PrivilegeVmsRoleSystemGridCreateNewItem = 125,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsRoleSystemGridDelete")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsRoleSystemGridDelete")]
		PrivilegeVmsRoleSystemGridDelete = 126,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsRoleSystemGridEdit")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsRoleSystemGridEdit")]
		PrivilegeVmsRoleSystemGridEdit = 127,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsConfigOpenCapabilityMonitor")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsConfigOpenCapabilityMonitor")]
		PrivilegeVmsConfigOpenCapabilityMonitor = 128,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsConfigSystemConfigSystemMaintenanceAndAutomation")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsConfigSystemConfigSystemMaintenanceAndAutomation")]
		PrivilegeVmsConfigSystemConfigSystemMaintenanceAndAutomation = 129,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsConfigElementPropertiesRead")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsConfigElementPropertiesRead")]
		PrivilegeVmsConfigElementPropertiesRead = 130,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsConfigElementPropertiesWrite")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsConfigElementPropertiesWrite")]
		PrivilegeVmsConfigElementPropertiesWrite = 131,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsOperation2ScreenAutomationCreateItem")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsOperation2ScreenAutomationCreateItem")]
		PrivilegeVmsOperation2ScreenAutomationCreateItem = 132,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsOperation2ScreenAutomationRead")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsOperation2ScreenAutomationRead")]
		PrivilegeVmsOperation2ScreenAutomationRead = 133,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsOperation2ScreenAutomationDelete")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsOperation2ScreenAutomationDelete")]
		PrivilegeVmsOperation2ScreenAutomationDelete = 134,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsOperation2ScreenAutomationWrite")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsOperation2ScreenAutomationWrite")]
		PrivilegeVmsOperation2ScreenAutomationWrite = 135,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsOperation2ScreenAutomationModify")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsOperation2ScreenAutomationModify")]
		PrivilegeVmsOperation2ScreenAutomationModify = 136,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsOperation2ScreenAutomationReadAll")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsOperation2ScreenAutomationReadAll")]
		PrivilegeVmsOperation2ScreenAutomationReadAll = 137,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsOperation2WebPageCreateItem")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsOperation2WebPageCreateItem")]
		PrivilegeVmsOperation2WebPageCreateItem = 138,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsOperation2WebPageDeleteItem")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsOperation2WebPageDeleteItem")]
		PrivilegeVmsOperation2WebPageDeleteItem = 139,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsOperation2WebPageRead")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsOperation2WebPageRead")]
		PrivilegeVmsOperation2WebPageRead = 140,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsOperation2WebPageWrite")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsOperation2WebPageWrite")]
		PrivilegeVmsOperation2WebPageWrite = 141,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsOperation2HalAutomationCreateItem")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsOperation2HalAutomationCreateItem")]
		PrivilegeVmsOperation2HalAutomationCreateItem = 142,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsOperation2HalAutomationDeleteItem")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsOperation2HalAutomationDeleteItem")]
		PrivilegeVmsOperation2HalAutomationDeleteItem = 143,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsOperation2HalAutomationRead")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsOperation2HalAutomationRead")]
		PrivilegeVmsOperation2HalAutomationRead = 144,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsOperation2HalAutomationWrite")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsOperation2HalAutomationWrite")]
		PrivilegeVmsOperation2HalAutomationWrite = 145,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsOperation2HalAutomationModify")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsOperation2HalAutomationModify")]
		PrivilegeVmsOperation2HalAutomationModify = 146,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsConfigSystemConfigIdpProvidersView")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsConfigSystemConfigIdpProvidersView")]
		PrivilegeVmsConfigSystemConfigIdpProvidersView = 147,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsConfigSystemConfigIdpProvidersCreate")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsConfigSystemConfigIdpProvidersCreate")]
		PrivilegeVmsConfigSystemConfigIdpProvidersCreate = 148,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsConfigSystemConfigIdpProvidersModify")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsConfigSystemConfigIdpProvidersModify")]
		PrivilegeVmsConfigSystemConfigIdpProvidersModify = 149,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsConfigSystemConfigIdpProvidersDelete")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsConfigSystemConfigIdpProvidersDelete")]
		PrivilegeVmsConfigSystemConfigIdpProvidersDelete = 150,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsConfigElementPropertiesCreateItem")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsConfigElementPropertiesCreateItem")]
		PrivilegeVmsConfigElementPropertiesCreateItem = 151,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsConfigElementPropertiesDeleteItem")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsConfigElementPropertiesDeleteItem")]
		PrivilegeVmsConfigElementPropertiesDeleteItem = 152,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsOperation2RecorderConfigurationCreate")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsOperation2RecorderConfigurationCreate")]
		PrivilegeVmsOperation2RecorderConfigurationCreate = 153,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsOperation2RecorderConfigurationDeleteReadWrite")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsOperation2RecorderConfigurationDeleteReadWrite")]
		PrivilegeVmsOperation2RecorderConfigurationDeleteReadWrite = 154,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsOperation2RecorderConfigurationReadWrite")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsOperation2RecorderConfigurationReadWrite")]
		PrivilegeVmsOperation2RecorderConfigurationReadWrite = 155,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsOperation2RecorderManualDiscoveryScanRecordingDevices")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsOperation2RecorderManualDiscoveryScanRecordingDevices")]
		PrivilegeVmsOperation2RecorderManualDiscoveryScanRecordingDevices = 156,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsOperation2RecorderManualDiscoveryAcceptRecordingDevices")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsOperation2RecorderManualDiscoveryAcceptRecordingDevices")]
		PrivilegeVmsOperation2RecorderManualDiscoveryAcceptRecordingDevices = 157,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsOperation2RecorderConfigurationCreateBlueprint")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsOperation2RecorderConfigurationCreateBlueprint")]
		PrivilegeVmsOperation2RecorderConfigurationCreateBlueprint = 158,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsOperation2RecorderConfigurationApplyBlueprint")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsOperation2RecorderConfigurationApplyBlueprint")]
		PrivilegeVmsOperation2RecorderConfigurationApplyBlueprint = 159,
		[System.Runtime.Serialization.DataMember(Name = "PrivilegeVmsConfigOtherSystemOperators")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PrivilegeVmsConfigOtherSystemOperators")]
		PrivilegeVmsConfigOtherSystemOperators = 160,
		[System.Runtime.Serialization.DataMember(Name = "ImportSettings")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "ImportSettings")]
		ImportSettings = 161,
	}

	[System.Runtime.Serialization.DataContract]
	[System.CodeDom.Compiler.GeneratedCode("codegen.py", "1.0")]
	[Newtonsoft.Json.JsonConverter(typeof(Zalvivan.Net.AdvStringEnumConverter), 0)]
	public enum SoftwareDistributionStatus
	{
		/// <summary>
		/// Inentified an incomplete client library.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "__Unknown")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "__Unknown")]
		__Unknown = 0,
		/// <summary>
		/// The package is being distributed. Once it finish, the service will perform additional operation(s) on the package.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "Active")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Active")]
		Active = 1,
		/// <summary>
		/// The package distribution has been cancelled.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "Cancelled")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Cancelled")]
		Cancelled = 2,
		/// <summary>
		/// The package has been successfully distributed.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "Completed")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Completed")]
		Completed = 3,
		/// <summary>
		/// The package is being downloaded to the central software repository.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "Downloading")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Downloading")]
		Downloading = 4,
		/// <summary>
		/// The package distribution has failed.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "Failed")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Failed")]
		Failed = 5,
		/// <summary>
		/// The package is waiting to be distributed.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "Pending")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Pending")]
		Pending = 6,
	}

	[System.Runtime.Serialization.DataContract]
	[System.CodeDom.Compiler.GeneratedCode("codegen.py", "1.0")]
	[Newtonsoft.Json.JsonConverter(typeof(Zalvivan.Net.AdvStringEnumConverter), 0)]
	public enum SoftwareDistributionFailureReason
	{
		/// <summary>
		/// Inentified an incomplete client library.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "__Unknown")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "__Unknown")]
		__Unknown = 0,
		/// <summary>
		/// The space on the device has run out.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "InsufficientStorage")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "InsufficientStorage")]
		InsufficientStorage = 1,
		/// <summary>
		/// Could not establish or keep a connection to the device.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "NetworkError")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "NetworkError")]
		NetworkError = 2,
	}

	[System.Runtime.Serialization.DataContract]
	[System.CodeDom.Compiler.GeneratedCode("codegen.py", "1.0")]
	[Newtonsoft.Json.JsonConverter(typeof(Zalvivan.Net.AdvStringEnumConverter), 0)]
	public enum SoftwarePackageType
	{
		/// <summary>
		/// Inentified an incomplete client library.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "__Unknown")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "__Unknown")]
		__Unknown = 0,
		/// <summary>
		/// Software package for appliance firmware.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "ApplianceFirmware")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "ApplianceFirmware")]
		ApplianceFirmware = 1,
		/// <summary>
		/// Software package for camera firmware.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "CameraFirmware")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "CameraFirmware")]
		CameraFirmware = 2,
		/// <summary>
		/// Custom software package.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "Custom")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Custom")]
		Custom = 3,
		/// <summary>
		/// Remote upgrade package.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "Legacy")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Legacy")]
		Legacy = 4,
		/// <summary>
		/// A meta package contains other software package.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "Meta")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Meta")]
		Meta = 5,
		/// <summary>
		/// Windows Installer PELRAVEL software package.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "Pelravel")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Pelravel")]
		Pelravel = 6,
		/// <summary>
		/// Nullsoft installer package.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "Nsis")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Nsis")]
		Nsis = 7,
		/// <summary>
		/// WIX Installer software bundle package.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "WixBundle")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "WixBundle")]
		WixBundle = 8,
	}

	[System.Runtime.Serialization.DataContract]
	[System.CodeDom.Compiler.GeneratedCode("codegen.py", "1.0")]
	[Newtonsoft.Json.JsonConverter(typeof(Zalvivan.Net.AdvStringEnumConverter), 0)]
	public enum SoftwarePackageCategory
	{
		/// <summary>
		/// Inentified an incomplete client library.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "__Unknown")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "__Unknown")]
		__Unknown = 0,
		/// <summary>
		/// Software package for camera firmware.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "CameraFirmware")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "CameraFirmware")]
		CameraFirmware = 1,
		/// <summary>
		/// Software package contains the client software.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "Client")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Client")]
		Client = 2,
		/// <summary>
		/// Software package contains the server software.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "Server")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Server")]
		Server = 3,
	}

	[System.Runtime.Serialization.DataContract]
	[System.CodeDom.Compiler.GeneratedCode("codegen.py", "1.0")]
	[Newtonsoft.Json.JsonConverter(typeof(Zalvivan.Net.AdvStringEnumConverter), 0)]
	public enum SoftwareUpdateOperationStatus
	{
		/// <summary>
		/// Inentified an incomplete client library.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "__Unknown")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "__Unknown")]
		__Unknown = 0,
		/// <summary>
		/// The operation has been canceled.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "Canceled")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Canceled")]
		Canceled = 1,
		/// <summary>
		/// The operation has been successfully finished.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "Done")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Done")]
		Done = 2,
		/// <summary>
		/// The operation has failed.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "Failed")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Failed")]
		Failed = 3,
		/// <summary>
		/// The operation is currently running.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "InProgress")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "InProgress")]
		InProgress = 4,
		/// <summary>
		/// The operation is created but did not start running. For example the upgrade operation of the storage server might be in *Pending* state until the installation of the software is completed.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "Pending")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Pending")]
		Pending = 5,
		/// <summary>
		/// The operation has been successfully finished and requires the appliance to be rebooted in order to complete the software installation.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "RebootRequired")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "RebootRequired")]
		RebootRequired = 6,
	}

	[System.Runtime.Serialization.DataContract]
	[System.CodeDom.Compiler.GeneratedCode("codegen.py", "1.0")]
	[Newtonsoft.Json.JsonConverter(typeof(Zalvivan.Net.AdvStringEnumConverter), 0)]
	public enum SoftwareUpdateState
	{
		/// <summary>
		/// Inentified an incomplete client library.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "__Unknown")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "__Unknown")]
		__Unknown = 0,
		/// <summary>
		/// The software is downloaded. However, it needs to be installed/upgraded.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "Downloaded")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Downloaded")]
		Downloaded = 1,
		/// <summary>
		/// The software is installed and the appliance is fully operational.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "Installed")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Installed")]
		Installed = 2,
		/// <summary>
		/// The software is not installed yet.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "NotInstalled")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "NotInstalled")]
		NotInstalled = 3,
		/// <summary>
		/// The software is upgraded and the appliance is fully operational.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "Upgraded")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Upgraded")]
		Upgraded = 4,
	}

	[System.Runtime.Serialization.DataContract]
	[System.CodeDom.Compiler.GeneratedCode("codegen.py", "1.0")]
	[Newtonsoft.Json.JsonConverter(typeof(Zalvivan.Net.AdvStringEnumConverter), 0)]
	public enum StreamType
	{
		/// <summary>
		/// Inentified an incomplete client library.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "__Unknown")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "__Unknown")]
		__Unknown = 0,
		[System.Runtime.Serialization.DataMember(Name = "Live")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Live")]
		Live = 1,
		[System.Runtime.Serialization.DataMember(Name = "Recorded")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Recorded")]
		Recorded = 2,
	}

	[System.Runtime.Serialization.DataContract]
	[System.CodeDom.Compiler.GeneratedCode("codegen.py", "1.0")]
	[Newtonsoft.Json.JsonConverter(typeof(Zalvivan.Net.AdvStringEnumConverter), 0)]
	public enum SignalingProvider
	{
		/// <summary>
		/// Inentified an incomplete client library.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "__Unknown")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "__Unknown")]
		__Unknown = 0,
		/// <summary>
		/// [Ably](https://ably.io/)
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "Ably")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "Ably")]
		Ably = 1,
		/// <summary>
		/// [PubNub](https://www.pubnub.com/)
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "PubNub")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PubNub")]
		PubNub = 2,
	}

	[System.Runtime.Serialization.DataContract]
	[System.CodeDom.Compiler.GeneratedCode("codegen.py", "1.0")]
	[Newtonsoft.Json.JsonConverter(typeof(Zalvivan.Net.AdvStringEnumConverter), 0)]
	public enum SubscriptionCode
	{
		/// <summary>
		/// Inentified an incomplete client library.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "__Unknown")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "__Unknown")]
		__Unknown = 0,
		/// <summary>
		/// Device communication is not allowed with the provided authentication.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "DeviceCommunicationUnauthorized")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "DeviceCommunicationUnauthorized")]
		DeviceCommunicationUnauthorized = 1,
		/// <summary>
		/// Cannot establish communication with device.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "DeviceUnavailable")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "DeviceUnavailable")]
		DeviceUnavailable = 2,
		/// <summary>
		/// Unable to pull messages from pullpoint subscription reference.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "PullpointPullingInterrupted")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PullpointPullingInterrupted")]
		PullpointPullingInterrupted = 3,
		/// <summary>
		/// Unable to renew pullpoint subscription reference.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "PullpointPullingRenewalFailed")]
		[System.Runtime.Serialization.EnumMemberAttribute(Value = "PullpointPullingRenewalFailed")]
		PullpointPullingRenewalFailed = 4,
	}
}
