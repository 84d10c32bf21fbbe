/*
 * Lists the patterns annex metadata can report, Plaid and Striped, as a protobuf-backed enum.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
namespace Pb.Metadata.Annex {
  public enum Pattern {
    /// <summary>
    /// Zero marks an unset or unreported pattern.
    /// </summary>
    [pbr::OriginalName("PATTERN_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("PATTERN_PLAID")] Plaid = 1,
    [pbr::OriginalName("PATTERN_STRIPED")] Striped = 2,
  }
}

#endregion Enums
#endregion Designer generated code
