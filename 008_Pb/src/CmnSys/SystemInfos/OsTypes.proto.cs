/*
 * Declares the protobuf enum of operating system kinds; each member's OriginalName is its name in
 * the .proto schema and its numeric value is what goes on the wire.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.SystemInfos {

  #region Enums
  /// <summary>
  /// Unknown is 0, the proto3 default, so an unset field reads back as Unknown, not Error; Error,
  /// being -1, is written as a negative varint.
  /// </summary>
  public enum OsType {
    /// <summary>
    // No value set. Error.
    /// </summary>
    [pbr::OriginalName("ERROR")] Error = -1,
    /// <summary>
    // No value set. Unknown.
    /// </summary>
    [pbr::OriginalName("UNKNOWN")] Unknown = 0,
    /// <summary>
    // All Linux flavors.
    /// </summary>
    [pbr::OriginalName("LINUX")] Linux = 1,
    /// <summary>
    // Windows Desktop
    /// </summary>
    [pbr::OriginalName("WINDOWS_10")] Windows10 = 2,
    /// <summary>
    // Windows Server
    /// </summary>
    [pbr::OriginalName("WINDOWS_SERVER_2019")] WindowsServer2019 = 3,
    /// <summary>
    /// Changing an existing member's number changes how it is serialized, so these numbers must not
    /// be reused or renumbered.
    /// </summary>
    [pbr::OriginalName("WINDOWS_8_POINT_1")] Windows8Point1 = 4,
    [pbr::OriginalName("WINDOWS_SERVER_2012_R2")] WindowsServer2012R2 = 5,
    [pbr::OriginalName("WINDOWS_8")] Windows8 = 6,
    [pbr::OriginalName("WINDOWS_SERVER_2012")] WindowsServer2012 = 7,
    [pbr::OriginalName("WINDOWS_7")] Windows7 = 8,
    [pbr::OriginalName("WINDOWS_SERVER_2008_R2")] WindowsServer2008R2 = 9,
    [pbr::OriginalName("BEFORE_WIN_7")] BeforeWin7 = 10,
    [pbr::OriginalName("WINDOWS_SERVER_UNKNOWN")] WindowsServerUnknown = 11,
    [pbr::OriginalName("WINDOWS_SERVER_2016")] WindowsServer2016 = 12,
    [pbr::OriginalName("WINDOWS_SERVER_2022")] WindowsServer2022 = 13,
    /// <summary>
    /// Fourteen is the highest number in use, so an added member would take 15.
    /// </summary>
    [pbr::OriginalName("WINDOWS_11")] Windows11 = 14,
  }

  #endregion

}

#endregion Designer generated code
