/*
 * Builds the protobuf file descriptor for the device-management messages once, then shares it with
 * every message class in the namespace. The descriptor also defines the DmReqType enum that a
 * DmReq uses to say which operation it carries. The static constructor decodes a base64 block into
 * descriptor bytes and links it to three dependency descriptors. It then binds each described
 * message to its C# type, parser and property names. Message classes look up their schema as
 * Descriptor.MessageTypes[n], where n is the class's position in the type list passed to
 * FromGeneratedCode. Those indices and the order of that list must stay in step.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.Rpc.SvcDeviceMgmt {

  /// <summary>Holder for reflection information generated from the device management proto file</summary>
  public static partial class CmnSysSvcDeviceMgmtReflection {

    #region Descriptor
    /// <summary>
    /// Assigned exactly once, by the static constructor, and never reassigned afterwards. Every
    /// message class in this namespace reaches its schema through this one FileDescriptor instance,
    /// so all of them share the same reflection objects.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Reading this property first runs the static constructor if it has not run yet, so a caller
    /// always sees a built descriptor and never null. Message classes index its MessageTypes list:
    /// 0 for ConnectIpReq, 10 for DmReq, 30 for GetDevicesConnectionInfoRsp.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    /// <summary>
    /// The runtime runs a static constructor once, before the first use of the type, and makes
    /// other threads wait until it finishes, so the descriptor is built a single time. If decoding
    /// or linking throws here, the type stays unusable: later accesses raise
    /// TypeInitializationException rather than retrying.
    /// </summary>
    static CmnSysSvcDeviceMgmtReflection() {
      // The base64 text is split into many string literals and joined with string.Concat before
      // Convert.FromBase64String turns it into the serialized descriptor bytes. The pieces must
      // stay in order and unchanged. A removed or altered character changes the decoded bytes, and
      // FromGeneratedCode below would then fail or describe different types than the classes
      // expect.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ci1Qcm90b0J1Zi9DbW5TeXNTdmMvQ21uU3lzLlN2Y0RldmljZU1nbXQucHJv",
            "dG8SFFBiLlJwYy5TdmNEZXZpY2VNZ210GhpQcm90b0J1Zi9OZXQvTmV0LlJw",
            "Yy5wcm90bxogUHJvdG9CdWYvQ21uU3lzL0NtblN5cy5HaWQucHJvdG8aJ1By",
            "b3RvQnVmL0NtblN5cy9DbW5TeXMuRGV2aWNlQ21kcy5wcm90byK2AgoMQ29u",
            "bmVjdElwUmVxEhQKDGFwcEVuZHBvaW50cxgBIAMoCRIVCg1kZXZpY2VBcGlU",
            "eXBlGAIgASgFEhAKCHVzZXJuYW1lGAMgASgJEhAKCHBhc3N3b3JkGAQgASgJ",
            "EhUKDWZhaWxvdmVyTGV2ZWwYBSABKA0SEAoIcHJpb3JpdHkYBiABKA0SIgoK",
            "cGFyZW50X2dpZBgHIAEoCzIOLlBiLkNtblN5cy5HaWQSIwoLc2libGluZ19n",
            "aWQYCCABKAsyDi5QYi5DbW5TeXMuR2lkEiAKGGRldmljZV9pZF90b19iZV9y",
            "ZXBsYWNlZBgJIAEoCRIaChJyZWxpYWJsZV90cmFuc3BvcnQYCiABKAgSJQod",
            "dXNlX2NyZWRlbnRpYWxzX3RvX2luaXRpYWxpemUYCyABKAgiIQoNRGlzY29u",
            "bmVjdFJlcRIQCghkZXZpY2VJZBgBIAEoCSKWAQoRSXBEaXNjRW5kcG9pbnRS",
            "ZXESEAoIZW5kcG9pbnQYASABKAkSFQoNZGV2aWNlQXBpVHlwZRgCIAEoBRIN",
            "CgVpc1NzbBgDIAEoCBIQCgh1c2VybmFtZRgEIAEoCRIQCghwYXNzd29yZBgF",
            "IAEoCRIlCh11c2VfY3JlZGVudGlhbHNfdG9faW5pdGlhbGl6ZRgGIAEoCCK7",
            "AQoQSXBEaXNjSXBSYW5nZVJlcRIUCgxzdGFydEFkZHJlc3MYASABKAkSEgoK",
            "ZW5kQWRkcmVzcxgCIAEoCRIMCgRwb3J0GAMgASgNEhUKDWRldmljZUFwaVR5",
            "cGUYBCABKAUSDQoFaXNTc2wYBSABKAgSEAoIdXNlcm5hbWUYBiABKAkSEAoI",
            "cGFzc3dvcmQYByABKAkSJQoddXNlX2NyZWRlbnRpYWxzX3RvX2luaXRpYWxp",
            "emUYCCABKAgikwEKEklwRGlzY1BvcnRSYW5nZVJlcRIPCgdhZGRyZXNzGAEg",
            "ASgJEhEKCXN0YXJ0UG9ydBgCIAEoDRIPCgdlbmRQb3J0GAMgASgNEhUKDWRl",
            "dmljZUFwaVR5cGUYBCABKAUSDQoFaXNTc2wYBSABKAgSEAoIdXNlcm5hbWUY",
            "BiABKAkSEAoIcGFzc3dvcmQYByABKAkiZAoSTW9kaWZ5TG9naW5DcmVkUmVx",
            "EhAKCGRldmljZUlkGAEgASgJEhAKCHVzZXJuYW1lGAIgASgJEhAKCHBhc3N3",
            "b3JkGAMgASgJEhgKEG1vZGlmeV9vbl9kZXZpY2UYBCABKAgiOgoRQ2hhbmdl",
            "RW5kcG9pbnRSZXESEAoIZGV2aWNlSWQYASABKAkSEwoLYXBwRW5kcG9pbnQY",
            "AiABKAkiTgoRTW9kaWZ5RmFpbG92ZXJSZXESEAoIZGV2aWNlSWQYASABKAkS",
            "FQoNZmFpbG92ZXJMZXZlbBgCIAEoDRIQCghwcmlvcml0eRgDIAEoDSJDChRN",
            "b2RpZnlOZXR3b3JrVHlwZVJlcRIQCghkZXZpY2VJZBgBIAEoCRIZChFyZWxp",
            "YWJsZVRyYW5zcG9ydBgCIAEoCCIeCglDYW5jZWxSZXESEQoJcmVxdWVzdElk",
            "GAEgASgNItoFCgVEbVJlcRJCCgdyZXFUeXBlGAEgASgOMh8uUGIuUnBjLlN2",
            "Y0RldmljZU1nbXQuRG1SZXFUeXBlOhBETV9SRVFfVFlQRV9OT05FEjgKDGNv",
            "bm5lY3RJcFJlcRgCIAEoCzIiLlBiLlJwYy5TdmNEZXZpY2VNZ210LkNvbm5l",
            "Y3RJcFJlcRI7Cg5kaXNjb25ubmVjdFJlcRgDIAEoCzIjLlBiLlJwYy5TdmNE",
            "ZXZpY2VNZ210LkRpc2Nvbm5lY3RSZXESQgoRaXBEaXNjRW5kcG9pbnRSZXEY",
            "BSABKAsyJy5QYi5ScGMuU3ZjRGV2aWNlTWdtdC5JcERpc2NFbmRwb2ludFJl",
            "cRJAChBpcERpc2NJcFJhbmdlUmVxGAYgASgLMiYuUGIuUnBjLlN2Y0Rldmlj",
            "ZU1nbXQuSXBEaXNjSXBSYW5nZVJlcRJEChJpcERpc2NQb3J0UmFuZ2VSZXEY",
            "ByABKAsyKC5QYi5ScGMuU3ZjRGV2aWNlTWdtdC5JcERpc2NQb3J0UmFuZ2VS",
            "ZXESRAoSbW9kaWZ5TG9naW5DcmVkUmVxGAggASgLMiguUGIuUnBjLlN2Y0Rl",
            "dmljZU1nbXQuTW9kaWZ5TG9naW5DcmVkUmVxEkIKEW1vZGlmeUZhaWxvdmVy",
            "UmVxGAkgASgLMicuUGIuUnBjLlN2Y0RldmljZU1nbXQuTW9kaWZ5RmFpbG92",
            "ZXJSZXESMgoJY2FuY2VsUmVxGAogASgLMh8uUGIuUnBjLlN2Y0RldmljZU1n",
            "bXQuQ2FuY2VsUmVxEkIKEWNoYW5nZUVuZHBvaW50UmVxGAsgASgLMicuUGIu",
            "UnBjLlN2Y0RldmljZU1nbXQuQ2hhbmdlRW5kcG9pbnRSZXESSAoUbW9kaWZ5",
            "TmV0d29ya1R5cGVSZXEYDCABKAsyKi5QYi5ScGMuU3ZjRGV2aWNlTWdtdC5N",
            "b2RpZnlOZXR3b3JrVHlwZVJlcSIlCgVEbVJzcBINCgVyZXFJZBgBIAEoDRIN",
            "CgVlcnJvchgCIAEoBSKCAQoMRGV2aWNlQ21kUmVxEiIKCmRldmljZV9naWQY",
            "ASABKAsyDi5QYi5DbW5TeXMuR2lkEjMKCmRldmljZV9jbWQYAiADKAsyHy5Q",
            "Yi5DbW5TeXMuRGV2aWNlQ21kcy5EZXZpY2VDbWQSGQoRcmVzcG9uc2VfcmVx",
            "dWlyZWQYAyABKAgiLAoMRGV2aWNlQ21kUnNwEg0KBWNtZElkGAEgASgNEg0K",
            "BWVycm9yGAIgASgFIj4KClB0ekxvY2tSZXESIgoKZGV2aWNlX2dpZBgBIAEo",
            "CzIOLlBiLkNtblN5cy5HaWQSDAoEbG9jaxgCIAEoCCIbCgpQdHpMb2NrUnNw",
            "Eg0KBWVycm9yGAEgASgFIjQKDlB0ek92ZXJyaWRlUmVxEiIKCmRldmljZV9n",
            "aWQYASABKAsyDi5QYi5DbW5TeXMuR2lkIh8KDlB0ek92ZXJyaWRlUnNwEg0K",
            "BWVycm9yGAEgASgFIjMKDVRlYWNoQXBwbHlSZXESIgoKZGV2aWNlX2dpZBgB",
            "IAEoCzIOLlBiLkNtblN5cy5HaWQiHgoNVGVhY2hBcHBseVJzcBINCgVlcnJv",
            "chgBIAEoBSI1Cg9UZWFjaFJlc3RvcmVSZXESIgoKZGV2aWNlX2dpZBgBIAEo",
            "CzIOLlBiLkNtblN5cy5HaWQiIAoPVGVhY2hSZXN0b3JlUnNwEg0KBWVycm9y",
            "GAEgASgFIjoKFFNlbGZMZWFybmluZ1Jlc2V0UmVxEiIKCmRldmljZV9naWQY",
            "ASABKAsyDi5QYi5DbW5TeXMuR2lkIiUKFFNlbGZMZWFybmluZ1Jlc2V0UnNw",
            "Eg0KBWVycm9yGAEgASgFIkMKHVVudXN1YWxNb3Rpb25MZWFybmluZ1Jlc2V0",
            "UmVxEiIKCmRldmljZV9naWQYASABKAsyDi5QYi5DbW5TeXMuR2lkIkUKH1Vu",
            "dXN1YWxBY3Rpdml0eUxlYXJuaW5nUmVzZXRSZXESIgoKZGV2aWNlX2dpZBgB",
            "IAEoCzIOLlBiLkNtblN5cy5HaWQiLgodVW51c3VhbE1vdGlvbkxlYXJuaW5n",
            "UmVzZXRSc3ASDQoFZXJyb3IYASABKAUiMAofVW51c3VhbEFjdGl2aXR5TGVh",
            "cm5pbmdSZXNldFJzcBINCgVlcnJvchgBIAEoBSJeChREZXZpY2VDb25uZWN0",
            "aW9uSW5mbxIiCgpkZXZpY2VfZ2lkGAEgASgLMg4uUGIuQ21uU3lzLkdpZBIQ",
            "Cgh1c2VybmFtZRgCIAEoCRIQCghwYXNzd29yZBgDIAEoCSJBChtHZXREZXZp",
            "Y2VzQ29ubmVjdGlvbkluZm9SZXESIgoKZGV2aWNlX2dpZBgBIAMoCzIOLlBi",
            "LkNtblN5cy5HaWQiZQobR2V0RGV2aWNlc0Nvbm5lY3Rpb25JbmZvUnNwEkYK",
            "EmRldmljZV9jcmVkZW50aWFscxgBIAMoCzIqLlBiLlJwYy5TdmNEZXZpY2VN",
            "Z210LkRldmljZUNvbm5lY3Rpb25JbmZvKvwCCglEbVJlcVR5cGUSFAoQRE1f",
            "UkVRX1RZUEVfTk9ORRAAEhoKFkRNX1JFUV9UWVBFX0NPTk5FQ1RfSVAQARIa",
            "ChZETV9SRVFfVFlQRV9ESVNDT05ORUNUEAISFwoTRE1fUkVRX1RZUEVfSVBf",
            "RElTQxADEiAKHERNX1JFUV9UWVBFX0lQX0RJU0NfRU5EUE9JTlQQBBIgChxE",
            "TV9SRVFfVFlQRV9JUF9ESVNDX0lQX1JBTkdFEAUSIgoeRE1fUkVRX1RZUEVf",
            "SVBfRElTQ19QT1JUX1JBTkdFEAYSIQodRE1fUkVRX1RZUEVfTU9ESUZZX0xP",
            "R0lOX0NSRUQQBxIfChtETV9SRVFfVFlQRV9NT0RJRllfRkFJTE9WRVIQCBIW",
            "ChJETV9SRVFfVFlQRV9DQU5DRUwQCRIfChtETV9SRVFfVFlQRV9DSEFOR0Vf",
            "RU5EUE9JTlQQChIjCh9ETV9SRVFfVFlQRV9NT0RJRllfTkVUV09SS19UWVBF",
            "EAsynAgKCkRldmljZU1nbXQSRwoLTWFrZVJlcXVlc3QSGy5QYi5ScGMuU3Zj",
            "RGV2aWNlTWdtdC5EbVJlcRobLlBiLlJwYy5TdmNEZXZpY2VNZ210LkRtUnNw",
            "ElMKCURldmljZUNtZBIiLlBiLlJwYy5TdmNEZXZpY2VNZ210LkRldmljZUNt",
            "ZFJlcRoiLlBiLlJwYy5TdmNEZXZpY2VNZ210LkRldmljZUNtZFJzcBJNCgdQ",
            "dHpMb2NrEiAuUGIuUnBjLlN2Y0RldmljZU1nbXQuUHR6TG9ja1JlcRogLlBi",
            "LlJwYy5TdmNEZXZpY2VNZ210LlB0ekxvY2tSc3ASWQoLUHR6T3ZlcnJpZGUS",
            "JC5QYi5ScGMuU3ZjRGV2aWNlTWdtdC5QdHpPdmVycmlkZVJlcRokLlBiLlJw",
            "Yy5TdmNEZXZpY2VNZ210LlB0ek92ZXJyaWRlUnNwElYKClRlYWNoQXBwbHkS",
            "Iy5QYi5ScGMuU3ZjRGV2aWNlTWdtdC5UZWFjaEFwcGx5UmVxGiMuUGIuUnBj",
            "LlN2Y0RldmljZU1nbXQuVGVhY2hBcHBseVJzcBJcCgxUZWFjaFJlc3RvcmUS",
            "JS5QYi5ScGMuU3ZjRGV2aWNlTWdtdC5UZWFjaFJlc3RvcmVSZXEaJS5QYi5S",
            "cGMuU3ZjRGV2aWNlTWdtdC5UZWFjaFJlc3RvcmVSc3ASawoRU2VsZkxlYXJu",
            "aW5nUmVzZXQSKi5QYi5ScGMuU3ZjRGV2aWNlTWdtdC5TZWxmTGVhcm5pbmdS",
            "ZXNldFJlcRoqLlBiLlJwYy5TdmNEZXZpY2VNZ210LlNlbGZMZWFybmluZ1Jl",
            "c2V0UnNwEoYBChpVbnVzdWFsTW90aW9uTGVhcm5pbmdSZXNldBIzLlBiLlJw",
            "Yy5TdmNEZXZpY2VNZ210LlVudXN1YWxNb3Rpb25MZWFybmluZ1Jlc2V0UmVx",
            "GjMuUGIuUnBjLlN2Y0RldmljZU1nbXQuVW51c3VhbE1vdGlvbkxlYXJuaW5n",
            "UmVzZXRSc3ASjAEKHFVudXN1YWxBY3Rpdml0eUxlYXJuaW5nUmVzZXQSNS5Q",
            "Yi5ScGMuU3ZjRGV2aWNlTWdtdC5VbnVzdWFsQWN0aXZpdHlMZWFybmluZ1Jl",
            "c2V0UmVxGjUuUGIuUnBjLlN2Y0RldmljZU1nbXQuVW51c3VhbEFjdGl2aXR5",
            "TGVhcm5pbmdSZXNldFJzcBKAAQoYR2V0RGV2aWNlc0Nvbm5lY3Rpb25JbmZv",
            "EjEuUGIuUnBjLlN2Y0RldmljZU1nbXQuR2V0RGV2aWNlc0Nvbm5lY3Rpb25J",
            "bmZvUmVxGjEuUGIuUnBjLlN2Y0RldmljZU1nbXQuR2V0RGV2aWNlc0Nvbm5l",
            "Y3Rpb25JbmZvUnNwGgiItRgBkLUYAUIDgAEB"));
      // FromGeneratedCode parses the bytes and resolves this file's imports against the three
      // descriptors in the array. Reading each Descriptor property initialises those classes
      // first. Each GeneratedClrTypeInfo then ties one message to its CLR type, its Parser and its
      // property names, and the position of an entry is the index a class later passes to
      // MessageTypes. The name arrays must match the C# properties exactly, including the spelling
      // "DisconnnectReq". The first array registers DmReqType as this file's single enum. Note
      // that the list is not strictly paired request/response: index 25 is
      // UnusualActivityLearningResetReq and index 26 is UnusualMotionLearningResetRsp.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Pb.Net.Rpc.NetRpcReflection.Descriptor, global::Pb.CmnSys.CmnSysGidReflection.Descriptor, global::Pb.CmnSys.DeviceCmds.CmnSysDeviceCmdsReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Pb.Rpc.SvcDeviceMgmt.DmReqType), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcDeviceMgmt.ConnectIpReq), global::Pb.Rpc.SvcDeviceMgmt.ConnectIpReq.Parser, new[]{ "AppEndpoints", "DeviceApiType", "Username", "Password", "FailoverLevel", "Priority", "ParentGid", "SiblingGid", "DeviceIdToBeReplaced", "ReliableTransport", "UseCredentialsToInitialize" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcDeviceMgmt.DisconnectReq), global::Pb.Rpc.SvcDeviceMgmt.DisconnectReq.Parser, new[]{ "DeviceId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcDeviceMgmt.IpDiscEndpointReq), global::Pb.Rpc.SvcDeviceMgmt.IpDiscEndpointReq.Parser, new[]{ "Endpoint", "DeviceApiType", "IsSsl", "Username", "Password", "UseCredentialsToInitialize" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcDeviceMgmt.IpDiscIpRangeReq), global::Pb.Rpc.SvcDeviceMgmt.IpDiscIpRangeReq.Parser, new[]{ "StartAddress", "EndAddress", "Port", "DeviceApiType", "IsSsl", "Username", "Password", "UseCredentialsToInitialize" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcDeviceMgmt.IpDiscPortRangeReq), global::Pb.Rpc.SvcDeviceMgmt.IpDiscPortRangeReq.Parser, new[]{ "Address", "StartPort", "EndPort", "DeviceApiType", "IsSsl", "Username", "Password" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcDeviceMgmt.ModifyLoginCredReq), global::Pb.Rpc.SvcDeviceMgmt.ModifyLoginCredReq.Parser, new[]{ "DeviceId", "Username", "Password", "ModifyOnDevice" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcDeviceMgmt.ChangeEndpointReq), global::Pb.Rpc.SvcDeviceMgmt.ChangeEndpointReq.Parser, new[]{ "DeviceId", "AppEndpoint" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcDeviceMgmt.ModifyFailoverReq), global::Pb.Rpc.SvcDeviceMgmt.ModifyFailoverReq.Parser, new[]{ "DeviceId", "FailoverLevel", "Priority" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcDeviceMgmt.ModifyNetworkTypeReq), global::Pb.Rpc.SvcDeviceMgmt.ModifyNetworkTypeReq.Parser, new[]{ "DeviceId", "ReliableTransport" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcDeviceMgmt.CancelReq), global::Pb.Rpc.SvcDeviceMgmt.CancelReq.Parser, new[]{ "RequestId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcDeviceMgmt.DmReq), global::Pb.Rpc.SvcDeviceMgmt.DmReq.Parser, new[]{ "ReqType", "ConnectIpReq", "DisconnnectReq", "IpDiscEndpointReq", "IpDiscIpRangeReq", "IpDiscPortRangeReq", "ModifyLoginCredReq", "ModifyFailoverReq", "CancelReq", "ChangeEndpointReq", "ModifyNetworkTypeReq" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcDeviceMgmt.DmRsp), global::Pb.Rpc.SvcDeviceMgmt.DmRsp.Parser, new[]{ "ReqId", "Error" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcDeviceMgmt.DeviceCmdReq), global::Pb.Rpc.SvcDeviceMgmt.DeviceCmdReq.Parser, new[]{ "DeviceGid", "DeviceCmd", "ResponseRequired" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcDeviceMgmt.DeviceCmdRsp), global::Pb.Rpc.SvcDeviceMgmt.DeviceCmdRsp.Parser, new[]{ "CmdId", "Error" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcDeviceMgmt.PtzLockReq), global::Pb.Rpc.SvcDeviceMgmt.PtzLockReq.Parser, new[]{ "DeviceGid", "Lock" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcDeviceMgmt.PtzLockRsp), global::Pb.Rpc.SvcDeviceMgmt.PtzLockRsp.Parser, new[]{ "Error" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcDeviceMgmt.PtzOverrideReq), global::Pb.Rpc.SvcDeviceMgmt.PtzOverrideReq.Parser, new[]{ "DeviceGid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcDeviceMgmt.PtzOverrideRsp), global::Pb.Rpc.SvcDeviceMgmt.PtzOverrideRsp.Parser, new[]{ "Error" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcDeviceMgmt.TeachApplyReq), global::Pb.Rpc.SvcDeviceMgmt.TeachApplyReq.Parser, new[]{ "DeviceGid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcDeviceMgmt.TeachApplyRsp), global::Pb.Rpc.SvcDeviceMgmt.TeachApplyRsp.Parser, new[]{ "Error" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcDeviceMgmt.TeachRestoreReq), global::Pb.Rpc.SvcDeviceMgmt.TeachRestoreReq.Parser, new[]{ "DeviceGid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcDeviceMgmt.TeachRestoreRsp), global::Pb.Rpc.SvcDeviceMgmt.TeachRestoreRsp.Parser, new[]{ "Error" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcDeviceMgmt.SelfLearningResetReq), global::Pb.Rpc.SvcDeviceMgmt.SelfLearningResetReq.Parser, new[]{ "DeviceGid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcDeviceMgmt.SelfLearningResetRsp), global::Pb.Rpc.SvcDeviceMgmt.SelfLearningResetRsp.Parser, new[]{ "Error" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcDeviceMgmt.UnusualMotionLearningResetReq), global::Pb.Rpc.SvcDeviceMgmt.UnusualMotionLearningResetReq.Parser, new[]{ "DeviceGid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcDeviceMgmt.UnusualActivityLearningResetReq), global::Pb.Rpc.SvcDeviceMgmt.UnusualActivityLearningResetReq.Parser, new[]{ "DeviceGid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcDeviceMgmt.UnusualMotionLearningResetRsp), global::Pb.Rpc.SvcDeviceMgmt.UnusualMotionLearningResetRsp.Parser, new[]{ "Error" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcDeviceMgmt.UnusualActivityLearningResetRsp), global::Pb.Rpc.SvcDeviceMgmt.UnusualActivityLearningResetRsp.Parser, new[]{ "Error" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcDeviceMgmt.DeviceConnectionInfo), global::Pb.Rpc.SvcDeviceMgmt.DeviceConnectionInfo.Parser, new[]{ "DeviceGid", "Username", "Password" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcDeviceMgmt.GetDevicesConnectionInfoReq), global::Pb.Rpc.SvcDeviceMgmt.GetDevicesConnectionInfoReq.Parser, new[]{ "DeviceGid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcDeviceMgmt.GetDevicesConnectionInfoRsp), global::Pb.Rpc.SvcDeviceMgmt.GetDevicesConnectionInfoRsp.Parser, new[]{ "DeviceCredentials" }, null, null, null, null)
          }));
    }
    #endregion
  }

  #region Enums
  /// <summary>
  /// Api request type
  /// </summary>
  public enum DmReqType {
    /// <summary>
    /// Zero is what DmReq.ReqType returns while the field is unset, so a request whose type was
    /// never assigned reads as None. OriginalName keeps the schema-side name, which reflection and
    /// JSON formatting use instead of the C# member name.
    /// </summary>
    [pbr::OriginalName("DM_REQ_TYPE_NONE")] None = 0,
    /// <summary>
    /// ConnectIp is 1, while the ConnectIpReq sub-message sits in DmReq field 2. Every typed value
    /// from 1 to 11 except IpDisc is one less than the field number of its matching sub-request, so
    /// the enum value cannot be used as that field number.
    /// </summary>
    [pbr::OriginalName("DM_REQ_TYPE_CONNECT_IP")] ConnectIp = 1,
    /// <summary>
    /// Disconnect pairs with the DmReq property DisconnnectReq, spelled that way, which is field 3.
    /// </summary>
    [pbr::OriginalName("DM_REQ_TYPE_DISCONNECT")] Disconnect = 2,
    /// <summary>
    /// IpDisc has no sub-request property of its own in DmReq. The three discovery variants that
    /// follow each have a dedicated field.
    /// </summary>
    [pbr::OriginalName("DM_REQ_TYPE_IP_DISC")] IpDisc = 3,
    /// <summary>
    /// IpDiscEndpoint pairs with the IpDiscEndpointReq field of DmReq, field number 5.
    /// </summary>
    [pbr::OriginalName("DM_REQ_TYPE_IP_DISC_ENDPOINT")] IpDiscEndpoint = 4,
    /// <summary>
    /// IpDiscIpRange pairs with the IpDiscIpRangeReq field, field number 6.
    /// </summary>
    [pbr::OriginalName("DM_REQ_TYPE_IP_DISC_IP_RANGE")] IpDiscIpRange = 5,
    /// <summary>
    /// IpDiscPortRange pairs with the IpDiscPortRangeReq field, field number 7.
    /// </summary>
    [pbr::OriginalName("DM_REQ_TYPE_IP_DISC_PORT_RANGE")] IpDiscPortRange = 6,
    /// <summary>
    /// ModifyLoginCred pairs with the ModifyLoginCredReq field, field number 8.
    /// </summary>
    [pbr::OriginalName("DM_REQ_TYPE_MODIFY_LOGIN_CRED")] ModifyLoginCred = 7,
    /// <summary>
    /// ModifyFailover pairs with the ModifyFailoverReq field, field number 9.
    /// </summary>
    [pbr::OriginalName("DM_REQ_TYPE_MODIFY_FAILOVER")] ModifyFailover = 8,
    /// <summary>
    /// Cancel pairs with CancelReq in DmReq field 10. Its payload is a numeric request id.
    /// </summary>
    [pbr::OriginalName("DM_REQ_TYPE_CANCEL")] Cancel = 9,
    /// <summary>
    /// ChangeEndpoint pairs with the ChangeEndpointReq field, field number 11.
    /// </summary>
    [pbr::OriginalName("DM_REQ_TYPE_CHANGE_ENDPOINT")] ChangeEndpoint = 10,
    /// <summary>
    /// ModifyNetworkType pairs with the ModifyNetworkTypeReq field, field number 12, the highest
    /// field number DmReq uses. A number with no member here can still be stored in a DmReqType,
    /// because C# enums accept any int through a cast.
    /// </summary>
    [pbr::OriginalName("DM_REQ_TYPE_MODIFY_NETWORK_TYPE")] ModifyNetworkType = 11,
  }

  #endregion

}

#endregion Designer generated code
