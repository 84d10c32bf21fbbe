/*
 * Enumerates lower-body clothing kinds for annex metadata, keeping each member's schema name in
 * its OriginalName attribute.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
namespace Pb.Metadata.Annex {
  public enum ClothesLowerBody {
    /// <summary>
    /// Unknown, at zero, is the default of an unset field; Other is a separate member at 1, so the
    /// two are not interchangeable.
    /// </summary>
    [pbr::OriginalName("CLOTHES_LOWER_BODY_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("CLOTHES_LOWER_BODY_OTHER")] Other = 1,
    [pbr::OriginalName("CLOTHES_LOWER_BODY_SHORT_SKIRT")] ShortSkirt = 2,
    [pbr::OriginalName("CLOTHES_LOWER_BODY_SHORTS")] Shorts = 3,
    [pbr::OriginalName("CLOTHES_LOWER_BODY_PANTS")] Pants = 4,
  }
}

#endregion Enums
#endregion Designer generated code
