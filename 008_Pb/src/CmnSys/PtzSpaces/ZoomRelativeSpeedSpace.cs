/*
 * Defines the choices of space for a relative zoom speed, with Generic the only named choice
 * besides Unknown.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.PtzSpaces {

  #region Enums
  public enum ZoomRelativeSpeedSpace {
    /// <summary>
    /// Holds 0, the value an unset field decodes to.
    /// </summary>
    [pbr::OriginalName("Z_RELATIVE_SPEED_SPACE_UNKNOWN")] ZRelativeSpeedSpaceUnknown = 0,
    [pbr::OriginalName("Z_RELATIVE_SPEED_SPACE_GENERIC")] ZRelativeSpeedSpaceGeneric = 1,
  }

  #endregion

}

#endregion Designer generated code
