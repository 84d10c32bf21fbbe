#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf.Reflection;

namespace Pb.CmnSys.SystemInfos {

    #region Enums 

    /// <summary>Originally defined in DbTypes.h</summary>
    public enum DeviceConnectionState {
        /// <summary>
        /// Device connection state is unknown, not an actual state
        /// </summary>
        [pb::OriginalName("DEVICE_CONNECTION_STATE_UNKNOWN")] Unknown = 0,
        /// <summary>
        /// Device is disconnected state
        /// </summary>
        [pb::OriginalName("DEVICE_CONNECTION_STATE_DISCONNECTED")] Disconnected = 1,
        /// <summary>
        /// Device is in the process of connecting
        /// </summary>
        [pb::OriginalName("DEVICE_CONNECTION_STATE_INITIALIZING")] Initializing = 2,
        /// <summary>
        /// Device is connected and functional
        /// </summary>
        [pb::OriginalName("DEVICE_CONNECTION_STATE_CONNECTED")] Connected = 3,
        /// <summary>
        /// Device is in long failed connecting state, a periodic connection attempt every few minutes (days?) is made.
        /// </summary>
        [pb::OriginalName("DEVICE_CONNECTION_STATE_LONG_FAILED")] LongFailed = 4,
        /// <summary>
        /// Device has been candidly reported inside the factory
        /// </summary>
        [pb::OriginalName("DEVICE_CONNECTION_STATE_FACTORY_DEFAULT")] FactoryDefault = 5,
        // States reported by device discovery (006 AccMessageParserExtensions).
        [pb::OriginalName("DEVICE_CONNECTION_STATE_IDLE")] Idle = 6,
        [pb::OriginalName("DEVICE_CONNECTION_STATE_QUALIFYING")] Qualifying = 7,
        [pb::OriginalName("DEVICE_CONNECTION_STATE_AGING_OUT")] AgingOut = 8,
    }

    #endregion

}

#endregion Designer generated code
