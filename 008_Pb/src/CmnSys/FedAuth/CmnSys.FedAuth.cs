/*
 * Builds the protobuf file descriptor for four message types (IdpMetadata, IdpEndpoint,
 * IdpConfiguration, IdpKeys) and maps each message's fields to C# property names. The static
 * constructor decodes embedded schema bytes and links them to the Gid descriptor they import. It
 * caches the result in a static field, which the Descriptor property returns.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.FedAuth {

  /// <summary>Holder for reflection information generated from ProtoBuf/CmnSys/CmnSys.FedAuth.proto</summary>
  public static class CmnSysFedAuthReflection {

    #region Descriptor
    /// <summary>File descriptor for ProtoBuf/CmnSys/CmnSys.FedAuth.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor finishes before any static member of the class is reached, so this
      // getter cannot see the field before it is assigned.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, by the static constructor, and only read after that.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static CmnSysFedAuthReflection() {
      // The base64 pieces are joined and decoded into the serialized schema bytes that
      // FromGeneratedCode parses below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiRQcm90b0J1Zi9DbW5TeXMvQ21uU3lzLkZlZEF1dGgucHJvdG8SEVBiLkNt",
            "blN5cy5GZWRBdXRoGiBQcm90b0J1Zi9DbW5TeXMvQ21uU3lzLkdpZC5wcm90",
            "byKfAQoLSWRwTWV0YWRhdGESHwoHaWRwX2dpZBgBIAEoCzIOLlBiLkNtblN5",
            "cy5HaWQSDAoEbmFtZRgCIAEoCRIQCghiYXNlX3VyaRgDIAEoCRIRCgljbGll",
            "bnRfaWQYBCABKAkSFQoNY2xpZW50X3NlY3JldBgFIAEoCRIUCgxyZWRpcmVj",
            "dF91cmkYBiABKAkSDwoHZG9tYWlucxgHIAMoCSIpCgtJZHBFbmRwb2ludBIM",
            "CgR0eXBlGAEgASgFEgwKBHBhdGgYAiABKAkiRQoQSWRwQ29uZmlndXJhdGlv",
            "bhIxCgllbmRwb2ludHMYASADKAsyHi5QYi5DbW5TeXMuRmVkQXV0aC5JZHBF",
            "bmRwb2ludCIbCgdJZHBLZXlzEhAKCHJhd19rZXlzGAEgASgJ"));
      // The dependency array lets references to the Gid message resolve through that descriptor.
      // Each GeneratedClrTypeInfo entry is matched by position to a message in the decoded schema,
      // and its name array is matched to that message's fields in order. Reordering entries or
      // names would bind properties to the wrong fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Pb.CmnSys.CmnSysGidReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.FedAuth.IdpMetadata), global::Pb.CmnSys.FedAuth.IdpMetadata.Parser, new[]{ "IdpGid", "Name", "BaseUri", "ClientId", "ClientSecret", "RedirectUri", "Domains" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.FedAuth.IdpEndpoint), global::Pb.CmnSys.FedAuth.IdpEndpoint.Parser, new[]{ "Type", "Path" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.FedAuth.IdpConfiguration), global::Pb.CmnSys.FedAuth.IdpConfiguration.Parser, new[]{ "Endpoints" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.FedAuth.IdpKeys), global::Pb.CmnSys.FedAuth.IdpKeys.Parser, new[]{ "RawKeys" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
