/*
 * Names the capability bits a rule can carry, as a flags enum over uint. Each member is one bit,
 * from 1 up to 512, so a set of capabilities is the bitwise OR of its members.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Rules {

  #region Enums
  /// <summary>
  /// For example, Cmsg | EmailAttachment is 2 | 4 = 6, and HasFlag tests one bit. No member is 0,
  /// so an empty set prints as "0" in ToString.
  /// </summary>
  [global::System.Flags]
  public enum RuleCapabilities : uint {
    /// <summary>
    /// Default is bit 1, not 0, so it is a capability bit like the rest rather than the empty
    /// value.
    /// </summary>
    [pbr::OriginalName("DEFAULT")] Default = 1u,
    [pbr::OriginalName("CMSG")] Cmsg = 2u,
    [pbr::OriginalName("EMAIL_ATTACHMENT")] EmailAttachment = 4u,
    [pbr::OriginalName("CREATE_BOOKMARK")] CreateBookmark = 8u,
    [pbr::OriginalName("LPR_MATCH_SPECIFY_CAMERA")] LprMatchSpecifyCamera = 16u,
    [pbr::OriginalName("RUN_MACRO")] RunMacro = 32u,
    [pbr::OriginalName("ANALYTICS")] Analytics = 64u,
    [pbr::OriginalName("EXTERNAL_NOTIFICATIONS")] ExternalNotifications = 128u,
    [pbr::OriginalName("CONDITIONS")] Conditions = 256u,
    /// <summary>
    /// ExternalNOTIFICATIONS2 is its own bit, 512, apart from ExternalNotifications at 128.
    /// </summary>
    [pbr::OriginalName("EXTERNAL_NOTIFICATIONS2")] ExternalNOTIFICATIONS2 = 512u,
  }

  #endregion

}

#endregion Designer generated code
