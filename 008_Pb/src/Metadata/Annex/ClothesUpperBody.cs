/*
 * Enumerates upper-body clothing kinds for annex metadata, from Hoodie to Coat, each bound to its
 * schema name so JSON and reflection print the schema form, for example CLOTHES_UPPER_BODY_COAT
 * for Coat.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
namespace Pb.Metadata.Annex {
  public enum ClothesUpperBody {
    /// <summary>
    /// Zero is kept for the unset default, distinct from Other at 1.
    /// </summary>
    [pbr::OriginalName("CLOTHES_UPPER_BODY_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("CLOTHES_UPPER_BODY_OTHER")] Other = 1,
    [pbr::OriginalName("CLOTHES_UPPER_BODY_HOODIE")] Hoodie = 2,
    [pbr::OriginalName("CLOTHES_UPPER_BODY_SLEEVELESS_SHIRT")] SleevelessShirt = 3,
    [pbr::OriginalName("CLOTHES_UPPER_BODY_SHORT_SLEEVED_SHIRT")] ShortSleevedShirt = 4,
    [pbr::OriginalName("CLOTHES_UPPER_BODY_LONG_SLEEVED_SHIRT")] LongSleevedShirt = 5,
    [pbr::OriginalName("CLOTHES_UPPER_BODY_COAT")] Coat = 6,
  }
}

#endregion Enums
#endregion Designer generated code
