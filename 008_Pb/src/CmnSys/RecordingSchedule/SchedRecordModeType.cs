/*
 * Numbers the modes of a recording schedule: disabled, on events, or always.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.RecordingSchedule {

  #region Enums
  public enum SchedRecordModeType {
    /// <summary>
    /// Disable is 0, so a schedule whose mode is never set reads as not recording.
    /// </summary>
    [pbr::OriginalName("SCHED_RECORD_MODE_DISABLE")] SchedRecordModeDisable = 0,
    [pbr::OriginalName("SCHED_RECORD_MODE_EVENTS")] SchedRecordModeEvents = 1,
    [pbr::OriginalName("SCHED_RECORD_MODE_ALWAYS")] SchedRecordModeAlways = 2,
  }

  #endregion

}

#endregion Designer generated code
