/*
 * Gives the age bands for annex metadata as a scale from Child through Senior, with numbers rising
 * with age; the attributes keep the schema's prefixed names.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
namespace Pb.Metadata.Annex {
  public enum AgeType {
    /// <summary>
    /// Zero doubles as the unset default.
    /// </summary>
    [pbr::OriginalName("AGE_TYPE_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("AGE_TYPE_CHILD")] Child = 1,
    [pbr::OriginalName("AGE_TYPE_TEENAGER")] Teenager = 2,
    [pbr::OriginalName("AGE_TYPE_ADULT")] Adult = 3,
    [pbr::OriginalName("AGE_TYPE_SENIOR")] Senior = 4,
  }
}

#endregion Enums
#endregion Designer generated code
