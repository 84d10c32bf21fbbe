#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys {

  #region Messages
  public sealed partial class Gid : pb::IMessage<Gid>
      , pb::IBufferMessage
 {
    /// <summary>
    /// Holds unrecognised fields so they survive a read-and-write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  }
  #endregion

}

#endregion Designer generated code
