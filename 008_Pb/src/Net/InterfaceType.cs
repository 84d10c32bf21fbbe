/*
 * Lists network interface kinds for Pb.Net, from Ethernet and Ieee80211 to Ppp, Atm and Tunnel,
 * each tied to its schema name through OriginalName.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
namespace Pb.Net {
  public enum InterfaceType {
    /// <summary>
    /// Zero is the unset default, while Other at 1 is a stated kind.
    /// </summary>
    [pbr::OriginalName("INTERFACE_TYPE_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("INTERFACE_TYPE_OTHER")] Other = 1,
    /// <summary>
    /// LocalHost at 2 and Loopback at 6 are separate members, so code that checks one does not
    /// catch the other.
    /// </summary>
    [pbr::OriginalName("INTERFACE_TYPE_LOCAL_HOST")] LocalHost = 2,
    [pbr::OriginalName("INTERFACE_TYPE_ETHERNET")] Ethernet = 3,
    [pbr::OriginalName("INTERFACE_TYPE_IEEE80211")] Ieee80211 = 4,
    [pbr::OriginalName("INTERFACE_TYPE_IEEE1394")] Ieee1394 = 5,
    [pbr::OriginalName("INTERFACE_TYPE_LOOPBACK")] Loopback = 6,
    [pbr::OriginalName("INTERFACE_TYPE_TOKEN_RING")] TokenRing = 7,
    [pbr::OriginalName("INTERFACE_TYPE_PPP")] Ppp = 8,
    [pbr::OriginalName("INTERFACE_TYPE_ATM")] Atm = 9,
    [pbr::OriginalName("INTERFACE_TYPE_TUNNEL")] Tunnel = 10,
  }
}

#endregion Enums
#endregion Designer generated code
