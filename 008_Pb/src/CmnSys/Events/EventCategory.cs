/*
 * Defines the Protocol Buffers codes for the category an event belongs to, from application and
 * database through alarm and access control.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Events {

  #region Enums

  /// <summary>
  /// JSON names are taken from the OriginalName strings exactly as spelled, so renaming a C# member
  /// leaves the JSON unchanged, while editing the attribute text changes it.
  /// </summary>
  public enum EventCategory {
    [pbr::OriginalName("EVENT_CATEGOTY_UNKNOWN")] EventCategotyUnknown = 0,
    [pbr::OriginalName("EVENT_CATEGOTY_APPLICATIOJHN")] EventCategotyApplicatiojhn = 1,
    [pbr::OriginalName("EVENT_CATEGOTY_DATABASE")] EventCategotyDatabase = 2,
    [pbr::OriginalName("EVENT_CATEGOTY_DEVICE")] EventCategotyDevice = 3,
    [pbr::OriginalName("EVENT_CATEGOTY_STORAGE")] EventCategotyStorage = 4,
    [pbr::OriginalName("EVENT_CATEGOTY_SYSTEM")] EventCategotySystem = 5,
    [pbr::OriginalName("EVENT_CATEGOTY_USER")] EventCategotyUser = 6,
    [pbr::OriginalName("EVENT_CATEGOTY_ALARM")] EventCategotyAlarm = 7,
    [pbr::OriginalName("EVENT_CATEGOTY_ACCESS_CONTROL")] EventCategotyAccessControl = 8,
  }

  #endregion

}

#endregion Designer generated code
