/*
 * Builds, once, the file descriptor that WanLanTuple, SiteLogin and the other types of this schema
 * use for their Descriptor properties, reflection and JSON formatting. The static constructor
 * decodes embedded serialized descriptor bytes and links them to the Gid schema's descriptor and
 * to the CLR enum and message types, and the Descriptor getter then exposes the result.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnClient {

  /// <summary>Holder for reflection information generated from ProtoBuf/CmnClient/CmnClient.ClientSettings.proto</summary>
  public static class CmnClientClientSettingsReflection {

    #region Descriptor
    /// <summary>
    /// Set once by the static constructor, which the runtime runs before the first access to
    /// Descriptor, so the getter returns the built descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    /// <summary>File descriptor for ProtoBuf/CmnClient/CmnClient.ClientSettings.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Runs once, on first use of this class, for example when a message class's Descriptor getter
    /// is first read.
    /// </summary>
    static CmnClientClientSettingsReflection() {
      // The Base64 pieces are joined by string.Concat and decoded into the schema file's
      // serialized descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CjFQcm90b0J1Zi9DbW5DbGllbnQvQ21uQ2xpZW50LkNsaWVudFNldHRpbmdz",
            "LnByb3RvEgxQYi5DbW5DbGllbnQaIFByb3RvQnVmL0NtblN5cy9DbW5TeXMu",
            "R2lkLnByb3RvImgKC1dhbkxhblR1cGxlEiMKC2NsdXN0ZXJfZ2lkGAEgASgL",
            "Mg4uUGIuQ21uU3lzLkdpZBI0Cg93YW5fbGFuX3NldHRpbmcYAiABKA4yGy5Q",
            "Yi5DbW5DbGllbnQuV2FuTGFuU2V0dGluZyJUCglTaXRlTG9naW4SIwoLY2x1",
            "c3Rlcl9naWQYASABKAsyDi5QYi5DbW5TeXMuR2lkEhAKCHVzZXJuYW1lGAIg",
            "ASgJEhAKCHBhc3N3b3JkGAMgASgJInIKGURpc3BsYXlBZGp1c3RtZW50U2V0",
            "dGluZ3MSDQoFZ2FtbWEYASABKAISEwoLYmxhY2tfbGV2ZWwYAiABKAISEwoL",
            "d2hpdGVfbGV2ZWwYAyABKAISHAoUZW5hYmxlX2F1dG9fY29udHJhc3QYBCAB",
            "KAgi7ggKDkNsaWVudFNldHRpbmdzEhkKEWxpbWl0X3J4X2RhdGFyYXRlGAEg",
            "ASgIEhcKD21heF9yeF9kYXRhcmF0ZRgCIAEoBBIYChBzYXZlX3ZpZXdfbGF5",
            "b3V0GAMgASgIEhgKEG9wZW5fZnVsbF9zY3JlZW4YBCABKAgSHAoUZGlzcGxh",
            "eV9ub3RpZmljYXRpb24YBSABKAgSGAoQY3ljbGVfZHdlbGxfdGltZRgGIAEo",
            "BRIeChZtaWNyb3Bob25lX2Z1bGxfZHVwbGV4GAggASgIEhIKCmF1dG9fbG9n",
            "aW4YCSABKAgSGwoTYXV0b19sb2dpbl91c2VybmFtZRgKIAEoCRIbChNhdXRv",
            "X2xvZ2luX3Bhc3N3b3JkGAsgASgJEhkKEWRlaW50ZXJsYWNlX2ltYWdlGAwg",
            "ASgIEhoKEmltYWdlX3F1YWxpdHlfYmlhcxgNIAEoBRIWCg5pbWFnZV9vdmVy",
            "bGF5cxgOIAEoBRIuChZhdXRvX2xvZ2luX2NsdXN0ZXJfZ2lkGA8gASgLMg4u",
            "UGIuQ21uU3lzLkdpZBIzChB3YW5fbGFuX3NldHRpbmdzGBAgAygLMhkuUGIu",
            "Q21uQ2xpZW50LldhbkxhblR1cGxlEh4KFmVuYWJsZV9wbGF5ZXJfbG9vcGJh",
            "Y2sYESABKAgSFwoPZ2xvYmFsX3N5bmNfdGFiGBIgASgIEiwKC3NpdGVfbG9n",
            "aW5zGBMgAygLMhcuUGIuQ21uQ2xpZW50LlNpdGVMb2dpbhIkChZkZWZpbmVk",
            "X2ltYWdlX292ZXJsYXlzGBQgASgNOgQxMDIzEhkKEWRldmljZV90aW1lX3pv",
            "bmVzGBUgASgIEh4KFm5vdGlmeV9uZXdfY29ubmVjdGlvbnMYFiABKAgSIAoY",
            "ZGlzcGxheV9sb2dpbl9vbl9zdGFydHVwGBcgASgIEhoKEmRpc3BsYXlfbG9n",
            "aWNhbF9pZBgYIAEoCBJIChdpbWFnZV9hZGp1c3RtZW50X3BhcmFtcxgZIAEo",
            "CzInLlBiLkNtbkNsaWVudC5EaXNwbGF5QWRqdXN0bWVudFNldHRpbmdzEhUK",
            "DWltYWdlX3ByZXZpZXcYGiABKAgSFwoPZm9jdXNfYXR0ZW50aW9uGBsgASgI",
            "EiIKGnNob3VsZF9jeWNsZV90aHJvdWdoX3NpdGVzGBwgASgIEi4KDXNlbGVj",
            "dGVkX3NraW4YHSABKA4yFy5QYi5DbW5DbGllbnQuU2tpblR5cGVzEjgKE3Zp",
            "ZXdfbGl2ZV9hbmFseXRpY3MYHiABKA4yGy5QYi5DbW5DbGllbnQuTGl2ZUFu",
            "YWx5dGljcxIRCglmaXBzX21vZGUYHyABKA0SGAoQZGVmYXVsdF9jYV90cnVz",
            "dBggIAEoCBIZChFkaXNhYmxlX2Rpc2NvdmVyeRghIAEoCBIgChhlbmZvcmNl",
            "X3ZpZGVvX2VuY3J5cHRpb24YIiABKAgSIgoaZGlzYWJsZV9oYXJkd2FyZV9y",
            "ZW5kZXJpbmcYIyABKAgqQQoNV2FuTGFuU2V0dGluZxIXChNXQU5fTEFOX1NF",
            "VFRJTkdfTEFOEAASFwoTV0FOX0xBTl9TRVRUSU5HX1dBThABKjgKCVNraW5U",
            "eXBlcxILCgdVbmtub3duEAASCQoFTGlnaHQQARIICgREYXJrEAISCQoFRGVi",
            "dWcQBCotCg1MaXZlQW5hbHl0aWNzEgcKA09mZhAAEgoKBk1vdGlvbhABEgcK",
            "A0FsbBACQgJIAQ=="));
      // FromGeneratedCode parses the bytes and cross-links them. The dependency array supplies the
      // Gid descriptor that the ClusterGid properties refer to, and reading its Descriptor
      // property makes sure that descriptor is built first. The outer GeneratedClrTypeInfo binds
      // the three file-level enums, and the inner array binds the four message classes in schema
      // order, so each class's MessageTypes index depends on its position here. Each entry's
      // property names must match the C# properties in field order, and the trailing nulls mean no
      // oneofs, nested enums, extensions or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Pb.CmnSys.CmnSysGidReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Pb.CmnClient.WanLanSetting), typeof(global::Pb.CmnClient.SkinTypes), typeof(global::Pb.CmnClient.LiveAnalytics), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnClient.WanLanTuple), global::Pb.CmnClient.WanLanTuple.Parser, new[]{ "ClusterGid", "WanLanSetting" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnClient.SiteLogin), global::Pb.CmnClient.SiteLogin.Parser, new[]{ "ClusterGid", "Username", "Password" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnClient.DisplayAdjustmentSettings), global::Pb.CmnClient.DisplayAdjustmentSettings.Parser, new[]{ "Gamma", "BlackLevel", "WhiteLevel", "EnableAutoContrast" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnClient.ClientSettings), global::Pb.CmnClient.ClientSettings.Parser, new[]{ "LimitRxDatarate", "MaxRxDatarate", "SaveViewLayout", "OpenFullScreen", "DisplayNotification", "CycleDwellTime", "MicrophoneFullDuplex", "AutoLogin", "AutoLoginUsername", "AutoLoginPassword", "DeinterlaceImage", "ImageQualityBias", "ImageOverlays", "AutoLoginClusterGid", "WanLanSettings", "EnablePlayerLoopback", "GlobalSyncTab", "SiteLogins", "DefinedImageOverlays", "DeviceTimeZones", "NotifyNewConnections", "DisplayLoginOnStartup", "DisplayLogicalId", "ImageAdjustmentParams", "ImagePreview", "FocusAttention", "ShouldCycleThroughSites", "SelectedSkin", "ViewLiveAnalytics", "FipsMode", "DefaultCaTrust", "DisableDiscovery", "EnforceVideoEncryption", "DisableHardwareRendering" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
