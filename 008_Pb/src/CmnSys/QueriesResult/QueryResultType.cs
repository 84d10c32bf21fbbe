/*
 * Numbers the kinds of result a query can return, each under its protobuf name. It has fewer
 * members than QueryType; for example, a single Bookmarks value stands against three bookmark
 * kinds of query. The numbers differ from QueryType's, so a numeric cast between the two lands on
 * the wrong member.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.QueriesResult {

  #region Enums
  public enum QueryResultType {
    /// <summary>
    /// Zero, so an unset result type reads as Unknown.
    /// </summary>
    [pbr::OriginalName("QUERY_RESULT_TYPE_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("QUERY_RESULT_TYPE_BOOKMARKS")] Bookmarks = 1,
    [pbr::OriginalName("QUERY_RESULT_TYPE_FEATURE_VECTOR_JOIN")] FeatureVectorJoin = 2,
    [pbr::OriginalName("QUERY_RESULT_TYPE_FEATURE_VECTOR_WHOLE")] FeatureVectorWhole = 3,
    [pbr::OriginalName("QUERY_RESULT_TYPE_RECORDINGS")] Recordings = 4,
    [pbr::OriginalName("QUERY_RESULT_TYPE_RECORDINGS_EVENT_DESCS")] RecordingsEventDescs = 5,
    [pbr::OriginalName("QUERY_RESULT_TYPE_RULES")] Rules = 6,
    [pbr::OriginalName("QUERY_RESULT_TYPE_SYSTEM_EVENTS")] SystemEvents = 7,
    [pbr::OriginalName("QUERY_RESULT_TYPE_TRANSACTION_POS")] TransactionPos = 8,
    /// <summary>
    /// QueryType.RecordingEvents is 26, but RecordingEvents here is 9. Casting 26 to this enum
    /// gives a value with no named member.
    /// </summary>
    [pbr::OriginalName("QUERY_RESULT_TYPE_RECORDING_EVENTS")] RecordingEvents = 9,
    [pbr::OriginalName("QUERY_RESULT_TYPE_DETECTION_BOXES")] DetectionBoxes = 10,
    /// <summary>
    /// DetectionBoxSummary has no like-named member in QueryType.
    /// </summary>
    [pbr::OriginalName("QUERY_RESULT_TYPE_DETECTION_BOX_SUMMARY")] DetectionBoxSummary = 11,
    [pbr::OriginalName("QUERY_RESULT_TYPE_APPEARANCE_INFO")] AppearanceInfo = 12,
    [pbr::OriginalName("QUERY_RESULT_TYPE_APPEARANCE_SEARCH")] AppearanceSearch = 13,
    [pbr::OriginalName("QUERY_RESULT_TYPE_APPEARANCE_INFOS_RANGE")] AppearanceInfosRange = 14,
    [pbr::OriginalName("QUERY_RESULT_TYPE_SUPPORTED_FACET_CAPABILITIES")] SupportedFacetCapabilities = 15,
    /// <summary>
    /// 16 is the highest number here.
    /// </summary>
    [pbr::OriginalName("QUERY_RESULT_TYPE_FACET_INFOS_RANGE")] FacetInfosRange = 16,
  }

  #endregion

}

#endregion Designer generated code
