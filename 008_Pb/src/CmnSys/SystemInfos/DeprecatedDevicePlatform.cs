#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf.Reflection;

namespace Pb.CmnSys.SystemInfos {

    #region Enums 

    /// <summary>These enums represent definition ints we created before making HW and FW versions</summary>
    public enum DeprecatedDevicePlatform {
        /// <summary>
        /// Device platform is unknown
        /// </summary>
        [pb::OriginalName("DEVICE_PLATFORM_UNKNOWN")] DevicePlatformUnknown = 0,
        /// <summary>
        /// Device platform is T//NA0, the first Agility powered camera Developed by Galrarel.
        /// </summary>
        [pb::OriginalName("DEVICE_PLATFORM_T001")] DevicePlatformT001 = 1,
        /// <summary>
        /// Device platform is T//NA1, the 720p dome camera for PATRIOT project
        /// </summary>
        [pb::OriginalName("DEVICE_PLATFORM_T002")] DevicePlatformT002 = 2,
        /// <summary>
        /// Device platform is T//HD2 720p rugged weapon camera.
        /// </summary>
        [pb::OriginalName("DEVICE_PLATFORM_T003")] DevicePlatformT003 = 3,
        /// <summary>
        /// Device platform is T//HD2-4M, 720p Weapon Camera
        /// </summary>
        [pb::OriginalName("DEVICE_PLATFORM_T004")] DevicePlatformT004 = 4,
        /// <summary>
        /// Device platform is T//NA3, 1080p PATRIOT project Camera
        /// </summary>
        [pb::OriginalName("DEVICE_PLATFORM_T005")] DevicePlatformT005 = 5,
        /// <summary>
        /// Device platform is T//HD3-4M, 1080p Weapon Camera
        /// </summary>
        [pb::OriginalName("DEVICE_PLATFORM_T006")] DevicePlatformT006 = 6,
        /// <summary>
        /// Device platform is T//HD3, 1080p PATRIOT project Wall mount Camera
        /// </summary>
        [pb::OriginalName("DEVICE_PLATFORM_T007")] DevicePlatformT007 = 7,
        /// <summary>
        /// Device platform is T//HD3, 1080p 3D Weapon Camera
        /// </summary>
        [pb::OriginalName("DEVICE_PLATFORM_T008")] DevicePlatformT008 = 8,
        /// <summary>
        /// Device platform is T//SC1-3, ML-series AI NVR.
        /// </summary>
        [pb::OriginalName("DEVICE_PLATFORM_T100")] DevicePlatformT100 = 100,
        /// <summary>
        /// Not used.
        /// </summary>
        [pb::OriginalName("DEVICE_PLATFORM_T101")] DevicePlatformT101 = 101,
        /// <summary>
        /// Not used.
        /// </summary>
        [pb::OriginalName("DEVICE_PLATFORM_T102")] DevicePlatformT102 = 102,
    }

    #endregion

}

#endregion Designer generated code
