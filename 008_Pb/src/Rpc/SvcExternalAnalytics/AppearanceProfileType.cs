/*
 * Names appearance profile kinds for the SvcExternalAnalytics RPC service, Search or
 * BiometricFace, as a protobuf-backed enum.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
namespace Pb.Rpc.SvcExternalAnalytics {
  public enum AppearanceProfileType {
    /// <summary>
    /// Zero is the default for an unset profile type.
    /// </summary>
    [pbr::OriginalName("APPEARANCE_PROFILE_TYPE_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("APPEARANCE_PROFILE_TYPE_SEARCH")] Search = 1,
    [pbr::OriginalName("APPEARANCE_PROFILE_TYPE_BIOMETRIC_FACE")] BiometricFace = 2,
  }
}

#endregion Enums
#endregion Designer generated code
