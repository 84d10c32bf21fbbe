/*
 * Names the message kinds of the Pb.Net.Synchrony protocol: two token kinds, data and data
 * recovery, join and probe, numbered 1 to 6.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
namespace Pb.Net.Synchrony {
  public enum MessageType {
    /// <summary>
    /// A message whose type field was never set reads as Unknown, which matches none of the six
    /// named kinds.
    /// </summary>
    [pbr::OriginalName("MESSAGE_TYPE_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("MESSAGE_TYPE_CONTROL_TOKEN")] ControlToken = 1,
    [pbr::OriginalName("MESSAGE_TYPE_COMMIT_TOKEN")] CommitToken = 2,
    [pbr::OriginalName("MESSAGE_TYPE_DATA")] Data = 3,
    [pbr::OriginalName("MESSAGE_TYPE_DATA_RECOVERY")] DataRecovery = 4,
    [pbr::OriginalName("MESSAGE_TYPE_JOIN")] Join = 5,
    [pbr::OriginalName("MESSAGE_TYPE_PROBE")] Probe = 6,
  }
}

#endregion Enums
#endregion Designer generated code
