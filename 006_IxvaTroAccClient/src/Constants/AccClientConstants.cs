using System.Diagnostics.CodeAnalysis;

namespace IxvaTro.AccClient.Constants {
    /// <summary>
    /// These values go on the wire as media types, user agents and header keys, so changing one
    /// changes what the server receives.
    /// </summary>
    internal static class AccClientConstants {
        /// <summary>
        /// Content-Type that AccRpcClient sets on every RPC request body.
        /// </summary>
        public const string GalrarelPbrpcMediaType = "application/vnd.galrarel.pbrpc";
        public const string GalrarelPbnotificationMediaType = "application/vnd.galrarel.pbnotification";
        public const string GalrarelPbrpcUserAgent = "PbRpc#/1.0";
        public const string GalrarelPbnotificationUserAgent = "PbNotification#/1.0";
        public const string GalrarelMediaClientUserAgent = "MediaClient#/1.0";
        public const string GalrarelIdHeaderKey = "x-avg-id";
        public const string GalrarelSessionTokenHeaderKey = "x-avg-session-token";
        public const string GalrarelSourceNodeHeaderKey = "x-avg-src-node";
        public const string GalrarelDestinationNodeHeaderKey = "x-avg-dst-node";
        /// <summary>
        /// Byte length of a Guid, matching Guid.ToByteArray.
        /// </summary>
        public const int GuidLength = 16;
        public const int MaxSliceSize = 1300;
    }

    /// <summary>Valid `ACE` Service Identifiers- used to identify which port a request should be directed towards</summary>
    [SuppressMessage("Design", "CA1712:Do not prefix enum values with type name", Justification = "<Pending>")]
    public enum AccClientServiceType {
        /// <summary>`Directory Service` Service Identifier</summary>
        Directory,
        /// <summary>`Login Service` Service Identifier</summary>
        Login,
        /// <summary>`Nodes Service` Service Identifier</summary>
        Nodes,
        /// <summary>`Cluster Management Service` Service Identifier</summary>
        ClusterMgmt,
        /// <summary>`System Events Service` Service Identifier</summary>
        Events,
        /// <summary>`Cloud Service` Service Identifier</summary>
        Cloud,
        /// <summary>`Device Management Service` Service Identifier</summary>
        DeviceMgmt,
        /// <summary>`Query Service` Service Identifier</summary>
        Query
    }
}
