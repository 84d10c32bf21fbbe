using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace Pb.CmnClient {
  #region Enums
  /// <summary>
  /// Allows user to choose the live analytics mode
  /// </summary>
  public enum LiveAnalytics {
    /// <summary>
    /// Zero is the protobuf default, so an unset or missing field reads as Off.
    /// </summary>
    [pbr::OriginalName("Off")] Off = 0,
    [pbr::OriginalName("Motion")] Motion = 1,
    [pbr::OriginalName("All")] All = 2,
  }

  /// <summary>
  /// Values skip 3; a number received from a newer peer that has no member here still round-trips
  /// as a plain integer.
  /// </summary>
  public enum SkinTypes {
    /// <summary>
    /// The skin is unknown. Defaults to light.
    /// </summary>
    [pbr::OriginalName("Unknown")] Unknown = 0,
    /// <summary>
    /// Light Mode
    /// </summary>
    [pbr::OriginalName("Light")] Light = 1,
    /// <summary>
    /// Dark Mode
    /// </summary>
    [pbr::OriginalName("Dark")] Dark = 2,
    /// <summary>
    /// Debug.Dev.22H1.[Date].[Time]
    ///
    /// Will be phased out.
    /// </summary>
    [pbr::OriginalName("Debug")] Debug = 4,
  }

  /// <summary>
  /// Lan is zero, so a message that never sets this field is read as LAN.
  /// </summary>
  public enum WanLanSetting {
    /// <summary>
    /// lan
    /// </summary>
    [pbr::OriginalName("WAN_LAN_SETTING_LAN")] Lan = 0,
    /// <summary>
    /// wan
    /// </summary>
    [pbr::OriginalName("WAN_LAN_SETTING_WAN")] Wan = 1,
  }

  #endregion

}
#endregion Messages
