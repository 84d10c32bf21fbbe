/*
 * Declares the protobuf enums for a firewall rule: the action to apply, which traffic direction it
 * covers, and which transport protocol it matches.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace Pb.CmnServ.Firewall {
  #region Enums
  public enum ActionType {
    /// <summary>
    /// Zero is the proto3 default, so a message that leaves the action unset reads back as Block.
    /// </summary>
    [pbr::OriginalName("ACTION_TYPE_BLOCK")] Block = 0,
    [pbr::OriginalName("ACTION_TYPE_CORRUPT")] Corrupt = 1,
    [pbr::OriginalName("ACTION_TYPE_DELAY")] Delay = 2,
    [pbr::OriginalName("ACTION_TYPE_REORDER")] Reorder = 3,
    [pbr::OriginalName("ACTION_TYPE_DUPLICATE")] Duplicate = 4,
    [pbr::OriginalName("ACTION_TYPE_DROP")] Drop = 5,
    [pbr::OriginalName("ACTION_TYPE_THROUGHPUT")] Throughput = 6,
  }

  public enum Direction {
    /// <summary>
    /// An unset direction likewise decodes as Both.
    /// </summary>
    [pbr::OriginalName("DIRECTION_BOTH")] Both = 0,
    [pbr::OriginalName("DIRECTION_INCOMING")] Incoming = 1,
    [pbr::OriginalName("DIRECTION_OUTGOING")] Outgoing = 2,
  }

  public enum Protocol {
    /// <summary>
    /// An unset protocol also decodes as Both, covering TCP and UDP alike.
    /// </summary>
    [pbr::OriginalName("PROTOCOL_BOTH")] Both = 0,
    [pbr::OriginalName("PROTOCOL_TCP")] Tcp = 1,
    [pbr::OriginalName("PROTOCOL_UDP")] Udp = 2,
  }

  #endregion
}
#endregion Messages
