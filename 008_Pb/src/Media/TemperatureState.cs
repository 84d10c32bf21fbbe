/*
 * Lists the temperature states of the Pb.Media schema; the OriginalName attributes carry the
 * schema names that protobuf reflection and JSON text use.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
namespace Pb.Media {
  public enum TemperatureState {
    /// <summary>
    /// Zero is the proto3 default, so an unset field reads as Unknown.
    /// </summary>
    [pbr::OriginalName("TEMPERATURE_STATE_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("TEMPERATURE_STATE_LOW")] Low = 1,
    [pbr::OriginalName("TEMPERATURE_STATE_NORMAL")] Normal = 2,
    [pbr::OriginalName("TEMPERATURE_STATE_HIGH")] High = 3,
  }
}

#endregion Enums
#endregion Designer generated code
