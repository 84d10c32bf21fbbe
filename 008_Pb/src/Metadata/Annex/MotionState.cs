/*
 * Holds the motion states annex metadata can report, Moving or Stopped, with schema names kept in
 * OriginalName.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
namespace Pb.Metadata.Annex {
  public enum MotionState {
    /// <summary>
    /// An absent field decodes as Unknown.
    /// </summary>
    [pbr::OriginalName("MOTION_STATE_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("MOTION_STATE_MOVING")] Moving = 1,
    [pbr::OriginalName("MOTION_STATE_STOPPED")] Stopped = 2,
  }
}

#endregion Enums
#endregion Designer generated code
