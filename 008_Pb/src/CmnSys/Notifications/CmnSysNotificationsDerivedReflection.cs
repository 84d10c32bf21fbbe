#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Notifications {

  /// <summary>Holder for reflection information generated from CmnSysNotificationsDerived.proto</summary>
  public static class CmnSysNotificationsDerivedReflection {

    #region Descriptor
    /// <summary>File descriptor for CmnSysNotificationsDerived.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the cached descriptor without building anything. The CLR runs the static
      // constructor before the first access to this property, so callers never see the field
      // before it is assigned. If that constructor threw, every access raises
      // TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned in exactly one place, the static constructor. After that it is only read, so all
    /// messages in this file share a single descriptor instance with the dependency descriptors it
    /// was linked against.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this once per application domain and makes other threads wait until it
    /// finishes, so concurrent first callers all get the same descriptor. Touching each
    /// dependency's Descriptor below runs that reflection class's own static constructor first, so
    /// imported files are always built before this one. A failure anywhere in here leaves the whole
    /// type unusable for the life of the process.
    /// </summary>
    static CmnSysNotificationsDerivedReflection() {
      // The string pieces are joined in order and then base64-decoded as one block, so the split
      // into chunks has no meaning. Any edit to a chunk must keep the joined text valid base64, or
      // Convert.FromBase64String throws FormatException. The decoded bytes must also still parse
      // as a serialized FileDescriptorProto, or the call below fails. Because the bytes and the
      // type table below describe the same schema, they can only be changed together.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CjFQcm90b0J1Zi9DbW5TeXMvQ21uU3lzLk5vdGlmaWNhdGlvbnNEZXJpdmVk",
            "LnByb3RvEhdQYi5DbW5TeXMuTm90aWZpY2F0aW9ucxocUHJvdG9CdWYvQ21u",
            "U3lzL0NtblN5cy5wcm90bxogUHJvdG9CdWYvQ21uU3lzL0NtblN5cy5HaWQu",
            "cHJvdG8aI1Byb3RvQnVmL0NtblN5cy9DbW5TeXMuRXZlbnRzLnByb3RvGiJQ",
            "cm90b0J1Zi9DbW5TeXMvQ21uU3lzLlJ1bGVzLnByb3RvGiZQcm90b0J1Zi9D",
            "bW5TeXMvQ21uU3lzLkRpcmVjdG9yeS5wcm90bxoyUHJvdG9CdWYvQ21uU3lz",
            "L0NtblN5cy5TYXZlZFZpZXdzU3RhdGVDaGFuZ2UucHJvdG8aKFByb3RvQnVm",
            "L0NtblN5cy9DbW5TeXMuU3lzdGVtSW5mb3MucHJvdG8aMFByb3RvQnVmL0Nt",
            "blN5cy9DbW5TeXMuTGljZW5zaW5nTWFuYWdlbWVudC5wcm90bxoqUHJvdG9C",
            "dWYvQ21uU3lzL0NtblN5cy5BY2Nlc3NDb250cm9sLnByb3RvGiFQcm90b0J1",
            "Zi9DbW5TeXMvQ21uU3lzLkpvYnMucHJvdG8iSgoRTm90aWZpY2F0aW9uRXZl",
            "bnQSJgoFZXZlbnQYASABKAsyFy5QYi5DbW5TeXMuRXZlbnRzLkV2ZW50Eg0K",
            "BWlzX3YyGAIgASgIInUKH05vdGlmaWNhdGlvbkRldmljZU1hbmFnZXJSZXN1",
            "bHQSEgoKZGV2aWNlX2lkcxgBIAMoCRISCgpyZXF1ZXN0X2lkGAIgASgNEg0K",
            "BWVycm9yGAMgASgREhsKEHBlcmNlbnRfY29tcGxldGUYBCABKAI6ATEijgEK",
            "FE5vdGlmaWNhdGlvblRpbWVsaW5lEj8KBHR5cGUYASABKA4yMS5QYi5DbW5T",
            "eXMuTm90aWZpY2F0aW9ucy5Ob3RpZmljYXRpb25UaW1lbGluZVR5cGUSEgoK",
            "c3RhcnRfdGltZRgCIAEoEhIQCghlbmRfdGltZRgDIAEoEhIPCgdzdHJhdHVt",
            "GAQgASgNImgKHE5vdGlmaWNhdGlvblJ1bGVBY3Rpb25DbGllbnQSNwoScnVs",
            "ZV9hY3Rpb25fY2xpZW50GAEgASgLMhsuUGIuQ21uU3lzLlJ1bGVzLlJ1bGVB",
            "Y3Rpb24SDwoHZG9fc3RvcBgCIAEoCCIqChlOb3RpZmljYXRpb25FbWFpbFJl",
            "c3BvbnNlEg0KBWVycm9yGAEgASgRImsKFk5vdGlmaWNhdGlvblRUeENhcHR1",
            "cmUSEgoKY2FwdHVyZV9pZBgBIAEoBRIVCg1jYXB0dXJlX2Vycm9yGAIgASgR",
            "Eg8KB2lzX2RvbmUYAyABKAgSFQoNY2FwdHVyZWRfZGF0YRgEIAEoDCJWChhO",
            "b3RpZmljYXRpb25EZXZpY2VSZWNvcmQSEQoJZGV2aWNlX2lkGAEgASgJEhQK",
            "DGlzX3JlY29yZGluZxgCIAEoCBIRCglpc19tb3Rpb24YAyABKAgiQgoVTm90",
            "aWZpY2F0aW9uRGV2aWNlTHByEhEKCWRldmljZV9pZBgBIAEoCRIWCg5saWNl",
            "bnNlX3BsYXRlcxgCIAMoCSJNCh5Ob3RpZmljYXRpb25EZXZpY2VNYW51YWxS",
            "ZWNvcmQSEQoJZGV2aWNlX2lkGAEgASgJEhgKEGlzX21hbnVhbF9yZWNvcmQY",
            "AiABKAgiHAoaTm90aWZpY2F0aW9uU3lzdGVtU2h1dGRvd24iTgoYTm90aWZp",
            "Y2F0aW9uRm9yY2VkTG9nb3V0EhcKD2tpY2tpbmdfdXNlcl9pZBgBIAEoDRIZ",
            "ChFraWNraW5nX3VzZXJfbmFtZRgCIAEoCSJDChtOb3RpZmljYXRpb25EZXZp",
            "Y2VDbWRSZXN1bHQSFQoNZGV2aWNlX2NtZF9pZBgBIAEoDRINCgVlcnJvchgC",
            "IAEoDSJsCh9Ob3RpZmljYXRpb25EZXZpY2VQdHpQcmVzZXRUb3VyEhEKCWRl",
            "dmljZV9pZBgBIAEoCRIiChpwdHpfcHJlc2V0X3RvdXJfbG9naWNhbF9pZBgC",
            "IAEoDRISCgppc19ydW5uaW5nGAMgASgIIl8KF05vdGlmaWNhdGlvbkRiU2No",
            "ZWR1bGVyEi8KDmRiX2NoYW5nZV90eXBlGAEgASgOMhcuUGIuQ21uU3lzLkRi",
            "Q2hhbmdlVHlwZRITCgtzY2hlZHVsZV9pZBgCIAEoDCJWCh9Ob3RpZmljYXRp",
            "b25EaXJlY3RvcnlWaWV3Q2xvc2VkEjMKCnZpZXdDbG9zZWQYASABKAsyHy5Q",
            "Yi5DbW5TeXMuRGlyZWN0b3J5LlZpZXdDbG9zZWQiVwogTm90aWZpY2F0aW9u",
            "RGlyZWN0b3J5Vmlld1VwZGF0ZWQSMwoKdmlld1VwZGF0ZRgBIAEoCzIfLlBi",
            "LkNtblN5cy5EaXJlY3RvcnkuVmlld1VwZGF0ZSKYAQocTm90aWZpY2F0aW9u",
            "U2hhcmVkVmlld1VwZGF0ZRISCgpzZXNzaW9uX2lkGAEgASgMEj4KBnVwZGF0",
            "ZRgCIAEoCzIuLlBiLkNtblN5cy5TYXZlZFZpZXdzLlN0YXRlQ2hhbmdlLkd1",
            "aU9wZXJhdGlvbhIkChlzdGF0ZV9zZXF1ZW5jZV9hcHBsaWVkX3RvGAMgASgE",
            "OgEwIvIFChdOb3RpZmljYXRpb25Vc2VyTWVzc2FnZRJrChVjb2xsYWJvcmF0",
            "aW9uX3JlcXVlc3QYZSABKAsyTC5QYi5DbW5TeXMuTm90aWZpY2F0aW9ucy5O",
            "b3RpZmljYXRpb25Vc2VyTWVzc2FnZS5Db2xsYWJvcmF0aW9uUmVxdWVzdE1l",
            "c3NhZ2USbQoWY29sbGFib3JhdGlvbl9yZXNwb25zZRhmIAEoCzJNLlBiLkNt",
            "blN5cy5Ob3RpZmljYXRpb25zLk5vdGlmaWNhdGlvblVzZXJNZXNzYWdlLkNv",
            "bGxhYm9yYXRpb25SZXNwb25zZU1lc3NhZ2UahwIKG0NvbGxhYm9yYXRpb25S",
            "ZXF1ZXN0TWVzc2FnZRIPCgdtZXNzYWdlGAEgASgJEhcKD3NhdmVkX3ZpZXdf",
            "bmFtZRgCIAEoCRIvChdzaGFyZWRfdmlld19zZXNzaW9uX2dpZBgDIAEoCzIO",
            "LlBiLkNtblN5cy5HaWQSMAoYcmVxdWVzdGluZ19sb2dpbl9zZXNzaW9uGAQg",
            "ASgLMg4uUGIuQ21uU3lzLkdpZBIcChRyZXF1ZXN0aW5nX2NsaWVudF9pZBgF",
            "IAEoDBIcChRyZXF1ZXN0aW5nX3VzZXJfbmFtZRgGIAEoCRIfChdyZXF1ZXN0",
            "aW5nX21hY2hpbmVfbmFtZRgHIAEoCRrwAQocQ29sbGFib3JhdGlvblJlc3Bv",
            "bnNlTWVzc2FnZRIQCghhY2NlcHRlZBgBIAEoCBIvChdzaGFyZWRfdmlld19z",
            "ZXNzaW9uX2dpZBgCIAEoCzIOLlBiLkNtblN5cy5HaWQSMAoYcmVzcG9uZGlu",
            "Z19sb2dpbl9zZXNzaW9uGAQgASgLMg4uUGIuQ21uU3lzLkdpZBIcChRyZXNw",
            "b25kaW5nX2NsaWVudF9pZBgFIAEoDBIcChRyZXNwb25kaW5nX3VzZXJfbmFt",
            "ZRgGIAEoCRIfChdyZXNwb25kaW5nX21hY2hpbmVfbmFtZRgHIAEoCSJmChxO",
            "b3RpZmljYXRpb25EZXZpY2VEaXNjb3ZlcmVkEkYKEmRpc2NvdmVyZWRfZGV2",
            "aWNlcxgBIAMoCzIqLlBiLkNtblN5cy5TeXN0ZW1JbmZvcy5EZXZpY2VEaXNj",
            "b3ZlcnlJbmZvIkoKHE5vdGlmaWNhdGlvbkxpY2Vuc2VBdHRlbnRpb24SFQoN",
            "c2VudF9vbl9sb2dpbhgBIAEoCBITCgtyZWFzb25fdHlwZRgCIAEoDSJ/ChpO",
            "b3RpZmljYXRpb25MaWNlbnNlSW5HcmFjZRIVCg1zZW50X29uX2xvZ2luGAEg",
            "ASgIEkoKEm93bmVyX3Byb2R1Y3Rfa2V5cxgCIAMoCzIuLlBiLkNtblN5cy5M",
            "aWNlbnNpbmdNYW5hZ2VtZW50Lk93bmVkUHJvZHVjdEtleSJsCh5Ob3RpZmlj",
            "YXRpb25MaWNlbnNlR3JhY2VFeHBpcnkSSgoLZXhwaXJ5X2luZm8YASADKAsy",
            "NS5QYi5DbW5TeXMuTGljZW5zaW5nTWFuYWdlbWVudC5MaWNlbnNlR3JhY2VF",
            "eHBpcnlJbmZvIq4BCilOb3RpZmljYXRpb25BY2Nlc3NDb250cm9sQ29ubmVj",
            "dGlvblN0YXR1cxJHChNhY2Nlc3NfY29udHJvbF90eXBlGAEgASgOMiouUGIu",
            "Q21uU3lzLkFjY2Vzc0NvbnRyb2wuQWNjZXNzQ29udHJvbFR5cGUSDgoGc3Rh",
            "dHVzGAIgASgNEhMKC3NlcnZlcl9uYW1lGAMgASgJEhMKC3N0YXR1c19kYXRh",
            "GAQgASgEIssBCitOb3RpZmljYXRpb25BY2Nlc3NDb250cm9sVW5zdXBwb3J0",
            "ZWRGZWF0dXJlEkcKE2FjY2Vzc19jb250cm9sX3R5cGUYASABKA4yKi5QYi5D",
            "bW5TeXMuQWNjZXNzQ29udHJvbC5BY2Nlc3NDb250cm9sVHlwZRITCgtzZXJ2",
            "ZXJfbmFtZRgCIAEoCRI+CgdmZWF0dXJlGAMgASgOMi0uUGIuQ21uU3lzLkFj",
            "Y2Vzc0NvbnRyb2wuQWNjZXNzQ29udHJvbEZlYXR1cmUiUQoiTm90aWZpY2F0",
            "aW9uQWNjZXNzQ29udHJvbERvb3JFdmVudBIrCgpkb29yX2V2ZW50GAEgASgL",
            "MhcuUGIuQ21uU3lzLkV2ZW50cy5FdmVudCJoCg9Ob3RpZmljYXRpb25Kb2IS",
            "DgoGam9iX2lkGAEgASgMEhoKEnN0YXJ0X3RpbWVzdGFtcF9tcxgCIAEoBBIp",
            "CgZzdGF0dXMYAyABKAsyGS5QYi5DbW5TeXMuSm9icy5Kb2JTdGF0dXMiGQoX",
            "Tm90aWZpY2F0aW9uRGV2aWNlRXJyb3Iq2QEKGE5vdGlmaWNhdGlvblRpbWVs",
            "aW5lVHlwZRInCiJOT1RJRklDQVRJT05fVElNRUxJTkVfVFlQRV9VTktOT1dO",
            "EOcHEi4KKU5PVElGSUNBVElPTl9USU1FTElORV9UWVBFX0JPVU5EU19DSEFO",
            "R0VEEOgHEiwKJ05PVElGSUNBVElPTl9USU1FTElORV9UWVBFX0RBVEFfQ0hB",
            "TkdFRBDpBxI2CjFOT1RJRklDQVRJT05fVElNRUxJTkVfVFlQRV9CT1VORFNf",
            "Q0hBTkdFRF9TVFJBVFVNEOoHQgJIAQ=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Pb.CmnSys.CmnSysReflection.Descriptor, global::Pb.CmnSys.CmnSysGidReflection.Descriptor, global::Pb.CmnSys.Events.CmnSysEventsReflection.Descriptor, global::Pb.CmnSys.Rules.CmnSysRulesReflection.Descriptor, global::Pb.CmnSys.Directory.CmnSysDirectoryReflection.Descriptor, global::Pb.CmnSys.SavedViews.StateChange.CmnSysSavedViewsStateChangeReflection.Descriptor, global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor, global::Pb.CmnSys.LicensingManagement.CmnSysLicensingManagementReflection.Descriptor, global::Pb.CmnSys.AccessControl.CmnSysAccessControlReflection.Descriptor, global::Pb.CmnSys.Jobs.CmnSysJobsReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Pb.CmnSys.Notifications.NotificationTimelineType), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Notifications.NotificationEvent), global::Pb.CmnSys.Notifications.NotificationEvent.Parser, new[]{ "Event", "IsV2" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Notifications.NotificationDeviceManagerResult), global::Pb.CmnSys.Notifications.NotificationDeviceManagerResult.Parser, new[]{ "DeviceIds", "RequestId", "Error", "PercentComplete" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Notifications.NotificationTimeline), global::Pb.CmnSys.Notifications.NotificationTimeline.Parser, new[]{ "Type", "StartTime", "EndTime", "Stratum" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Notifications.NotificationRuleActionClient), global::Pb.CmnSys.Notifications.NotificationRuleActionClient.Parser, new[]{ "RuleActionClient", "DoStop" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Notifications.NotificationEmailResponse), global::Pb.CmnSys.Notifications.NotificationEmailResponse.Parser, new[]{ "Error" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Notifications.NotificationTTxCapture), global::Pb.CmnSys.Notifications.NotificationTTxCapture.Parser, new[]{ "CaptureId", "CaptureError", "IsDone", "CapturedData" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Notifications.NotificationDeviceRecord), global::Pb.CmnSys.Notifications.NotificationDeviceRecord.Parser, new[]{ "DeviceId", "IsRecording", "IsMotion" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Notifications.NotificationDeviceLpr), global::Pb.CmnSys.Notifications.NotificationDeviceLpr.Parser, new[]{ "DeviceId", "LicensePlates" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Notifications.NotificationDeviceManualRecord), global::Pb.CmnSys.Notifications.NotificationDeviceManualRecord.Parser, new[]{ "DeviceId", "IsManualRecord" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Notifications.NotificationSystemShutdown), global::Pb.CmnSys.Notifications.NotificationSystemShutdown.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Notifications.NotificationForcedLogout), global::Pb.CmnSys.Notifications.NotificationForcedLogout.Parser, new[]{ "KickingUserId", "KickingUserName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Notifications.NotificationDeviceCmdResult), global::Pb.CmnSys.Notifications.NotificationDeviceCmdResult.Parser, new[]{ "DeviceCmdId", "Error" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Notifications.NotificationDevicePtzPresetTour), global::Pb.CmnSys.Notifications.NotificationDevicePtzPresetTour.Parser, new[]{ "DeviceId", "PtzPresetTourLogicalId", "IsRunning" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Notifications.NotificationDbScheduler), global::Pb.CmnSys.Notifications.NotificationDbScheduler.Parser, new[]{ "DbChangeType", "ScheduleId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Notifications.NotificationDirectoryViewClosed), global::Pb.CmnSys.Notifications.NotificationDirectoryViewClosed.Parser, new[]{ "ViewClosed" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Notifications.NotificationDirectoryViewUpdated), global::Pb.CmnSys.Notifications.NotificationDirectoryViewUpdated.Parser, new[]{ "ViewUpdate" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Notifications.NotificationSharedViewUpdate), global::Pb.CmnSys.Notifications.NotificationSharedViewUpdate.Parser, new[]{ "SessionId", "Update", "StateSequenceAppliedTo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Notifications.NotificationUserMessage), global::Pb.CmnSys.Notifications.NotificationUserMessage.Parser, new[]{ "CollaborationRequest", "CollaborationResponse" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Notifications.NotificationUserMessage.Types.CollaborationRequestMessage), global::Pb.CmnSys.Notifications.NotificationUserMessage.Types.CollaborationRequestMessage.Parser, new[]{ "Message", "SavedViewName", "SharedViewSessionGid", "RequestingLoginSession", "RequestingClientId", "RequestingUserName", "RequestingMachineName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Notifications.NotificationUserMessage.Types.CollaborationResponseMessage), global::Pb.CmnSys.Notifications.NotificationUserMessage.Types.CollaborationResponseMessage.Parser, new[]{ "Accepted", "SharedViewSessionGid", "RespondingLoginSession", "RespondingClientId", "RespondingUserName", "RespondingMachineName" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Notifications.NotificationDeviceDiscovered), global::Pb.CmnSys.Notifications.NotificationDeviceDiscovered.Parser, new[]{ "DiscoveredDevices" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Notifications.NotificationLicenseAttention), global::Pb.CmnSys.Notifications.NotificationLicenseAttention.Parser, new[]{ "SentOnLogin", "ReasonType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Notifications.NotificationLicenseInGrace), global::Pb.CmnSys.Notifications.NotificationLicenseInGrace.Parser, new[]{ "SentOnLogin", "OwnerProductKeys" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Notifications.NotificationLicenseGraceExpiry), global::Pb.CmnSys.Notifications.NotificationLicenseGraceExpiry.Parser, new[]{ "ExpiryInfo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Notifications.NotificationAccessControlConnectionStatus), global::Pb.CmnSys.Notifications.NotificationAccessControlConnectionStatus.Parser, new[]{ "AccessControlType", "Status", "ServerName", "StatusData" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Notifications.NotificationAccessControlUnsupportedFeature), global::Pb.CmnSys.Notifications.NotificationAccessControlUnsupportedFeature.Parser, new[]{ "AccessControlType", "ServerName", "Feature" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Notifications.NotificationAccessControlDoorEvent), global::Pb.CmnSys.Notifications.NotificationAccessControlDoorEvent.Parser, new[]{ "DoorEvent" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Notifications.NotificationJob), global::Pb.CmnSys.Notifications.NotificationJob.Parser, new[]{ "JobId", "StartTimestampMs", "Status" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Notifications.NotificationDeviceError), global::Pb.CmnSys.Notifications.NotificationDeviceError.Parser, null, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
