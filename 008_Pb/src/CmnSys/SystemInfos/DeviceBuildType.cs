#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf.Reflection;

namespace Pb.CmnSys.SystemInfos {

    #region Enums 

    /// <summary>Deprecated, use device_build_flags instead.</summary>
    public enum DeviceBuildType {
        /// <summary>
        /// Device build type is unknown
        /// </summary>
        [pb::OriginalName("DEVICE_BUILD_TYPE_UNKNOWN")] Unknown = 0,
        /// <summary>
        /// Device build type is normal camera
        /// </summary>
        [pb::OriginalName("DEVICE_BUILD_TYPE_BASE")] Base = 1,
        /// <summary>
        /// Device build type is burn-in camera
        /// </summary>
        [pb::OriginalName("DEVICE_BUILD_TYPE_BURNIN")] Burnin = 2,
        /// <summary>
        /// Device build type is app camera
        /// </summary>
        [pb::OriginalName("DEVICE_BUILD_TYPE_APP")] App = 3,
    }

    #endregion

}

#endregion Designer generated code
