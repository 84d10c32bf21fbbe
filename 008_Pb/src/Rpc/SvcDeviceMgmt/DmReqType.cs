/*
 * Lists device-management request types for the SvcDeviceMgmt RPC service, from connecting by IP
 * and disconnecting to discovery, credential, failover, endpoint and network-type changes,
 * numbered 0 to 11.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
namespace Pb.Rpc.SvcDeviceMgmt {
  public enum DmReqType {
    /// <summary>
    /// The zero member here is None, not Unknown, so an unset request type reads as None.
    /// </summary>
    [pbr::OriginalName("DM_REQ_TYPE_NONE")] None = 0,
    [pbr::OriginalName("DM_REQ_TYPE_CONNECT_IP")] ConnectIp = 1,
    [pbr::OriginalName("DM_REQ_TYPE_DISCONNECT")] Disconnect = 2,
    /// <summary>
    /// The four discovery types, 3 to 6, are separate values, so a check for discovery has to cover
    /// each of them.
    /// </summary>
    [pbr::OriginalName("DM_REQ_TYPE_IP_DISC")] IpDisc = 3,
    [pbr::OriginalName("DM_REQ_TYPE_IP_DISC_ENDPOINT")] IpDiscEndpoint = 4,
    [pbr::OriginalName("DM_REQ_TYPE_IP_DISC_IP_RANGE")] IpDiscIpRange = 5,
    [pbr::OriginalName("DM_REQ_TYPE_IP_DISC_PORT_RANGE")] IpDiscPortRange = 6,
    [pbr::OriginalName("DM_REQ_TYPE_MODIFY_LOGIN_CRED")] ModifyLoginCred = 7,
    [pbr::OriginalName("DM_REQ_TYPE_MODIFY_FAILOVER")] ModifyFailover = 8,
    [pbr::OriginalName("DM_REQ_TYPE_CANCEL")] Cancel = 9,
    [pbr::OriginalName("DM_REQ_TYPE_CHANGE_ENDPOINT")] ChangeEndpoint = 10,
    [pbr::OriginalName("DM_REQ_TYPE_MODIFY_NETWORK_TYPE")] ModifyNetworkType = 11,
  }
}

#endregion Enums
#endregion Designer generated code
