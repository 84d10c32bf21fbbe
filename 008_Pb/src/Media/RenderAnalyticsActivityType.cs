/*
 * Declares the render analytics activity categories as a protobuf enum, and ties each member by
 * OriginalName to its protobuf name, which reflection and JSON formatting use.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.Media {

  #region Enums
  public enum RenderAnalyticsActivityType {
    /// <summary>
    /// Zero is what an unset field of this type reads as, so Unknown also covers a missing value.
    /// </summary>
    [pbr::OriginalName("RENDER_ANALYTICS_ACTIVITY_TYPE_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("RENDER_ANALYTICS_ACTIVITY_TYPE_TRIGGERED")] Triggered = 1,
    [pbr::OriginalName("RENDER_ANALYTICS_ACTIVITY_TYPE_MOTION")] Motion = 2,
    [pbr::OriginalName("RENDER_ANALYTICS_ACTIVITY_TYPE_ALL")] All = 3,
    [pbr::OriginalName("RENDER_ANALYTICS_ACTIVITY_TYPE_NONE")] None = 4,
  }

  #endregion

}

#endregion Designer generated code
