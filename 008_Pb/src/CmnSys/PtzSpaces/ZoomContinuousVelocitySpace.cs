/*
 * Defines the choices of space for a continuous zoom velocity, each tied to the protobuf name used
 * in reflection and JSON.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.PtzSpaces {

  #region Enums
  public enum ZoomContinuousVelocitySpace {
    /// <summary>
    /// Being 0, Unknown is what a message without this field decodes to.
    /// </summary>
    [pbr::OriginalName("Z_CONTINUOUS_VELOCITY_SPACE_UNKNOWN")] ZContinuousVelocitySpaceUnknown = 0,
    [pbr::OriginalName("Z_CONTINUOUS_VELOCITY_SPACE_GENERIC")] ZContinuousVelocitySpaceGeneric = 1,
  }

  #endregion

}

#endregion Designer generated code
