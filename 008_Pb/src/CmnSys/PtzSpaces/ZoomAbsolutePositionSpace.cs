/*
 * Defines the choices of space for an absolute zoom position, each tied to its protobuf name for
 * reflection and JSON.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.PtzSpaces {

  #region Enums
  public enum ZoomAbsolutePositionSpace {
    /// <summary>
    /// Zero is the default, so a message that never sets the space reads as Unknown.
    /// </summary>
    [pbr::OriginalName("Z_ABSOLUTE_POSITION_SPACE_UNKNOWN")] ZAbsolutePositionSpaceUnknown = 0,
    [pbr::OriginalName("Z_ABSOLUTE_POSITION_SPACE_GENERIC")] ZAbsolutePositionSpaceGeneric = 1,
  }

  #endregion

}

#endregion Designer generated code
