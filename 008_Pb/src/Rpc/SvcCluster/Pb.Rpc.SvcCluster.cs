#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.Rpc.SvcCluster {

  /// <summary>Holder for reflection information generated from ProtoBuf/CmnServ/CmnServ.SvcCluster.proto</summary>
  public static partial class CmnServSvcClusterReflection {

    #region Descriptor
    /// <summary>
    /// Set only by the static constructor below, so no caller of Descriptor can see it unassigned:
    /// the runtime runs that constructor before the first access to any static member.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    /// <summary>
    /// The file-level descriptor that links the serialized schema to the message types registered
    /// below; it holds the same instance for the life of the process.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // Plain field read with no lazy work, because construction has already finished by the time
      // this getter can run.
      get { return descriptor; }
    }
    /// <summary>
    /// The CLR runs this once, under its own type-initialization lock, so concurrent first readers
    /// do not build two descriptors. If any step here throws, later accesses to the class throw
    /// TypeInitializationException for the rest of the process.
    /// </summary>
    static CmnServSvcClusterReflection() {
      // The chunks are only pieces of a single literal and must be joined in their shown order
      // before decoding; a malformed chunk makes FromBase64String throw FormatException. Editing
      // the bytes by hand would break their match with the message classes listed below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CilQcm90b0J1Zi9DbW5TZXJ2L0NtblNlcnYuU3ZjQ2x1c3Rlci5wcm90bxIR",
            "UGIuUnBjLlN2Y0NsdXN0ZXIaGlByb3RvQnVmL0VhZ2xlL0VhZ2xlLnByb3Rv",
            "GiZQcm90b0J1Zi9DbW5TZXJ2L0NtblNlcnYuQ2x1c3Rlci5wcm90bxolUHJv",
            "dG9CdWYvQ21uU2Vydi9DbW5TZXJ2Lkdvc3NpcC5wcm90bxogUHJvdG9CdWYv",
            "Q21uU3lzL0NtblN5cy5HaWQucHJvdG8aHFByb3RvQnVmL0NtblN5cy9DbW5T",
            "eXMucHJvdG8aGlByb3RvQnVmL05ldC9OZXQuUnBjLnByb3RvGhZQcm90b0J1",
            "Zi9OZXQvTmV0LnByb3RvItYCCgdKb2luUmVxEhQKDGNsdXN0ZXJUb2tlbhgB",
            "IAEoDBIoCg1zZXJ2ZXJWZXJzaW9uGAMgASgLMhEuUGIuRWFnbGUuVmVyc2lv",
            "bhItCgxzZXJ2ZXJDb21wYXQYBCABKAsyFy5QYi5DbW5TeXMuU2VydmVyQ29t",
            "cGF0EhoKEnVzZXJfc2Vzc2lvbl90b2tlbhgFIAEoDBITCgttZW1iZXJfdHlw",
            "ZRgGIAEoDRIUCgxjbHVzdGVyX25hbWUYByABKAkSFQoNbGljZW5zZV9jbGFz",
            "cxgIIAEoDRIYChBjbHVzdGVyX21heF9zaXplGAkgASgFEiAKGGNsdXN0ZXJf",
            "bWF4X2RldmljZV9jb3VudBgKIAEoBRIcChRjbHVzdGVyX2RldmljZV9jb3Vu",
            "dBgLIAEoBRIkCglzcnBQYXJhbXMYDCABKAsyES5QYi5OZXQuU3JwUGFyYW1z",
            "ItgBCgdKb2luUnNwEgoKAmlkGAEgASgMEhEKCW1hc3RlcktleRgCIAEoDBIp",
            "CgZtZW1iZXIYAyABKAsyGS5QYi5DbW5TZXJ2Lkdvc3NpcC5NZW1iZXISOgoM",
            "Y2x1c3Rlcl9kYXRhGAQgASgLMiQuUGIuQ21uU2Vydi5DbHVzdGVyLkNsdXN0",
            "ZXJNZXJnZURhdGESFQoNc2Vzc2lvbl90b2tlbhgFIAEoDBIUCgxjbHVzdGVy",
            "X25hbWUYBiABKAkSGgoSZGF0YV9jb2xsZWN0aW9uX2lkGAcgASgMInkKCExl",
            "YXZlUmVxEg8KB3VzZXJfaWQYASABKAwSEQoJdXNlcl9uYW1lGAIgASgJEhEK",
            "CWNsaWVudF9pZBgDIAEoDBITCgtjbGllbnRfbmFtZRgEIAEoCRIhCgljbGll",
            "bnRfaXAYBSABKAsyDi5QYi5OZXQuQWRkcklwIgoKCExlYXZlUnNwIh4KDUpv",
            "aW5TdGF0dXNSZXESDQoFZXJyb3IYASABKAUiDwoNSm9pblN0YXR1c1JzcCIp",
            "ChNHZXRTaXRlRW5kcG9pbnRzUmVxEhIKCmNsdXN0ZXJfaWQYASABKAwiRAoT",
            "R2V0U2l0ZUVuZHBvaW50c1JzcBItCgx0Y3BFbmRwb2ludHMYASADKAsyFy5Q",
            "Yi5OZXQuTWV0YUVuZHBvaW50U3RyIjQKDFVwZGF0ZVNycFJlcRIkCglzcnBQ",
            "YXJhbXMYASABKAsyES5QYi5OZXQuU3JwUGFyYW1zIg4KDFVwZGF0ZVNycFJz",
            "cCJoChJSZW1vdGVMb2dpblByZXBSZXESFQoNY29ubmVjdGlvbl9pZBgBIAEo",
            "DBIQCgh1c2VybmFtZRgCIAEoCRISCgpzZXNzaW9uX2lkGAMgASgMEhUKDXNl",
            "c3Npb25fdG9rZW4YBCABKAwiFAoSUmVtb3RlTG9naW5QcmVwUnNwIhoKGExp",
            "c3RCYWRFeHRDZXJ0RGV2aWNlc1JlcSJAChhMaXN0QmFkRXh0Q2VydERldmlj",
            "ZXNSc3ASJAoMd2Fybl9kZXZpY2VzGAEgAygLMg4uUGIuQ21uU3lzLkdpZDLz",
            "BAoHQ2x1c3RlchI+CgRKb2luEhouUGIuUnBjLlN2Y0NsdXN0ZXIuSm9pblJl",
            "cRoaLlBiLlJwYy5TdmNDbHVzdGVyLkpvaW5Sc3ASQQoFTGVhdmUSGy5QYi5S",
            "cGMuU3ZjQ2x1c3Rlci5MZWF2ZVJlcRobLlBiLlJwYy5TdmNDbHVzdGVyLkxl",
            "YXZlUnNwElQKDlNlbmRKb2luU3RhdHVzEiAuUGIuUnBjLlN2Y0NsdXN0ZXIu",
            "Sm9pblN0YXR1c1JlcRogLlBiLlJwYy5TdmNDbHVzdGVyLkpvaW5TdGF0dXNS",
            "c3ASYgoQR2V0U2l0ZUVuZHBvaW50cxImLlBiLlJwYy5TdmNDbHVzdGVyLkdl",
            "dFNpdGVFbmRwb2ludHNSZXEaJi5QYi5ScGMuU3ZjQ2x1c3Rlci5HZXRTaXRl",
            "RW5kcG9pbnRzUnNwEk0KCVVwZGF0ZVNycBIfLlBiLlJwYy5TdmNDbHVzdGVy",
            "LlVwZGF0ZVNycFJlcRofLlBiLlJwYy5TdmNDbHVzdGVyLlVwZGF0ZVNycFJz",
            "cBJfCg9SZW1vdGVMb2dpblByZXASJS5QYi5ScGMuU3ZjQ2x1c3Rlci5SZW1v",
            "dGVMb2dpblByZXBSZXEaJS5QYi5ScGMuU3ZjQ2x1c3Rlci5SZW1vdGVMb2dp",
            "blByZXBSc3AScQoVTGlzdEJhZEV4dENlcnREZXZpY2VzEisuUGIuUnBjLlN2",
            "Y0NsdXN0ZXIuTGlzdEJhZEV4dENlcnREZXZpY2VzUmVxGisuUGIuUnBjLlN2",
            "Y0NsdXN0ZXIuTGlzdEJhZEV4dENlcnREZXZpY2VzUnNwGgiItRgBkLUYAUID",
            "gAEB"));
      // Reading each dependency's Descriptor property first runs that class's own static
      // constructor, so every dependency is built before this file. The outer GeneratedClrTypeInfo
      // passes null for file-level enums and extensions. Each inner entry pairs a message type
      // with its parser and the CLR property names of its fields, which must follow the message
      // and field order in the serialized descriptor. For example, JoinReq lists eleven names,
      // from ClusterToken to SrpParams, one for each of its fields in declaration order. Entries
      // with a null name list, such as LeaveRsp, JoinStatusRsp and ListBadExtCertDevicesReq, are
      // messages with no fields. The trailing nulls in each entry mean no oneofs, nested enums,
      // extensions or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Pb.Eagle.EagleReflection.Descriptor, global::Pb.CmnServ.Cluster.CmnServClusterReflection.Descriptor, global::Pb.CmnServ.Gossip.CmnServGossipReflection.Descriptor, global::Pb.CmnSys.CmnSysGidReflection.Descriptor, global::Pb.CmnSys.CmnSysReflection.Descriptor, global::Pb.Net.Rpc.NetRpcReflection.Descriptor, global::Pb.Net.NetReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcCluster.JoinReq), global::Pb.Rpc.SvcCluster.JoinReq.Parser, new[]{ "ClusterToken", "ServerVersion", "ServerCompat", "UserSessionToken", "MemberType", "ClusterName", "LicenseClass", "ClusterMaxSize", "ClusterMaxDeviceCount", "ClusterDeviceCount", "SrpParams" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcCluster.JoinRsp), global::Pb.Rpc.SvcCluster.JoinRsp.Parser, new[]{ "Id", "MasterKey", "Member", "ClusterData", "SessionToken", "ClusterName", "DataCollectionId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcCluster.LeaveReq), global::Pb.Rpc.SvcCluster.LeaveReq.Parser, new[]{ "UserId", "UserName", "ClientId", "ClientName", "ClientIp" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcCluster.LeaveRsp), global::Pb.Rpc.SvcCluster.LeaveRsp.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcCluster.JoinStatusReq), global::Pb.Rpc.SvcCluster.JoinStatusReq.Parser, new[]{ "Error" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcCluster.JoinStatusRsp), global::Pb.Rpc.SvcCluster.JoinStatusRsp.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcCluster.GetSiteEndpointsReq), global::Pb.Rpc.SvcCluster.GetSiteEndpointsReq.Parser, new[]{ "ClusterId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcCluster.GetSiteEndpointsRsp), global::Pb.Rpc.SvcCluster.GetSiteEndpointsRsp.Parser, new[]{ "TcpEndpoints" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcCluster.UpdateSrpReq), global::Pb.Rpc.SvcCluster.UpdateSrpReq.Parser, new[]{ "SrpParams" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcCluster.UpdateSrpRsp), global::Pb.Rpc.SvcCluster.UpdateSrpRsp.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcCluster.RemoteLoginPrepReq), global::Pb.Rpc.SvcCluster.RemoteLoginPrepReq.Parser, new[]{ "ConnectionId", "Username", "SessionId", "SessionToken" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcCluster.RemoteLoginPrepRsp), global::Pb.Rpc.SvcCluster.RemoteLoginPrepRsp.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcCluster.ListBadExtCertDevicesReq), global::Pb.Rpc.SvcCluster.ListBadExtCertDevicesReq.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Rpc.SvcCluster.ListBadExtCertDevicesRsp), global::Pb.Rpc.SvcCluster.ListBadExtCertDevicesRsp.Parser, new[]{ "WarnDevices" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
