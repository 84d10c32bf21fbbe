#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.SystemInfos {

  #region Messages
  public sealed partial class RootInfoOptional : pb::IMessage<RootInfoOptional>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Unrecognised fields are kept here so that a parsed message written back out still carries
    /// them.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  }
  #endregion

}

#endregion Designer generated code
