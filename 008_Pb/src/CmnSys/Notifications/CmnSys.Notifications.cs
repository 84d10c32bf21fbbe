#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Notifications {

  /// <summary>Holder for reflection information generated from Protobuf/CmnSys/CmnSys.Notifications.proto</summary>
  public static class CmnSysNotificationsReflection {

    #region Descriptor
    /// <summary>File descriptor for Protobuf/CmnSys/CmnSys.Notifications.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // C# runs the static constructor before any static member is read, so this getter never
      // returns an unassigned descriptor, even on the first call.
      get { return descriptor; }
    }
    /// <summary>
    /// The static constructor is the only code that assigns this field, and it does so exactly
    /// once, so every caller shares the same descriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor once, before the first access to the class. If any step
    /// throws, such as a bad base64 string or a dependency that fails to build, the exception
    /// surfaces as a TypeInitializationException. The whole type then stays unusable for the life
    /// of the process.
    /// </summary>
    static CmnSysNotificationsReflection() {
      // The serialized descriptor is split into short string pieces and joined again before
      // decoding. Convert.FromBase64String throws a FormatException if the joined text is not
      // valid base64. That means any change to these pieces must keep the full string intact.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CipQcm90b0J1Zi9DbW5TeXMvQ21uU3lzLk5vdGlmaWNhdGlvbnMucHJvdG8S",
            "F1BiLkNtblN5cy5Ob3RpZmljYXRpb25zGiBQcm90b0J1Zi9DbW5TeXMvQ21u",
            "U3lzLkdpZC5wcm90bxoxUHJvdG9CdWYvQ21uU3lzL0NtblN5cy5Ob3RpZmlj",
            "YXRpb25zRGVyaXZlZC5wcm90byKTFAoMTm90aWZpY2F0aW9uEkQKEW5vdGlm",
            "aWNhdGlvbl90eXBlGAEgASgOMikuUGIuQ21uU3lzLk5vdGlmaWNhdGlvbnMu",
            "Tm90aWZpY2F0aW9uVHlwZRIbCgNnaWQYAiABKAsyDi5QYi5DbW5TeXMuR2lk",
            "EhQKDHRpbWVzdGFtcF9tcxgDIAEoBBJTChlub3RpZmljYXRpb25fdXNlcl9t",
            "ZXNzYWdlGGQgASgLMjAuUGIuQ21uU3lzLk5vdGlmaWNhdGlvbnMuTm90aWZp",
            "Y2F0aW9uVXNlck1lc3NhZ2USRgoSbm90aWZpY2F0aW9uX2V2ZW50GGUgASgL",
            "MiouUGIuQ21uU3lzLk5vdGlmaWNhdGlvbnMuTm90aWZpY2F0aW9uRXZlbnQS",
            "ZAoibm90aWZpY2F0aW9uX2RldmljZV9tYW5hZ2VyX3Jlc3VsdBhmIAEoCzI4",
            "LlBiLkNtblN5cy5Ob3RpZmljYXRpb25zLk5vdGlmaWNhdGlvbkRldmljZU1h",
            "bmFnZXJSZXN1bHQSTAoVbm90aWZpY2F0aW9uX3RpbWVsaW5lGGcgASgLMi0u",
            "UGIuQ21uU3lzLk5vdGlmaWNhdGlvbnMuTm90aWZpY2F0aW9uVGltZWxpbmUS",
            "Xgofbm90aWZpY2F0aW9uX3J1bGVfYWN0aW9uX2NsaWVudBhoIAEoCzI1LlBi",
            "LkNtblN5cy5Ob3RpZmljYXRpb25zLk5vdGlmaWNhdGlvblJ1bGVBY3Rpb25D",
            "bGllbnQSVwobbm90aWZpY2F0aW9uX2VtYWlsX3Jlc3BvbnNlGGkgASgLMjIu",
            "UGIuQ21uU3lzLk5vdGlmaWNhdGlvbnMuTm90aWZpY2F0aW9uRW1haWxSZXNw",
            "b25zZRJRChhub3RpZmljYXRpb25fdHR4X2NhcHR1cmUYayABKAsyLy5QYi5D",
            "bW5TeXMuTm90aWZpY2F0aW9ucy5Ob3RpZmljYXRpb25UVHhDYXB0dXJlElUK",
            "Gm5vdGlmaWNhdGlvbl9kZXZpY2VfcmVjb3JkGGwgASgLMjEuUGIuQ21uU3lz",
            "Lk5vdGlmaWNhdGlvbnMuTm90aWZpY2F0aW9uRGV2aWNlUmVjb3JkEk8KF25v",
            "dGlmaWNhdGlvbl9kZXZpY2VfbHByGG0gASgLMi4uUGIuQ21uU3lzLk5vdGlm",
            "aWNhdGlvbnMuTm90aWZpY2F0aW9uRGV2aWNlTHByEmIKIW5vdGlmaWNhdGlv",
            "bl9kZXZpY2VfbWFudWFsX3JlY29yZBhuIAEoCzI3LlBiLkNtblN5cy5Ob3Rp",
            "ZmljYXRpb25zLk5vdGlmaWNhdGlvbkRldmljZU1hbnVhbFJlY29yZBJZChxu",
            "b3RpZmljYXRpb25fc3lzdGVtX3NodXRkb3duGG8gASgLMjMuUGIuQ21uU3lz",
            "Lk5vdGlmaWNhdGlvbnMuTm90aWZpY2F0aW9uU3lzdGVtU2h1dGRvd24SVQoa",
            "bm90aWZpY2F0aW9uX2ZvcmNlZF9sb2dvdXQYcCABKAsyMS5QYi5DbW5TeXMu",
            "Tm90aWZpY2F0aW9ucy5Ob3RpZmljYXRpb25Gb3JjZWRMb2dvdXQSXAoebm90",
            "aWZpY2F0aW9uX2RldmljZV9jbWRfcmVzdWx0GHEgASgLMjQuUGIuQ21uU3lz",
            "Lk5vdGlmaWNhdGlvbnMuTm90aWZpY2F0aW9uRGV2aWNlQ21kUmVzdWx0EmUK",
            "I25vdGlmaWNhdGlvbl9kZXZpY2VfcHR6X3ByZXNldF90b3VyGHIgASgLMjgu",
            "UGIuQ21uU3lzLk5vdGlmaWNhdGlvbnMuTm90aWZpY2F0aW9uRGV2aWNlUHR6",
            "UHJlc2V0VG91chJkCiJub3RpZmljYXRpb25fZGlyZWN0b3J5X3ZpZXdfY2xv",
            "c2VkGHMgASgLMjguUGIuQ21uU3lzLk5vdGlmaWNhdGlvbnMuTm90aWZpY2F0",
            "aW9uRGlyZWN0b3J5Vmlld0Nsb3NlZBJmCiNub3RpZmljYXRpb25fZGlyZWN0",
            "b3J5X3ZpZXdfdXBkYXRlZBh0IAEoCzI5LlBiLkNtblN5cy5Ob3RpZmljYXRp",
            "b25zLk5vdGlmaWNhdGlvbkRpcmVjdG9yeVZpZXdVcGRhdGVkEl4KH25vdGlm",
            "aWNhdGlvbl9zaGFyZWRfdmlld191cGRhdGUYdSABKAsyNS5QYi5DbW5TeXMu",
            "Tm90aWZpY2F0aW9ucy5Ob3RpZmljYXRpb25TaGFyZWRWaWV3VXBkYXRlEl0K",
            "Hm5vdGlmaWNhdGlvbl9kZXZpY2VfZGlzY292ZXJlZBh2IAEoCzI1LlBiLkNt",
            "blN5cy5Ob3RpZmljYXRpb25zLk5vdGlmaWNhdGlvbkRldmljZURpc2NvdmVy",
            "ZWQSXQoebm90aWZpY2F0aW9uX2xpY2Vuc2VfYXR0ZW50aW9uGHcgASgLMjUu",
            "UGIuQ21uU3lzLk5vdGlmaWNhdGlvbnMuTm90aWZpY2F0aW9uTGljZW5zZUF0",
            "dGVudGlvbhJaCh1ub3RpZmljYXRpb25fbGljZW5zZV9pbl9ncmFjZRh4IAEo",
            "CzIzLlBiLkNtblN5cy5Ob3RpZmljYXRpb25zLk5vdGlmaWNhdGlvbkxpY2Vu",
            "c2VJbkdyYWNlEmIKIW5vdGlmaWNhdGlvbl9saWNlbnNlX2dyYWNlX2V4cGly",
            "eRh5IAEoCzI3LlBiLkNtblN5cy5Ob3RpZmljYXRpb25zLk5vdGlmaWNhdGlv",
            "bkxpY2Vuc2VHcmFjZUV4cGlyeRJ5Ci1ub3RpZmljYXRpb25fYWNjZXNzX2Nv",
            "bnRyb2xfY29ubmVjdGlvbl9zdGF0dXMYeiABKAsyQi5QYi5DbW5TeXMuTm90",
            "aWZpY2F0aW9ucy5Ob3RpZmljYXRpb25BY2Nlc3NDb250cm9sQ29ubmVjdGlv",
            "blN0YXR1cxJ9Ci9ub3RpZmljYXRpb25fYWNjZXNzX2NvbnRyb2xfdW5zdXBw",
            "b3J0ZWRfZmVhdHVyZRh7IAEoCzJELlBiLkNtblN5cy5Ob3RpZmljYXRpb25z",
            "Lk5vdGlmaWNhdGlvbkFjY2Vzc0NvbnRyb2xVbnN1cHBvcnRlZEZlYXR1cmUS",
            "awombm90aWZpY2F0aW9uX2FjY2Vzc19jb250cm9sX2Rvb3JfZXZlbnQYfCAB",
            "KAsyOy5QYi5DbW5TeXMuTm90aWZpY2F0aW9ucy5Ob3RpZmljYXRpb25BY2Nl",
            "c3NDb250cm9sRG9vckV2ZW50EkIKEG5vdGlmaWNhdGlvbl9qb2IYfSABKAsy",
            "KC5QYi5DbW5TeXMuTm90aWZpY2F0aW9ucy5Ob3RpZmljYXRpb25Kb2ISUwoZ",
            "bm90aWZpY2F0aW9uX2RldmljZV9lcnJvchh+IAEoCzIwLlBiLkNtblN5cy5O",
            "b3RpZmljYXRpb25zLk5vdGlmaWNhdGlvbkRldmljZUVycm9yIlAKEE5vdGlm",
            "aWNhdGlvbkxpc3QSPAoNbm90aWZpY2F0aW9ucxgBIAMoCzIlLlBiLkNtblN5",
            "cy5Ob3RpZmljYXRpb25zLk5vdGlmaWNhdGlvbirOBwoQTm90aWZpY2F0aW9u",
            "VHlwZRIYChROT1RJRklDQVRJT05fVU5LTk9XThAAEh0KGU5PVElGSUNBVElP",
            "Tl9VU0VSX01FU1NBR0UQARIWChJOT1RJRklDQVRJT05fRVZFTlQQAhImCiJO",
            "T1RJRklDQVRJT05fREVWSUNFX01BTkFHRVJfUkVTVUxUEAMSGQoVTk9USUZJ",
            "Q0FUSU9OX1RJTUVMSU5FEAQSIwofTk9USUZJQ0FUSU9OX1JVTEVfQUNUSU9O",
            "X0NMSUVOVBAFEh8KG05PVElGSUNBVElPTl9FTUFJTF9SRVNQT05TRRAGEhwK",
            "GE5PVElGSUNBVElPTl9UVFhfQ0FQVFVSRRAIEh4KGk5PVElGSUNBVElPTl9E",
            "RVZJQ0VfUkVDT1JEEAkSGwoXTk9USUZJQ0FUSU9OX0RFVklDRV9MUFIQChIl",
            "CiFOT1RJRklDQVRJT05fREVWSUNFX01BTlVBTF9SRUNPUkQQCxIgChxOT1RJ",
            "RklDQVRJT05fU1lTVEVNX1NIVVRET1dOEAwSHgoaTk9USUZJQ0FUSU9OX0ZP",
            "UkNFRF9MT0dPVVQQDRIiCh5OT1RJRklDQVRJT05fREVWSUNFX0NNRF9SRVNV",
            "TFQQDhInCiNOT1RJRklDQVRJT05fREVWSUNFX1BUWl9QUkVTRVRfVE9VUhAP",
            "EiYKIk5PVElGSUNBVElPTl9ESVJFQ1RPUllfVklFV19DTE9TRUQQEBInCiNO",
            "T1RJRklDQVRJT05fRElSRUNUT1JZX1ZJRVdfVVBEQVRFRBAREiMKH05PVElG",
            "SUNBVElPTl9TSEFSRURfVklFV19VUERBVEUQEhIiCh5OT1RJRklDQVRJT05f",
            "REVWSUNFX0RJU0NPVkVSRUQQExIiCh5OT1RJRklDQVRJT05fTElDRU5TRV9B",
            "VFRFTlRJT04QFBIhCh1OT1RJRklDQVRJT05fTElDRU5TRV9JTl9HUkFDRRAV",
            "EiUKIU5PVElGSUNBVElPTl9MSUNFTlNFX0dSQUNFX0VYUElSWRAWEjEKLU5P",
            "VElGSUNBVElPTl9BQ0NFU1NfQ09OVFJPTF9DT05ORUNUSU9OX1NUQVRVUxAX",
            "EjMKL05PVElGSUNBVElPTl9BQ0NFU1NfQ09OVFJPTF9VTlNVUFBPUlRFRF9G",
            "RUFUVVJFEBgSKgomTk9USUZJQ0FUSU9OX0FDQ0VTU19DT05UUk9MX0RPT1Jf",
            "RVZFTlQQGRIUChBOT1RJRklDQVRJT05fSk9CEBoSHQoZTk9USUZJQ0FUSU9O",
            "X0RFVklDRV9FUlJPUhAbQgJIAQ=="));
      // FromGeneratedCode parses the bytes and resolves their imports against the two dependency
      // descriptors passed here. Reading CmnSysGidReflection.Descriptor and
      // CmnSysNotificationsDerivedReflection.Descriptor triggers their own static constructors
      // first, so those schemas are built before this one. The enum list registers
      // NotificationType, and the null after it means the file declares no extensions. In each
      // message entry, the property names must follow the field order stored in the descriptor,
      // because the library uses them to find the generated properties. Notification lists 29
      // names: type, Gid, timestamp, then one property per notification kind. Its oneof argument
      // is null, so each kind is a separate field rather than a member of a oneof.
      // NotificationList maps a single Notifications property. The remaining nulls in both entries
      // mean there are no oneofs, nested enums, extensions or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { Pb.CmnSys.CmnSysGidReflection.Descriptor, Pb.CmnSys.Notifications.CmnSysNotificationsDerivedReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Pb.CmnSys.Notifications.NotificationType), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Notifications.Notification), global::Pb.CmnSys.Notifications.Notification.Parser, new[]{ "NotificationType", "Gid", "TimestampMs", "NotificationUserMessage", "NotificationEvent", "NotificationDeviceManagerResult", "NotificationTimeline", "NotificationRuleActionClient", "NotificationEmailResponse", "NotificationTtxCapture", "NotificationDeviceRecord", "NotificationDeviceLpr", "NotificationDeviceManualRecord", "NotificationSystemShutdown", "NotificationForcedLogout", "NotificationDeviceCmdResult", "NotificationDevicePtzPresetTour", "NotificationDirectoryViewClosed", "NotificationDirectoryViewUpdated", "NotificationSharedViewUpdate", "NotificationDeviceDiscovered", "NotificationLicenseAttention", "NotificationLicenseInGrace", "NotificationLicenseGraceExpiry", "NotificationAccessControlConnectionStatus", "NotificationAccessControlUnsupportedFeature", "NotificationAccessControlDoorEvent", "NotificationJob", "NotificationDeviceError" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Notifications.NotificationList), global::Pb.CmnSys.Notifications.NotificationList.Parser, new[]{ "Notifications" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
