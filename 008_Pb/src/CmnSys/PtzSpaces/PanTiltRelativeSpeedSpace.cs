/*
 * Defines the choices of space for a relative pan-tilt speed, with Generic as the only named
 * choice besides Unknown.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.PtzSpaces {

  #region Enums
  public enum PanTiltRelativeSpeedSpace {
    /// <summary>
    /// At 0, this is the value an unset field decodes to.
    /// </summary>
    [pbr::OriginalName("PT_RELATIVE_SPEED_SPACE_UNKNOWN")] PtRelativeSpeedSpaceUnknown = 0,
    [pbr::OriginalName("PT_RELATIVE_SPEED_SPACE_GENERIC")] PtRelativeSpeedSpaceGeneric = 1,
  }

  #endregion

}

#endregion Designer generated code
