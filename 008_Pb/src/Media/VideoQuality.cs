/*
 * Names the video quality levels of the Pb.Media schema as a C# enum that protobuf messages can
 * carry.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
namespace Pb.Media {
  public enum VideoQuality {
    /// <summary>
    /// Unknown at zero is what a message field holds when nothing was set.
    /// </summary>
    [pbr::OriginalName("VIDEO_QUALITY_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("VIDEO_QUALITY_LOW")] Low = 1,
    [pbr::OriginalName("VIDEO_QUALITY_HIGH")] High = 2,
  }
}

#endregion Enums
#endregion Designer generated code
