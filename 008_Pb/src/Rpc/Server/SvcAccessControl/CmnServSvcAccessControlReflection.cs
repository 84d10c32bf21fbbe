/*
 * Builds the protobuf FileDescriptor for the server-side access-control request messages from a
 * serialized descriptor embedded as base64 text, and exposes it through Descriptor. The static
 * constructor decodes the bytes, links them to the two descriptors they depend on, and attaches
 * CLR type information for twelve request message classes, each bound to a BaseParam and a
 * ClientSession property. Message classes in this namespace, such as GrantDoorReq, look up their
 * own descriptor by position in Descriptor.MessageTypes. The order of the type info entries
 * therefore has to match the order of messages inside the embedded data. The CLR runs the static
 * constructor once, before the first access to any static member.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace Pb.Rpc.Server.SvcAccessControl {

  public static partial class CmnServSvcAccessControlReflection {

    /// <summary>
    /// Assigned only in the static constructor and never changed afterwards, so every reader sees
    /// the same descriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Message classes index into MessageTypes of this descriptor to find their own schema;
    /// GrantDoorReq, for example, reads entry 0. The reflection-based JSON formatting behind
    /// ToString also walks these descriptors.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    /// <summary>
    /// Reading the Descriptor property of each dependency inside the argument list triggers that
    /// class's own static initialization first. Dependencies are therefore always built before this
    /// descriptor is.
    /// </summary>
    static CmnServSvcAccessControlReflection() {
      // The base64 text is kept in short chunks and joined by string.Concat before decoding. If
      // the joined text were not valid base64, FromBase64String would throw a FormatException.
      // That exception would reach callers as a TypeInitializationException on first use of this
      // class, and every later use of the class would fail as well.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ci9Qcm90b0J1Zi9DbW5TZXJ2L0NtblNlcnYuU3ZjQWNjZXNzQ29udHJvbC5w",
            "cm90bxIeUGIuUnBjLlNlcnZlci5TdmNBY2Nlc3NDb250cm9sGjBQcm90b0J1",
            "Zi9DbW5TeXNTdmMvQ21uU3lzLlN2Y0FjY2Vzc0NvbnRyb2wucHJvdG8aGlBy",
            "b3RvQnVmL05ldC9OZXQuUnBjLnByb3RvImgKDEdyYW50RG9vclJlcRJACgpi",
            "YXNlX3BhcmFtGAEgASgLMiwuUGIuUnBjLkNsaWVudC5TdmNBY2Nlc3NDb250",
            "cm9sLkdyYW50RG9vclJlcRIWCg5jbGllbnRfc2Vzc2lvbhgCIAEoDCJoCgxH",
            "ZXRHcm91cHNSZXESQAoKYmFzZV9wYXJhbRgBIAEoCzIsLlBiLlJwYy5DbGll",
            "bnQuU3ZjQWNjZXNzQ29udHJvbC5HZXRHcm91cHNSZXESFgoOY2xpZW50X3Nl",
            "c3Npb24YAiABKAwidgoTR2V0VXNlcnNGb3JHcm91cFJlcRJHCgpiYXNlX3Bh",
            "cmFtGAEgASgLMjMuUGIuUnBjLkNsaWVudC5TdmNBY2Nlc3NDb250cm9sLkdl",
            "dFVzZXJzRm9yR3JvdXBSZXESFgoOY2xpZW50X3Nlc3Npb24YAiABKAwiZAoK",
            "R2V0VXNlclJlcRI+CgpiYXNlX3BhcmFtGAEgASgLMiouUGIuUnBjLkNsaWVu",
            "dC5TdmNBY2Nlc3NDb250cm9sLkdldFVzZXJSZXESFgoOY2xpZW50X3Nlc3Np",
            "b24YAiABKAwieAoUR2V0VXNlckJ5VXNlck5hbWVSZXESSAoKYmFzZV9wYXJh",
            "bRgBIAEoCzI0LlBiLlJwYy5DbGllbnQuU3ZjQWNjZXNzQ29udHJvbC5HZXRV",
            "c2VyQnlVc2VyTmFtZVJlcRIWCg5jbGllbnRfc2Vzc2lvbhgCIAEoDCJ0ChJH",
            "ZXRVc2Vyc0J5UXVlcnlSZXESRgoKYmFzZV9wYXJhbRgBIAEoCzIyLlBiLlJw",
            "Yy5DbGllbnQuU3ZjQWNjZXNzQ29udHJvbC5HZXRVc2Vyc0J5UXVlcnlSZXES",
            "FgoOY2xpZW50X3Nlc3Npb24YAiABKAwifAoWQ2hlY2tBdXRoZW50aWNhdGlv",
            "blJlcRJKCgpiYXNlX3BhcmFtGAEgASgLMjYuUGIuUnBjLkNsaWVudC5TdmNB",
            "Y2Nlc3NDb250cm9sLkNoZWNrQXV0aGVudGljYXRpb25SZXESFgoOY2xpZW50",
            "X3Nlc3Npb24YAiABKAwidgoTVXBkYXRlQ29ubmVjdGlvblJlcRJHCgpiYXNl",
            "X3BhcmFtGAEgASgLMjMuUGIuUnBjLkNsaWVudC5TdmNBY2Nlc3NDb250cm9s",
            "LlVwZGF0ZUNvbm5lY3Rpb25SZXESFgoOY2xpZW50X3Nlc3Npb24YAiABKAwi",
            "fAoWU3Vic2NyaWJlRG9vckV2ZW50c1JlcRJKCgpiYXNlX3BhcmFtGAEgASgL",
            "MjYuUGIuUnBjLkNsaWVudC5TdmNBY2Nlc3NDb250cm9sLlN1YnNjcmliZURv",
            "b3JFdmVudHNSZXESFgoOY2xpZW50X3Nlc3Npb24YAiABKAwigAEKGFVuc3Vi",
            "c2NyaWJlRG9vckV2ZW50c1JlcRJMCgpiYXNlX3BhcmFtGAEgASgLMjguUGIu",
            "UnBjLkNsaWVudC5TdmNBY2Nlc3NDb250cm9sLlVuc3Vic2NyaWJlRG9vckV2",
            "ZW50c1JlcRIWCg5jbGllbnRfc2Vzc2lvbhgCIAEoDCJ2ChNHZXRJZGVudGl0",
            "eVBob3RvUmVxEkcKCmJhc2VfcGFyYW0YASABKAsyMy5QYi5ScGMuQ2xpZW50",
            "LlN2Y0FjY2Vzc0NvbnRyb2wuR2V0SWRlbnRpdHlQaG90b1JlcRIWCg5jbGll",
            "bnRfc2Vzc2lvbhgCIAEoDCJ6ChVVcGRhdGVFbGVjdGlvbkRhdGFSZXESSQoK",
            "YmFzZV9wYXJhbRgBIAEoCzI1LlBiLlJwYy5DbGllbnQuU3ZjQWNjZXNzQ29u",
            "dHJvbC5VcGRhdGVFbGVjdGlvbkRhdGFSZXESFgoOY2xpZW50X3Nlc3Npb24Y",
            "AiABKAwy5wsKDUFjY2Vzc0NvbnRyb2wSZwoJR3JhbnREb29yEiwuUGIuUnBj",
            "LlNlcnZlci5TdmNBY2Nlc3NDb250cm9sLkdyYW50RG9vclJlcRosLlBiLlJw",
            "Yy5DbGllbnQuU3ZjQWNjZXNzQ29udHJvbC5HcmFudERvb3JSc3ASZwoJR2V0",
            "R3JvdXBzEiwuUGIuUnBjLlNlcnZlci5TdmNBY2Nlc3NDb250cm9sLkdldEdy",
            "b3Vwc1JlcRosLlBiLlJwYy5DbGllbnQuU3ZjQWNjZXNzQ29udHJvbC5HZXRH",
            "cm91cHNSc3ASfAoQR2V0VXNlcnNGb3JHcm91cBIzLlBiLlJwYy5TZXJ2ZXIu",
            "U3ZjQWNjZXNzQ29udHJvbC5HZXRVc2Vyc0Zvckdyb3VwUmVxGjMuUGIuUnBj",
            "LkNsaWVudC5TdmNBY2Nlc3NDb250cm9sLkdldFVzZXJzRm9yR3JvdXBSc3AS",
            "YQoHR2V0VXNlchIqLlBiLlJwYy5TZXJ2ZXIuU3ZjQWNjZXNzQ29udHJvbC5H",
            "ZXRVc2VyUmVxGiouUGIuUnBjLkNsaWVudC5TdmNBY2Nlc3NDb250cm9sLkdl",
            "dFVzZXJSc3ASfwoRR2V0VXNlckJ5VXNlck5hbWUSNC5QYi5ScGMuU2VydmVy",
            "LlN2Y0FjY2Vzc0NvbnRyb2wuR2V0VXNlckJ5VXNlck5hbWVSZXEaNC5QYi5S",
            "cGMuQ2xpZW50LlN2Y0FjY2Vzc0NvbnRyb2wuR2V0VXNlckJ5VXNlck5hbWVS",
            "c3ASeQoPR2V0VXNlcnNCeVF1ZXJ5EjIuUGIuUnBjLlNlcnZlci5TdmNBY2Nl",
            "c3NDb250cm9sLkdldFVzZXJzQnlRdWVyeVJlcRoyLlBiLlJwYy5DbGllbnQu",
            "U3ZjQWNjZXNzQ29udHJvbC5HZXRVc2Vyc0J5UXVlcnlSc3AShQEKE0NoZWNr",
            "QXV0aGVudGljYXRpb24SNi5QYi5ScGMuU2VydmVyLlN2Y0FjY2Vzc0NvbnRy",
            "b2wuQ2hlY2tBdXRoZW50aWNhdGlvblJlcRo2LlBiLlJwYy5DbGllbnQuU3Zj",
            "QWNjZXNzQ29udHJvbC5DaGVja0F1dGhlbnRpY2F0aW9uUnNwEnwKEFVwZGF0",
            "ZUNvbm5lY3Rpb24SMy5QYi5ScGMuU2VydmVyLlN2Y0FjY2Vzc0NvbnRyb2wu",
            "VXBkYXRlQ29ubmVjdGlvblJlcRozLlBiLlJwYy5DbGllbnQuU3ZjQWNjZXNz",
            "Q29udHJvbC5VcGRhdGVDb25uZWN0aW9uUnNwEoUBChNTdWJzY3JpYmVEb29y",
            "RXZlbnRzEjYuUGIuUnBjLlNlcnZlci5TdmNBY2Nlc3NDb250cm9sLlN1YnNj",
            "cmliZURvb3JFdmVudHNSZXEaNi5QYi5ScGMuQ2xpZW50LlN2Y0FjY2Vzc0Nv",
            "bnRyb2wuU3Vic2NyaWJlRG9vckV2ZW50c1JzcBKLAQoVVW5zdWJzY3JpYmVE",
            "b29yRXZlbnRzEjguUGIuUnBjLlNlcnZlci5TdmNBY2Nlc3NDb250cm9sLlVu",
            "c3Vic2NyaWJlRG9vckV2ZW50c1JlcRo4LlBiLlJwYy5DbGllbnQuU3ZjQWNj",
            "ZXNzQ29udHJvbC5VbnN1YnNjcmliZURvb3JFdmVudHNSc3ASfAoQR2V0SWRl",
            "bnRpdHlQaG90bxIzLlBiLlJwYy5TZXJ2ZXIuU3ZjQWNjZXNzQ29udHJvbC5H",
            "ZXRJZGVudGl0eVBob3RvUmVxGjMuUGIuUnBjLkNsaWVudC5TdmNBY2Nlc3ND",
            "b250cm9sLkdldElkZW50aXR5UGhvdG9Sc3ASggEKElVwZGF0ZUVsZWN0aW9u",
            "RGF0YRI1LlBiLlJwYy5TZXJ2ZXIuU3ZjQWNjZXNzQ29udHJvbC5VcGRhdGVF",
            "bGVjdGlvbkRhdGFSZXEaNS5QYi5ScGMuQ2xpZW50LlN2Y0FjY2Vzc0NvbnRy",
            "b2wuVXBkYXRlRWxlY3Rpb25EYXRhUnNwGgiItRgBkLUYAUIDgAEB"));
      // FromGeneratedCode parses the bytes and resolves any type names that belong to other files
      // against the dependency array. This is how the BaseParam field types in
      // Pb.Rpc.Client.SvcAccessControl are found, so both dependency descriptors must be listed.
      // The outer type info passes null for file-level enums and extensions. Each message entry
      // passes null for oneofs, nested enums, extensions and nested types, and names the CLR
      // properties in field order. BaseParam pairs with field 1 and ClientSession with field 2,
      // which lets reflection connect each descriptor field to its accessor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Pb.Rpc.Client.SvcAccessControl.CmnSysSvcAccessControlReflection.Descriptor, global::Pb.Net.Rpc.NetRpcReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.Server.SvcAccessControl.GrantDoorReq), global::Pb.Rpc.Server.SvcAccessControl.GrantDoorReq.Parser, new[]{ "BaseParam", "ClientSession" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.Server.SvcAccessControl.GetGroupsReq), global::Pb.Rpc.Server.SvcAccessControl.GetGroupsReq.Parser, new[]{ "BaseParam", "ClientSession" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.Server.SvcAccessControl.GetUsersForGroupReq), global::Pb.Rpc.Server.SvcAccessControl.GetUsersForGroupReq.Parser, new[]{ "BaseParam", "ClientSession" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.Server.SvcAccessControl.GetUserReq), global::Pb.Rpc.Server.SvcAccessControl.GetUserReq.Parser, new[]{ "BaseParam", "ClientSession" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.Server.SvcAccessControl.GetUserByUserNameReq), global::Pb.Rpc.Server.SvcAccessControl.GetUserByUserNameReq.Parser, new[]{ "BaseParam", "ClientSession" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.Server.SvcAccessControl.GetUsersByQueryReq), global::Pb.Rpc.Server.SvcAccessControl.GetUsersByQueryReq.Parser, new[]{ "BaseParam", "ClientSession" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.Server.SvcAccessControl.CheckAuthenticationReq), global::Pb.Rpc.Server.SvcAccessControl.CheckAuthenticationReq.Parser, new[]{ "BaseParam", "ClientSession" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.Server.SvcAccessControl.UpdateConnectionReq), global::Pb.Rpc.Server.SvcAccessControl.UpdateConnectionReq.Parser, new[]{ "BaseParam", "ClientSession" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.Server.SvcAccessControl.SubscribeDoorEventsReq), global::Pb.Rpc.Server.SvcAccessControl.SubscribeDoorEventsReq.Parser, new[]{ "BaseParam", "ClientSession" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.Server.SvcAccessControl.UnsubscribeDoorEventsReq), global::Pb.Rpc.Server.SvcAccessControl.UnsubscribeDoorEventsReq.Parser, new[]{ "BaseParam", "ClientSession" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.Server.SvcAccessControl.GetIdentityPhotoReq), global::Pb.Rpc.Server.SvcAccessControl.GetIdentityPhotoReq.Parser, new[]{ "BaseParam", "ClientSession" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.Server.SvcAccessControl.UpdateElectionDataReq), global::Pb.Rpc.Server.SvcAccessControl.UpdateElectionDataReq.Parser, new[]{ "BaseParam", "ClientSession" }, null, null, null, null)
          }));
    }

  }

}

#endregion
