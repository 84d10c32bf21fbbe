/*
 * Gives the gender values annex metadata can carry, each linked by OriginalName to its prefixed
 * schema name.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
namespace Pb.Metadata.Annex {
  public enum Gender {
    /// <summary>
    /// Zero is the unset default, distinct from Other at 1.
    /// </summary>
    [pbr::OriginalName("GENDER_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("GENDER_OTHER")] Other = 1,
    [pbr::OriginalName("GENDER_FEMALE")] Female = 2,
    [pbr::OriginalName("GENDER_MALE")] Male = 3,
  }
}

#endregion Enums
#endregion Designer generated code
