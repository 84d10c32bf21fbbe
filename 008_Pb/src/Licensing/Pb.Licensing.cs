/*
 * Declares one protobuf enum, backed by uint, whose members name licence features that carry
 * counts. Each number is the stored value, and each OriginalName is its protobuf name.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.Licensing {

  /// <summary>
  /// No member is zero, so default(LicenseFeatureCount) holds 0, and ToString renders it as "0".
  /// </summary>
  public enum LicenseFeatureCount : uint {
    [pbr::OriginalName("CAMERAS")] Cameras = 1,
    [pbr::OriginalName("CLIENTS")] Clients = 2,
    [pbr::OriginalName("LPR")] Lpr = 3,
    /// <summary>
    /// Deprecated holds 10 although it is listed between 3 and 5, because only the number counts.
    /// The numbers 4, 6 and 9 have no member.
    /// </summary>
    [pbr::OriginalName("DEPRECATED")] Deprecated = 10,
    [pbr::OriginalName("INTEGRATIONS")] Integrations = 5,
    [pbr::OriginalName("TTX_SOURCES")] TtxSources = 7,
    [pbr::OriginalName("CHILDREN_PER_CLUSTER")] ChildrenPerCluster = 8,
    [pbr::OriginalName("RULES")] Rules = 11,
    /// <summary>
    /// one analytics channel per name/version
    /// </summary>
    [pbr::OriginalName("ANALYTICS_CHANNELS")] AnalyticsChannels = 12,
    [pbr::OriginalName("FAILOVER_CHANNELS")] FailoverChannels = 13,
    [pbr::OriginalName("OPENALPR")] Openalpr = 14,
    [pbr::OriginalName("FACE_MATCH_CHANNELS")] FaceMatchChannels = 15,
    [pbr::OriginalName("INTEGRATION_WEP")] IntegrationWep = 16,
    [pbr::OriginalName("FIPS_CAMERAS")] FipsCameras = 17,
  }

}

#endregion Designer generated code
