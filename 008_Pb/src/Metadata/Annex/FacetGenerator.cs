/*
 * Names the facet generator kinds, Cnn or Hash, as an enum that protobuf messages in
 * Pb.Metadata.Annex carry.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
namespace Pb.Metadata.Annex {
  public enum FacetGenerator {
    /// <summary>
    /// Zero stands for no generator given.
    /// </summary>
    [pbr::OriginalName("FACET_GENERATOR_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("FACET_GENERATOR_CNN")] Cnn = 1,
    [pbr::OriginalName("FACET_GENERATOR_HASH")] Hash = 2,
  }
}

#endregion Enums
#endregion Designer generated code
