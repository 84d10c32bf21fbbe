/*
 * Lists calibration states that annex metadata can report, each tied to its schema name by
 * OriginalName so text and JSON forms round-trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
namespace Pb.Metadata.Annex {
  public enum CalibrationStatus {
    /// <summary>
    /// An unset or zero field reads as Unknown, which differs from Disabled at 1.
    /// </summary>
    [pbr::OriginalName("CALIBRATION_STATUS_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("CALIBRATION_STATUS_DISABLED")] Disabled = 1,
    [pbr::OriginalName("CALIBRATION_STATUS_INITIAL")] Initial = 2,
    [pbr::OriginalName("CALIBRATION_STATUS_ERROR")] Error = 3,
    [pbr::OriginalName("CALIBRATION_STATUS_NORMAL")] Normal = 4,
  }
}

#endregion Enums
#endregion Designer generated code
