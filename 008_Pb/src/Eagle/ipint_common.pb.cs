/*
 * Declares two enums in Pb.Eagle whose members carry the original proto names through OriginalName
 * attributes, which Google.Protobuf reflection and JSON formatting use in place of the C# member
 * names. ApplicationType is int-backed and numbered 1 to 16, while ApplicationInstallerType is
 * ulong-backed, numbered 0 to 14, with its Unknown member at the top of the range. Neither enum is
 * marked as flags, so each value names one member rather than a set of bits.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.Eagle {
  #region Enums
  /// <summary>
  /// Specify whether the software belongs to an specific application or service.
  /// </summary>
  public enum ApplicationType : int {
    /// <summary>
    /// Numbering starts at 1, so default(ApplicationType) is 0, a value that matches no member; a
    /// zero-initialised field is neither Unknown nor any other named type, and a check against
    /// Unknown will not catch it.
    /// </summary>
    [pbr::OriginalName("APPLICATION_TYPE_UNKNOWN")] Unknown = 1,
    [pbr::OriginalName("APPLICATION_TYPE_DAEMON_SERVICE")] DaemonService = 2,
    [pbr::OriginalName("APPLICATION_TYPE_DAEMON_APP")] DaemonApp = 3,
    [pbr::OriginalName("APPLICATION_TYPE_CLIENT")] Client = 4,
    [pbr::OriginalName("APPLICATION_TYPE_PLAYER")] Player = 5,
    [pbr::OriginalName("APPLICATION_TYPE_CAMERA_INSTALLER_CLIENT")] CameraInstallerClient = 6,
    [pbr::OriginalName("APPLICATION_TYPE_CAMERA_INSTALLER_DAEMON")] CameraInstallerDaemon = 7,
    [pbr::OriginalName("APPLICATION_TYPE_SDK")] Sdk = 8,
    [pbr::OriginalName("APPLICATION_TYPE_ADMIN_PANEL")] AdminPanel = 9,
    [pbr::OriginalName("APPLICATION_TYPE_WEB_CLIENT_DEPRECATED")] WebClientDeprecated = 10,
    [pbr::OriginalName("APPLICATION_TYPE_MFG_APP")] MfgApp = 11,
    [pbr::OriginalName("APPLICATION_TYPE_VIRTUAL_MATRIX")] VirtualMatrix = 12,
    [pbr::OriginalName("APPLICATION_TYPE_COPROCESSOR_SERVICE")] CoprocessorService = 13,
    [pbr::OriginalName("APPLICATION_TYPE_COPROCESSOR_APP")] CoprocessorApp = 14,
    [pbr::OriginalName("APPLICATION_TYPE_DEVICE_TEST_TOOL")] DeviceTestTool = 15,
    /// <summary>
    /// Values run without gaps from 1 to 16, so an incoming int outside that range, such as 0 or
    /// 17, still casts to ApplicationType but names no member.
    /// </summary>
    [pbr::OriginalName("APPLICATION_TYPE_LPR_HOST_APP")] LprHostApp = 16,
  }

  /// <summary>
  /// The enumeration expresses the Eagle Installers catalog, not all of the released and deprecated installers.
  /// These are supposed to be pretty stable among eagle major releases.
  /// </summary>
  public enum ApplicationInstallerType : ulong {
    /// <summary>
    /// Unknown is ulong.MaxValue (18446744073709551615, all 64 bits set) rather than 0, so
    /// default(ApplicationInstallerType) is ServerInstaller; an uninitialised value reads as the
    /// server installer, not as Unknown.
    /// </summary>
    [pbr::OriginalName("UNKNOWN")] Unknown = 18446744073709551615,
    [pbr::OriginalName("SERVER_INSTALLER")] ServerInstaller = 0,
    [pbr::OriginalName("LPR_INSTALLER")] LprInstaller = 1,
    [pbr::OriginalName("WEP_INSTALLER")] WepInstaller = 2,
    [pbr::OriginalName("ANALYTICS_INSTALLER")] AnalyticsInstaller = 3,
    [pbr::OriginalName("FIRMWARE_INSTALLER")] FirmwareInstaller = 4,
    [pbr::OriginalName("CLIENT_INSTALLER")] ClientInstaller = 5,
    [pbr::OriginalName("PLAYER_INSTALLER")] PlayerInstaller = 6,
    [pbr::OriginalName("VMA_INSTALLER")] VmaInstaller = 7,
    [pbr::OriginalName("LANGUAGE_PACK_E_EUROPE_INSTALLER")] LanguagePackEEuropeInstaller = 8,
    [pbr::OriginalName("LANGUAGE_PACK_W_EUROPE_INSTALLER")] LanguagePackWEuropeInstaller = 9,
    [pbr::OriginalName("LANGUAGE_PACK_MIDDLE_EAST_INSTALLER")] LanguagePackMiddleEastInstaller = 10,
    [pbr::OriginalName("LANGUAGE_PACK_ASIA_INSTALLER")] LanguagePackAsiaInstaller = 11,
    [pbr::OriginalName("LANGUAGE_PACK_AMERICA_INSTALLER")] LanguagePackAmericaInstaller = 12,
    [pbr::OriginalName("CAMERA_FIRMWARE_INDIVIDUAL")] CameraFirmwareIndividual = 13,
    [pbr::OriginalName("CAMERA_FIRMWARE_BUNDLE")] CameraFirmwareBundle = 14,
  }
  #endregion
}

#endregion Designer generated code
