/*
 * Numbers every kind of query as one protobuf enum. The prefix of each member's name groups it by
 * subject: bookmarks, feature vectors, recordings, rules, system events, transactions, detection
 * boxes, appearances and facets. Each number is what goes on the wire, so renumbering or reusing
 * one makes stored or sent queries read as a different kind. These numbers do not line up with
 * QueryResultType's numbers for the same subject.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Queries {

  #region Enums
  public enum QueryType {
    /// <summary>
    /// Zero, so an unset query type reads as Unknown.
    /// </summary>
    [pbr::OriginalName("QUERY_TYPE_UNKNOWN")] Unknown = 0,
    /// <summary>
    /// The bookmark queries take 1 to 3, and the feature vector, recording, rule and system event
    /// groups follow in runs of consecutive numbers up to 19.
    /// </summary>
    [pbr::OriginalName("QUERY_TYPE_BOOKMARKS_ALL")] BookmarksAll = 1,
    [pbr::OriginalName("QUERY_TYPE_BOOKMARKS_IDS")] BookmarksIds = 2,
    [pbr::OriginalName("QUERY_TYPE_BOOKMARKS_TIME_RANGE")] BookmarksTimeRange = 3,
    [pbr::OriginalName("QUERY_TYPE_FEATURE_VECTOR_JOIN")] FeatureVectorJoin = 4,
    [pbr::OriginalName("QUERY_TYPE_FEATURE_VECTOR_WHOLE")] FeatureVectorWhole = 5,
    [pbr::OriginalName("QUERY_TYPE_RECORDINGS_ALL")] RecordingsAll = 6,
    [pbr::OriginalName("QUERY_TYPE_RECORDINGS_TIME_RANGE")] RecordingsTimeRange = 7,
    [pbr::OriginalName("QUERY_TYPE_RECORDINGS_ADJACENT_EVENTS")] RecordingsAdjacentEvents = 8,
    [pbr::OriginalName("QUERY_TYPE_RECORDINGS_EVENT_DESCS")] RecordingsEventDescs = 9,
    [pbr::OriginalName("QUERY_TYPE_RULES_ALL")] RulesAll = 10,
    [pbr::OriginalName("QUERY_TYPE_RULES_IDS")] RulesIds = 11,
    [pbr::OriginalName("QUERY_TYPE_SYSTEM_EVENTS_ACTIVE")] SystemEventsActive = 12,
    [pbr::OriginalName("QUERY_TYPE_SYSTEM_EVENTS_GREATER_THAN_ID")] SystemEventsGreaterThanId = 13,
    [pbr::OriginalName("QUERY_TYPE_SYSTEM_EVENTS_START_TIME")] SystemEventsStartTime = 14,
    [pbr::OriginalName("QUERY_TYPE_SYSTEM_EVENTS_TYPE")] SystemEventsType = 15,
    [pbr::OriginalName("QUERY_TYPE_SYSTEM_EVENTS_CATEGORY")] SystemEventsCategory = 16,
    [pbr::OriginalName("QUERY_TYPE_SYSTEM_EVENTS_DEVICE_ID")] SystemEventsDeviceId = 17,
    [pbr::OriginalName("QUERY_TYPE_SYSTEM_EVENTS_LICENSE_PLATE")] SystemEventsLicensePlate = 18,
    [pbr::OriginalName("QUERY_TYPE_SYSTEM_EVENTS_ALARMS")] SystemEventsAlarms = 19,
    /// <summary>
    /// The protobuf names spell out TRANSACTION for 20 to 22 but TRANSACT for 23 to 25, and JSON
    /// uses these exact names.
    /// </summary>
    [pbr::OriginalName("QUERY_TYPE_TRANSACTION_POS_TIME_RANGE")] TransactionPosTimeRange = 20,
    [pbr::OriginalName("QUERY_TYPE_TRANSACTION_POS_WATCH_ITEM")] TransactionPosWatchItem = 21,
    [pbr::OriginalName("QUERY_TYPE_TRANSACTION_POS_LINES")] TransactionPosLines = 22,
    [pbr::OriginalName("QUERY_TYPE_TRANSACT_DATA_FORMAT")] TransactDataFormat = 23,
    [pbr::OriginalName("QUERY_TYPE_TRANSACT_WATCH_GROUP")] TransactWatchGroup = 24,
    [pbr::OriginalName("QUERY_TYPE_TRANSACT_TEXT_SOURCE")] TransactTextSource = 25,
    /// <summary>
    /// From 26 on, numbers rise in the order members are listed rather than by subject. For
    /// example, RecordingsAdjacentEventsFiltered at 31 sits apart from RecordingsAdjacentEvents at
    /// 8.
    /// </summary>
    [pbr::OriginalName("QUERY_TYPE_RECORDING_EVENTS")] RecordingEvents = 26,
    [pbr::OriginalName("QUERY_TYPE_DETECTION_BOXES")] DetectionBoxes = 27,
    [pbr::OriginalName("QUERY_TYPE_APPEARANCE_INFO")] AppearanceInfo = 28,
    [pbr::OriginalName("QUERY_TYPE_APPEARANCE_SEARCH")] AppearanceSearch = 29,
    [pbr::OriginalName("QUERY_TYPE_APPEARANCE_INFOS_RANGE")] AppearanceInfosRange = 30,
    [pbr::OriginalName("QUERY_TYPE_RECORDINGS_ADJACENT_EVENTS_FILTERED")] RecordingsAdjacentEventsFiltered = 31,
    [pbr::OriginalName("QUERY_TYPE_RECORDING_EVENTS_FILTERED")] RecordingEventsFiltered = 32,
    [pbr::OriginalName("QUERY_TYPE_FACET_SEARCH")] FacetSearch = 33,
    [pbr::OriginalName("QUERY_TYPE_SUPPORTED_FACET_CAPABILITIES")] SupportedFacetCapabilities = 34,
    [pbr::OriginalName("QUERY_TYPE_FACET_INFOS_RANGE")] FacetInfosRange = 35,
    [pbr::OriginalName("QUERY_TYPE_APPEARANCE_SEARCH_ADHOC")] AppearanceSearchAdhoc = 36,
    /// <summary>
    /// 37 is the highest number. A C# enum variable can still hold a larger int, but that value
    /// matches no named member.
    /// </summary>
    [pbr::OriginalName("QUERY_TYPE_APPEARANCE_INFOS")] AppearanceInfos = 37,
  }

  #endregion

}

#endregion Designer generated code
