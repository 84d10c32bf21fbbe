/*
 * Gives hair-length categories for annex metadata; Bald, Short and Long take 1 to 3 in rising
 * length.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
namespace Pb.Metadata.Annex {
  public enum HairLengthType {
    /// <summary>
    /// Zero is the default when the field is absent.
    /// </summary>
    [pbr::OriginalName("HAIR_LENGTH_TYPE_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("HAIR_LENGTH_TYPE_BALD")] Bald = 1,
    [pbr::OriginalName("HAIR_LENGTH_TYPE_SHORT")] Short = 2,
    [pbr::OriginalName("HAIR_LENGTH_TYPE_LONG")] Long = 3,
  }
}

#endregion Enums
#endregion Designer generated code
