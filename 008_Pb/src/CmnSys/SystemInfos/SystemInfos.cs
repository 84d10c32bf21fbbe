#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.SystemInfos {

#region Enums
/// <summary>
/// Unknown is 0, so default(FirmwareUpgradeState) reads as Unknown rather than Idle.
/// </summary>
public enum FirmwareUpgradeState {
  [pbr::OriginalName("FIRMWARE_UPGRADE_STATE_UNKNOWN")] Unknown = 0,
  [pbr::OriginalName("FIRMWARE_UPGRADE_STATE_IDLE")] Idle = 1,
  [pbr::OriginalName("FIRMWARE_UPGRADE_STATE_PENDING")] Pending = 2,
  [pbr::OriginalName("FIRMWARE_UPGRADE_STATE_ACTIVE")] Active = 3,
  [pbr::OriginalName("FIRMWARE_UPGRADE_STATE_VERIFYING")] Verifying = 4,
  [pbr::OriginalName("FIRMWARE_UPGRADE_STATE_DONE")] Done = 5,
}

/// <summary>
/// Root-object types
/// </summary>
public enum RootType {
  [pbr::OriginalName("ROOT_TYPE_UNKNOWN")] Unknown = 0,
  /// <summary>
  /// cameras
  /// </summary>
  [pbr::OriginalName("ROOT_TYPE_CAMERA")] Camera = 1,
  /// <summary>
  /// encoders
  /// </summary>
  [pbr::OriginalName("ROOT_TYPE_ENCODER")] Encoder = 2,
  /// <summary>
  /// serial servers
  /// </summary>
  [pbr::OriginalName("ROOT_TYPE_SERIAL_SERVER")] SerialServer = 3,
  /// <summary>
  /// IOboards
  /// </summary>
  [pbr::OriginalName("ROOT_TYPE_IO_BOARD")] IoBoard = 4,
  /// <summary>
  /// Speakers
  /// </summary>
  [pbr::OriginalName("ROOT_TYPE_SPEAKER")] Speaker = 5,
  /// <summary>
  /// Presence detectors
  /// </summary>
  [pbr::OriginalName("ROOT_TYPE_PRESENCE_DETECTOR")] PresenceDetector = 6,
}

/// <summary>
/// Unknown is 99999 while Jpeg2K holds 0, so default(ImageEncoding), and any value left at zero,
/// reads as Jpeg2K, not Unknown.
/// </summary>
public enum ImageEncoding {
  /// <summary>
  /// used internally
  /// </summary>
  [pbr::OriginalName("IMAGE_ENCODING_UNKNOWN")] Unknown = 99999,
  [pbr::OriginalName("IMAGE_ENCODING_JPEG2K")] Jpeg2K = 0,
  [pbr::OriginalName("IMAGE_ENCODING_JPEG")] Jpeg = 1,
  [pbr::OriginalName("IMAGE_ENCODING_MPEG4")] Mpeg4 = 2,
  [pbr::OriginalName("IMAGE_ENCODING_H264")] H264 = 3,
  [pbr::OriginalName("IMAGE_ENCODING_H265")] H265 = 4,
}

/// <summary>
/// These bit flags combine with bitwise OR: Lpr plus Face gives 1 | 4 = 5, and a check such as
/// (value &amp; Face) != 0 tests one capability.
/// </summary>
[global::System.Flags]
public enum MetadataRetentionCapabilities : uint {
  [pbr::OriginalName("LPR")] Lpr = 1,
  [pbr::OriginalName("APPEARANCE")] Appearance = 2,
  [pbr::OriginalName("FACE")] Face = 4,
  [pbr::OriginalName("APPEARANCE_AUDIT")] AppearanceAudit = 8,
}

/// <summary>
/// Item-level bits sit in the low bits 1 to 16 and list-level bits start at 65536, so
/// AddFaceWatchListItem plus AddFaceWatchList is 65537, and masking with 0xFFFF keeps only the
/// item-level part.
/// </summary>
[global::System.Flags]
public enum FaceWatchListCapabilities : uint {
  [pbr::OriginalName("ADD_FACE_WATCH_LIST_ITEM")] AddFaceWatchListItem = 1,
  [pbr::OriginalName("REMOVE_FACE_WATCH_LIST_ITEM")] RemoveFaceWatchListItem = 2,
  [pbr::OriginalName("MODIFY_FACE")] ModifyFace = 4,
  [pbr::OriginalName("MOVE_FACE")] MoveFace = 8,
  [pbr::OriginalName("ADD_FACE_BULK")] AddFaceBulk = 16,
  [pbr::OriginalName("ADD_FACE_WATCH_LIST")] AddFaceWatchList = 65536,
  [pbr::OriginalName("REMOVE_FACE_WATCH_LIST")] RemoveFaceWatchList = 131072,
  [pbr::OriginalName("MODIFY_FACE_WATCH_LIST")] ModifyFaceWatchList = 262144,
}

/// <summary>
/// Each quality level is its own bit, so a set such as VeryLow, Medium and VeryHigh is 1 + 4 + 16 =
/// 21.
/// </summary>
[global::System.Flags]
public enum FaceWatchListMatchingQualityCapabilities : uint {
  [pbr::OriginalName("VERY_LOW")] VeryLow = 1,
  [pbr::OriginalName("LOW")] Low = 2,
  [pbr::OriginalName("MEDIUM")] Medium = 4,
  [pbr::OriginalName("HIGH")] High = 8,
  [pbr::OriginalName("VERY_HIGH")] VeryHigh = 16,
}
#endregion

}
#endregion Designer generated code
