#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf.Reflection;

namespace Pb.CmnSys.SystemInfos {

    #region Enums 

    /// <summary>Deprecated, use device_build_flags instead.</summary>
    public enum DeviceBuildMode {
        /// <summary>
        /// Device build mode is unknown
        /// </summary>
        [pb::OriginalName("DEVICE_BUILD_MODE_UNKNOWN")] Unknown = 0,
        /// <summary>
        /// Device build mode is release
        /// </summary>
        [pb::OriginalName("DEVICE_BUILD_MODE_RELEASE")] Release = 1,
        /// <summary>
        /// Device build mode is debug
        /// </summary>
        [pb::OriginalName("DEVICE_BUILD_MODE_DEBUG")] Debug = 2,
        /// <summary>
        /// Device build mode is release with debugging symbols
        /// </summary>
        [pb::OriginalName("DEVICE_BUILD_MODE_RELEASE_SYMBOL")] ReleaseSymbol = 3,
    }

    #endregion

}

#endregion Designer generated code
