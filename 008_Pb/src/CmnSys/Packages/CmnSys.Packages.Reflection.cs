/*
 * Builds, once per process, the protobuf file descriptor that lets reflection-based code inspect
 * the Installer and InstallerInfo messages. The static constructor decodes the embedded descriptor
 * bytes, links them to two dependency descriptors, and binds each message's CLR type, parser and
 * property names. The Descriptor property hands out that single shared result.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Packages {

  /// <summary>Holder for reflection information generated from Protobuf/CmnSys/CmnSys.Packages.proto</summary>
  public static class CmnSysPackagesReflection {
    #region Descriptor
    /// <summary>File descriptor for Protobuf/CmnSys/CmnSys.Packages.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property triggers the static constructor, so the first caller pays for
      // decoding and linking, and every later caller gets the same instance.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only once, in the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before any static member is first used, and makes other threads
    /// wait; if it throws, each later use of the class fails with TypeInitializationException.
    /// </summary>
    static CmnSysPackagesReflection() {
      // The Base64 chunks join into one serialized descriptor, so editing any chunk changes the
      // decoded bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiVQcm90b0J1Zi9DbW5TeXMvQ21uU3lzLlBhY2thZ2VzLnByb3RvEhJQYi5D",
            "bW5TeXMuUGFja2FnZXMaIFByb3RvQnVmL0NtblN5cy9DbW5TeXMuR2lkLnBy",
            "b3RvGhpQcm90b0J1Zi9FYWdsZS9FYWdsZS5wcm90byLGAwoJSW5zdGFsbGVy",
            "EhsKA2dpZBgBIAEoCzIOLlBiLkNtblN5cy5HaWQSIgoHdmVyc2lvbhgCIAEo",
            "CzIRLlBiLkVhZ2xlLlZlcnNpb24SDAoEbmFtZRgDIAEoCRIMCgRzaXplGAQg",
            "ASgEEiUKBHR5cGUYBSABKA4yFy5QYi5FYWdsZS5JbnN0YWxsZXJUeXBlEioK",
            "D3BsYXRmb3JtVmVyc2lvbhgGIAEoCzIRLlBiLkVhZ2xlLlZlcnNpb24SGgoS",
            "Y29tcGF0UGxhdGZvcm1MaXN0GAcgAygJEhQKDGNvbXBvbmVudF9pZBgIIAEo",
            "CRIWCg5jb21wb25lbnRfdHlwZRgJIAEoBBJbChhkZXZpY2VfZmlybXdhcmVf",
            "dmVyc2lvbnMYCiADKAsyOS5QYi5DbW5TeXMuUGFja2FnZXMuSW5zdGFsbGVy",
            "LkRldmljZUZpcm13YXJlVmVyc2lvbnNFbnRyeRIQCghncHVfdHlwZRgLIAEo",
            "BBpQChtEZXZpY2VGaXJtd2FyZVZlcnNpb25zRW50cnkSCwoDa2V5GAEgASgN",
            "EiAKBXZhbHVlGAIgASgLMhEuUGIuRWFnbGUuVmVyc2lvbjoCOAEi9QIKDUlu",
            "c3RhbGxlckluZm8SGwoDZ2lkGAEgASgLMg4uUGIuQ21uU3lzLkdpZBIiCgd2",
            "ZXJzaW9uGAIgASgLMhEuUGIuRWFnbGUuVmVyc2lvbhIeChZ2bXNfcGFja2Fn",
            "ZV9hdHRyaWJ1dGVzGAMgASgMEhAKCGlzX3JlYWR5GAQgASgIEhQKDGNvbXBv",
            "bmVudF9pZBgFIAEoCRIWCg5jb21wb25lbnRfdHlwZRgGIAEoBBJfChhkZXZp",
            "Y2VfZmlybXdhcmVfdmVyc2lvbnMYByADKAsyPS5QYi5DbW5TeXMuUGFja2Fn",
            "ZXMuSW5zdGFsbGVySW5mby5EZXZpY2VGaXJtd2FyZVZlcnNpb25zRW50cnkS",
            "EAoIZ3B1X3R5cGUYCCABKAQaUAobRGV2aWNlRmlybXdhcmVWZXJzaW9uc0Vu",
            "dHJ5EgsKA2tleRgBIAEoDRIgCgV2YWx1ZRgCIAEoCzIRLlBiLkVhZ2xlLlZl",
            "cnNpb246AjgBQgJIAQ=="));
      // Reading the CmnSysGid and Eagle Descriptor properties runs their initializers first, so
      // those descriptors exist before linking. Property names pair with fields by position:
      // Installer's eleven and InstallerInfo's eight must stay in field order. Each single null
      // nested entry marks a nested message with no class of its own.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Pb.CmnSys.CmnSysGidReflection.Descriptor, global::Pb.Eagle.EagleReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Packages.Installer), global::Pb.CmnSys.Packages.Installer.Parser, new[]{ "Gid", "Version", "Name", "Size", "Type", "PlatformVersion", "CompatPlatformList", "ComponentId", "ComponentType", "DeviceFirmwareVersions", "GpuType" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Packages.InstallerInfo), global::Pb.CmnSys.Packages.InstallerInfo.Parser, new[]{ "Gid", "Version", "VmsPackageAttributes", "IsReady", "ComponentId", "ComponentType", "DeviceFirmwareVersions", "GpuType" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
