/*
 * Builds the protobuf file descriptor for the directory schema once, and exposes it through
 * Descriptor. The static constructor decodes the embedded Base64 descriptor bytes and resolves
 * them against the CmnSys and CmnSysIotas descriptors it imports. It then binds the schema's three
 * enums and eleven message classes to their generated CLR types, parsers and property names.
 * Generated message classes and reflection-based formatting read field metadata through this
 * descriptor, so it must be fully built before either runs.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using Messages = global::Pb;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using sys = global::System;

namespace Pb.CmnSys.Directory {

  /// <summary>Holder for reflection information generated from ProtoBuf/CmnSys/CmnSys.Directory.proto</summary>
  public static class CmnSysDirectoryReflection {

    #region Descriptor
    /// <summary>File descriptor for ProtoBuf/CmnSys/CmnSys.Directory.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property first runs the static constructor, so callers get the built
      // descriptor; if construction threw, every access throws TypeInitializationException
      // instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, at the end of the static constructor, and not changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs before the first use of this class. Reading the two dependency Descriptor properties
    /// below triggers their own static constructors, so the imported descriptors exist before this
    /// one is resolved against them.
    /// </summary>
    static CmnSysDirectoryReflection() {
      // The serialized descriptor is kept as Base64 split into chunks, which are joined before
      // decoding. These bytes and the type list below are paired by position, so the two must be
      // regenerated together.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiZQcm90b0J1Zi9DbW5TeXMvQ21uU3lzLkRpcmVjdG9yeS5wcm90bxITUGIu",
            "Q21uU3lzLkRpcmVjdG9yeRocUHJvdG9CdWYvQ21uU3lzL0NtblN5cy5wcm90",
            "bxoiUHJvdG9CdWYvQ21uU3lzL0NtblN5cy5Jb3Rhcy5wcm90byI5CglBdHRy",
            "aWJ1dGUSDAoEbmFtZRgBIAEoCRIeCgV2YWx1ZRgCIAEoCzIPLlBiLkNtblN5",
            "cy5Jb3RhIkkKBUVudHJ5EgwKBHBhdGgYASABKAkSMgoKYXR0cmlidXRlcxgC",
            "IAMoCzIeLlBiLkNtblN5cy5EaXJlY3RvcnkuQXR0cmlidXRlIjgKC0VudHJp",
            "ZXNWZWN0EikKBWl0ZW1zGAEgAygLMhouUGIuQ21uU3lzLkRpcmVjdG9yeS5F",
            "bnRyeSJLChNWaWV3VXBkYXRlUmF0ZUxpbWl0Eg0KBXBhdGhzGAEgAygJEg0K",
            "BWNvdW50GAIgASgNEhYKDndpbmRvd19zZWNvbmRzGAMgASgNIrwBCg5WaWV3",
            "T3BlblBhcmFtcxIwCgl2aWV3X3R5cGUYASABKA4yHS5QYi5DbW5TeXMuRGly",
            "ZWN0b3J5LlZpZXdUeXBlEhAKCHJlcXVpcmVkGAIgAygJEhAKCG9wdGlvbmFs",
            "GAMgAygJEhYKDnZpZXdUaW1lb3V0U2VjGAQgASgNEjwKCnJhdGVMaW1pdHMY",
            "BSADKAsyKC5QYi5DbW5TeXMuRGlyZWN0b3J5LlZpZXdVcGRhdGVSYXRlTGlt",
            "aXQiuwEKEVZpZXdSZXF1ZXN0UGFyYW1zEjoKDHJlcXVlc3RfdHlwZRgBIAEo",
            "DjIkLlBiLkNtblN5cy5EaXJlY3RvcnkuVmlld1JlcXVlc3RUeXBlEiwKCG1v",
            "ZGlmaWVzGAIgAygLMhouUGIuQ21uU3lzLkRpcmVjdG9yeS5FbnRyeRIrCgdj",
            "cmVhdGVzGAMgAygLMhouUGIuQ21uU3lzLkRpcmVjdG9yeS5FbnRyeRIPCgdy",
            "ZW1vdmVzGAQgAygJIswBChNWaWV3UmVxdWVzdEZlZWRiYWNrEjYKDHJlcXVl",
            "c3RfdHlwZRgBIAEoDjIgLlBiLkNtblN5cy5EaXJlY3RvcnkuUmVxdWVzdFR5",
            "cGUSDAoEcGF0aBgCIAEoCRIrCgdtZXNzYWdlGAMgASgLMhouUGIuQ21uU3lz",
            "LkxvY2FsaXplZFN0cmluZxIWCg5zZXZlcml0eV9sZXZlbBgEIAEoDRITCgtw",
            "cm9tcHRfdHlwZRgFIAEoDRIVCg1wcm9tcHRfYWN0aW9uGAYgASgNItgBChFW",
            "aWV3UmVxdWVzdFJlc3VsdBIPCgd2aWV3X2lkGAEgASgMEjoKDHJlcXVlc3Rf",
            "dHlwZRgCIAEoDjIkLlBiLkNtblN5cy5EaXJlY3RvcnkuVmlld1JlcXVlc3RU",
            "eXBlEjoKCGFjY2VwdGVkGAMgAygLMiguUGIuQ21uU3lzLkRpcmVjdG9yeS5W",
            "aWV3UmVxdWVzdEZlZWRiYWNrEjoKCHJlamVjdGVkGAQgAygLMiguUGIuQ21u",
            "U3lzLkRpcmVjdG9yeS5WaWV3UmVxdWVzdEZlZWRiYWNrInUKC1ZpZXdDaGFu",
            "Z2VkEg8KB3ZpZXdfaWQYASABKAwSEgoKc2Vzc2lvbl9pZBgCIAEoDBIwCgxh",
            "ZGRfbW9kaWZpZWQYAyADKAsyGi5QYi5DbW5TeXMuRGlyZWN0b3J5LkVudHJ5",
            "Eg8KB3JlbW92ZWQYBCADKAkiaAoKVmlld1VwZGF0ZRIPCgd2aWV3X2lkGAEg",
            "ASgMEhIKCnNlc3Npb25faWQYAiABKAwSDwoHdXBkYXRlZBgDIAMoCRIkChZp",
            "c19lbmRfb2ZfdXBkYXRlX2dyb3VwGAQgASgIOgR0cnVlIl0KClZpZXdDbG9z",
            "ZWQSDwoHdmlld19pZBgBIAEoDBISCgpzZXNzaW9uX2lkGAIgASgMEioKBnJl",
            "YXNvbhgDIAEoCzIaLlBiLkNtblN5cy5Mb2NhbGl6ZWRTdHJpbmcqMwoIVmll",
            "d1R5cGUSEgoOVklFV19UWVBFX1JFQUQQABITCg9WSUVXX1RZUEVfV1JJVEUQ",
            "ASpNCg9WaWV3UmVxdWVzdFR5cGUSHAoYVklFV19SRVFVRVNUX1RZUEVfU1VC",
            "TUlUEAASHAoYVklFV19SRVFVRVNUX1RZUEVfQ09NTUlUEAEqWAoLUmVxdWVz",
            "dFR5cGUSFwoTUkVRVUVTVF9UWVBFX0NSRUFURRAAEhcKE1JFUVVFU1RfVFlQ",
            "RV9NT0RJRlkQARIXChNSRVFVRVNUX1RZUEVfUkVNT1ZFEAI="));
      // The second argument lists the imported files' descriptors. In the type info, the first
      // null means no top-level extensions. Each message entry gives its CLR type, its parser and
      // its property names in field-declaration order; for example, Attribute maps to Name and
      // Value. The four trailing nulls mean no oneofs, nested enums, extensions or nested types.
      // Entries are matched to the descriptor's messages and fields in order, so reordering this
      // array or a name list alone pairs properties with the wrong fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Pb.CmnSys.CmnSysReflection.Descriptor, global::Pb.CmnSys.CmnSysIotasReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Pb.CmnSys.Directory.ViewType), typeof(global::Pb.CmnSys.Directory.ViewRequestType), typeof(global::Pb.CmnSys.Directory.RequestType), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Directory.Attribute), global::Pb.CmnSys.Directory.Attribute.Parser, new[]{ "Name", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Directory.Entry), global::Pb.CmnSys.Directory.Entry.Parser, new[]{ "Path", "Attributes" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Directory.EntriesVect), global::Pb.CmnSys.Directory.EntriesVect.Parser, new[]{ "Items" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Directory.ViewUpdateRateLimit), global::Pb.CmnSys.Directory.ViewUpdateRateLimit.Parser, new[]{ "Paths", "Count", "WindowSeconds" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Directory.ViewOpenParams), global::Pb.CmnSys.Directory.ViewOpenParams.Parser, new[]{ "ViewType", "Required", "Optional", "ViewTimeoutSec", "RateLimits" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Directory.ViewRequestParams), global::Pb.CmnSys.Directory.ViewRequestParams.Parser, new[]{ "RequestType", "Modifies", "Creates", "Removes" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Directory.ViewRequestFeedback), global::Pb.CmnSys.Directory.ViewRequestFeedback.Parser, new[]{ "RequestType", "Path", "Message", "SeverityLevel", "PromptType", "PromptAction" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Directory.ViewRequestResult), global::Pb.CmnSys.Directory.ViewRequestResult.Parser, new[]{ "ViewId", "RequestType", "Accepted", "Rejected" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Directory.ViewChanged), global::Pb.CmnSys.Directory.ViewChanged.Parser, new[]{ "ViewId", "SessionId", "AddModified", "Removed" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Directory.ViewUpdate), global::Pb.CmnSys.Directory.ViewUpdate.Parser, new[]{ "ViewId", "SessionId", "Updated", "IsEndOfUpdateGroup" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Directory.ViewClosed), global::Pb.CmnSys.Directory.ViewClosed.Parser, new[]{ "ViewId", "SessionId", "Reason" }, null, null, null, null)
          }));
    }
    #endregion

  }
}
#endregion Designer generated code
