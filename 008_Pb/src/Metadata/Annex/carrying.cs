/*
 * Names carried-item kinds for annex metadata, Other, Backpack or Gun, with Unknown when none is
 * given.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
namespace Pb.Metadata.Annex {
  public enum Carrying {
    /// <summary>
    /// Zero is the unset default, apart from Other at 1.
    /// </summary>
    [pbr::OriginalName("CARRYING_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("CARRYING_OTHER")] Other = 1,
    [pbr::OriginalName("CARRYING_BACKPACK")] Backpack = 2,
    [pbr::OriginalName("CARRYING_GUN")] Gun = 3,
  }
}

#endregion Enums
#endregion Designer generated code
