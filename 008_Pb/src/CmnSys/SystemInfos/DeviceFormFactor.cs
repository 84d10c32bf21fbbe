#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf.Reflection;

namespace Pb.CmnSys.SystemInfos {

    #region Enums 

    /// <summary>Determines the form factor of a device</summary>
    public enum DeviceFormFactor {
        /// <summary>
        /// Device form factor is unknown
        /// </summary>
        [pb::OriginalName("DEVICE_FORM_FACTOR_UNKNOWN")] Unknown = 0,
        /// <summary>
        /// Device form factor is a camera
        /// </summary>
        [pb::OriginalName("DEVICE_FORM_FACTOR_CAMERA")] Camera = 1,
        /// <summary>
        /// Device form factor is an encoder
        /// </summary>
        [pb::OriginalName("DEVICE_FORM_FACTOR_ENCODER")] Encoder = 2,
        /// <summary>
        /// Device form factor is a dome camera
        /// </summary>
        [pb::OriginalName("DEVICE_FORM_FACTOR_DOME")] Dome = 3,
        /// <summary>
        /// Device form factor is an Galrarel Control Center Appliance Unit (E-Series server)
        /// </summary>
        [pb::OriginalName("DEVICE_FORM_FACTOR_APD")] Apd = 4,
    }

    #endregion

}

#endregion Designer generated code
