#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf.Reflection;

namespace Pb.CmnSys.SystemInfos {

    #region Enums 

    /// <summary>These capability flags are later used by Galrarel applications to determine how to display and use archival data within the client. All values lower than 256 are reserved for internal usage.</summary>
    [global::System.Flags()]
    public enum ArchiveCapabilities : uint {
        /// <summary>
        /// When this flag if off, it indicates that the 7000 server supports cursors with a limited start and end time. For example, a camera that starts archiving at 9:00 and ends at 1:00 has a limited start and end time. If
        /// the 7000 server supports continuous archive, then the start and the end time will be the same for all cursors regardless of when they started archiving and when they ended archiving.
        /// </summary>
        [pb::OriginalName("CONTINUOUS_ARCHIVE")] ContinuousArchive = 1,
        /// <summary>
        /// When this flag if off, it indicates the that 7000 server supports resetting the entire archive. All history about recording gaps are lost and the archive starts over.
        /// </summary>
        [pb::OriginalName("RESET_CURSOR")] ResetCursor = 2,
        /// <summary>
        /// When this flag is on, it indicates that the 7000 server supports enabling/disabling archive on each camera by selecting retention "server wide".
        /// </summary>
        [pb::OriginalName("SERVER_WIDE_RETENTION")] ServerWideRetention = 4,
        /// <summary>
        /// When this flag is on, it indicates that the 7000 server supports deleting a cursor without deleting any video or playing the cursor from the beginning.
        /// </summary>
        [pb::OriginalName("START_CURSOR")] StartCursor = 8,
    }

    #endregion

}

#endregion Designer generated code
