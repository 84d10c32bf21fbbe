/*
 * Declares the notification kinds a webhook can receive, with the OriginalName strings
 * Google.Protobuf uses to name them in reflection and JSON.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Webhooks {

#region Enums
/// <summary>
/// Types of notification that can be received on a webhook.
/// </summary>
public enum WebhookNotificationType {
  /// <summary>
  /// Unknown is 0, the value default() returns.
  /// </summary>
  [pbr::OriginalName("UNKNOWN")] Unknown = 0,
  [pbr::OriginalName("HELLO")] Hello = 1,
  [pbr::OriginalName("HEARTBEAT")] Heartbeat = 2,
  [pbr::OriginalName("NOTIFICATION")] Notification = 3,
}
#endregion

}
#endregion Designer generated code
