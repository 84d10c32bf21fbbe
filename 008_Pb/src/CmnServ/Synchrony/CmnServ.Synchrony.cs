#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnServ.Synchrony {

  /// <summary>Holder for reflection information generated from ProtoBuf/CmnServ/CmnServ.Synchrony.proto</summary>
  public static class CmnServSynchronyReflection {

    #region Descriptor
    /// <summary>File descriptor for ProtoBuf/CmnServ/CmnServ.Synchrony.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Any first access to this property runs the static constructor before the getter executes,
      // so callers never see the field unassigned. If construction threw, every access raises
      // TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, inside the static constructor, and never changed afterwards, so the
    /// same FileDescriptor instance is shared by every caller for the lifetime of the application
    /// domain.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor at most once and blocks concurrent first callers until it
    /// finishes, so the descriptor build needs no locking of its own.
    /// </summary>
    static CmnServSynchronyReflection() {
      // The pieces are joined with string.Concat before decoding, because base64 must be decoded
      // as one continuous string; splitting the decode at arbitrary piece boundaries would
      // misalign the 4-character groups. A malformed string would throw FormatException here,
      // which surfaces to callers as a type initialization failure.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CihQcm90b0J1Zi9DbW5TZXJ2L0NtblNlcnYuU3luY2hyb255LnByb3RvEhRQ",
            "Yi5DbW5TZXJ2LlN5bmNocm9ueRoaUHJvdG9CdWYvRWFnbGUvRWFnbGUucHJv",
            "dG8aIlByb3RvQnVmL0NtblN5cy9DbW5TeXMuUnVsZXMucHJvdG8aI1Byb3Rv",
            "QnVmL0NtblN5cy9DbW5TeXMuRXZlbnRzLnByb3RvGipQcm90b0J1Zi9DbW5T",
            "eXMvQ21uU3lzLk5vdGlmaWNhdGlvbnMucHJvdG8i9AMKC0VsZWN0aW9uVXBk",
            "EjwKDG1lc3NhZ2VfdHlwZRgCIAEoDjImLlBiLkNtblNlcnYuU3luY2hyb255",
            "LkVsZWN0aW9uVXBkLlR5cGUSGAoQbWFzdGVyX3NlcnZlcl9pZBgBIAEoDBJf",
            "ChtzZXJ2ZXJfZWxlY3Rpb25fZGF0YV91cGRhdGUYAyABKAsyOi5QYi5DbW5T",
            "ZXJ2LlN5bmNocm9ueS5FbGVjdGlvblVwZC5TZXJ2ZXJFbGVjdGlvbkRhdGFV",
            "cGRhdGUSXgoXZWxlY3Rpb25fc2VydmVyX2xlYXZpbmcYBCABKAsyPS5QYi5D",
            "bW5TZXJ2LlN5bmNocm9ueS5FbGVjdGlvblVwZC5TZXJ2ZXJFbGVjdGlvblNl",
            "cnZlckxlYXZpbmcaMQoYU2VydmVyRWxlY3Rpb25EYXRhVXBkYXRlEhUKDWVs",
            "ZWN0aW9uX2RhdGEYASABKAwaOAobU2VydmVyRWxlY3Rpb25TZXJ2ZXJMZWF2",
            "aW5nEhkKEWxlYXZpbmdfc2VydmVyX2lkGAIgASgMIl8KBFR5cGUSEgoOU0VS",
            "VkVSX0VMRUNURUQQABIfChtTRVJWRVJfRUxFQ1RJT05fREFUQV9VUERBVEUQ",
            "ARIiCh5TRVJWRVJfRUxFQ1RJT05fU0VSVkVSX0xFQVZJTkcQAiJ/CglBY3Rp",
            "b25VcGQSMQoEdHlwZRgBIAEoDjIjLlBiLkNtblNlcnYuU3luY2hyb255LkFj",
            "dGlvblVwZC5VcGQiNAoDVXBkEhIKDlVQRF9ORVdfQUNUSU9OEAASGQoVVVBE",
            "X0VYRUNVVEVEX0ZPUl9VU0VSEAEqCQjJARCAgICAAiJ1ChJBY3Rpb25VcGRO",
            "ZXdBY3Rpb24SEQoJYWN0aW9uX2lkGAEgASgMEjcKEmNsaWVudF9ydWxlX2Fj",
            "dGlvbhgCIAEoCzIbLlBiLkNtblN5cy5SdWxlcy5SdWxlQWN0aW9uEhMKC3Rh",
            "cmdldFVzZXJzGAMgAygMIj4KGEFjdGlvblVwZEV4ZWN1dGVkRm9yVXNlchIR",
            "CglhY3Rpb25faWQYASABKAwSDwoHdXNlcl9pZBgCIAEoDCKTAQoPTm90aWZp",
            "Y2F0aW9uVXBkEjsKDG5vdGlmaWNhdGlvbhgBIAEoCzIlLlBiLkNtblN5cy5O",
            "b3RpZmljYXRpb25zLk5vdGlmaWNhdGlvbhINCgVncm91cBgCIAEoCRIQCghw",
            "cmlvcml0eRgDIAEoDRIRCglzZXNzaW9uSWQYBCABKAwSDwoHdXNlcklkcxgF",
            "IAMoDCL+AgoRTm90aWZpY2F0aW9uU3RhdGUSVgoTc2VydmVyX2RldmljZV9z",
            "dGF0ZRgBIAMoCzI5LlBiLkNtblNlcnYuU3luY2hyb255Lk5vdGlmaWNhdGlv",
            "blN0YXRlLlNlcnZlckRldmljZVN0YXRlGpwBCgtEZXZpY2VTdGF0ZRIRCglk",
            "ZXZpY2VfaWQYASABKAkSGAoQcmVjb3JkX2V2ZW50X2lkcxgCIAMoBBIYChBt",
            "b3Rpb25fZXZlbnRfaWRzGAMgAygEEiEKGXB0el9wcmVzZXRfdG91cl9ldmVu",
            "dF9pZHMYBCADKAQSIwobbGFzdF9wcmVzZXRfdG91cl9sb2dpY2FsX2lkGAUg",
            "ASgNGnIKEVNlcnZlckRldmljZVN0YXRlEhEKCXNlcnZlcl9pZBgBIAEoDBJK",
            "Cg1kZXZpY2Vfc3RhdGVzGAIgAygLMjMuUGIuQ21uU2Vydi5TeW5jaHJvbnku",
            "Tm90aWZpY2F0aW9uU3RhdGUuRGV2aWNlU3RhdGUizAEKDUVsZWN0aW9uU3Rh",
            "dGUSSAoVZWxlY3Rpb25fY3JpdGVyaWFfbWFwGAEgAygLMikuUGIuQ21uU2Vy",
            "di5TeW5jaHJvbnkuRWxlY3Rpb25TdGF0ZS5TdGF0ZRpxCgVTdGF0ZRIRCglz",
            "ZXJ2ZXJfaWQYASABKAwSFQoNc3RhcnRfdXBfdGltZRgCIAEoAxITCgtzZXJ2",
            "ZXJfY2FwcxgDIAEoDBIpCg5zZXJ2ZXJfdmVyc2lvbhgEIAEoCzIRLlBiLkVh",
            "Z2xlLlZlcnNpb24idQoRU2VydmVyQWN0aW9uU3RhdGUSEQoJYWN0aW9uX2lk",
            "GAEgASgMEhQKDHRhcmdldF91c2VycxgCIAMoDBI3ChJjbGllbnRfcnVsZV9h",
            "Y3Rpb24YAyABKAsyGy5QYi5DbW5TeXMuUnVsZXMuUnVsZUFjdGlvbiJGCgtB",
            "Y3Rpb25TdGF0ZRI3CgZzdGF0ZXMYASADKAsyJy5QYi5DbW5TZXJ2LlN5bmNo",
            "cm9ueS5TZXJ2ZXJBY3Rpb25TdGF0ZSKQBAoIRXZlbnRVcGQSOQoMbWVzc2Fn",
            "ZV90eXBlGAEgASgOMiMuUGIuQ21uU2Vydi5TeW5jaHJvbnkuRXZlbnRVcGQu",
            "VHlwZRI6CgluZXdfZXZlbnQYAiABKAsyJy5QYi5DbW5TZXJ2LlN5bmNocm9u",
            "eS5FdmVudFVwZC5OZXdFdmVudBI7CglzdWJzY3JpYmUYAyABKAsyKC5QYi5D",
            "bW5TZXJ2LlN5bmNocm9ueS5FdmVudFVwZC5TdWJzY3JpYmUSPwoLdW5zdWJz",
            "Y3JpYmUYBCABKAsyKi5QYi5DbW5TZXJ2LlN5bmNocm9ueS5FdmVudFVwZC5V",
            "bnN1YnNjcmliZRoyCghOZXdFdmVudBImCgVldmVudBgBIAEoCzIXLlBiLkNt",
            "blN5cy5FdmVudHMuRXZlbnQaUAoJU3Vic2NyaWJlEhEKCXNlcnZlcl9pZBgB",
            "IAEoDBIwCgtldmVudF90eXBlcxgCIAMoDjIbLlBiLkNtblN5cy5FdmVudHMu",
            "RXZlbnRUeXBlGlIKC1Vuc3Vic2NyaWJlEhEKCXNlcnZlcl9pZBgBIAEoDBIw",
            "CgtldmVudF90eXBlcxgCIAMoDjIbLlBiLkNtblN5cy5FdmVudHMuRXZlbnRU",
            "eXBlIjUKBFR5cGUSDQoJTkVXX0VWRU5UEAASDQoJU1VCU0NSSUJFEAESDwoL",
            "VU5TVUJTQ1JJQkUQAiKtAgoKRXZlbnRTdGF0ZRJACg9yZWNlaXZlZF9ldmVu",
            "dHMYASADKAsyJy5QYi5DbW5TZXJ2LlN5bmNocm9ueS5FdmVudFN0YXRlLkJ1",
            "ZmZlchJDCgxzdWJzY3JpcHRpb24YAiADKAsyLS5QYi5DbW5TZXJ2LlN5bmNo",
            "cm9ueS5FdmVudFN0YXRlLlN1YnNjcmlwdGlvbhpDCgZCdWZmZXISEQoJc2Vy",
            "dmVyX2lkGAEgASgMEiYKBWV2ZW50GAIgAygLMhcuUGIuQ21uU3lzLkV2ZW50",
            "cy5FdmVudBpTCgxTdWJzY3JpcHRpb24SEQoJc2VydmVyX2lkGAEgASgMEjAK",
            "C2V2ZW50X3R5cGVzGAIgAygOMhsuUGIuQ21uU3lzLkV2ZW50cy5FdmVudFR5",
            "cGU6ZgoSYWN0aW9uVXBkTmV3QWN0aW9uEh8uUGIuQ21uU2Vydi5TeW5jaHJv",
            "bnkuQWN0aW9uVXBkGMkBIAEoCzIoLlBiLkNtblNlcnYuU3luY2hyb255LkFj",
            "dGlvblVwZE5ld0FjdGlvbjpyChhhY3Rpb25VcGRFeGVjdXRlZEZvclVzZXIS",
            "Hy5QYi5DbW5TZXJ2LlN5bmNocm9ueS5BY3Rpb25VcGQYygEgASgLMi4uUGIu",
            "Q21uU2Vydi5TeW5jaHJvbnkuQWN0aW9uVXBkRXhlY3V0ZWRGb3JVc2VyQgJI",
            "AQ=="));
      // FromGeneratedCode binds the decoded descriptor to CLR types by position. The dependency
      // array supplies the imported files, and reading each dependency's Descriptor property first
      // runs that class's own static constructor. The first null means the file declares no
      // top-level enums. The extension array carries the two file-scope extensions, which is why
      // ActionUpd's own entry passes null for extensions. The message entries follow in descriptor
      // order. In each entry the arguments are the type, its parser, property names, oneof names
      // (null here, so no oneofs), nested enums, extensions and nested message infos. For example,
      // ElectionUpd lists its nested enum Types.Type and two nested messages, while ActionUpd
      // lists only its nested enum Types.Upd. Reordering entries or property names would bind
      // fields to the wrong members, so this list must stay aligned with the encoded descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Pb.Eagle.EagleReflection.Descriptor, global::Pb.CmnSys.Rules.CmnSysRulesReflection.Descriptor, global::Pb.CmnSys.Events.CmnSysEventsReflection.Descriptor, global::Pb.CmnSys.Notifications.CmnSysNotificationsReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pb::Extension[] { global::Pb.CmnServ.Synchrony.CmnServSynchronyExtensions.ActionUpdNewAction, global::Pb.CmnServ.Synchrony.CmnServSynchronyExtensions.ActionUpdExecutedForUser }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnServ.Synchrony.ElectionUpd), global::Pb.CmnServ.Synchrony.ElectionUpd.Parser, new[]{ "MessageType", "MasterServerId", "ServerElectionDataUpdate", "ElectionServerLeaving" }, null, [typeof(global::Pb.CmnServ.Synchrony.ElectionUpd.Types.Type)], null, [new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnServ.Synchrony.ElectionUpd.Types.ServerElectionDataUpdate), global::Pb.CmnServ.Synchrony.ElectionUpd.Types.ServerElectionDataUpdate.Parser, new[]{ "ElectionData" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnServ.Synchrony.ElectionUpd.Types.ServerElectionServerLeaving), global::Pb.CmnServ.Synchrony.ElectionUpd.Types.ServerElectionServerLeaving.Parser, new[]{ "LeavingServerId" }, null, null, null, null)]),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnServ.Synchrony.ActionUpd), global::Pb.CmnServ.Synchrony.ActionUpd.Parser, new[]{ "Type" }, null, [typeof(global::Pb.CmnServ.Synchrony.ActionUpd.Types.Upd)], null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnServ.Synchrony.ActionUpdNewAction), global::Pb.CmnServ.Synchrony.ActionUpdNewAction.Parser, new[]{ "ActionId", "ClientRuleAction", "TargetUsers" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnServ.Synchrony.ActionUpdExecutedForUser), global::Pb.CmnServ.Synchrony.ActionUpdExecutedForUser.Parser, new[]{ "ActionId", "UserId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnServ.Synchrony.NotificationUpd), global::Pb.CmnServ.Synchrony.NotificationUpd.Parser, new[]{ "Notification", "Group", "Priority", "SessionId", "UserIds" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnServ.Synchrony.NotificationState), global::Pb.CmnServ.Synchrony.NotificationState.Parser, new[]{ "ServerDeviceState" }, null, null, null, [new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnServ.Synchrony.NotificationState.Types.DeviceState), global::Pb.CmnServ.Synchrony.NotificationState.Types.DeviceState.Parser, new[]{ "DeviceId", "RecordEventIds", "MotionEventIds", "PtzPresetTourEventIds", "LastPresetTourLogicalId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnServ.Synchrony.NotificationState.Types.ServerDeviceState), global::Pb.CmnServ.Synchrony.NotificationState.Types.ServerDeviceState.Parser, new[]{ "ServerId", "DeviceStates" }, null, null, null, null)]),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnServ.Synchrony.ElectionState), global::Pb.CmnServ.Synchrony.ElectionState.Parser, new[]{ "ElectionCriteriaMap" }, null, null, null, [new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnServ.Synchrony.ElectionState.Types.State), global::Pb.CmnServ.Synchrony.ElectionState.Types.State.Parser, new[]{ "ServerId", "StartUpTime", "ServerCaps", "ServerVersion" }, null, null, null, null)]),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnServ.Synchrony.ServerActionState), global::Pb.CmnServ.Synchrony.ServerActionState.Parser, new[]{ "ActionId", "TargetUsers", "ClientRuleAction" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnServ.Synchrony.ActionState), global::Pb.CmnServ.Synchrony.ActionState.Parser, new[]{ "States" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnServ.Synchrony.EventUpd), global::Pb.CmnServ.Synchrony.EventUpd.Parser, new[]{ "MessageType", "NewEvent", "Subscribe", "Unsubscribe" }, null, [typeof(global::Pb.CmnServ.Synchrony.EventUpd.Types.Type)], null, [new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnServ.Synchrony.EventUpd.Types.NewEvent), global::Pb.CmnServ.Synchrony.EventUpd.Types.NewEvent.Parser, new[]{ "Event" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnServ.Synchrony.EventUpd.Types.Subscribe), global::Pb.CmnServ.Synchrony.EventUpd.Types.Subscribe.Parser, new[]{ "ServerId", "EventTypes" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnServ.Synchrony.EventUpd.Types.Unsubscribe), global::Pb.CmnServ.Synchrony.EventUpd.Types.Unsubscribe.Parser, new[]{ "ServerId", "EventTypes" }, null, null, null, null)]),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnServ.Synchrony.EventState), global::Pb.CmnServ.Synchrony.EventState.Parser, new[]{ "ReceivedEvents", "Subscription" }, null, null, null, [new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnServ.Synchrony.EventState.Types.Buffer), global::Pb.CmnServ.Synchrony.EventState.Types.Buffer.Parser, new[]{ "ServerId", "Event" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnServ.Synchrony.EventState.Types.Subscription), global::Pb.CmnServ.Synchrony.EventState.Types.Subscription.Parser, new[]{ "ServerId", "EventTypes" }, null, null, null, null)])
          }));
    }
    #endregion

  }
  #region Extensions
  /// <summary>
  /// Holds the extension definitions that attach extra message payloads to ActionUpd. They are read
  /// with the extension methods of Google.Protobuf, for example
  /// actionUpd.GetExtension(CmnServSynchronyExtensions.ActionUpdNewAction). When parsing, these
  /// extensions are recognized only if they are registered in the parser's ExtensionRegistry;
  /// otherwise the bytes stay as unknown fields.
  /// </summary>
  public static class CmnServSynchronyExtensions {
    /// <summary>
    /// Extension field number 201 carries an ActionUpdNewAction. The codec tag follows the wire
    /// rule tag = (field number &lt;&lt; 3) | wire type, and embedded messages use wire type 2
    /// (length-delimited), so 201 * 8 + 2 = 1608 + 2 = 1610. Changing either number without the
    /// other would write bytes that readers decode under a different field or wire type.
    /// </summary>
    public static readonly pb::Extension<global::Pb.CmnServ.Synchrony.ActionUpd, global::Pb.CmnServ.Synchrony.ActionUpdNewAction> ActionUpdNewAction =
      new pb::Extension<global::Pb.CmnServ.Synchrony.ActionUpd, global::Pb.CmnServ.Synchrony.ActionUpdNewAction>(201, pb::FieldCodec.ForMessage(1610, global::Pb.CmnServ.Synchrony.ActionUpdNewAction.Parser));
    /// <summary>
    /// Extension field number 202 carries an ActionUpdExecutedForUser. Its tag is computed the same
    /// way: 202 * 8 + 2 = 1616 + 2 = 1618, again wire type 2 because the payload is a message. This
    /// field number must stay distinct from 201 so that both extensions can be present on one
    /// ActionUpd and be told apart.
    /// </summary>
    public static readonly pb::Extension<global::Pb.CmnServ.Synchrony.ActionUpd, global::Pb.CmnServ.Synchrony.ActionUpdExecutedForUser> ActionUpdExecutedForUser =
      new pb::Extension<global::Pb.CmnServ.Synchrony.ActionUpd, global::Pb.CmnServ.Synchrony.ActionUpdExecutedForUser>(202, pb::FieldCodec.ForMessage(1618, global::Pb.CmnServ.Synchrony.ActionUpdExecutedForUser.Parser));
  }
  #endregion

}

#endregion Designer generated code
