/*
 * Lists tamper-detection modes for annex metadata, numbered 1 to 4 from Learning through
 * Confirmed, each linked to its schema name.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
namespace Pb.Metadata.Annex {
  public enum TamperMode {
    /// <summary>
    /// Zero is the default, so an unset mode is Unknown rather than Learning.
    /// </summary>
    [pbr::OriginalName("TAMPER_MODE_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("TAMPER_MODE_LEARNING")] Learning = 1,
    [pbr::OriginalName("TAMPER_MODE_NORMAL")] Normal = 2,
    [pbr::OriginalName("TAMPER_MODE_SUSPICIOUS")] Suspicious = 3,
    [pbr::OriginalName("TAMPER_MODE_CONFIRMED")] Confirmed = 4,
  }
}

#endregion Enums
#endregion Designer generated code
