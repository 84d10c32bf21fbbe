#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Packages {

  #region Messages
  public sealed partial class WatchPackageActionRequest : pb::IMessage<WatchPackageActionRequest>
      , pb::IBufferMessage
 {
    private pb::UnknownFieldSet _unknownFields;
  }
  #endregion

  #region Nested types
  public static partial class Types {
    /// <summary>
    /// The only value is zero, so an unset action reads as QueryInstallers.
    /// </summary>
    public enum WatchPackageAction {
      [pbr::OriginalName("WATCH_PACKAGE_ACTION_QUERY_INSTALLERS")] QueryInstallers = 0,
    }

  }
  #endregion

}

#endregion Designer generated code
