#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.PtzSpaces {

  #region Messages
  public sealed partial class PtzSpacesOptionalUri : pb::IMessage<PtzSpacesOptionalUri>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Holds fields read from the wire that this class has no property for, so a parse followed by
    /// a write passes them on unchanged.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  }

  #endregion

}

#endregion Designer generated code
