/*
 * Numbers the types a rule parameter can have, each under its protobuf name. The types cover
 * devices, users, times and durations, messages, sizes, license plates, digital inputs and
 * outputs, PTZ, alarms, transactions, audio, views, maps, web pages, analytics, media attachments,
 * access control and watchlists. Each number is what goes on the wire, so renumbering one changes
 * how stored or sent parameters are read. Members run from 0 to 49 in rising order with no gaps.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Rules {

  #region Enums
  public enum RuleParamType {
    /// <summary>
    /// Zero, so a parameter whose type is never set reads as Unknown.
    /// </summary>
    [pbr::OriginalName("RULE_PARAM_TYPE_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("RULE_PARAM_TYPE_DEVICE_LIST")] DeviceList = 1,
    [pbr::OriginalName("RULE_PARAM_TYPE_USER_LIST")] UserList = 2,
    [pbr::OriginalName("RULE_PARAM_TYPE_TIME")] Time = 3,
    /// <summary>
    /// Seconds, Milliseconds, Minutes at 11 and Duration at 24 are four separate types.
    /// </summary>
    [pbr::OriginalName("RULE_PARAM_TYPE_SECONDS")] Seconds = 4,
    [pbr::OriginalName("RULE_PARAM_TYPE_MILLISECONDS")] Milliseconds = 5,
    [pbr::OriginalName("RULE_PARAM_TYPE_STRING_MESSAGE")] StringMessage = 6,
    [pbr::OriginalName("RULE_PARAM_TYPE_EMAIL_MESSAGE")] EmailMessage = 7,
    [pbr::OriginalName("RULE_PARAM_TYPE_SIZE_MB")] SizeMb = 8,
    /// <summary>
    /// Float0T01 stands as written and carries the protobuf name shown.
    /// </summary>
    [pbr::OriginalName("RULE_PARAM_TYPE_FLOAT_0_T0_1")] Float0T01 = 9,
    [pbr::OriginalName("RULE_PARAM_TYPE_LICENSE_PLATES")] LicensePlates = 10,
    [pbr::OriginalName("RULE_PARAM_TYPE_MINUTES")] Minutes = 11,
    [pbr::OriginalName("RULE_PARAM_TYPE_ON_OFF")] OnOff = 12,
    [pbr::OriginalName("RULE_PARAM_TYPE_DIGITAL_OUTPUT_LIST")] DigitalOutputList = 13,
    [pbr::OriginalName("RULE_PARAM_TYPE_DIGITAL_OUTPUT_PULSE_CONFIG")] DigitalOutputPulseConfig = 14,
    [pbr::OriginalName("RULE_PARAM_TYPE_PTZ_INDEX")] PtzIndex = 15,
    [pbr::OriginalName("RULE_PARAM_TYPE_DIGITAL_INPUT_LIST")] DigitalInputList = 16,
    [pbr::OriginalName("RULE_PARAM_TYPE_EVENT")] Event = 17,
    [pbr::OriginalName("RULE_PARAM_TYPE_ALARM_ID_LIST")] AlarmIdList = 18,
    [pbr::OriginalName("RULE_PARAM_TYPE_TEXT_SOURCE_LIST")] TextSourceList = 19,
    [pbr::OriginalName("RULE_PARAM_TYPE_TRANSACT_WATCH_LIST")] TransactWatchList = 20,
    [pbr::OriginalName("RULE_PARAM_TYPE_AUDIO_FILE")] AudioFile = 21,
    [pbr::OriginalName("RULE_PARAM_TYPE_PTZ_LIST")] PtzList = 22,
    [pbr::OriginalName("RULE_PARAM_TYPE_SPEAKER_LIST")] SpeakerList = 23,
    [pbr::OriginalName("RULE_PARAM_TYPE_DURATION")] Duration = 24,
    [pbr::OriginalName("RULE_PARAM_TYPE_IMAGE_ATTACH")] ImageAttach = 25,
    [pbr::OriginalName("RULE_PARAM_TYPE_ALARM_ACK_PERMISSION")] AlarmAckPermission = 26,
    [pbr::OriginalName("RULE_PARAM_TYPE_SAVED_VIEW")] SavedView = 27,
    [pbr::OriginalName("RULE_PARAM_TYPE_SAVED_VIEW_LIST")] SavedViewList = 28,
    /// <summary>
    /// Many types come as a single form and a list form with separate numbers, such as Device at 29
    /// with DeviceList at 1, and SavedView at 27 with SavedViewList at 28.
    /// </summary>
    [pbr::OriginalName("RULE_PARAM_TYPE_DEVICE")] Device = 29,
    [pbr::OriginalName("RULE_PARAM_TYPE_MAP")] Map = 30,
    [pbr::OriginalName("RULE_PARAM_TYPE_MAP_LIST")] MapList = 31,
    [pbr::OriginalName("RULE_PARAM_TYPE_WEB")] Web = 32,
    [pbr::OriginalName("RULE_PARAM_TYPE_WEB_LIST")] WebList = 33,
    [pbr::OriginalName("RULE_PARAM_TYPE_SHARED_VIEW_SESSION")] SharedViewSession = 34,
    [pbr::OriginalName("RULE_PARAM_TYPE_SHARED_VIEW_SESSION_LIST")] SharedViewSessionList = 35,
    [pbr::OriginalName("RULE_PARAM_TYPE_SITE_VIEW")] SiteView = 36,
    [pbr::OriginalName("RULE_PARAM_TYPE_ANALYTICS_ACTIVITY_LIST")] AnalyticsActivityList = 37,
    [pbr::OriginalName("RULE_PARAM_TYPE_ANALYTICS_NAME_LIST")] AnalyticsNameList = 38,
    [pbr::OriginalName("RULE_PARAM_TYPE_USER_DEFINED_ARBITRARY_EVENT_NAME_LIST")] UserDefinedArbitraryEventNameList = 39,
    [pbr::OriginalName("RULE_PARAM_TYPE_MEDIA_ATTACH")] MediaAttach = 40,
    [pbr::OriginalName("RULE_PARAM_TYPE_MEDIA_ATTACHMENT_SOURCE")] MediaAttachmentSource = 41,
    /// <summary>
    /// The access control types run in pairs from 42 to 45: single and list, then input and input
    /// list.
    /// </summary>
    [pbr::OriginalName("RULE_PARAM_TYPE_ACCESS_CONTROL")] AccessControl = 42,
    [pbr::OriginalName("RULE_PARAM_TYPE_ACCESS_CONTROL_LIST")] AccessControlList = 43,
    [pbr::OriginalName("RULE_PARAM_TYPE_ACCESS_CONTROL_INPUT")] AccessControlInput = 44,
    [pbr::OriginalName("RULE_PARAM_TYPE_ACCESS_CONTROL_INPUT_LIST")] AccessControlInputList = 45,
    [pbr::OriginalName("RULE_PARAM_TYPE_LPR_WATCHLIST_LIST")] LprWatchlistList = 46,
    [pbr::OriginalName("RULE_PARAM_TYPE_FACE_WATCHLIST_LIST")] FaceWatchlistList = 47,
    [pbr::OriginalName("RULE_PARAM_TYPE_RENDER_ANALYTICS_ACTIVITY")] RenderAnalyticsActivity = 48,
    /// <summary>
    /// 49 is the highest number. A larger int still fits the enum but has no name.
    /// </summary>
    [pbr::OriginalName("RULE_PARAM_TYPE_AUDIO_ANALYTICS_ACTIVITY_LIST")] AudioAnalyticsActivityList = 49,
  }

  #endregion

}

#endregion Designer generated code
