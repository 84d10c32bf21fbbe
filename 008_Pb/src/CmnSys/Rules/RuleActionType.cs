/*
 * Numbers every action a rule can take, each under its protobuf name. The actions cover services,
 * email, recording, messages, live streams, devices, digital outputs, PTZ moves, alarms, sound,
 * bookmarks, monitors, notifications, intercom calls and attention. Each number is what goes on
 * the wire, so renumbering one changes what stored or sent rules do. Members are listed in rising
 * number from 0 to 33 with no gaps.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Rules {

  #region Enums
  public enum RuleActionType {
    /// <summary>
    /// Zero, so an action type that is never set reads as Unknown.
    /// </summary>
    [pbr::OriginalName("RULE_ACTION_TYPE_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("RULE_ACTION_TYPE_RESTART_SERVICE")] RestartService = 1,
    [pbr::OriginalName("RULE_ACTION_TYPE_SEND_EMAIL")] SendEmail = 2,
    [pbr::OriginalName("RULE_ACTION_TYPE_RECORD_DEVICE")] RecordDevice = 3,
    [pbr::OriginalName("RULE_ACTION_TYPE_MSG_USERS")] MsgUsers = 4,
    [pbr::OriginalName("RULE_ACTION_TYPE_OPEN_LIVE_STREAM")] OpenLiveStream = 5,
    [pbr::OriginalName("RULE_ACTION_TYPE_REBOOT_DEVICE")] RebootDevice = 6,
    /// <summary>
    /// PulseDigitalOutput at 7, SetDigitalOutput at 8, TriggerDigitalOutput at 17 and
    /// UntriggerDigitalOutput at 29 are four separate members.
    /// </summary>
    [pbr::OriginalName("RULE_ACTION_TYPE_PULSE_DIGITAL_OUTPUT")] PulseDigitalOutput = 7,
    [pbr::OriginalName("RULE_ACTION_TYPE_SET_DIGITAL_OUTPUT")] SetDigitalOutput = 8,
    [pbr::OriginalName("RULE_ACTION_TYPE_PTZ_CLEAR_AUX")] PtzClearAux = 9,
    [pbr::OriginalName("RULE_ACTION_TYPE_PTZ_GO_TO_PRESET")] PtzGoToPreset = 10,
    [pbr::OriginalName("RULE_ACTION_TYPE_PTZ_RUN_PATTERN")] PtzRunPattern = 11,
    [pbr::OriginalName("RULE_ACTION_TYPE_PTZ_SET_AUX")] PtzSetAux = 12,
    [pbr::OriginalName("RULE_ACTION_TYPE_ALARM_TRIGGER")] AlarmTrigger = 13,
    [pbr::OriginalName("RULE_ACTION_TYPE_ALARM_AUTO_ACK")] AlarmAutoAck = 14,
    [pbr::OriginalName("RULE_ACTION_TYPE_PLAY_SOUND")] PlaySound = 15,
    [pbr::OriginalName("RULE_ACTION_TYPE_ALARM_ACK")] AlarmAck = 16,
    [pbr::OriginalName("RULE_ACTION_TYPE_TRIGGER_DIGITAL_OUTPUT")] TriggerDigitalOutput = 17,
    /// <summary>
    /// SendEmailV2 at 18 and MsgUsersV2 at 19 are members in their own right with their own
    /// numbers, not aliases of SendEmail at 2 or MsgUsers at 4. A switch over actions sees each one
    /// as a separate case.
    /// </summary>
    [pbr::OriginalName("RULE_ACTION_TYPE_SEND_EMAIL_V2")] SendEmailV2 = 18,
    [pbr::OriginalName("RULE_ACTION_TYPE_MSG_USERS_V2")] MsgUsersV2 = 19,
    [pbr::OriginalName("RULE_ACTION_TYPE_CREATE_BOOKMARK")] CreateBookmark = 20,
    [pbr::OriginalName("RULE_ACTION_TYPE_OPEN_VIEW")] OpenView = 21,
    [pbr::OriginalName("RULE_ACTION_TYPE_MONITOR_OPEN_LIVE_STREAM")] MonitorOpenLiveStream = 22,
    [pbr::OriginalName("RULE_ACTION_TYPE_MONITOR_OPEN_MAP")] MonitorOpenMap = 23,
    [pbr::OriginalName("RULE_ACTION_TYPE_MONITOR_OPEN_WEB")] MonitorOpenWeb = 24,
    [pbr::OriginalName("RULE_ACTION_TYPE_SEND_EXTERNAL_NOTIFICATION")] SendExternalNotification = 25,
    [pbr::OriginalName("RULE_ACTION_TYPE_PTZ_GO_TO_HOME")] PtzGoToHome = 26,
    [pbr::OriginalName("RULE_ACTION_TYPE_SEND_PUSH_NOTIFICATION")] SendPushNotification = 27,
    /// <summary>
    /// SendExternalNotificationV2 at 28 is likewise its own value, apart from
    /// SendExternalNotification at 25.
    /// </summary>
    [pbr::OriginalName("RULE_ACTION_TYPE_SEND_EXTERNAL_NOTIFICATION_V2")] SendExternalNotificationV2 = 28,
    [pbr::OriginalName("RULE_ACTION_TYPE_UNTRIGGER_DIGITAL_OUTPUT")] UntriggerDigitalOutput = 29,
    [pbr::OriginalName("RULE_ACTION_TYPE_VIDEO_INTERCOM_CALL")] VideoIntercomCall = 30,
    [pbr::OriginalName("RULE_ACTION_TYPE_PAUSE_DEVICE")] PauseDevice = 31,
    [pbr::OriginalName("RULE_ACTION_TYPE_RESUME_DEVICE")] ResumeDevice = 32,
    /// <summary>
    /// 33 is the highest number. A larger int still fits the enum but has no name.
    /// </summary>
    [pbr::OriginalName("RULE_ACTION_TYPE_FOCUS_ATTENTION")] FocusAttention = 33,
  }

  #endregion

}

#endregion Designer generated code
