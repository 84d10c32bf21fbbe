/*
 * Gives a three-way presence answer for annex metadata, so callers can tell an unset field from an
 * explicit NotDetected.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
namespace Pb.Metadata.Annex {
  public enum Presence {
    /// <summary>
    /// Unknown at zero is what an absent field decodes to.
    /// </summary>
    [pbr::OriginalName("PRESENCE_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("PRESENCE_DETECTED")] Detected = 1,
    [pbr::OriginalName("PRESENCE_NOT_DETECTED")] NotDetected = 2,
  }
}

#endregion Enums
#endregion Designer generated code
