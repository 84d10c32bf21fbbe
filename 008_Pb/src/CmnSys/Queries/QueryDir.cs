/*
 * Gives the two directions a query can step in, each under its protobuf name.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Queries {

  #region Enums
  public enum QueryDir {
    /// <summary>
    /// Next is 0, so a query that leaves the direction unset steps forward.
    /// </summary>
    [pbr::OriginalName("QUERY_DIR_NEXT")] Next = 0,
    [pbr::OriginalName("QUERY_DIR_PREVIOUS")] Previous = 1,
  }

  #endregion

}

#endregion Designer generated code
