#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
#endregion

namespace Pb.CmnSys.Alarms {

  #region Enums

  /// <summary>
  /// Meta-Info: {"http_content_type": "application/json", "http_property_naming": "snake_case"}
  /// </summary>
  public enum AlarmType {
    /// <summary>
    /// Unknown is the zero default, so an unset alarm type never reads as Normal.
    /// </summary>
    [pbr::OriginalName("ALARM_TYPE_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("ALARM_TYPE_NORMAL")] Normal = 1,
    [pbr::OriginalName("ALARM_TYPE_GRANTDENY")] Grantdeny = 2,
  }

  /// <summary>
  /// Meta-Info: {"http_content_type": "application/json", "http_property_naming": "snake_case"}
  /// </summary>
  public enum AlarmState {
    /// <summary>
    /// Acknowledged is zero, so a message that omits the state reads as acknowledged rather than
    /// active. Callers that need Active must set it explicitly.
    /// </summary>
    [pbr::OriginalName("ALARM_STATE_ACKNOWLEDGED")] Acknowledged = 0,
    [pbr::OriginalName("ALARM_STATE_AUTOACKNOWLEDGED")] Autoacknowledged = 1,
    /// <summary>
    /// The numbers here, not the order of states, go on the wire. Renumbering any member changes
    /// how stored or sent values decode.
    /// </summary>
    [pbr::OriginalName("ALARM_STATE_ACTIVE")] Active = 2,
    [pbr::OriginalName("ALARM_STATE_ASSIGNED")] Assigned = 3,
    [pbr::OriginalName("ALARM_STATE_PURGED")] Purged = 4,
  }

  /// <summary>
  /// Meta-Info: {"http_content_type": "application/json", "http_property_naming": "snake_case"}
  /// </summary>
  public enum AlarmAcknowledgePermission {
    /// <summary>
    /// This is the default UNKNOWN value and not supported per OpenAPI Spec.
    /// </summary>
    [pbr::OriginalName("ALARM_ACKNOWLEDGE_PERMISSION_UNKNOWN")] Unknown = 0,
    /// <summary>
    /// Directly acknowledges the alarm.  No additional permission needed
    /// </summary>
    [pbr::OriginalName("ALARM_ACKNOWLEDGE_PERMISSION_NORMAL")] Normal = 1,
    /// <summary>
    /// Grant access and acknowledge the alarm.  If allowed, do not prompt for additional permission but rather
    /// grant access and acknowledge the alarm.  If additional permission is needed, the alarm will be assigned
    /// and the user will be prompted for additional permission.
    /// </summary>
    [pbr::OriginalName("ALARM_ACKNOWLEDGE_PERMISSION_GRANT")] Grant = 2,
    /// <summary>
    /// Never take action on the alarm, instead the alarm will be assigned to the user and they will be prompted
    /// for additional permission.
    /// </summary>
    [pbr::OriginalName("ALARM_ACKNOWLEDGE_PERMISSION_DENY")] Deny = 3,
  }

  /// <summary>
  /// Meta-Info: {"http_content_type": "application/json", "http_property_naming": "snake_case"}
  /// </summary>
  public enum AlarmAcknowledgeType {
    /// <summary>
    /// Unknown is the zero default, so an unset acknowledge type is never taken as Automatic.
    /// </summary>
    [pbr::OriginalName("ALARM_ACKNOWLEDGE_TYPE_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("ALARM_ACKNOWLEDGE_TYPE_AUTOMATIC")] Automatic = 1,
    [pbr::OriginalName("ALARM_ACKNOWLEDGE_TYPE_MANUAL_USER")] ManualUser = 2,
    [pbr::OriginalName("ALARM_ACKNOWLEDGE_TYPE_RULE")] Rule = 3,
  }

  /// <summary>
  /// Meta-Info: {"http_content_type": "application/json", "http_property_naming": "snake_case"}
  /// </summary>
  public enum AlarmTriggerType {
    /// <summary>
    /// Unknown is the zero default, so an unset trigger is not read as an event.
    /// </summary>
    [pbr::OriginalName("ALARM_TRIGGER_TYPE_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("ALARM_TRIGGER_TYPE_EVENT")] Event = 1,
    [pbr::OriginalName("ALARM_TRIGGER_TYPE_MANUAL_USER")] ManualUser = 2,
    [pbr::OriginalName("ALARM_TRIGGER_TYPE_STARTUP")] Startup = 3,
  }

  /// <summary>
  /// Meta-Info: {"http_content_type": "application/json", "http_property_naming": "snake_case"}
  /// </summary>
  public enum AlarmAutoAckType {
    /// <summary>
    /// Time is the only real auto-acknowledge kind. An unset value reads as Unknown.
    /// </summary>
    [pbr::OriginalName("ALARM_AUTO_ACK_TYPE_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("ALARM_AUTO_ACK_TYPE_TIME")] Time = 1,
  }

  #endregion

}

#endregion Designer generated code
