#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.QueriesResult {

  #region Enums
  /// <summary>
  /// Unknown at zero is what an unset snapshot kind reads as. FullObject and Face are exclusive
  /// choices, not combinable bits.
  /// </summary>
  public enum AppearanceSearchSnapshotType {
    [pbr::OriginalName("APPEARANCE_SEARCH_SNAPSHOT_TYPE_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("APPEARANCE_SEARCH_SNAPSHOT_TYPE_FULL_OBJECT")] FullObject = 1,
    [pbr::OriginalName("APPEARANCE_SEARCH_SNAPSHOT_TYPE_FACE")] Face = 2,
  }

  #endregion

}

#endregion Designer generated code
