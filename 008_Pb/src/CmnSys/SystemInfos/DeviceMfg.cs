#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf.Reflection;

namespace Pb.CmnSys.SystemInfos {

    #region Enums 

    /// <summary>
    /// Maker values 0 to 21 are sent as numbers; Unknown is 0, so an unset field reads as Unknown.
    /// Add new makers after 21 and never renumber, because stored and remote data keep the number.
    /// The numbering differs from DeviceApiType, and some makers here (Dallmeier 14, Edesix 18,
    /// Pritatro Solutions 19, TOA 20, Honeywell 21) have no API type member of their own, while API
    /// types such as OnvifSoap, GenericRtsp, LocalDigitalIo and TcpServer have no maker. So a maker
    /// cannot be derived from an API type, or the reverse, by casting the number or by any one to
    /// one rule; code that relates them needs its own table with a fallback for the unmatched
    /// cases.
    /// </summary>
    public enum DeviceMfg {
        /// <summary>
        /// Device make is unknown
        /// </summary>
        [pb::OriginalName("DEVICE_MFG_UNKNOWN")] Unknown = 0,
        /// <summary>
        /// Device make is Galrarel indicating an Galrarel camera
        /// </summary>
        [pb::OriginalName("DEVICE_MFG_GALRAREL")] Galrarel = 1,
        /// <summary>
        /// Device make is Axis indicating an Axis camera
        /// </summary>
        [pb::OriginalName("DEVICE_MFG_AXIS")] Axis = 2,
        /// <summary>
        /// SONY
        /// </summary>
        [pb::OriginalName("DEVICE_MFG_SONY")] Sony = 3,
        /// <summary>
        /// PANASONIC
        /// </summary>
        [pb::OriginalName("DEVICE_MFG_PANASONIC")] Panasonic = 4,
        /// <summary>
        /// Pelco (Sarix)
        /// </summary>
        [pb::OriginalName("DEVICE_MFG_PELCO")] Pelco = 5,
        /// <summary>
        /// Bosch/Divar IP
        /// </summary>
        [pb::OriginalName("DEVICE_MFG_BOSCH")] Bosch = 6,
        /// <summary>
        /// Arecont
        /// </summary>
        [pb::OriginalName("DEVICE_MFG_ARECONT")] Arecont = 7,
        /// <summary>
        /// Lantronix
        /// </summary>
        [pb::OriginalName("DEVICE_MFG_LANTRONIX")] Lantronix = 8,
        /// <summary>
        /// Samsung
        /// </summary>
        [pb::OriginalName("DEVICE_MFG_SAMSUNG")] Samsung = 9,
        /// <summary>
        /// Sanyo
        /// </summary>
        [pb::OriginalName("DEVICE_MFG_SANYO")] Sanyo = 10,
        /// <summary>
        /// Mobotix
        /// </summary>
        [pb::OriginalName("DEVICE_MFG_MOBOTIX")] Mobotix = 11,
        /// <summary>
        /// VideoIQ
        /// </summary>
        [pb::OriginalName("DEVICE_MFG_VIDEOIQ")] Videoiq = 12,
        /// <summary>
        /// ACTi
        /// </summary>
        [pb::OriginalName("DEVICE_MFG_ACTI")] Acti = 13,
        /// <summary>
        /// Dallmeier
        /// </summary>
        [pb::OriginalName("DEVICE_MFG_DALLMEIER")] Dallmeier = 14,
        /// <summary>
        /// IQEye
        /// </summary>
        [pb::OriginalName("DEVICE_MFG_IQEYE")] Iqeye = 15,
        /// <summary>
        /// Moxa
        /// </summary>
        [pb::OriginalName("DEVICE_MFG_MOXA")] Moxa = 16,
        /// <summary>
        /// VIQ Rialto
        /// </summary>
        [pb::OriginalName("DEVICE_MFG_VIDEOIQRIALTO")] Videoiqrialto = 17,
        /// <summary>
        /// Edesix
        /// </summary>
        [pb::OriginalName("DEVICE_MFG_EDESIX")] Edesix = 18,
        /// <summary>
        /// Pritatro Solutions
        /// </summary>
        [pb::OriginalName("DEVICE_MFG_PRITATROSOLUTIONS")] Pritatrosolutions = 19,
        /// <summary>
        /// TOA Corporation
        /// </summary>
        [pb::OriginalName("DEVICE_MFG_TOACORPORATION")] Toacorporation = 20,
        /// <summary>
        /// Honeywell
        /// </summary>
        [pb::OriginalName("DEVICE_MFG_HONEYWELL")] Honeywell = 21,
    }

    #endregion

}

#endregion Designer generated code
