/*
 * Builds, once per process, the reflection descriptor for a schema that declares a
 * ServerAnalyticsResources message. That message holds a repeated Resources field of nested Pair
 * entries, each with a Key and a Val. The static constructor turns the embedded Base64 bytes into
 * a FileDescriptor and links it to the CmnSys analytics-features descriptor it depends on. It also
 * binds each message to its CLR type and parser, and the Descriptor property then exposes the
 * result.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnServ.AnalyticsFeatures {

  /// <summary>Holder for reflection information generated from ProtoBuf/CmnServ/CmnServ.AnalyticsFeatures.proto</summary>
  public static class CmnServAnalyticsFeaturesReflection {
    #region Descriptor
    /// <summary>
    /// Assigned only by the static constructor, which the runtime runs before the first read of
    /// Descriptor, so callers never see it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion
    #region Static variables
    #endregion
    #region Static constructor
    static CmnServAnalyticsFeaturesReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CjBQcm90b0J1Zi9DbW5TZXJ2L0NtblNlcnYuQW5hbHl0aWNzRmVhdHVyZXMu",
            "cHJvdG8SHFBiLkNtblNlcnYuQW5hbHl0aWNzRmVhdHVyZXMaLlByb3RvQnVm",
            "L0NtblN5cy9DbW5TeXMuQW5hbHl0aWNzRmVhdHVyZXMucHJvdG8iwgEKGFNl",
            "cnZlckFuYWx5dGljc1Jlc291cmNlcxJOCglyZXNvdXJjZXMYASADKAsyOy5Q",
            "Yi5DbW5TZXJ2LkFuYWx5dGljc0ZlYXR1cmVzLlNlcnZlckFuYWx5dGljc1Jl",
            "c291cmNlcy5QYWlyGlYKBFBhaXISQQoDa2V5GAEgASgOMjQuUGIuQ21uU3lz",
            "LkFuYWx5dGljc0ZlYXR1cmVzLkFuYWx5dGljc1Jlc291cmNlcy5UeXBlEgsK",
            "A3ZhbBgCIAEoA0ICSAE="));
      // Reading the dependency's Descriptor here runs that class's static constructor first, so
      // the imported file already exists when this one is linked. The nested type array under
      // ServerAnalyticsResources follows its nested messages, and each name list follows field
      // order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Pb.CmnSys.AnalyticsFeatures.CmnSysAnalyticsFeaturesReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnServ.AnalyticsFeatures.ServerAnalyticsResources), global::Pb.CmnServ.AnalyticsFeatures.ServerAnalyticsResources.Parser, new[]{ "Resources" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnServ.AnalyticsFeatures.ServerAnalyticsResources.Types.Pair), global::Pb.CmnServ.AnalyticsFeatures.ServerAnalyticsResources.Types.Pair.Parser, new[]{ "Key", "Val" }, null, null, null, null)})
          }));
    }
    #endregion

  }
  #region Messages
  #endregion

}

#endregion Designer generated code
