/*
 * Defines the numbered choices of space for a relative pan-tilt position, each tied to the
 * protobuf name it carries in reflection and JSON.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.PtzSpaces {

  #region Enums
  public enum PanTiltRelativePositionSpace {
    /// <summary>
    /// Zero is the protobuf default, so an unset field reads as this member.
    /// </summary>
    [pbr::OriginalName("PT_RELATIVE_POSITION_SPACE_UNKNOWN")] PtRelativePositionSpaceUnknown = 0,
    [pbr::OriginalName("PT_RELATIVE_POSITION_SPACE_GENERIC")] PtRelativePositionSpaceGeneric = 1,
    [pbr::OriginalName("PT_RELATIVE_POSITION_SPACE_FOV")] PtRelativePositionSpaceFov = 2,
  }

  #endregion

}

#endregion Designer generated code
