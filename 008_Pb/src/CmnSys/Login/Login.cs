#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Login {

  #region Messages
  public sealed partial class LoginRequest : pb::IMessage<LoginRequest>
      , pb::IBufferMessage
 {
    /// <summary>
    /// Keeps unrecognised fields so that a request re-serialised here still carries them.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class LoginResponse : pb::IMessage<LoginResponse>
      , pb::IBufferMessage
   {
    private pb::UnknownFieldSet _unknownFields;
  }
  #endregion

  #region Nested types
  public static partial class Types {
    /// <summary>
    /// Zero is Success, so a response whose status was never set reads as a successful login. Peers
    /// exchange the numbers, so existing values must not be renumbered.
    /// </summary>
    public enum Status {
      [pbr::OriginalName("STATUS_SUCCESS")] Success = 0,
      [pbr::OriginalName("STATUS_BAD_PASSWORD")] BadPassword = 1,
      [pbr::OriginalName("STATUS_BAD_USERNAME")] BadUsername = 2,
      [pbr::OriginalName("STATUS_CONCURRENT_DB_ACCESS")] ConcurrentDbAccess = 3,
      [pbr::OriginalName("EVN_ERROR")] Evn = 4,
      [pbr::OriginalName("STATUS_BLANK_PASSWORD")] BlankPassword = 5,
      [pbr::OriginalName("STATUS_ACCOUNT_LOCKED_OUT")] AccountLockedOut = 6,
      [pbr::OriginalName("STATUS_FUSION_CLOUD_UNREACHBALE")] FusionCloudUnreachbale = 7,
    }

  public enum InvalidReason {
      [pbr::OriginalName("INVALID_REASON_UNKNOWN")] Unknown = 0,
      [pbr::OriginalName("INVALID_REASON_SITE_IN_CLOUD_MODE")] SiteInCloudMode = 1,
    }

  /// <summary>
  /// None is zero and is what an unset hint reads as.
  /// </summary>
  public enum AppHint {
      [pbr::OriginalName("APP_HINT_NONE")] None = 0,
      [pbr::OriginalName("APP_HINT_DEPRECATED")] Deprecated = 1,
      [pbr::OriginalName("APP_HINT_UNVERIFIED")] Unverified = 2,
    }

  }
  #endregion

}

#endregion Designer generated code
