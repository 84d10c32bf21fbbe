/*
 * Defines the choices of space for a relative zoom position, with the same three names and numbers
 * as the pan-tilt relative position space.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.PtzSpaces {

  #region Enums
  public enum ZoomRelativePositionSpace {
    /// <summary>
    /// Zero is the default, so an unset space reads as Unknown.
    /// </summary>
    [pbr::OriginalName("Z_RELATIVE_POSITION_SPACE_UNKNOWN")] ZRelativePositionSpaceUnknown = 0,
    [pbr::OriginalName("Z_RELATIVE_POSITION_SPACE_GENERIC")] ZRelativePositionSpaceGeneric = 1,
    [pbr::OriginalName("Z_RELATIVE_POSITION_SPACE_FOV")] ZRelativePositionSpaceFov = 2,
  }

  #endregion

}

#endregion Designer generated code
