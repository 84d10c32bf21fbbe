#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
#endregion

namespace Pb.CmnSys.DeviceCmds {

  #region Enums

  /// <summary>
  /// Meta-Info: {"http_content_type": "application/json", "http_property_naming": "snake_case"}
  /// </summary>
  public enum DefoggingMode {
    /// <summary>
    /// Defogging is turned off.
    /// </summary>
    [pbr::OriginalName("DEFOGGING_MODE_OFF")] Off = 0,
    /// <summary>
    /// Defogging is turned on.
    /// </summary>
    [pbr::OriginalName("DEFOGGING_MODE_ON")] On = 1,
    /// <summary>
    /// Defogging is handled automatically by the device.
    /// </summary>
    [pbr::OriginalName("DEFOGGING_MODE_AUTO")] Auto = 2,
  }

  /// <summary>
  /// The current state of the call
  /// Meta-Info: {"http_content_type": "application/json", "http_property_naming": "snake_case"}
  /// </summary>
  public enum CallState {
    /// <summary>
    /// A new call is coming to the Panel.
    /// </summary>
    [pbr::OriginalName("CALL_STATE_START")] Start = 0,
    /// <summary>
    /// The call has been ignored by the client.
    /// </summary>
    [pbr::OriginalName("CALL_STATE_IGNORE")] Ignore = 1,
    /// <summary>
    /// The call is over and was either accepted or abandoned by the caller.
    /// </summary>
    [pbr::OriginalName("CALL_STATE_END")] End = 2,
  }

  #endregion

}

#endregion Designer generated code
