#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf.Reflection;

namespace Pb.CmnSys.SystemInfos {

    #region Enums 

    /// <summary>Originally defined in CommonLib/Device/DeviceInformation.h</summary>
    public enum DeviceEncryptionMode {
        /// <summary>
        /// Device encryption mode is unknown
        /// </summary>
        [pb::OriginalName("DEVICE_ENCRYPTION_MODE_UNKNOWN")] Unknown = -1,
        /// <summary>
        /// Device encryption mode is OpenSSL
        /// </summary>
        [pb::OriginalName("DEVICE_ENCRYPTION_MODE_OPENSSL")] Openssl = 0,
        /// <summary>
        /// Device encryption mode is FIPS1402 certified
        /// </summary>
        [pb::OriginalName("DEVICE_ENCRYPTION_MODE_FIPS1402")] Fips1402 = 1,
        /// <summary>
        /// Device encryption mode is CRYPTR_MICRO certified
        /// </summary>
        [pb::OriginalName("DEVICE_ENCRYPTION_MODE_CRYPTR_MICRO")] CryptrMicro = 2,
        /// <summary>
        /// Device encryption mode is NXP_TPM certified
        /// </summary>
        [pb::OriginalName("DEVICE_ENCRYPTION_MODE_NXP_TPM")] NxpTpm = 3,
    }

    #endregion

}

#endregion Designer generated code
