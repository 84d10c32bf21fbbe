/*
 * Lists the numbers that class a device: values 0 to 22 name the protocol or interface used to
 * reach it, such as SOAP, HTTP, Modbus or RTSP, and values 23 to 42 name device kinds. Binary
 * messages carry the number, while Google.Protobuf's JSON formatter writes and parses the
 * OriginalName string, so neither may change for an existing member.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf.Reflection;

namespace Pb.CmnSys.SystemInfos {

    #region Enums 

    public enum DeviceApiType {
        /// <summary>
        /// Unknown is 0, so an unset field and default(DeviceApiType) both read as
        /// DeviceApiUnknown.
        /// </summary>
        [pb::OriginalName("DEVICE_API_UNKNOWN")] DeviceApiUnknown = 0,
        [pb::OriginalName("DEVICE_API_GALRAREL_SOAP")] DeviceApiGalrarelSoap = 1,
        [pb::OriginalName("DEVICE_API_AXIS_VAPIX")] DeviceApiAxisVapix = 2,
        /// <summary>
        /// Number 3 is PanasonicHttp here but Sony in DeviceMfg, while 2 is Axis in both, so the
        /// two numberings agree only for some values.
        /// </summary>
        [pb::OriginalName("DEVICE_API_PANASONIC_HTTP")] DeviceApiPanasonicHttp = 3,
        [pb::OriginalName("DEVICE_API_ARECONT_HTTP")] DeviceApiArecontHttp = 4,
        [pb::OriginalName("DEVICE_API_LANTRONIX_TCP")] DeviceApiLantronixTcp = 5,
        [pb::OriginalName("DEVICE_API_SONY_HTTP")] DeviceApiSonyHttp = 6,
        [pb::OriginalName("DEVICE_API_SAMSUNG_HTTP")] DeviceApiSamsungHttp = 7,
        [pb::OriginalName("DEVICE_API_SANYO_HTTP")] DeviceApiSanyoHttp = 8,
        [pb::OriginalName("DEVICE_API_ONVIF_SOAP")] DeviceApiOnvifSoap = 9,
        [pb::OriginalName("DEVICE_API_MOBOTIX_HTTP")] DeviceApiMobotixHttp = 10,
        /// <summary>
        /// Flexi-VUE
        /// </summary>
        [pb::OriginalName("DEVICE_API_VIDEOIQ_HTTP")] DeviceApiVideoiqHttp = 11,
        [pb::OriginalName("DEVICE_API_ACTI_HTTP")] DeviceApiActiHttp = 12,
        [pb::OriginalName("DEVICE_API_PELCO_SOAP")] DeviceApiPelcoSoap = 13,
        [pb::OriginalName("DEVICE_API_IQEYE_HTTP")] DeviceApiIqeyeHttp = 14,
        [pb::OriginalName("DEVICE_API_MOXA_MODBUS")] DeviceApiMoxaModbus = 15,
        [pb::OriginalName("DEVICE_API_GENERIC_RTSP")] DeviceApiGenericRtsp = 16,
        [pb::OriginalName("DEVICE_API_BOSCH_HTTP")] DeviceApiBoschHttp = 17,
        [pb::OriginalName("DEVICE_API_GALRAREL_PRO")] DeviceApiGalrarelPro = 18,
        /// <summary>
        /// New OpenEye API for Rialto/Vu cameras.
        /// </summary>
        [pb::OriginalName("DEVICE_API_VIDEOIQRIALTO_HTTP")] DeviceApiVideoiqrialtoHttp = 19,
        /// <summary>
        /// Digital IO
        /// </summary>
        [pb::OriginalName("DEVICE_API_LOCAL_DIGITAL_IO")] DeviceApiLocalDigitalIo = 20,
        [pb::OriginalName("DEVICE_API_TCP_SERVER")] DeviceApiTcpServer = 21,
        [pb::OriginalName("DEVICE_API_GALRAREL_LEGACY_SOAP")] DeviceApiGalrarelLegacySoap = 22,
        // Device kinds reported by device discovery (006 AccMessageParserExtensions), after 22.
        [pb::OriginalName("DEVICE_API_TYPE_ANALYTICS")] Analytics = 23,
        /// <summary>
        /// From here the member names drop the DEVICE_API_TYPE_ prefix of their OriginalName, so
        /// DEVICE_API_TYPE_PTZ becomes Ptz, while the members above keep a DeviceApi prefix; JSON
        /// still uses the full string.
        /// </summary>
        [pb::OriginalName("DEVICE_API_TYPE_PTZ")] Ptz = 24,
        [pb::OriginalName("DEVICE_API_TYPE_CAMERA")] Camera = 25,
        [pb::OriginalName("DEVICE_API_TYPE_IO")] Io = 26,
        [pb::OriginalName("DEVICE_API_TYPE_JPEG")] Jpeg = 27,
        [pb::OriginalName("DEVICE_API_TYPE_LOCALSTORAGE")] Localstorage = 28,
        [pb::OriginalName("DEVICE_API_TYPE_MPEG")] Mpeg = 29,
        [pb::OriginalName("DEVICE_API_TYPE_INSTRUMENT")] Instrument = 30,
        [pb::OriginalName("DEVICE_API_TYPE_PANORAMIC")] Panoramic = 31,
        [pb::OriginalName("DEVICE_API_TYPE_RECORDING")] Recording = 32,
        /// <summary>
        /// Unrecognized is 33 and distinct from DeviceApiUnknown at 0, so a comparison against one
        /// never matches the other.
        /// </summary>
        [pb::OriginalName("DEVICE_API_TYPE_UNRECOGNIZED")] Unrecognized = 33,
        [pb::OriginalName("DEVICE_API_TYPE_NETWORK")] Network = 34,
        [pb::OriginalName("DEVICE_API_TYPE_ANALOG")] Analog = 35,
        [pb::OriginalName("DEVICE_API_TYPE_ARM")] Arm = 36,
        [pb::OriginalName("DEVICE_API_TYPE_BME")] Bme = 37,
        [pb::OriginalName("DEVICE_API_TYPE_STANDALONE")] Standalone = 38,
        [pb::OriginalName("DEVICE_API_TYPE_PARTNER")] Partner = 39,
        [pb::OriginalName("DEVICE_API_TYPE_PARTNEREV")] Partnerev = 40,
        [pb::OriginalName("DEVICE_API_TYPE_MPEGANTE")] Mpegante = 41,
        /// <summary>
        /// Cmnav at 42 is the highest member; a larger number still casts to DeviceApiType, but
        /// Enum.IsDefined returns false for it and ToString gives only the digits.
        /// </summary>
        [pb::OriginalName("DEVICE_API_TYPE_CMNAV")] Cmnav = 42,
    }

    #endregion

}

#endregion Designer generated code
