using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace Pb.CmnSys {
  #region Enums
  /// <summary>
  ///  How shall the SDK treat the database:
  /// </summary>
  public enum DataStoreMode {
    /// <summary>
    /// Read only - Just open a check and readonly handle: _sessionId, _masterWriteAccessKey
    /// </summary>
    [pbr::OriginalName("DATA_STORE_MODE_READ_ONLY")] ReadOnly = 0,
    /// <summary>
    /// Read-write: Update _masterWriteAccessKey, modify ps-resource, etc.
    /// </summary>
    [pbr::OriginalName("DATA_STORE_MODE_READ_WRITE")] ReadWrite = 1,
  }

  /// <summary>
  ///  The different kind of Data Store types
  /// </summary>
  public enum DataStoreType {
    /// <summary>
    /// Unknown database type
    /// </summary>
    [pbr::OriginalName("DATA_STORE_TYPE_UNKNOWN")] Unknown = 0,
    /// <summary>
    /// Master type
    /// </summary>
    [pbr::OriginalName("DATA_STORE_TYPE_MASTER")] Master = 1,
    /// <summary>
    /// Backup type
    /// </summary>
    [pbr::OriginalName("DATA_STORE_TYPE_BACKUP")] Backup = 2,
    /// <summary>
    /// Database exported to a file
    /// </summary>
    [pbr::OriginalName("DATA_STORE_TYPE_EXPORT")] Export = 3,
  }

  /// <summary>
  ///  Instance changed - The following subscripe are supported:
  /// 
  ///  get changes for specific gid
  ///  get changes for specific gid type (all)
  ///  get changes for specific gid type with same user as sender of operation
  ///  get changes for specific gid type with same session as sender of operation
  ///  get changes for specific gid type process as sender of operation
  /// </summary>
  public enum DbChangeType {
    /// <summary>
    /// The change codes start at 999 rather than zero, so no member is the protobuf default; an
    /// unset field reads as 0 and casts to an unnamed value, not Unknown.
    /// </summary>
    [pbr::OriginalName("DB_CHANGE_TYPE_UNKNOWN")] Unknown = 999,
    [pbr::OriginalName("DB_CHANGE_TYPE_ADD")] Add = 1000,
    [pbr::OriginalName("DB_CHANGE_TYPE_UPDATE")] Update = 1001,
    /// <summary>
    /// 1002 is not used; Delete follows Update with a gap, so code must not assume consecutive
    /// values.
    /// </summary>
    [pbr::OriginalName("DB_CHANGE_TYPE_DELETE")] Delete = 1003,
    /// <summary>
    /// All sits among the concrete change kinds but is meant for subscribing to every change; a
    /// subscriber comparing for equality with Add, Update or Delete will not see it match.
    /// </summary>
    [pbr::OriginalName("DB_CHANGE_TYPE_ALL")] All = 1004,
    [pbr::OriginalName("DB_CHANGE_TYPE_MOVE")] Move = 1005,
  }

  /// <summary>
  ///  A Global unique Id (GUID) is defined as a triple {type, datastore, resource-id}.
  ///  The format of a GUID is a singel string representatation ("std::string"). It's used in the
  ///  Configuration system such a way that the singel strign representation can be decoded to the triple.
  /// 
  ///  The GUIDs are defined and reserved for different tasks. A few examples:
  /// 
  ///  1. UI - Enumeration request data have type Rows with the value GID_TYPE_CLUSTER
  ///  2. UI - Enumaration request data have type Columns with the value GID_TYPE_SERVER
  ///  3. SC - When a command specifies a GID, wild cards can be used, i.e. when specifying a server GID, the
  ///          datatype can be set to 0 , the datastore to 0 and the resource-id to 0. This GUID will only be
  ///          resolved to a server GID and will ignore any other class in the system such as recordings, notifications, etc.
  /// 
  ///  4. SC - Informs the UI of an event without specifying the recipient, i.e. a client. The Server only resolves GID to be of a
  ///          certain type and pass the command on to the clients subscribing to the resource. Also clients not visualizing the event
  ///          may be informed of an event generated within the system, i.e. the UI may be informed of specific events that indicate
  ///          that the configuration database has changed disregarding if the UI subscribe to any change in the config DB.
  /// </summary>
  public enum GidType {
    /// <summary>
    /// Illegal on the wire. Always wildcard
    /// </summary>
    [pbr::OriginalName("GID_TYPE_UNKNOWN")] Unknown = 0,
    /// <summary>
    /// Hardware
    /// </summary>
    [pbr::OriginalName("GID_TYPE_CLUSTER")] Cluster = 1,
    /// <summary>
    /// Hardware
    /// </summary>
    [pbr::OriginalName("GID_TYPE_SERVER")] Server = 2,
    /// <summary>
    /// Types below carry no comment; only Cluster, Server and Device are marked as hardware.
    /// </summary>
    [pbr::OriginalName("GID_TYPE_SAVED_VIEW")] SavedView = 3,
    [pbr::OriginalName("GID_TYPE_MAP")] Map = 4,
    [pbr::OriginalName("GID_TYPE_WEB_LINK")] WebLink = 5,
    [pbr::OriginalName("GID_TYPE_SITE_VIEW")] SiteView = 6,
    [pbr::OriginalName("GID_TYPE_SITE_GROUP")] SiteGroup = 7,
    [pbr::OriginalName("GID_TYPE_LOGIN_SESSION")] LoginSession = 8,
    /// <summary>
    /// Data store is itself a GID type, while the data store also forms the second part of every
    /// GID triple.
    /// </summary>
    [pbr::OriginalName("GID_TYPE_DATA_STORE")] DataStore = 9,
    /// <summary>
    /// Hardware
    /// </summary>
    [pbr::OriginalName("GID_TYPE_DEVICE")] Device = 10,
    [pbr::OriginalName("GID_TYPE_TEXT_SOURCE")] TextSource = 11,
    [pbr::OriginalName("GID_TYPE_ALARM")] Alarm = 12,
    [pbr::OriginalName("GID_TYPE_RULE")] Rule = 13,
    [pbr::OriginalName("GID_TYPE_BOOKMARK")] Bookmark = 14,
    [pbr::OriginalName("GID_TYPE_USER")] User = 15,
    [pbr::OriginalName("GID_TYPE_LOCK")] Lock = 16,
    [pbr::OriginalName("GID_TYPE_NOTIFICATION")] Notification = 17,
    [pbr::OriginalName("GID_TYPE_QUERY")] Query = 18,
    [pbr::OriginalName("GID_TYPE_LINK")] Link = 19,
    [pbr::OriginalName("GID_TYPE_GROUP")] Group = 20,
    [pbr::OriginalName("GID_TYPE_CLIENT_APPLICATION")] ClientApplication = 21,
    [pbr::OriginalName("GID_TYPE_BACKUP")] Backup = 22,
    [pbr::OriginalName("GID_TYPE_RECORDING_SCHEDULE_TEMPLATE")] RecordingScheduleTemplate = 23,
    [pbr::OriginalName("GID_TYPE_LICENSE")] License = 24,
    [pbr::OriginalName("GID_TYPE_SHARED_VIEW_SESSION")] SharedViewSession = 25,
    [pbr::OriginalName("GID_TYPE_SHARED_VIEW")] SharedView = 26,
    /// <summary>
    /// 27 is skipped; numbers are wire values, so existing ones must not be renumbered or reused.
    /// </summary>
    [pbr::OriginalName("GID_TYPE_WATCH_GROUP")] WatchGroup = 28,
    [pbr::OriginalName("GID_TYPE_WATCH_ITEM")] WatchItem = 29,
    [pbr::OriginalName("GID_TYPE_DATA_FORMAT")] DataFormat = 30,
    [pbr::OriginalName("GID_TYPE_LPR_WATCH_LIST")] LprWatchList = 31,
    [pbr::OriginalName("GID_TYPE_LPR_CHANNEL")] LprChannel = 32,
    /// <summary>
    /// 33 is skipped, as 27 is above; new types take the next free number after the highest.
    /// </summary>
    [pbr::OriginalName("GID_TYPE_TEACHMARKER")] Teachmarker = 34,
    [pbr::OriginalName("GID_TYPE_INSTALLER")] Installer = 35,
    [pbr::OriginalName("GID_TYPE_ACCESS_CONTROL")] AccessControl = 36,
    [pbr::OriginalName("GID_TYPE_IDENTITY_WATCH_LIST")] IdentityWatchList = 37,
    [pbr::OriginalName("GID_TYPE_IDENTITY_WATCH")] IdentityWatch = 38,
    [pbr::OriginalName("GID_TYPE_FACE")] Face = 39,
    [pbr::OriginalName("GID_TYPE_WEBHOOK")] Webhook = 40,
    [pbr::OriginalName("GID_TYPE_DATA_COLLECTION")] DataCollection = 41,
    [pbr::OriginalName("GID_TYPE_MAP_FLOOR")] MapFloor = 42,
    [pbr::OriginalName("GID_TYPE_MAP_BUILDING")] MapBuilding = 43,
    /// <summary>
    /// The highest value is 44; adding a type means appending a new number, since stored and
    /// transmitted GIDs keep the integer, not the name.
    /// </summary>
    [pbr::OriginalName("GID_TYPE_IDENTITY_PROVIDER")] IdentityProvider = 44,
    [pbr::OriginalName("GID_TYPE_GUID")] Guid = 45,
    [pbr::OriginalName("GID_TYPE_GUID_LE")] GuidLe = 46,
    [pbr::OriginalName("GID_TYPE_GUID_BE")] GuidBe = 47,
    [pbr::OriginalName("GID_TYPE_BYTE_ARRAY")] ByteArray = 48,
    [pbr::OriginalName("GID_TYPE_GT_USER_ID")] GtUserId = 49,
  }

  #endregion

}
#endregion Messages
