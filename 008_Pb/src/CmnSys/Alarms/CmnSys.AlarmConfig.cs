/*
 * Builds the protobuf file descriptor for the alarm messages once and serves it through a
 * read-only property. The static constructor joins the embedded base64 chunks, decodes them into
 * serialized descriptor bytes, and links those bytes with the descriptors of the four files they
 * depend on. It then binds six message classes to the decoded message types, each with its parser
 * and property names. Message classes then reach their own descriptor by position in that file's
 * message list, the same way Label reads MessageTypes[1] from its own reflection class.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace Pb.CmnSys.Alarms
{
  /// <summary>
  /// Static holder whose only public member is Descriptor, so all of its work happens in the type
  /// initializer.
  /// </summary>
  public static class CmnSysAlarmConfigReflection
  {
    /// <summary>
    /// Set only by the static constructor, which the runtime finishes before any static member can
    /// be read, so Descriptor never sees it unassigned.
    /// </summary>
    private static FileDescriptor descriptor;

    /// <summary>
    /// The first read triggers the static constructor, so the descriptor is fully built and linked
    /// before any caller gets it.
    /// </summary>
    public static FileDescriptor Descriptor
    {
      get { return descriptor; }
    }

    /// <summary>
    /// The runtime runs this once per application domain and blocks other threads until it
    /// finishes. If it throws, later uses of the type fail with TypeInitializationException rather
    /// than a fresh attempt.
    /// </summary>
    static CmnSysAlarmConfigReflection()
    {
      // The chunks are concatenated before decoding because base64 must be decoded as one string.
      // A malformed chunk makes Convert.FromBase64String throw FormatException, which then
      // surfaces through the type initializer.
      byte[] descriptorData = Convert.FromBase64String(
          string.Concat(
            "CihQcm90b0J1Zi9DbW5TeXMvQ21uU3lzLkFsYXJtQ29uZmlnLnByb3RvEhBQ",
            "Yi5DbW5TeXMuQWxhcm1zGiNQcm90b0J1Zi9DbW5TeXMvQ21uU3lzLkFsYXJt",
            "cy5wcm90bxoiUHJvdG9CdWYvQ21uU3lzL0NtblN5cy5SdWxlcy5wcm90bxog",
            "UHJvdG9CdWYvQ21uU3lzL0NtblN5cy5HaWQucHJvdG8aI1Byb3RvQnVmL0Nt",
            "blN5cy9DbW5TeXMuRXZlbnRzLnByb3RvIsoBChRBbGFybUNvbmZpZ0dyYW50",
            "RGVueRIhChlhY2tub3dsZWRnZV9ncmFudF9ydWxlX2lkGAEgASgMEiAKGGFj",
            "a25vd2xlZGdlX2RlbnlfcnVsZV9pZBgCIAEoDBI2ChFhY2tfZ3JhbnRfYWN0",
            "aW9ucxgDIAMoCzIbLlBiLkNtblN5cy5SdWxlcy5SdWxlQWN0aW9uEjUKEGFj",
            "a19kZW55X2FjdGlvbnMYBCADKAsyGy5QYi5DbW5TeXMuUnVsZXMuUnVsZUFj",
            "dGlvbiJiChFBbGFybUNvbmZpZ05vcm1hbBIbChNhY2tub3dsZWRnZV9ydWxl",
            "X2lkGAEgASgMEjAKC2Fja19hY3Rpb25zGAIgAygLMhsuUGIuQ21uU3lzLlJ1",
            "bGVzLlJ1bGVBY3Rpb24iQgoPQWxhcm1DbGllbnRJbmZvEhsKA2dpZBgBIAEo",
            "CzIOLlBiLkNtblN5cy5HaWQSEgoKZGVsYXlfdGltZRgCIAEoECKUBwoLQWxh",
            "cm1Db25maWcSEAoIYWxhcm1faWQYASABKAwSDwoHZW5hYmxlZBgCIAEoCBIM",
            "CgRuYW1lGAMgASgJEhAKCHByaW9yaXR5GAQgASgNEhoKEnRyaWdnZXJpbmdf",
            "cnVsZV9pZBgFIAEoDBIYChBhdXRvX2Fja19ydWxlX2lkGAYgASgMEkkKE2F1",
            "dG9fYWNrX3Blcm1pc3Npb24YByABKA4yLC5QYi5DbW5TeXMuQWxhcm1zLkFs",
            "YXJtQWNrbm93bGVkZ2VQZXJtaXNzaW9uEhkKEXRyaWdnZXJlZF9ydWxlX2lk",
            "GAggASgMEhgKEHZpZXdfb25fYWN0aXZhdGUYCSABKAgSGAoQYXNzb2NpYXRl",
            "ZF91c2VycxgKIAMoDBIeChZhc3NvY2lhdGVkX3VzZXJfZ3JvdXBzGAsgAygM",
            "EhcKD3ByZV9yZWNvcmRfdGltZRgMIAEoEBIYChBwb3N0X3JlY29yZF90aW1l",
            "GA0gASgQEh0KFW1heF9yZWNvcmRfZXZlbnRfdGltZRgOIAEoEBIqChtyZXF1",
            "aXJlX3RleHRfb25fYWNrbm93bGVkZ2UYDyABKAg6BWZhbHNlEioKEmFzc29j",
            "aWF0ZWRfY2FtZXJhcxgQIAMoCzIOLlBiLkNtblN5cy5HaWQSLgoIdHJpZ2dl",
            "cnMYESADKAsyHC5QYi5DbW5TeXMuUnVsZXMuUnVsZVRyaWdnZXISNwoRYXV0",
            "b19hY2tfdHJpZ2dlcnMYEiADKAsyHC5QYi5DbW5TeXMuUnVsZXMuUnVsZVRy",
            "aWdnZXISNgoRdHJpZ2dlcmVkX2FjdGlvbnMYEyADKAsyGy5QYi5DbW5TeXMu",
            "UnVsZXMuUnVsZUFjdGlvbhITCgtzY2hlZHVsZV9pZBgUIAEoDBJCChdhc3Nv",
            "Y2lhdGVkX2NsaWVudHNfaW5mbxgVIAMoCzIhLlBiLkNtblN5cy5BbGFybXMu",
            "QWxhcm1DbGllbnRJbmZvEi8KCmFsYXJtX3R5cGUYMiABKA4yGy5QYi5DbW5T",
            "eXMuQWxhcm1zLkFsYXJtVHlwZRJBChFjb25maWdfZ3JhbnRfZGVueRhkIAEo",
            "CzImLlBiLkNtblN5cy5BbGFybXMuQWxhcm1Db25maWdHcmFudERlbnkSOgoN",
            "Y29uZmlnX25vcm1hbBhlIAEoCzIjLlBiLkNtblN5cy5BbGFybXMuQWxhcm1D",
            "b25maWdOb3JtYWwizAUKCUFsYXJtSW5mbxIhCglhbGFybV9naWQYASABKAsy",
            "Di5QYi5DbW5TeXMuR2lkEikKBHR5cGUYAiABKA4yGy5QYi5DbW5TeXMuQWxh",
            "cm1zLkFsYXJtVHlwZRIMCgRuYW1lGAMgASgJEisKBXN0YXRlGAQgASgOMhwu",
            "UGIuQ21uU3lzLkFsYXJtcy5BbGFybVN0YXRlEiEKGXRpbWVfb2ZfbGFzdF9z",
            "dGF0ZV9jaGFuZ2UYBSABKBASFAoMbGFzdF91c2VyX2lkGAYgASgMEhYKDmxh",
            "c3RfdXNlcl9uYW1lGAcgASgJEhMKC3NjaGVkdWxlX2lkGAggASgMEhAKCHBy",
            "aW9yaXR5GAkgASgNEioKEmFzc29jaWF0ZWRfY2FtZXJhcxgKIAMoCzIOLlBi",
            "LkNtblN5cy5HaWQSGAoQYXNzb2NpYXRlZF91c2VycxgLIAMoDBIZChFhc3Nv",
            "Y2lhdGVkX2dyb3VwcxgMIAMoDBIVCg1ub3RlX3JlcXVpcmVkGA0gASgIEjMK",
            "G2RpZ2l0YWxfb3V0cHV0c190b19hY3RpdmF0ZRgOIAMoCzIOLlBiLkNtblN5",
            "cy5HaWQSGAoQdmlld19vbl9hY3RpdmF0ZRgPIAEoCBIqChJhc3NvY2lhdGVk",
            "X2NsaWVudHMYECADKAsyDi5QYi5DbW5TeXMuR2lkEiYKHnRpbWVfb2ZfbW9z",
            "dF9yZWNlbnRfYWN0aXZhdGlvbhgRIAEoEBIrCiN0aW1lX29mX21vc3RfcmVj",
            "ZW50X2Fja25vd2xlZGdlbWVudBgSIAEoEBIhChl0aW1lX29mX21vc3RfcmVj",
            "ZW50X3B1cmdlGBMgASgQEisKI3RyaWdnZXJzX3NpbmNlX2xhc3RfYWNrbm93",
            "bGVkZ2VtZW50GBQgASgFEiYKBWV2ZW50GBUgASgLMhcuUGIuQ21uU3lzLkV2",
            "ZW50cy5FdmVudCLoAgoFQWxhcm0SMwoMYWxhcm1fY29uZmlnGAEgASgLMh0u",
            "UGIuQ21uU3lzLkFsYXJtcy5BbGFybUNvbmZpZxIxCgthbGFybV9zdGF0ZRgC",
            "IAEoDjIcLlBiLkNtblN5cy5BbGFybXMuQWxhcm1TdGF0ZRIkChl0aW1lX29m",
            "X2xhc3Rfc3RhdGVfY2hhbmdlGAMgASgQOgEwEhQKDGxhc3RfdXNlcl9pZBgE",
            "IAEoDBIWCg5sYXN0X3VzZXJfbmFtZRgFIAEoCRImCh50aW1lX29mX21vc3Rf",
            "cmVjZW50X2FjdGl2YXRpb24YBiABKBASKwojdGltZV9vZl9tb3N0X3JlY2Vu",
            "dF9hY2tub3dsZWRnZW1lbnQYByABKBASIQoZdGltZV9vZl9tb3N0X3JlY2Vu",
            "dF9wdXJnZRgIIAEoEBIrCiN0cmlnZ2Vyc19zaW5jZV9sYXN0X2Fja25vd2xl",
            "ZGdlbWVudBgJIAEoBUICSAE="));
      // Reading each dependency's Descriptor runs that class's static constructor first, so the
      // types this file refers to already exist when it is linked. The six GeneratedClrTypeInfo
      // entries are matched by position to the message types in the decoded data, so their order
      // must follow that list. Each name array is matched by position to its message's fields, for
      // example 24 names for AlarmConfig and 9 for Alarm. The null arguments mean there are no
      // oneofs, nested enums, extensions or nested types, and the outer (null, null, …) form means
      // the file registers no top-level enums or extensions.
      descriptor = FileDescriptor.FromGeneratedCode(descriptorData,
          new FileDescriptor[] { CmnSysAlarmsReflection.Descriptor, Pb.CmnSys.Rules.CmnSysRulesReflection.Descriptor, CmnSysGidReflection.Descriptor, Pb.CmnSys.Events.CmnSysEventsReflection.Descriptor, },
          new GeneratedClrTypeInfo(null, null, new GeneratedClrTypeInfo[] {
            new GeneratedClrTypeInfo(typeof(AlarmConfigGrantDeny), AlarmConfigGrantDeny.Parser, new[] { "AcknowledgeGrantRuleId", "AcknowledgeDenyRuleId", "AckGrantActions", "AckDenyActions" }, null, null, null, null),
            new GeneratedClrTypeInfo(typeof(AlarmConfigNormal), AlarmConfigNormal.Parser, new[] { "AcknowledgeRuleId", "AckActions" }, null, null, null, null),
            new GeneratedClrTypeInfo(typeof(AlarmClientInfo), AlarmClientInfo.Parser, new[] { "Gid", "DelayTime" }, null, null, null, null),
            new GeneratedClrTypeInfo(typeof(AlarmConfig), AlarmConfig.Parser, new[] { "AlarmId", "Enabled", "Name", "Priority", "TriggeringRuleId", "AutoAckRuleId", "AutoAckPermission", "TriggeredRuleId", "ViewOnActivate", "AssociatedUsers", "AssociatedUserGroups", "PreRecordTime", "PostRecordTime", "MaxRecordEventTime", "RequireTextOnAcknowledge", "AssociatedCameras", "Triggers", "AutoAckTriggers", "TriggeredActions", "ScheduleId", "AssociatedClientsInfo", "AlarmType", "ConfigGrantDeny", "ConfigNormal" }, null, null, null, null),
            new GeneratedClrTypeInfo(typeof(AlarmInfo), AlarmInfo.Parser, new[] { "AlarmGid", "Type", "Name", "State", "TimeOfLastStateChange", "LastUserId", "LastUserName", "ScheduleId", "Priority", "AssociatedCameras", "AssociatedUsers", "AssociatedGroups", "NoteRequired", "DigitalOutputsToActivate", "ViewOnActivate", "AssociatedClients", "TimeOfMostRecentActivation", "TimeOfMostRecentAcknowledgement", "TimeOfMostRecentPurge", "TriggersSinceLastAcknowledgement", "Event" }, null, null, null, null),
            new GeneratedClrTypeInfo(typeof(Alarm), Alarm.Parser, new[] { "AlarmConfig", "AlarmState", "TimeOfLastStateChange", "LastUserId", "LastUserName", "TimeOfMostRecentActivation", "TimeOfMostRecentAcknowledgement", "TimeOfMostRecentPurge", "TriggersSinceLastAcknowledgement" }, null, null, null, null)
          }));
    }
  }
}
