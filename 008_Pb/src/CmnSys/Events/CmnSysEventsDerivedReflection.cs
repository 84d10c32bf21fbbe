#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Events {

  /// <summary>Holder for reflection information generated from CmnSysEvents.proto</summary>
  public static partial class CmnSysEventsDerivedReflection {
    #region Descriptor
    /// <summary>
    /// A static reference field, so it reads as null until something assigns it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    /// <summary>
    /// Returns the stored field as is; nothing is built or cached on read.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion
  }
}

#endregion Designer generated code
