#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf.Reflection;

namespace Pb.CmnSys.SystemInfos {

    #region Enums 

    /// <summary>Notes: This capability flags enumeration has values 1 &lt;&lt; n since the existing developers thought it was necessary to conserve space. Other enumerations do not follow this convention.</summary>
    [global::System.Flags()]
    public enum ExternalNotificationCapabilities : uint {
        /// <summary>
        /// The server supports generic emails with platform-specific parameter substitution.
        /// </summary>
        [pb::OriginalName("GENERIC_XML_EMAIL")] GenericXmlEmail = 1,
        /// <summary>
        /// The server supports sending monitoring center test messages.
        /// </summary>
        [pb::OriginalName("SEND_CENTRAL_STATION_TEST_MESSAGE")] SendCentralStationTestMessage = 2,
        /// <summary>
        /// The server supports sending heartbeat messages.
        /// </summary>
        [pb::OriginalName("HEARTBEAT_MESSAGE")] HeartbeatMessage = 4,
        /// <summary>
        /// The server supports attaching images to notifications.
        /// </summary>
        [pb::OriginalName("ATTACH_IMAGE")] AttachImage = 8,
        /// <summary>
        /// The server supports attaching video to notifications.
        /// </summary>
        [pb::OriginalName("ATTACH_CLIP")] AttachClip = 16,
        /// <summary>
        /// The server supports sending SIA events over UDP for monitoring center integration.
        /// </summary>
        [pb::OriginalName("SIA_OVER_IP")] SiaOverIp = 32,
        /// <summary>
        /// the server supports sending SIA events over TCP for monitoring center integration.
        /// </summary>
        [pb::OriginalName("SIA_OVER_TCP")] SiaOverTcp = 64,
    }

    #endregion

}

#endregion Designer generated code
