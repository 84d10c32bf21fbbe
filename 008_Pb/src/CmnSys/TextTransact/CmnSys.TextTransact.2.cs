#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.TextTransact {

  #region Messages
  public sealed partial class ReadTextTransactionsRequest : pb::IMessage<ReadTextTransactionsRequest>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Keeps unrecognised fields so re-serialising a request does not drop them.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  }
  #endregion

  #region Nested types
  public static partial class Types {
    public enum ResponseDirection {
      [pbr::OriginalName("RESPONSE_DIRECTION_UNKNOWN")] Unknown = 0,
      [pbr::OriginalName("RESPONSE_DIRECTION_REQUESTER")] Requester = 1,
      [pbr::OriginalName("RESPONSE_DIRECTION_DEVICE")] Device = 2,
    }

    /// <summary>
    /// Zero is Unknown, and no member names a successful response.
    /// </summary>
    public enum ResponseStatus {
      [pbr::OriginalName("RESPONSE_STATUS_UNKNOWN")] Unknown = 0,
      [pbr::OriginalName("RESPONSE_STATUS_ERROR")] Error = 1,
      [pbr::OriginalName("RESPONSE_STATUS_TIMEOUT")] Timeout = 2,
      [pbr::OriginalName("RESPONSE_STATUS_LICENSE_INVALID")] LicenseInvalid = 3,
      [pbr::OriginalName("RESPONSE_STATUS_DEVICE_OFFLINE")] DeviceOffline = 4,
    }

    /// <summary>
    /// Only the ends of the range, 1 and 127, are named. A value in between, such as 65, has no
    /// enum name but can still be held in the C# enum. Cp437 at 256 lies above that range.
    /// </summary>
    public enum TextEncoding {
      [pbr::OriginalName("TEXT_ENCODING_UNKNOWN")] Unknown = 0,
      [pbr::OriginalName("TEXT_ENCODING_ASCII_MIN")] AsciiMin = 1,
      [pbr::OriginalName("TEXT_ENCODING_ASCII_MAX")] AsciiMax = 127,
      [pbr::OriginalName("TEXT_ENCODING_CP437")] Cp437 = 256,
    }

    public enum TextError {
      [pbr::OriginalName("TEXT_ERROR_UNKNOWN")] Unknown = 0,
      [pbr::OriginalName("TEXT_ERROR_BUSY")] Busy = 1,
      [pbr::OriginalName("TEXT_ERROR_PARSE")] Parse = 2,
      [pbr::OriginalName("TEXT_ERROR_PARAM")] Param = 3,
      [pbr::OriginalName("TEXT_ERROR_OS")] Os = 4,
      [pbr::OriginalName("TEXT_ERROR_ZONE_LIMIT_EXCEEDED")] ZoneLimitExceeded = 5,
    }

    /// <summary>
    /// The values are powers of two, 1, 2, 4 and 8, so they can be combined: Bsolid |
    /// BottomRightJustified is 5. No member is zero, so default(TextFlags) and such combinations
    /// have no name and print as plain numbers.
    /// </summary>
    public enum TextFlags {
      [pbr::OriginalName("TEXT_FLAGS_BSOLID")] Bsolid = 1,
      [pbr::OriginalName("TEXT_FLAGS_BOPAQUE")] Bopaque = 2,
      [pbr::OriginalName("TEXT_FLAGS_BOTTOM_RIGHT_JUSTIFIED")] BottomRightJustified = 4,
      [pbr::OriginalName("TEXT_FLAGS_BPRESERVE_HORIZONTAL_POSITION")] BpreserveHorizontalPosition = 8,
    }

    /// <summary>
    /// Zero is Unknown, which is what an unset state reads as.
    /// </summary>
    public enum TextSourceState {
      [pbr::OriginalName("TEXT_SOURCE_STATE_UNKNOWN")] Unknown = 0,
      [pbr::OriginalName("TEXT_SOURCE_STATE_INIT")] Init = 1,
      [pbr::OriginalName("TEXT_SOURCE_STATE_PENDING")] Pending = 2,
      [pbr::OriginalName("TEXT_SOURCE_STATE_ACTIVE")] Active = 3,
      [pbr::OriginalName("TEXT_SOURCE_STATE_DOWN")] Down = 4,
    }

  }
  #endregion

}

#endregion Designer generated code
