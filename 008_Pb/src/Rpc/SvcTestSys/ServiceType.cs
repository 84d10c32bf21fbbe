/*
 * Lists service kinds for the SvcTestSys RPC service: a white board and two connection-test hosts,
 * one of them synced.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
namespace Pb.Rpc.SvcTestSys {
  public enum ServiceType {
    /// <summary>
    /// An unset service type decodes as Unknown at zero.
    /// </summary>
    [pbr::OriginalName("SERVICE_TYPE_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("SERVICE_TYPE_WHITE_BOARD")] WhiteBoard = 1,
    [pbr::OriginalName("SERVICE_TYPE_CONNECTION_TEST_HOST")] ConnectionTestHost = 2,
    [pbr::OriginalName("SERVICE_TYPE_SYNCED_CONNECTION_TEST_HOST")] SyncedConnectionTestHost = 3,
  }
}

#endregion Enums
#endregion Designer generated code
