/*
 * Names entity kinds, from cameras and monitors to digital inputs, serial ports and PTZ; Unknown
 * is 0, the value an unset field reads as.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf.Reflection;

namespace Pb.CmnSys.SystemInfos {

    #region Enums 

    public enum EntityType {
        [pb::OriginalName("ENTITY_TYPE_UNKNOWN")] Unknown = 0,
        /// <summary>
        /// Camera is 1 and Ptz is 8 here, but they are 25 and 24 in DeviceApiType, so numbers from
        /// the two enums cannot be swapped for each other.
        /// </summary>
        [pb::OriginalName("ENTITY_TYPE_CAMERA")] Camera = 1,
        [pb::OriginalName("ENTITY_TYPE_MONITOR")] Monitor = 2,
        [pb::OriginalName("ENTITY_TYPE_MICROPHONE")] Microphone = 3,
        [pb::OriginalName("ENTITY_TYPE_SPEAKER")] Speaker = 4,
        [pb::OriginalName("ENTITY_TYPE_DIGITAL_INPUT")] DigitalInput = 5,
        [pb::OriginalName("ENTITY_TYPE_DIGITAL_OUTPUT")] DigitalOutput = 6,
        [pb::OriginalName("ENTITY_TYPE_SERIAL_PORT")] SerialPort = 7,
        [pb::OriginalName("ENTITY_TYPE_PTZ")] Ptz = 8,
        [pb::OriginalName("ENTITY_TYPE_ANALYTIC_CHANNEL")] AnalyticChannel = 9,
        [pb::OriginalName("ENTITY_TYPE_INTERNAL")] Internal = 10,
        [pb::OriginalName("ENTITY_TYPE_PRESENCE_DETECTOR")] PresenceDetector = 11,
        [pb::OriginalName("ENTITY_TYPE_REPLAY_CAMERA")] ReplayCamera = 12,
    }

    #endregion

}

#endregion Designer generated code
