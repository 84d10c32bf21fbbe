/*
 * Numbers the kinds of search scan, Full and Fast, beside an Unknown value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Queries {

  #region Enums
  public enum QuerySearchScanType {
    /// <summary>
    /// At 0, Unknown is what an unset scan type reads as, so it stands for neither Full nor Fast
    /// being chosen.
    /// </summary>
    [pbr::OriginalName("QUERY_SEARCH_SCAN_TYPE_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("QUERY_SEARCH_SCAN_TYPE_FULL")] Full = 1,
    [pbr::OriginalName("QUERY_SEARCH_SCAN_TYPE_FAST")] Fast = 2,
  }

  #endregion

}

#endregion Designer generated code
