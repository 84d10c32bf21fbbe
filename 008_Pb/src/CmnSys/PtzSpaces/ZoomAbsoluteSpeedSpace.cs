/*
 * Defines the choices of space for an absolute zoom speed, with Generic the only named choice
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
  public enum ZoomAbsoluteSpeedSpace {
    /// <summary>
    /// Holds 0, the value an unset field takes.
    /// </summary>
    [pbr::OriginalName("Z_ABSOLUTE_SPEED_SPACE_UNKNOWN")] ZAbsoluteSpeedSpaceUnknown = 0,
    [pbr::OriginalName("Z_ABSOLUTE_SPEED_SPACE_GENERIC")] ZAbsoluteSpeedSpaceGeneric = 1,
  }

  #endregion

}

#endregion Designer generated code
