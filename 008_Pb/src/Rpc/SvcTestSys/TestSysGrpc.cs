#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Pb.Rpc.SvcTestSys {
  public static partial class TestSys
  {
    /// <summary>
    /// The C# runtime runs static field initializers in the order they appear in this declaration.
    /// That ordering is why this name and every marshaller come before the method descriptors that
    /// read them. If a descriptor were moved above its marshallers, it would capture null instead
    /// of a marshaller.
    /// </summary>
    static readonly string __ServiceName = "Pb.Rpc.SvcTestSys.TestSys";

    /// <summary>
    /// Every marshaller pairs the shared serialize helper with the Parser of the field's own
    /// message type. If the Parser belonged to another message type, the bytes would be read as the
    /// wrong type, and protobuf parsing need not report that as an error.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.TimeQueryReq> __Marshaller_Pb_Rpc_SvcTestSys_TimeQueryReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.TimeQueryReq.Parser));
    /// <summary>
    /// There is one marshaller per message type, created once during type initialization and reused
    /// by every call. Adding an RPC needs a Req marshaller, a Rsp marshaller and a descriptor, with
    /// field names following the __Marshaller_Pb_Rpc_SvcTestSys_&lt;Type&gt; pattern.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.TimeQueryRsp> __Marshaller_Pb_Rpc_SvcTestSys_TimeQueryRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.TimeQueryRsp.Parser));
    /// <summary>
    /// These are the packet loss request and response marshallers that the SetPacketLoss descriptor
    /// reads.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.SetPacketLossReq> __Marshaller_Pb_Rpc_SvcTestSys_SetPacketLossReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.SetPacketLossReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.SetPacketLossRsp> __Marshaller_Pb_Rpc_SvcTestSys_SetPacketLossRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.SetPacketLossRsp.Parser));
    /// <summary>
    /// The Vs group marshallers start here. Each Req/Rsp pair feeds exactly one descriptor further
    /// down.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.GetVsGroupHostServicesReq> __Marshaller_Pb_Rpc_SvcTestSys_GetVsGroupHostServicesReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.GetVsGroupHostServicesReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.GetVsGroupHostServicesRsp> __Marshaller_Pb_Rpc_SvcTestSys_GetVsGroupHostServicesRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.GetVsGroupHostServicesRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.GetVsSyncedGroupHostServicesReq> __Marshaller_Pb_Rpc_SvcTestSys_GetVsSyncedGroupHostServicesReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.GetVsSyncedGroupHostServicesReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.GetVsSyncedGroupHostServicesRsp> __Marshaller_Pb_Rpc_SvcTestSys_GetVsSyncedGroupHostServicesRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.GetVsSyncedGroupHostServicesRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.StartVsServiceReq> __Marshaller_Pb_Rpc_SvcTestSys_StartVsServiceReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.StartVsServiceReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.StartVsServiceRsp> __Marshaller_Pb_Rpc_SvcTestSys_StartVsServiceRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.StartVsServiceRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.StopVsServiceReq> __Marshaller_Pb_Rpc_SvcTestSys_StopVsServiceReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.StopVsServiceReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.StopVsServiceRsp> __Marshaller_Pb_Rpc_SvcTestSys_StopVsServiceRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.StopVsServiceRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.GetVsMembershipReq> __Marshaller_Pb_Rpc_SvcTestSys_GetVsMembershipReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.GetVsMembershipReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.GetVsMembershipRsp> __Marshaller_Pb_Rpc_SvcTestSys_GetVsMembershipRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.GetVsMembershipRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.EnableVsRecordingReq> __Marshaller_Pb_Rpc_SvcTestSys_EnableVsRecordingReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.EnableVsRecordingReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.EnableVsRecordingRsp> __Marshaller_Pb_Rpc_SvcTestSys_EnableVsRecordingRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.EnableVsRecordingRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.PopVsMembershipReq> __Marshaller_Pb_Rpc_SvcTestSys_PopVsMembershipReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.PopVsMembershipReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.PopVsMembershipRsp> __Marshaller_Pb_Rpc_SvcTestSys_PopVsMembershipRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.PopVsMembershipRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.PopVsLastMessageReq> __Marshaller_Pb_Rpc_SvcTestSys_PopVsLastMessageReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.PopVsLastMessageReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.PopVsLastMessageRsp> __Marshaller_Pb_Rpc_SvcTestSys_PopVsLastMessageRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.PopVsLastMessageRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.BroadcastVsMessageReq> __Marshaller_Pb_Rpc_SvcTestSys_BroadcastVsMessageReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.BroadcastVsMessageReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.BroadcastVsMessageRsp> __Marshaller_Pb_Rpc_SvcTestSys_BroadcastVsMessageRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.BroadcastVsMessageRsp.Parser));
    /// <summary>
    /// The VsSyncedGroup message types use the same helpers. Only the Parser differs from pair to
    /// pair.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.VsSyncedGroupTickReq> __Marshaller_Pb_Rpc_SvcTestSys_VsSyncedGroupTickReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.VsSyncedGroupTickReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.VsSyncedGroupTickRsp> __Marshaller_Pb_Rpc_SvcTestSys_VsSyncedGroupTickRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.VsSyncedGroupTickRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetStateReq> __Marshaller_Pb_Rpc_SvcTestSys_VsSyncedGroupGetStateReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetStateReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetStateRsp> __Marshaller_Pb_Rpc_SvcTestSys_VsSyncedGroupGetStateRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetStateRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetMembersReq> __Marshaller_Pb_Rpc_SvcTestSys_VsSyncedGroupGetMembersReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetMembersReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetMembersRsp> __Marshaller_Pb_Rpc_SvcTestSys_VsSyncedGroupGetMembersRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetMembersRsp.Parser));
    /// <summary>
    /// The type name uses "VS" in capitals, matching the method name string "VSRepeatMessage".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.VSRepeatMessageReq> __Marshaller_Pb_Rpc_SvcTestSys_VSRepeatMessageReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.VSRepeatMessageReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.VSRepeatMessageRsp> __Marshaller_Pb_Rpc_SvcTestSys_VSRepeatMessageRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.VSRepeatMessageRsp.Parser));
    /// <summary>
    /// The gossip marshallers start here. They are used only by the gossip descriptors.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.StartGossipServiceReq> __Marshaller_Pb_Rpc_SvcTestSys_StartGossipServiceReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.StartGossipServiceReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.StartGossipServiceRsp> __Marshaller_Pb_Rpc_SvcTestSys_StartGossipServiceRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.StartGossipServiceRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.StopGossipServiceReq> __Marshaller_Pb_Rpc_SvcTestSys_StopGossipServiceReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.StopGossipServiceReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.StopGossipServiceRsp> __Marshaller_Pb_Rpc_SvcTestSys_StopGossipServiceRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.StopGossipServiceRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.EnableGossipRecordingReq> __Marshaller_Pb_Rpc_SvcTestSys_EnableGossipRecordingReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.EnableGossipRecordingReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.EnableGossipRecordingRsp> __Marshaller_Pb_Rpc_SvcTestSys_EnableGossipRecordingRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.EnableGossipRecordingRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.GenerateGossipUpdateReq> __Marshaller_Pb_Rpc_SvcTestSys_GenerateGossipUpdateReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.GenerateGossipUpdateReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.GenerateGossipUpdateRsp> __Marshaller_Pb_Rpc_SvcTestSys_GenerateGossipUpdateRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.GenerateGossipUpdateRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.GetGossipRecordingReq> __Marshaller_Pb_Rpc_SvcTestSys_GetGossipRecordingReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.GetGossipRecordingReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.GetGossipRecordingRsp> __Marshaller_Pb_Rpc_SvcTestSys_GetGossipRecordingRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.GetGossipRecordingRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.GetGossipLastUpdateSentReq> __Marshaller_Pb_Rpc_SvcTestSys_GetGossipLastUpdateSentReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.GetGossipLastUpdateSentReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.GetGossipLastUpdateSentRsp> __Marshaller_Pb_Rpc_SvcTestSys_GetGossipLastUpdateSentRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.GetGossipLastUpdateSentRsp.Parser));
    /// <summary>
    /// The consistency marshallers start here, with eleven request/response pairs in all.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.ConsistencySetEntriesReq> __Marshaller_Pb_Rpc_SvcTestSys_ConsistencySetEntriesReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.ConsistencySetEntriesReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.ConsistencySetEntriesRsp> __Marshaller_Pb_Rpc_SvcTestSys_ConsistencySetEntriesRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.ConsistencySetEntriesRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.ConsistencyGetEntriesReq> __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyGetEntriesReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.ConsistencyGetEntriesReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.ConsistencyGetEntriesRsp> __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyGetEntriesRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.ConsistencyGetEntriesRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.ConsistencyRemEntriesReq> __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyRemEntriesReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.ConsistencyRemEntriesReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.ConsistencyRemEntriesRsp> __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyRemEntriesRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.ConsistencyRemEntriesRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.ConsistencySynEntriesReq> __Marshaller_Pb_Rpc_SvcTestSys_ConsistencySynEntriesReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.ConsistencySynEntriesReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.ConsistencySynEntriesRsp> __Marshaller_Pb_Rpc_SvcTestSys_ConsistencySynEntriesRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.ConsistencySynEntriesRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.ConsistencyGetDomainsReq> __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyGetDomainsReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.ConsistencyGetDomainsReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.ConsistencyGetDomainsRsp> __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyGetDomainsRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.ConsistencyGetDomainsRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.ConsistencyClearEntriesReq> __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyClearEntriesReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.ConsistencyClearEntriesReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.ConsistencyClearEntriesRsp> __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyClearEntriesRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.ConsistencyClearEntriesRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.ConsistencyConfigureReq> __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyConfigureReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.ConsistencyConfigureReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.ConsistencyConfigureRsp> __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyConfigureRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.ConsistencyConfigureRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.ConsistencyForceSyncReq> __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyForceSyncReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.ConsistencyForceSyncReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.ConsistencyForceSyncRsp> __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyForceSyncRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.ConsistencyForceSyncRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.ConsistencyStartMessagingReq> __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyStartMessagingReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.ConsistencyStartMessagingReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.ConsistencyStartMessagingRsp> __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyStartMessagingRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.ConsistencyStartMessagingRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.ConsistencyStopMessagingReq> __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyStopMessagingReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.ConsistencyStopMessagingReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.ConsistencyStopMessagingRsp> __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyStopMessagingRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.ConsistencyStopMessagingRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.ConsistencyEnableRecordingReq> __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyEnableRecordingReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.ConsistencyEnableRecordingReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.ConsistencyEnableRecordingRsp> __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyEnableRecordingRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.ConsistencyEnableRecordingRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.ConsistencyGetRecordingReq> __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyGetRecordingReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.ConsistencyGetRecordingReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.ConsistencyGetRecordingRsp> __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyGetRecordingRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.ConsistencyGetRecordingRsp.Parser));
    /// <summary>
    /// The synced connection marshallers start here.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.SyncedConnectionStartTestReq> __Marshaller_Pb_Rpc_SvcTestSys_SyncedConnectionStartTestReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.SyncedConnectionStartTestReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.SyncedConnectionStartTestRsp> __Marshaller_Pb_Rpc_SvcTestSys_SyncedConnectionStartTestRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.SyncedConnectionStartTestRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.SyncedConnectionStopTestReq> __Marshaller_Pb_Rpc_SvcTestSys_SyncedConnectionStopTestReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.SyncedConnectionStopTestReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.SyncedConnectionStopTestRsp> __Marshaller_Pb_Rpc_SvcTestSys_SyncedConnectionStopTestRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.SyncedConnectionStopTestRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.SyncedConnectionIsDoneReq> __Marshaller_Pb_Rpc_SvcTestSys_SyncedConnectionIsDoneReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.SyncedConnectionIsDoneReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.SyncedConnectionIsDoneRsp> __Marshaller_Pb_Rpc_SvcTestSys_SyncedConnectionIsDoneRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.SyncedConnectionIsDoneRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.SyncedConnectionGetStateReq> __Marshaller_Pb_Rpc_SvcTestSys_SyncedConnectionGetStateReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.SyncedConnectionGetStateReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.SyncedConnectionGetStateRsp> __Marshaller_Pb_Rpc_SvcTestSys_SyncedConnectionGetStateRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.SyncedConnectionGetStateRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.SyncedConnectionGetRegCfgMembersReq> __Marshaller_Pb_Rpc_SvcTestSys_SyncedConnectionGetRegCfgMembersReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.SyncedConnectionGetRegCfgMembersReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.SyncedConnectionGetRegCfgMembersRsp> __Marshaller_Pb_Rpc_SvcTestSys_SyncedConnectionGetRegCfgMembersRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.SyncedConnectionGetRegCfgMembersRsp.Parser));
    /// <summary>
    /// The election marshallers start here. The Test and Master election pairs are separate types.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.TestElectionRegisterReq> __Marshaller_Pb_Rpc_SvcTestSys_TestElectionRegisterReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.TestElectionRegisterReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.TestElectionRegisterRsp> __Marshaller_Pb_Rpc_SvcTestSys_TestElectionRegisterRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.TestElectionRegisterRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.TestElectionSetParamsReq> __Marshaller_Pb_Rpc_SvcTestSys_TestElectionSetParamsReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.TestElectionSetParamsReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.TestElectionSetParamsRsp> __Marshaller_Pb_Rpc_SvcTestSys_TestElectionSetParamsRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.TestElectionSetParamsRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.TestElectionWhoIsElectedReq> __Marshaller_Pb_Rpc_SvcTestSys_TestElectionWhoIsElectedReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.TestElectionWhoIsElectedReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.TestElectionWhoIsElectedRsp> __Marshaller_Pb_Rpc_SvcTestSys_TestElectionWhoIsElectedRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.TestElectionWhoIsElectedRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.MasterElectionWhoIsElectedReq> __Marshaller_Pb_Rpc_SvcTestSys_MasterElectionWhoIsElectedReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.MasterElectionWhoIsElectedReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcTestSys.MasterElectionWhoIsElectedRsp> __Marshaller_Pb_Rpc_SvcTestSys_MasterElectionWhoIsElectedRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcTestSys.MasterElectionWhoIsElectedRsp.Parser));

    /// <summary>
    /// All descriptors here are unary: exactly one request message goes out and exactly one
    /// response comes back. Changing the MethodType on only one side breaks the call, because
    /// client and server must agree on the streaming shape.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.TimeQueryReq, global::Pb.Rpc.SvcTestSys.TimeQueryRsp> __Method_TimeQuery = new grpc::Method<global::Pb.Rpc.SvcTestSys.TimeQueryReq, global::Pb.Rpc.SvcTestSys.TimeQueryRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "TimeQuery",
        __Marshaller_Pb_Rpc_SvcTestSys_TimeQueryReq,
        __Marshaller_Pb_Rpc_SvcTestSys_TimeQueryRsp);

    /// <summary>
    /// The path is "/Pb.Rpc.SvcTestSys.TestSys/SetPacketLoss". The request and response types
    /// travel through the marshallers declared at the second pair above.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.SetPacketLossReq, global::Pb.Rpc.SvcTestSys.SetPacketLossRsp> __Method_SetPacketLoss = new grpc::Method<global::Pb.Rpc.SvcTestSys.SetPacketLossReq, global::Pb.Rpc.SvcTestSys.SetPacketLossRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetPacketLoss",
        __Marshaller_Pb_Rpc_SvcTestSys_SetPacketLossReq,
        __Marshaller_Pb_Rpc_SvcTestSys_SetPacketLossRsp);

    /// <summary>
    /// The string "GetVsGroupHostServices" is what the server sees. The C# field name
    /// __Method_GetVsGroupHostServices is only local, and renaming it does not affect the wire.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.GetVsGroupHostServicesReq, global::Pb.Rpc.SvcTestSys.GetVsGroupHostServicesRsp> __Method_GetVsGroupHostServices = new grpc::Method<global::Pb.Rpc.SvcTestSys.GetVsGroupHostServicesReq, global::Pb.Rpc.SvcTestSys.GetVsGroupHostServicesRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetVsGroupHostServices",
        __Marshaller_Pb_Rpc_SvcTestSys_GetVsGroupHostServicesReq,
        __Marshaller_Pb_Rpc_SvcTestSys_GetVsGroupHostServicesRsp);

    /// <summary>
    /// This is a separate call from GetVsGroupHostServices, with its own message types. The two
    /// paths differ only by "Synced", so a typo in either string would route the call to the other
    /// method or to none.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.GetVsSyncedGroupHostServicesReq, global::Pb.Rpc.SvcTestSys.GetVsSyncedGroupHostServicesRsp> __Method_GetVsSyncedGroupHostServices = new grpc::Method<global::Pb.Rpc.SvcTestSys.GetVsSyncedGroupHostServicesReq, global::Pb.Rpc.SvcTestSys.GetVsSyncedGroupHostServicesRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetVsSyncedGroupHostServices",
        __Marshaller_Pb_Rpc_SvcTestSys_GetVsSyncedGroupHostServicesReq,
        __Marshaller_Pb_Rpc_SvcTestSys_GetVsSyncedGroupHostServicesRsp);

    /// <summary>
    /// Unary start request. The response arrives as one StartVsServiceRsp message once the server
    /// replies.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.StartVsServiceReq, global::Pb.Rpc.SvcTestSys.StartVsServiceRsp> __Method_StartVsService = new grpc::Method<global::Pb.Rpc.SvcTestSys.StartVsServiceReq, global::Pb.Rpc.SvcTestSys.StartVsServiceRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "StartVsService",
        __Marshaller_Pb_Rpc_SvcTestSys_StartVsServiceReq,
        __Marshaller_Pb_Rpc_SvcTestSys_StartVsServiceRsp);

    /// <summary>
    /// The stop call mirrors StartVsService. Its request and response types are distinct from the
    /// start pair even where their fields may look alike, so they cannot share marshallers.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.StopVsServiceReq, global::Pb.Rpc.SvcTestSys.StopVsServiceRsp> __Method_StopVsService = new grpc::Method<global::Pb.Rpc.SvcTestSys.StopVsServiceReq, global::Pb.Rpc.SvcTestSys.StopVsServiceRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "StopVsService",
        __Marshaller_Pb_Rpc_SvcTestSys_StopVsServiceReq,
        __Marshaller_Pb_Rpc_SvcTestSys_StopVsServiceRsp);

    /// <summary>
    /// The path is "/Pb.Rpc.SvcTestSys.TestSys/GetVsMembership". Compare PopVsMembership below,
    /// which is a different remote method with its own message types.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.GetVsMembershipReq, global::Pb.Rpc.SvcTestSys.GetVsMembershipRsp> __Method_GetVsMembership = new grpc::Method<global::Pb.Rpc.SvcTestSys.GetVsMembershipReq, global::Pb.Rpc.SvcTestSys.GetVsMembershipRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetVsMembership",
        __Marshaller_Pb_Rpc_SvcTestSys_GetVsMembershipReq,
        __Marshaller_Pb_Rpc_SvcTestSys_GetVsMembershipRsp);

    /// <summary>
    /// The recording switch for the Vs calls. GetGossipRecording and ConsistencyGetRecording below
    /// belong to other groups and use their own request types.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.EnableVsRecordingReq, global::Pb.Rpc.SvcTestSys.EnableVsRecordingRsp> __Method_EnableVsRecording = new grpc::Method<global::Pb.Rpc.SvcTestSys.EnableVsRecordingReq, global::Pb.Rpc.SvcTestSys.EnableVsRecordingRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "EnableVsRecording",
        __Marshaller_Pb_Rpc_SvcTestSys_EnableVsRecordingReq,
        __Marshaller_Pb_Rpc_SvcTestSys_EnableVsRecordingRsp);

    /// <summary>
    /// The name says "Pop" while GetVsMembership says "Get". The two are separate entries on the
    /// server and must not be merged on the client side.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.PopVsMembershipReq, global::Pb.Rpc.SvcTestSys.PopVsMembershipRsp> __Method_PopVsMembership = new grpc::Method<global::Pb.Rpc.SvcTestSys.PopVsMembershipReq, global::Pb.Rpc.SvcTestSys.PopVsMembershipRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "PopVsMembership",
        __Marshaller_Pb_Rpc_SvcTestSys_PopVsMembershipReq,
        __Marshaller_Pb_Rpc_SvcTestSys_PopVsMembershipRsp);

    /// <summary>
    /// The path is "/Pb.Rpc.SvcTestSys.TestSys/PopVsLastMessage". The request and response
    /// marshallers are the PopVsLastMessage pair.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.PopVsLastMessageReq, global::Pb.Rpc.SvcTestSys.PopVsLastMessageRsp> __Method_PopVsLastMessage = new grpc::Method<global::Pb.Rpc.SvcTestSys.PopVsLastMessageReq, global::Pb.Rpc.SvcTestSys.PopVsLastMessageRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "PopVsLastMessage",
        __Marshaller_Pb_Rpc_SvcTestSys_PopVsLastMessageReq,
        __Marshaller_Pb_Rpc_SvcTestSys_PopVsLastMessageRsp);

    /// <summary>
    /// The path is "/Pb.Rpc.SvcTestSys.TestSys/BroadcastVsMessage". Because the call is unary, the
    /// caller gets one BroadcastVsMessageRsp whatever the server does internally.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.BroadcastVsMessageReq, global::Pb.Rpc.SvcTestSys.BroadcastVsMessageRsp> __Method_BroadcastVsMessage = new grpc::Method<global::Pb.Rpc.SvcTestSys.BroadcastVsMessageReq, global::Pb.Rpc.SvcTestSys.BroadcastVsMessageRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "BroadcastVsMessage",
        __Marshaller_Pb_Rpc_SvcTestSys_BroadcastVsMessageReq,
        __Marshaller_Pb_Rpc_SvcTestSys_BroadcastVsMessageRsp);

    /// <summary>
    /// The path is "/Pb.Rpc.SvcTestSys.TestSys/VsSyncedGroupTick". The prefix here is
    /// "VsSyncedGroup", while GetVsSyncedGroupHostServices puts the verb first, so keep each string
    /// as written.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.VsSyncedGroupTickReq, global::Pb.Rpc.SvcTestSys.VsSyncedGroupTickRsp> __Method_VsSyncedGroupTick = new grpc::Method<global::Pb.Rpc.SvcTestSys.VsSyncedGroupTickReq, global::Pb.Rpc.SvcTestSys.VsSyncedGroupTickRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "VsSyncedGroupTick",
        __Marshaller_Pb_Rpc_SvcTestSys_VsSyncedGroupTickReq,
        __Marshaller_Pb_Rpc_SvcTestSys_VsSyncedGroupTickRsp);

    /// <summary>
    /// The path is "/Pb.Rpc.SvcTestSys.TestSys/VsSyncedGroupGetState". It is distinct from
    /// SyncedConnectionGetState further down, which has its own message types.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetStateReq, global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetStateRsp> __Method_VsSyncedGroupGetState = new grpc::Method<global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetStateReq, global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetStateRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "VsSyncedGroupGetState",
        __Marshaller_Pb_Rpc_SvcTestSys_VsSyncedGroupGetStateReq,
        __Marshaller_Pb_Rpc_SvcTestSys_VsSyncedGroupGetStateRsp);

    /// <summary>
    /// The path is "/Pb.Rpc.SvcTestSys.TestSys/VsSyncedGroupGetMembers". It is distinct from
    /// SyncedConnectionGetRegCfgMembers, which is a different call.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetMembersReq, global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetMembersRsp> __Method_VsSyncedGroupGetMembers = new grpc::Method<global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetMembersReq, global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetMembersRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "VsSyncedGroupGetMembers",
        __Marshaller_Pb_Rpc_SvcTestSys_VsSyncedGroupGetMembersReq,
        __Marshaller_Pb_Rpc_SvcTestSys_VsSyncedGroupGetMembersRsp);

    /// <summary>
    /// This name is spelled "VSRepeatMessage" with a capital S, unlike the "Vs" spelling of the
    /// calls around it. The path comparison is case-sensitive, so this string must stay
    /// byte-for-byte equal to the name the server registers.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.VSRepeatMessageReq, global::Pb.Rpc.SvcTestSys.VSRepeatMessageRsp> __Method_VSRepeatMessage = new grpc::Method<global::Pb.Rpc.SvcTestSys.VSRepeatMessageReq, global::Pb.Rpc.SvcTestSys.VSRepeatMessageRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "VSRepeatMessage",
        __Marshaller_Pb_Rpc_SvcTestSys_VSRepeatMessageReq,
        __Marshaller_Pb_Rpc_SvcTestSys_VSRepeatMessageRsp);

    /// <summary>
    /// This begins the gossip calls. The path is "/Pb.Rpc.SvcTestSys.TestSys/StartGossipService",
    /// and the call is unary like the rest.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.StartGossipServiceReq, global::Pb.Rpc.SvcTestSys.StartGossipServiceRsp> __Method_StartGossipService = new grpc::Method<global::Pb.Rpc.SvcTestSys.StartGossipServiceReq, global::Pb.Rpc.SvcTestSys.StartGossipServiceRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "StartGossipService",
        __Marshaller_Pb_Rpc_SvcTestSys_StartGossipServiceReq,
        __Marshaller_Pb_Rpc_SvcTestSys_StartGossipServiceRsp);

    /// <summary>
    /// The path is "/Pb.Rpc.SvcTestSys.TestSys/StopGossipService". It is paired with
    /// StartGossipService but uses separate message types.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.StopGossipServiceReq, global::Pb.Rpc.SvcTestSys.StopGossipServiceRsp> __Method_StopGossipService = new grpc::Method<global::Pb.Rpc.SvcTestSys.StopGossipServiceReq, global::Pb.Rpc.SvcTestSys.StopGossipServiceRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "StopGossipService",
        __Marshaller_Pb_Rpc_SvcTestSys_StopGossipServiceReq,
        __Marshaller_Pb_Rpc_SvcTestSys_StopGossipServiceRsp);

    /// <summary>
    /// The recording switch for gossip. Its message types are separate from EnableVsRecording and
    /// ConsistencyEnableRecording.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.EnableGossipRecordingReq, global::Pb.Rpc.SvcTestSys.EnableGossipRecordingRsp> __Method_EnableGossipRecording = new grpc::Method<global::Pb.Rpc.SvcTestSys.EnableGossipRecordingReq, global::Pb.Rpc.SvcTestSys.EnableGossipRecordingRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "EnableGossipRecording",
        __Marshaller_Pb_Rpc_SvcTestSys_EnableGossipRecordingReq,
        __Marshaller_Pb_Rpc_SvcTestSys_EnableGossipRecordingRsp);

    /// <summary>
    /// The path is "/Pb.Rpc.SvcTestSys.TestSys/GenerateGossipUpdate". Each call carries one
    /// GenerateGossipUpdateReq and yields one GenerateGossipUpdateRsp.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.GenerateGossipUpdateReq, global::Pb.Rpc.SvcTestSys.GenerateGossipUpdateRsp> __Method_GenerateGossipUpdate = new grpc::Method<global::Pb.Rpc.SvcTestSys.GenerateGossipUpdateReq, global::Pb.Rpc.SvcTestSys.GenerateGossipUpdateRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GenerateGossipUpdate",
        __Marshaller_Pb_Rpc_SvcTestSys_GenerateGossipUpdateReq,
        __Marshaller_Pb_Rpc_SvcTestSys_GenerateGossipUpdateRsp);

    /// <summary>
    /// The path is "/Pb.Rpc.SvcTestSys.TestSys/GetGossipRecording". Its response type is
    /// GetGossipRecordingRsp, not the consistency recording response.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.GetGossipRecordingReq, global::Pb.Rpc.SvcTestSys.GetGossipRecordingRsp> __Method_GetGossipRecording = new grpc::Method<global::Pb.Rpc.SvcTestSys.GetGossipRecordingReq, global::Pb.Rpc.SvcTestSys.GetGossipRecordingRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetGossipRecording",
        __Marshaller_Pb_Rpc_SvcTestSys_GetGossipRecordingReq,
        __Marshaller_Pb_Rpc_SvcTestSys_GetGossipRecordingRsp);

    /// <summary>
    /// The path is "/Pb.Rpc.SvcTestSys.TestSys/GetGossipLastUpdateSent".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.GetGossipLastUpdateSentReq, global::Pb.Rpc.SvcTestSys.GetGossipLastUpdateSentRsp> __Method_GetGossipLastUpdateSent = new grpc::Method<global::Pb.Rpc.SvcTestSys.GetGossipLastUpdateSentReq, global::Pb.Rpc.SvcTestSys.GetGossipLastUpdateSentRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetGossipLastUpdateSent",
        __Marshaller_Pb_Rpc_SvcTestSys_GetGossipLastUpdateSentReq,
        __Marshaller_Pb_Rpc_SvcTestSys_GetGossipLastUpdateSentRsp);

    /// <summary>
    /// This begins the consistency calls, which all share the "Consistency" prefix in their path
    /// names. For example, this one is "/Pb.Rpc.SvcTestSys.TestSys/ConsistencySetEntries".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.ConsistencySetEntriesReq, global::Pb.Rpc.SvcTestSys.ConsistencySetEntriesRsp> __Method_ConsistencySetEntries = new grpc::Method<global::Pb.Rpc.SvcTestSys.ConsistencySetEntriesReq, global::Pb.Rpc.SvcTestSys.ConsistencySetEntriesRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ConsistencySetEntries",
        __Marshaller_Pb_Rpc_SvcTestSys_ConsistencySetEntriesReq,
        __Marshaller_Pb_Rpc_SvcTestSys_ConsistencySetEntriesRsp);

    /// <summary>
    /// The path is "/Pb.Rpc.SvcTestSys.TestSys/ConsistencyGetEntries".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.ConsistencyGetEntriesReq, global::Pb.Rpc.SvcTestSys.ConsistencyGetEntriesRsp> __Method_ConsistencyGetEntries = new grpc::Method<global::Pb.Rpc.SvcTestSys.ConsistencyGetEntriesReq, global::Pb.Rpc.SvcTestSys.ConsistencyGetEntriesRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ConsistencyGetEntries",
        __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyGetEntriesReq,
        __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyGetEntriesRsp);

    /// <summary>
    /// The remote name is "ConsistencyRemEntries", spelled exactly this way. It must stay as
    /// written to match the server.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.ConsistencyRemEntriesReq, global::Pb.Rpc.SvcTestSys.ConsistencyRemEntriesRsp> __Method_ConsistencyRemEntries = new grpc::Method<global::Pb.Rpc.SvcTestSys.ConsistencyRemEntriesReq, global::Pb.Rpc.SvcTestSys.ConsistencyRemEntriesRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ConsistencyRemEntries",
        __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyRemEntriesReq,
        __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyRemEntriesRsp);

    /// <summary>
    /// The remote name is "ConsistencySynEntries", spelled exactly this way. It is a different call
    /// from ConsistencyForceSync below.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.ConsistencySynEntriesReq, global::Pb.Rpc.SvcTestSys.ConsistencySynEntriesRsp> __Method_ConsistencySynEntries = new grpc::Method<global::Pb.Rpc.SvcTestSys.ConsistencySynEntriesReq, global::Pb.Rpc.SvcTestSys.ConsistencySynEntriesRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ConsistencySynEntries",
        __Marshaller_Pb_Rpc_SvcTestSys_ConsistencySynEntriesReq,
        __Marshaller_Pb_Rpc_SvcTestSys_ConsistencySynEntriesRsp);

    /// <summary>
    /// The path is "/Pb.Rpc.SvcTestSys.TestSys/ConsistencyGetDomains".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.ConsistencyGetDomainsReq, global::Pb.Rpc.SvcTestSys.ConsistencyGetDomainsRsp> __Method_ConsistencyGetDomains = new grpc::Method<global::Pb.Rpc.SvcTestSys.ConsistencyGetDomainsReq, global::Pb.Rpc.SvcTestSys.ConsistencyGetDomainsRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ConsistencyGetDomains",
        __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyGetDomainsReq,
        __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyGetDomainsRsp);

    /// <summary>
    /// This is a different call from ConsistencyRemEntries and has its own request type. The path
    /// is "/Pb.Rpc.SvcTestSys.TestSys/ConsistencyClearEntries".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.ConsistencyClearEntriesReq, global::Pb.Rpc.SvcTestSys.ConsistencyClearEntriesRsp> __Method_ConsistencyClearEntries = new grpc::Method<global::Pb.Rpc.SvcTestSys.ConsistencyClearEntriesReq, global::Pb.Rpc.SvcTestSys.ConsistencyClearEntriesRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ConsistencyClearEntries",
        __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyClearEntriesReq,
        __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyClearEntriesRsp);

    /// <summary>
    /// The path is "/Pb.Rpc.SvcTestSys.TestSys/ConsistencyConfigure".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.ConsistencyConfigureReq, global::Pb.Rpc.SvcTestSys.ConsistencyConfigureRsp> __Method_ConsistencyConfigure = new grpc::Method<global::Pb.Rpc.SvcTestSys.ConsistencyConfigureReq, global::Pb.Rpc.SvcTestSys.ConsistencyConfigureRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ConsistencyConfigure",
        __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyConfigureReq,
        __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyConfigureRsp);

    /// <summary>
    /// The path is "/Pb.Rpc.SvcTestSys.TestSys/ConsistencyForceSync".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.ConsistencyForceSyncReq, global::Pb.Rpc.SvcTestSys.ConsistencyForceSyncRsp> __Method_ConsistencyForceSync = new grpc::Method<global::Pb.Rpc.SvcTestSys.ConsistencyForceSyncReq, global::Pb.Rpc.SvcTestSys.ConsistencyForceSyncRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ConsistencyForceSync",
        __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyForceSyncReq,
        __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyForceSyncRsp);

    /// <summary>
    /// The path is "/Pb.Rpc.SvcTestSys.TestSys/ConsistencyStartMessaging". It is paired with
    /// ConsistencyStopMessaging, but each has its own message types.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.ConsistencyStartMessagingReq, global::Pb.Rpc.SvcTestSys.ConsistencyStartMessagingRsp> __Method_ConsistencyStartMessaging = new grpc::Method<global::Pb.Rpc.SvcTestSys.ConsistencyStartMessagingReq, global::Pb.Rpc.SvcTestSys.ConsistencyStartMessagingRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ConsistencyStartMessaging",
        __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyStartMessagingReq,
        __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyStartMessagingRsp);

    /// <summary>
    /// The path is "/Pb.Rpc.SvcTestSys.TestSys/ConsistencyStopMessaging".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.ConsistencyStopMessagingReq, global::Pb.Rpc.SvcTestSys.ConsistencyStopMessagingRsp> __Method_ConsistencyStopMessaging = new grpc::Method<global::Pb.Rpc.SvcTestSys.ConsistencyStopMessagingReq, global::Pb.Rpc.SvcTestSys.ConsistencyStopMessagingRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ConsistencyStopMessaging",
        __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyStopMessagingReq,
        __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyStopMessagingRsp);

    /// <summary>
    /// The path is "/Pb.Rpc.SvcTestSys.TestSys/ConsistencyEnableRecording". Here the verb follows
    /// the prefix, whereas EnableVsRecording and EnableGossipRecording put the verb first.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.ConsistencyEnableRecordingReq, global::Pb.Rpc.SvcTestSys.ConsistencyEnableRecordingRsp> __Method_ConsistencyEnableRecording = new grpc::Method<global::Pb.Rpc.SvcTestSys.ConsistencyEnableRecordingReq, global::Pb.Rpc.SvcTestSys.ConsistencyEnableRecordingRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ConsistencyEnableRecording",
        __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyEnableRecordingReq,
        __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyEnableRecordingRsp);

    /// <summary>
    /// The path is "/Pb.Rpc.SvcTestSys.TestSys/ConsistencyGetRecording".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.ConsistencyGetRecordingReq, global::Pb.Rpc.SvcTestSys.ConsistencyGetRecordingRsp> __Method_ConsistencyGetRecording = new grpc::Method<global::Pb.Rpc.SvcTestSys.ConsistencyGetRecordingReq, global::Pb.Rpc.SvcTestSys.ConsistencyGetRecordingRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ConsistencyGetRecording",
        __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyGetRecordingReq,
        __Marshaller_Pb_Rpc_SvcTestSys_ConsistencyGetRecordingRsp);

    /// <summary>
    /// This begins the synced connection calls. The path is
    /// "/Pb.Rpc.SvcTestSys.TestSys/SyncedConnectionStartTest".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.SyncedConnectionStartTestReq, global::Pb.Rpc.SvcTestSys.SyncedConnectionStartTestRsp> __Method_SyncedConnectionStartTest = new grpc::Method<global::Pb.Rpc.SvcTestSys.SyncedConnectionStartTestReq, global::Pb.Rpc.SvcTestSys.SyncedConnectionStartTestRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SyncedConnectionStartTest",
        __Marshaller_Pb_Rpc_SvcTestSys_SyncedConnectionStartTestReq,
        __Marshaller_Pb_Rpc_SvcTestSys_SyncedConnectionStartTestRsp);

    /// <summary>
    /// The path is "/Pb.Rpc.SvcTestSys.TestSys/SyncedConnectionStopTest".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.SyncedConnectionStopTestReq, global::Pb.Rpc.SvcTestSys.SyncedConnectionStopTestRsp> __Method_SyncedConnectionStopTest = new grpc::Method<global::Pb.Rpc.SvcTestSys.SyncedConnectionStopTestReq, global::Pb.Rpc.SvcTestSys.SyncedConnectionStopTestRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SyncedConnectionStopTest",
        __Marshaller_Pb_Rpc_SvcTestSys_SyncedConnectionStopTestReq,
        __Marshaller_Pb_Rpc_SvcTestSys_SyncedConnectionStopTestRsp);

    /// <summary>
    /// The path is "/Pb.Rpc.SvcTestSys.TestSys/SyncedConnectionIsDone". Since it is unary, a caller
    /// that wants to wait must issue repeated calls itself; one request never yields more than one
    /// reply.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.SyncedConnectionIsDoneReq, global::Pb.Rpc.SvcTestSys.SyncedConnectionIsDoneRsp> __Method_SyncedConnectionIsDone = new grpc::Method<global::Pb.Rpc.SvcTestSys.SyncedConnectionIsDoneReq, global::Pb.Rpc.SvcTestSys.SyncedConnectionIsDoneRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SyncedConnectionIsDone",
        __Marshaller_Pb_Rpc_SvcTestSys_SyncedConnectionIsDoneReq,
        __Marshaller_Pb_Rpc_SvcTestSys_SyncedConnectionIsDoneRsp);

    /// <summary>
    /// The path is "/Pb.Rpc.SvcTestSys.TestSys/SyncedConnectionGetState".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.SyncedConnectionGetStateReq, global::Pb.Rpc.SvcTestSys.SyncedConnectionGetStateRsp> __Method_SyncedConnectionGetState = new grpc::Method<global::Pb.Rpc.SvcTestSys.SyncedConnectionGetStateReq, global::Pb.Rpc.SvcTestSys.SyncedConnectionGetStateRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SyncedConnectionGetState",
        __Marshaller_Pb_Rpc_SvcTestSys_SyncedConnectionGetStateReq,
        __Marshaller_Pb_Rpc_SvcTestSys_SyncedConnectionGetStateRsp);

    /// <summary>
    /// The remote name is "SyncedConnectionGetRegCfgMembers", spelled exactly this way.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.SyncedConnectionGetRegCfgMembersReq, global::Pb.Rpc.SvcTestSys.SyncedConnectionGetRegCfgMembersRsp> __Method_SyncedConnectionGetRegCfgMembers = new grpc::Method<global::Pb.Rpc.SvcTestSys.SyncedConnectionGetRegCfgMembersReq, global::Pb.Rpc.SvcTestSys.SyncedConnectionGetRegCfgMembersRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SyncedConnectionGetRegCfgMembers",
        __Marshaller_Pb_Rpc_SvcTestSys_SyncedConnectionGetRegCfgMembersReq,
        __Marshaller_Pb_Rpc_SvcTestSys_SyncedConnectionGetRegCfgMembersRsp);

    /// <summary>
    /// This begins the election calls. The path is
    /// "/Pb.Rpc.SvcTestSys.TestSys/TestElectionRegister".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.TestElectionRegisterReq, global::Pb.Rpc.SvcTestSys.TestElectionRegisterRsp> __Method_TestElectionRegister = new grpc::Method<global::Pb.Rpc.SvcTestSys.TestElectionRegisterReq, global::Pb.Rpc.SvcTestSys.TestElectionRegisterRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "TestElectionRegister",
        __Marshaller_Pb_Rpc_SvcTestSys_TestElectionRegisterReq,
        __Marshaller_Pb_Rpc_SvcTestSys_TestElectionRegisterRsp);

    /// <summary>
    /// The path is "/Pb.Rpc.SvcTestSys.TestSys/TestElectionSetParams".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.TestElectionSetParamsReq, global::Pb.Rpc.SvcTestSys.TestElectionSetParamsRsp> __Method_TestElectionSetParams = new grpc::Method<global::Pb.Rpc.SvcTestSys.TestElectionSetParamsReq, global::Pb.Rpc.SvcTestSys.TestElectionSetParamsRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "TestElectionSetParams",
        __Marshaller_Pb_Rpc_SvcTestSys_TestElectionSetParamsReq,
        __Marshaller_Pb_Rpc_SvcTestSys_TestElectionSetParamsRsp);

    /// <summary>
    /// The path is "/Pb.Rpc.SvcTestSys.TestSys/TestElectionWhoIsElected". Its message types are
    /// separate from MasterElectionWhoIsElected, which comes next.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.TestElectionWhoIsElectedReq, global::Pb.Rpc.SvcTestSys.TestElectionWhoIsElectedRsp> __Method_TestElectionWhoIsElected = new grpc::Method<global::Pb.Rpc.SvcTestSys.TestElectionWhoIsElectedReq, global::Pb.Rpc.SvcTestSys.TestElectionWhoIsElectedRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "TestElectionWhoIsElected",
        __Marshaller_Pb_Rpc_SvcTestSys_TestElectionWhoIsElectedReq,
        __Marshaller_Pb_Rpc_SvcTestSys_TestElectionWhoIsElectedRsp);

    /// <summary>
    /// The path is "/Pb.Rpc.SvcTestSys.TestSys/MasterElectionWhoIsElected". It is the last
    /// descriptor, so it has to stay after all the marshaller fields it reads.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcTestSys.MasterElectionWhoIsElectedReq, global::Pb.Rpc.SvcTestSys.MasterElectionWhoIsElectedRsp> __Method_MasterElectionWhoIsElected = new grpc::Method<global::Pb.Rpc.SvcTestSys.MasterElectionWhoIsElectedReq, global::Pb.Rpc.SvcTestSys.MasterElectionWhoIsElectedRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "MasterElectionWhoIsElected",
        __Marshaller_Pb_Rpc_SvcTestSys_MasterElectionWhoIsElectedReq,
        __Marshaller_Pb_Rpc_SvcTestSys_MasterElectionWhoIsElectedRsp);

  
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
    {
      #if !GRPC_DISABLE_PROTOBUF_BUFFER_SERIALIZATION
      if (message is global::Google.Protobuf.IBufferMessage)
      {
        context.SetPayloadLength(message.CalculateSize());
        global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
        context.Complete();
        return;
      }
      #endif
      context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
    }

    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static class __Helper_MessageCache<T>
    {
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
    {
      #if !GRPC_DISABLE_PROTOBUF_BUFFER_SERIALIZATION
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      #endif
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      get { return global::Pb.Rpc.SvcTestSys.CmnServSvcTestSysReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of TestSys</summary>
    [grpc::BindServiceMethod(typeof(TestSys), "BindService")]
    public abstract partial class TestSysBase
    {
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.TimeQueryRsp> TimeQuery(global::Pb.Rpc.SvcTestSys.TimeQueryReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.SetPacketLossRsp> SetPacketLoss(global::Pb.Rpc.SvcTestSys.SetPacketLossReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.GetVsGroupHostServicesRsp> GetVsGroupHostServices(global::Pb.Rpc.SvcTestSys.GetVsGroupHostServicesReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.GetVsSyncedGroupHostServicesRsp> GetVsSyncedGroupHostServices(global::Pb.Rpc.SvcTestSys.GetVsSyncedGroupHostServicesReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.StartVsServiceRsp> StartVsService(global::Pb.Rpc.SvcTestSys.StartVsServiceReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.StopVsServiceRsp> StopVsService(global::Pb.Rpc.SvcTestSys.StopVsServiceReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.GetVsMembershipRsp> GetVsMembership(global::Pb.Rpc.SvcTestSys.GetVsMembershipReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.EnableVsRecordingRsp> EnableVsRecording(global::Pb.Rpc.SvcTestSys.EnableVsRecordingReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.PopVsMembershipRsp> PopVsMembership(global::Pb.Rpc.SvcTestSys.PopVsMembershipReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.PopVsLastMessageRsp> PopVsLastMessage(global::Pb.Rpc.SvcTestSys.PopVsLastMessageReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.BroadcastVsMessageRsp> BroadcastVsMessage(global::Pb.Rpc.SvcTestSys.BroadcastVsMessageReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.VsSyncedGroupTickRsp> VsSyncedGroupTick(global::Pb.Rpc.SvcTestSys.VsSyncedGroupTickReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetStateRsp> VsSyncedGroupGetState(global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetStateReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetMembersRsp> VsSyncedGroupGetMembers(global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetMembersReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.VSRepeatMessageRsp> VSRepeatMessage(global::Pb.Rpc.SvcTestSys.VSRepeatMessageReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.StartGossipServiceRsp> StartGossipService(global::Pb.Rpc.SvcTestSys.StartGossipServiceReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.StopGossipServiceRsp> StopGossipService(global::Pb.Rpc.SvcTestSys.StopGossipServiceReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.EnableGossipRecordingRsp> EnableGossipRecording(global::Pb.Rpc.SvcTestSys.EnableGossipRecordingReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.GenerateGossipUpdateRsp> GenerateGossipUpdate(global::Pb.Rpc.SvcTestSys.GenerateGossipUpdateReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.GetGossipRecordingRsp> GetGossipRecording(global::Pb.Rpc.SvcTestSys.GetGossipRecordingReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.GetGossipLastUpdateSentRsp> GetGossipLastUpdateSent(global::Pb.Rpc.SvcTestSys.GetGossipLastUpdateSentReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.ConsistencySetEntriesRsp> ConsistencySetEntries(global::Pb.Rpc.SvcTestSys.ConsistencySetEntriesReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.ConsistencyGetEntriesRsp> ConsistencyGetEntries(global::Pb.Rpc.SvcTestSys.ConsistencyGetEntriesReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.ConsistencyRemEntriesRsp> ConsistencyRemEntries(global::Pb.Rpc.SvcTestSys.ConsistencyRemEntriesReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.ConsistencySynEntriesRsp> ConsistencySynEntries(global::Pb.Rpc.SvcTestSys.ConsistencySynEntriesReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.ConsistencyGetDomainsRsp> ConsistencyGetDomains(global::Pb.Rpc.SvcTestSys.ConsistencyGetDomainsReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.ConsistencyClearEntriesRsp> ConsistencyClearEntries(global::Pb.Rpc.SvcTestSys.ConsistencyClearEntriesReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.ConsistencyConfigureRsp> ConsistencyConfigure(global::Pb.Rpc.SvcTestSys.ConsistencyConfigureReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.ConsistencyForceSyncRsp> ConsistencyForceSync(global::Pb.Rpc.SvcTestSys.ConsistencyForceSyncReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.ConsistencyStartMessagingRsp> ConsistencyStartMessaging(global::Pb.Rpc.SvcTestSys.ConsistencyStartMessagingReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.ConsistencyStopMessagingRsp> ConsistencyStopMessaging(global::Pb.Rpc.SvcTestSys.ConsistencyStopMessagingReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.ConsistencyEnableRecordingRsp> ConsistencyEnableRecording(global::Pb.Rpc.SvcTestSys.ConsistencyEnableRecordingReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.ConsistencyGetRecordingRsp> ConsistencyGetRecording(global::Pb.Rpc.SvcTestSys.ConsistencyGetRecordingReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.SyncedConnectionStartTestRsp> SyncedConnectionStartTest(global::Pb.Rpc.SvcTestSys.SyncedConnectionStartTestReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.SyncedConnectionStopTestRsp> SyncedConnectionStopTest(global::Pb.Rpc.SvcTestSys.SyncedConnectionStopTestReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.SyncedConnectionIsDoneRsp> SyncedConnectionIsDone(global::Pb.Rpc.SvcTestSys.SyncedConnectionIsDoneReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.SyncedConnectionGetStateRsp> SyncedConnectionGetState(global::Pb.Rpc.SvcTestSys.SyncedConnectionGetStateReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.SyncedConnectionGetRegCfgMembersRsp> SyncedConnectionGetRegCfgMembers(global::Pb.Rpc.SvcTestSys.SyncedConnectionGetRegCfgMembersReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.TestElectionRegisterRsp> TestElectionRegister(global::Pb.Rpc.SvcTestSys.TestElectionRegisterReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.TestElectionSetParamsRsp> TestElectionSetParams(global::Pb.Rpc.SvcTestSys.TestElectionSetParamsReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.TestElectionWhoIsElectedRsp> TestElectionWhoIsElected(global::Pb.Rpc.SvcTestSys.TestElectionWhoIsElectedReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcTestSys.MasterElectionWhoIsElectedRsp> MasterElectionWhoIsElected(global::Pb.Rpc.SvcTestSys.MasterElectionWhoIsElectedReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for TestSys</summary>
    public partial class TestSysClient : grpc::ClientBase<TestSysClient>
    {
      /// <summary>Creates a new client for TestSys</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public TestSysClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for TestSys that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public TestSysClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      protected TestSysClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      protected TestSysClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.TimeQueryRsp TimeQuery(global::Pb.Rpc.SvcTestSys.TimeQueryReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return TimeQuery(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.TimeQueryRsp TimeQuery(global::Pb.Rpc.SvcTestSys.TimeQueryReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_TimeQuery, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.TimeQueryRsp> TimeQueryAsync(global::Pb.Rpc.SvcTestSys.TimeQueryReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return TimeQueryAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.TimeQueryRsp> TimeQueryAsync(global::Pb.Rpc.SvcTestSys.TimeQueryReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_TimeQuery, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.SetPacketLossRsp SetPacketLoss(global::Pb.Rpc.SvcTestSys.SetPacketLossReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetPacketLoss(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.SetPacketLossRsp SetPacketLoss(global::Pb.Rpc.SvcTestSys.SetPacketLossReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SetPacketLoss, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.SetPacketLossRsp> SetPacketLossAsync(global::Pb.Rpc.SvcTestSys.SetPacketLossReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetPacketLossAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.SetPacketLossRsp> SetPacketLossAsync(global::Pb.Rpc.SvcTestSys.SetPacketLossReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SetPacketLoss, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.GetVsGroupHostServicesRsp GetVsGroupHostServices(global::Pb.Rpc.SvcTestSys.GetVsGroupHostServicesReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetVsGroupHostServices(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.GetVsGroupHostServicesRsp GetVsGroupHostServices(global::Pb.Rpc.SvcTestSys.GetVsGroupHostServicesReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetVsGroupHostServices, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.GetVsGroupHostServicesRsp> GetVsGroupHostServicesAsync(global::Pb.Rpc.SvcTestSys.GetVsGroupHostServicesReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetVsGroupHostServicesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.GetVsGroupHostServicesRsp> GetVsGroupHostServicesAsync(global::Pb.Rpc.SvcTestSys.GetVsGroupHostServicesReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetVsGroupHostServices, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.GetVsSyncedGroupHostServicesRsp GetVsSyncedGroupHostServices(global::Pb.Rpc.SvcTestSys.GetVsSyncedGroupHostServicesReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetVsSyncedGroupHostServices(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.GetVsSyncedGroupHostServicesRsp GetVsSyncedGroupHostServices(global::Pb.Rpc.SvcTestSys.GetVsSyncedGroupHostServicesReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetVsSyncedGroupHostServices, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.GetVsSyncedGroupHostServicesRsp> GetVsSyncedGroupHostServicesAsync(global::Pb.Rpc.SvcTestSys.GetVsSyncedGroupHostServicesReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetVsSyncedGroupHostServicesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.GetVsSyncedGroupHostServicesRsp> GetVsSyncedGroupHostServicesAsync(global::Pb.Rpc.SvcTestSys.GetVsSyncedGroupHostServicesReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetVsSyncedGroupHostServices, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.StartVsServiceRsp StartVsService(global::Pb.Rpc.SvcTestSys.StartVsServiceReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return StartVsService(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.StartVsServiceRsp StartVsService(global::Pb.Rpc.SvcTestSys.StartVsServiceReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_StartVsService, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.StartVsServiceRsp> StartVsServiceAsync(global::Pb.Rpc.SvcTestSys.StartVsServiceReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return StartVsServiceAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.StartVsServiceRsp> StartVsServiceAsync(global::Pb.Rpc.SvcTestSys.StartVsServiceReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_StartVsService, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.StopVsServiceRsp StopVsService(global::Pb.Rpc.SvcTestSys.StopVsServiceReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return StopVsService(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.StopVsServiceRsp StopVsService(global::Pb.Rpc.SvcTestSys.StopVsServiceReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_StopVsService, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.StopVsServiceRsp> StopVsServiceAsync(global::Pb.Rpc.SvcTestSys.StopVsServiceReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return StopVsServiceAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.StopVsServiceRsp> StopVsServiceAsync(global::Pb.Rpc.SvcTestSys.StopVsServiceReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_StopVsService, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.GetVsMembershipRsp GetVsMembership(global::Pb.Rpc.SvcTestSys.GetVsMembershipReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetVsMembership(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.GetVsMembershipRsp GetVsMembership(global::Pb.Rpc.SvcTestSys.GetVsMembershipReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetVsMembership, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.GetVsMembershipRsp> GetVsMembershipAsync(global::Pb.Rpc.SvcTestSys.GetVsMembershipReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetVsMembershipAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.GetVsMembershipRsp> GetVsMembershipAsync(global::Pb.Rpc.SvcTestSys.GetVsMembershipReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetVsMembership, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.EnableVsRecordingRsp EnableVsRecording(global::Pb.Rpc.SvcTestSys.EnableVsRecordingReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return EnableVsRecording(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.EnableVsRecordingRsp EnableVsRecording(global::Pb.Rpc.SvcTestSys.EnableVsRecordingReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_EnableVsRecording, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.EnableVsRecordingRsp> EnableVsRecordingAsync(global::Pb.Rpc.SvcTestSys.EnableVsRecordingReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return EnableVsRecordingAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.EnableVsRecordingRsp> EnableVsRecordingAsync(global::Pb.Rpc.SvcTestSys.EnableVsRecordingReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_EnableVsRecording, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.PopVsMembershipRsp PopVsMembership(global::Pb.Rpc.SvcTestSys.PopVsMembershipReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return PopVsMembership(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.PopVsMembershipRsp PopVsMembership(global::Pb.Rpc.SvcTestSys.PopVsMembershipReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_PopVsMembership, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.PopVsMembershipRsp> PopVsMembershipAsync(global::Pb.Rpc.SvcTestSys.PopVsMembershipReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return PopVsMembershipAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.PopVsMembershipRsp> PopVsMembershipAsync(global::Pb.Rpc.SvcTestSys.PopVsMembershipReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_PopVsMembership, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.PopVsLastMessageRsp PopVsLastMessage(global::Pb.Rpc.SvcTestSys.PopVsLastMessageReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return PopVsLastMessage(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.PopVsLastMessageRsp PopVsLastMessage(global::Pb.Rpc.SvcTestSys.PopVsLastMessageReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_PopVsLastMessage, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.PopVsLastMessageRsp> PopVsLastMessageAsync(global::Pb.Rpc.SvcTestSys.PopVsLastMessageReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return PopVsLastMessageAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.PopVsLastMessageRsp> PopVsLastMessageAsync(global::Pb.Rpc.SvcTestSys.PopVsLastMessageReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_PopVsLastMessage, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.BroadcastVsMessageRsp BroadcastVsMessage(global::Pb.Rpc.SvcTestSys.BroadcastVsMessageReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BroadcastVsMessage(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.BroadcastVsMessageRsp BroadcastVsMessage(global::Pb.Rpc.SvcTestSys.BroadcastVsMessageReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_BroadcastVsMessage, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.BroadcastVsMessageRsp> BroadcastVsMessageAsync(global::Pb.Rpc.SvcTestSys.BroadcastVsMessageReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BroadcastVsMessageAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.BroadcastVsMessageRsp> BroadcastVsMessageAsync(global::Pb.Rpc.SvcTestSys.BroadcastVsMessageReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_BroadcastVsMessage, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.VsSyncedGroupTickRsp VsSyncedGroupTick(global::Pb.Rpc.SvcTestSys.VsSyncedGroupTickReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return VsSyncedGroupTick(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.VsSyncedGroupTickRsp VsSyncedGroupTick(global::Pb.Rpc.SvcTestSys.VsSyncedGroupTickReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_VsSyncedGroupTick, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.VsSyncedGroupTickRsp> VsSyncedGroupTickAsync(global::Pb.Rpc.SvcTestSys.VsSyncedGroupTickReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return VsSyncedGroupTickAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.VsSyncedGroupTickRsp> VsSyncedGroupTickAsync(global::Pb.Rpc.SvcTestSys.VsSyncedGroupTickReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_VsSyncedGroupTick, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetStateRsp VsSyncedGroupGetState(global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetStateReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return VsSyncedGroupGetState(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetStateRsp VsSyncedGroupGetState(global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetStateReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_VsSyncedGroupGetState, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetStateRsp> VsSyncedGroupGetStateAsync(global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetStateReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return VsSyncedGroupGetStateAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetStateRsp> VsSyncedGroupGetStateAsync(global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetStateReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_VsSyncedGroupGetState, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetMembersRsp VsSyncedGroupGetMembers(global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetMembersReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return VsSyncedGroupGetMembers(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetMembersRsp VsSyncedGroupGetMembers(global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetMembersReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_VsSyncedGroupGetMembers, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetMembersRsp> VsSyncedGroupGetMembersAsync(global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetMembersReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return VsSyncedGroupGetMembersAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetMembersRsp> VsSyncedGroupGetMembersAsync(global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetMembersReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_VsSyncedGroupGetMembers, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.VSRepeatMessageRsp VSRepeatMessage(global::Pb.Rpc.SvcTestSys.VSRepeatMessageReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return VSRepeatMessage(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.VSRepeatMessageRsp VSRepeatMessage(global::Pb.Rpc.SvcTestSys.VSRepeatMessageReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_VSRepeatMessage, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.VSRepeatMessageRsp> VSRepeatMessageAsync(global::Pb.Rpc.SvcTestSys.VSRepeatMessageReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return VSRepeatMessageAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.VSRepeatMessageRsp> VSRepeatMessageAsync(global::Pb.Rpc.SvcTestSys.VSRepeatMessageReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_VSRepeatMessage, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.StartGossipServiceRsp StartGossipService(global::Pb.Rpc.SvcTestSys.StartGossipServiceReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return StartGossipService(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.StartGossipServiceRsp StartGossipService(global::Pb.Rpc.SvcTestSys.StartGossipServiceReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_StartGossipService, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.StartGossipServiceRsp> StartGossipServiceAsync(global::Pb.Rpc.SvcTestSys.StartGossipServiceReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return StartGossipServiceAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.StartGossipServiceRsp> StartGossipServiceAsync(global::Pb.Rpc.SvcTestSys.StartGossipServiceReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_StartGossipService, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.StopGossipServiceRsp StopGossipService(global::Pb.Rpc.SvcTestSys.StopGossipServiceReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return StopGossipService(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.StopGossipServiceRsp StopGossipService(global::Pb.Rpc.SvcTestSys.StopGossipServiceReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_StopGossipService, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.StopGossipServiceRsp> StopGossipServiceAsync(global::Pb.Rpc.SvcTestSys.StopGossipServiceReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return StopGossipServiceAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.StopGossipServiceRsp> StopGossipServiceAsync(global::Pb.Rpc.SvcTestSys.StopGossipServiceReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_StopGossipService, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.EnableGossipRecordingRsp EnableGossipRecording(global::Pb.Rpc.SvcTestSys.EnableGossipRecordingReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return EnableGossipRecording(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.EnableGossipRecordingRsp EnableGossipRecording(global::Pb.Rpc.SvcTestSys.EnableGossipRecordingReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_EnableGossipRecording, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.EnableGossipRecordingRsp> EnableGossipRecordingAsync(global::Pb.Rpc.SvcTestSys.EnableGossipRecordingReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return EnableGossipRecordingAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.EnableGossipRecordingRsp> EnableGossipRecordingAsync(global::Pb.Rpc.SvcTestSys.EnableGossipRecordingReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_EnableGossipRecording, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.GenerateGossipUpdateRsp GenerateGossipUpdate(global::Pb.Rpc.SvcTestSys.GenerateGossipUpdateReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GenerateGossipUpdate(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.GenerateGossipUpdateRsp GenerateGossipUpdate(global::Pb.Rpc.SvcTestSys.GenerateGossipUpdateReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GenerateGossipUpdate, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.GenerateGossipUpdateRsp> GenerateGossipUpdateAsync(global::Pb.Rpc.SvcTestSys.GenerateGossipUpdateReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GenerateGossipUpdateAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.GenerateGossipUpdateRsp> GenerateGossipUpdateAsync(global::Pb.Rpc.SvcTestSys.GenerateGossipUpdateReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GenerateGossipUpdate, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.GetGossipRecordingRsp GetGossipRecording(global::Pb.Rpc.SvcTestSys.GetGossipRecordingReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetGossipRecording(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.GetGossipRecordingRsp GetGossipRecording(global::Pb.Rpc.SvcTestSys.GetGossipRecordingReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetGossipRecording, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.GetGossipRecordingRsp> GetGossipRecordingAsync(global::Pb.Rpc.SvcTestSys.GetGossipRecordingReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetGossipRecordingAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.GetGossipRecordingRsp> GetGossipRecordingAsync(global::Pb.Rpc.SvcTestSys.GetGossipRecordingReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetGossipRecording, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.GetGossipLastUpdateSentRsp GetGossipLastUpdateSent(global::Pb.Rpc.SvcTestSys.GetGossipLastUpdateSentReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetGossipLastUpdateSent(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.GetGossipLastUpdateSentRsp GetGossipLastUpdateSent(global::Pb.Rpc.SvcTestSys.GetGossipLastUpdateSentReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetGossipLastUpdateSent, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.GetGossipLastUpdateSentRsp> GetGossipLastUpdateSentAsync(global::Pb.Rpc.SvcTestSys.GetGossipLastUpdateSentReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetGossipLastUpdateSentAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.GetGossipLastUpdateSentRsp> GetGossipLastUpdateSentAsync(global::Pb.Rpc.SvcTestSys.GetGossipLastUpdateSentReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetGossipLastUpdateSent, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.ConsistencySetEntriesRsp ConsistencySetEntries(global::Pb.Rpc.SvcTestSys.ConsistencySetEntriesReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ConsistencySetEntries(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.ConsistencySetEntriesRsp ConsistencySetEntries(global::Pb.Rpc.SvcTestSys.ConsistencySetEntriesReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ConsistencySetEntries, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.ConsistencySetEntriesRsp> ConsistencySetEntriesAsync(global::Pb.Rpc.SvcTestSys.ConsistencySetEntriesReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ConsistencySetEntriesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.ConsistencySetEntriesRsp> ConsistencySetEntriesAsync(global::Pb.Rpc.SvcTestSys.ConsistencySetEntriesReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ConsistencySetEntries, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.ConsistencyGetEntriesRsp ConsistencyGetEntries(global::Pb.Rpc.SvcTestSys.ConsistencyGetEntriesReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ConsistencyGetEntries(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.ConsistencyGetEntriesRsp ConsistencyGetEntries(global::Pb.Rpc.SvcTestSys.ConsistencyGetEntriesReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ConsistencyGetEntries, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.ConsistencyGetEntriesRsp> ConsistencyGetEntriesAsync(global::Pb.Rpc.SvcTestSys.ConsistencyGetEntriesReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ConsistencyGetEntriesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.ConsistencyGetEntriesRsp> ConsistencyGetEntriesAsync(global::Pb.Rpc.SvcTestSys.ConsistencyGetEntriesReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ConsistencyGetEntries, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.ConsistencyRemEntriesRsp ConsistencyRemEntries(global::Pb.Rpc.SvcTestSys.ConsistencyRemEntriesReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ConsistencyRemEntries(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.ConsistencyRemEntriesRsp ConsistencyRemEntries(global::Pb.Rpc.SvcTestSys.ConsistencyRemEntriesReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ConsistencyRemEntries, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.ConsistencyRemEntriesRsp> ConsistencyRemEntriesAsync(global::Pb.Rpc.SvcTestSys.ConsistencyRemEntriesReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ConsistencyRemEntriesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.ConsistencyRemEntriesRsp> ConsistencyRemEntriesAsync(global::Pb.Rpc.SvcTestSys.ConsistencyRemEntriesReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ConsistencyRemEntries, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.ConsistencySynEntriesRsp ConsistencySynEntries(global::Pb.Rpc.SvcTestSys.ConsistencySynEntriesReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ConsistencySynEntries(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.ConsistencySynEntriesRsp ConsistencySynEntries(global::Pb.Rpc.SvcTestSys.ConsistencySynEntriesReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ConsistencySynEntries, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.ConsistencySynEntriesRsp> ConsistencySynEntriesAsync(global::Pb.Rpc.SvcTestSys.ConsistencySynEntriesReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ConsistencySynEntriesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.ConsistencySynEntriesRsp> ConsistencySynEntriesAsync(global::Pb.Rpc.SvcTestSys.ConsistencySynEntriesReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ConsistencySynEntries, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.ConsistencyGetDomainsRsp ConsistencyGetDomains(global::Pb.Rpc.SvcTestSys.ConsistencyGetDomainsReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ConsistencyGetDomains(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.ConsistencyGetDomainsRsp ConsistencyGetDomains(global::Pb.Rpc.SvcTestSys.ConsistencyGetDomainsReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ConsistencyGetDomains, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.ConsistencyGetDomainsRsp> ConsistencyGetDomainsAsync(global::Pb.Rpc.SvcTestSys.ConsistencyGetDomainsReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ConsistencyGetDomainsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.ConsistencyGetDomainsRsp> ConsistencyGetDomainsAsync(global::Pb.Rpc.SvcTestSys.ConsistencyGetDomainsReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ConsistencyGetDomains, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.ConsistencyClearEntriesRsp ConsistencyClearEntries(global::Pb.Rpc.SvcTestSys.ConsistencyClearEntriesReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ConsistencyClearEntries(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.ConsistencyClearEntriesRsp ConsistencyClearEntries(global::Pb.Rpc.SvcTestSys.ConsistencyClearEntriesReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ConsistencyClearEntries, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.ConsistencyClearEntriesRsp> ConsistencyClearEntriesAsync(global::Pb.Rpc.SvcTestSys.ConsistencyClearEntriesReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ConsistencyClearEntriesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.ConsistencyClearEntriesRsp> ConsistencyClearEntriesAsync(global::Pb.Rpc.SvcTestSys.ConsistencyClearEntriesReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ConsistencyClearEntries, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.ConsistencyConfigureRsp ConsistencyConfigure(global::Pb.Rpc.SvcTestSys.ConsistencyConfigureReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ConsistencyConfigure(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.ConsistencyConfigureRsp ConsistencyConfigure(global::Pb.Rpc.SvcTestSys.ConsistencyConfigureReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ConsistencyConfigure, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.ConsistencyConfigureRsp> ConsistencyConfigureAsync(global::Pb.Rpc.SvcTestSys.ConsistencyConfigureReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ConsistencyConfigureAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.ConsistencyConfigureRsp> ConsistencyConfigureAsync(global::Pb.Rpc.SvcTestSys.ConsistencyConfigureReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ConsistencyConfigure, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.ConsistencyForceSyncRsp ConsistencyForceSync(global::Pb.Rpc.SvcTestSys.ConsistencyForceSyncReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ConsistencyForceSync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.ConsistencyForceSyncRsp ConsistencyForceSync(global::Pb.Rpc.SvcTestSys.ConsistencyForceSyncReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ConsistencyForceSync, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.ConsistencyForceSyncRsp> ConsistencyForceSyncAsync(global::Pb.Rpc.SvcTestSys.ConsistencyForceSyncReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ConsistencyForceSyncAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.ConsistencyForceSyncRsp> ConsistencyForceSyncAsync(global::Pb.Rpc.SvcTestSys.ConsistencyForceSyncReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ConsistencyForceSync, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.ConsistencyStartMessagingRsp ConsistencyStartMessaging(global::Pb.Rpc.SvcTestSys.ConsistencyStartMessagingReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ConsistencyStartMessaging(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.ConsistencyStartMessagingRsp ConsistencyStartMessaging(global::Pb.Rpc.SvcTestSys.ConsistencyStartMessagingReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ConsistencyStartMessaging, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.ConsistencyStartMessagingRsp> ConsistencyStartMessagingAsync(global::Pb.Rpc.SvcTestSys.ConsistencyStartMessagingReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ConsistencyStartMessagingAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.ConsistencyStartMessagingRsp> ConsistencyStartMessagingAsync(global::Pb.Rpc.SvcTestSys.ConsistencyStartMessagingReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ConsistencyStartMessaging, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.ConsistencyStopMessagingRsp ConsistencyStopMessaging(global::Pb.Rpc.SvcTestSys.ConsistencyStopMessagingReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ConsistencyStopMessaging(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.ConsistencyStopMessagingRsp ConsistencyStopMessaging(global::Pb.Rpc.SvcTestSys.ConsistencyStopMessagingReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ConsistencyStopMessaging, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.ConsistencyStopMessagingRsp> ConsistencyStopMessagingAsync(global::Pb.Rpc.SvcTestSys.ConsistencyStopMessagingReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ConsistencyStopMessagingAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.ConsistencyStopMessagingRsp> ConsistencyStopMessagingAsync(global::Pb.Rpc.SvcTestSys.ConsistencyStopMessagingReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ConsistencyStopMessaging, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.ConsistencyEnableRecordingRsp ConsistencyEnableRecording(global::Pb.Rpc.SvcTestSys.ConsistencyEnableRecordingReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ConsistencyEnableRecording(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.ConsistencyEnableRecordingRsp ConsistencyEnableRecording(global::Pb.Rpc.SvcTestSys.ConsistencyEnableRecordingReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ConsistencyEnableRecording, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.ConsistencyEnableRecordingRsp> ConsistencyEnableRecordingAsync(global::Pb.Rpc.SvcTestSys.ConsistencyEnableRecordingReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ConsistencyEnableRecordingAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.ConsistencyEnableRecordingRsp> ConsistencyEnableRecordingAsync(global::Pb.Rpc.SvcTestSys.ConsistencyEnableRecordingReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ConsistencyEnableRecording, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.ConsistencyGetRecordingRsp ConsistencyGetRecording(global::Pb.Rpc.SvcTestSys.ConsistencyGetRecordingReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ConsistencyGetRecording(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.ConsistencyGetRecordingRsp ConsistencyGetRecording(global::Pb.Rpc.SvcTestSys.ConsistencyGetRecordingReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ConsistencyGetRecording, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.ConsistencyGetRecordingRsp> ConsistencyGetRecordingAsync(global::Pb.Rpc.SvcTestSys.ConsistencyGetRecordingReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ConsistencyGetRecordingAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.ConsistencyGetRecordingRsp> ConsistencyGetRecordingAsync(global::Pb.Rpc.SvcTestSys.ConsistencyGetRecordingReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ConsistencyGetRecording, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.SyncedConnectionStartTestRsp SyncedConnectionStartTest(global::Pb.Rpc.SvcTestSys.SyncedConnectionStartTestReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SyncedConnectionStartTest(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.SyncedConnectionStartTestRsp SyncedConnectionStartTest(global::Pb.Rpc.SvcTestSys.SyncedConnectionStartTestReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SyncedConnectionStartTest, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.SyncedConnectionStartTestRsp> SyncedConnectionStartTestAsync(global::Pb.Rpc.SvcTestSys.SyncedConnectionStartTestReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SyncedConnectionStartTestAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.SyncedConnectionStartTestRsp> SyncedConnectionStartTestAsync(global::Pb.Rpc.SvcTestSys.SyncedConnectionStartTestReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SyncedConnectionStartTest, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.SyncedConnectionStopTestRsp SyncedConnectionStopTest(global::Pb.Rpc.SvcTestSys.SyncedConnectionStopTestReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SyncedConnectionStopTest(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.SyncedConnectionStopTestRsp SyncedConnectionStopTest(global::Pb.Rpc.SvcTestSys.SyncedConnectionStopTestReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SyncedConnectionStopTest, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.SyncedConnectionStopTestRsp> SyncedConnectionStopTestAsync(global::Pb.Rpc.SvcTestSys.SyncedConnectionStopTestReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SyncedConnectionStopTestAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.SyncedConnectionStopTestRsp> SyncedConnectionStopTestAsync(global::Pb.Rpc.SvcTestSys.SyncedConnectionStopTestReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SyncedConnectionStopTest, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.SyncedConnectionIsDoneRsp SyncedConnectionIsDone(global::Pb.Rpc.SvcTestSys.SyncedConnectionIsDoneReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SyncedConnectionIsDone(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.SyncedConnectionIsDoneRsp SyncedConnectionIsDone(global::Pb.Rpc.SvcTestSys.SyncedConnectionIsDoneReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SyncedConnectionIsDone, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.SyncedConnectionIsDoneRsp> SyncedConnectionIsDoneAsync(global::Pb.Rpc.SvcTestSys.SyncedConnectionIsDoneReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SyncedConnectionIsDoneAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.SyncedConnectionIsDoneRsp> SyncedConnectionIsDoneAsync(global::Pb.Rpc.SvcTestSys.SyncedConnectionIsDoneReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SyncedConnectionIsDone, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.SyncedConnectionGetStateRsp SyncedConnectionGetState(global::Pb.Rpc.SvcTestSys.SyncedConnectionGetStateReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SyncedConnectionGetState(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.SyncedConnectionGetStateRsp SyncedConnectionGetState(global::Pb.Rpc.SvcTestSys.SyncedConnectionGetStateReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SyncedConnectionGetState, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.SyncedConnectionGetStateRsp> SyncedConnectionGetStateAsync(global::Pb.Rpc.SvcTestSys.SyncedConnectionGetStateReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SyncedConnectionGetStateAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.SyncedConnectionGetStateRsp> SyncedConnectionGetStateAsync(global::Pb.Rpc.SvcTestSys.SyncedConnectionGetStateReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SyncedConnectionGetState, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.SyncedConnectionGetRegCfgMembersRsp SyncedConnectionGetRegCfgMembers(global::Pb.Rpc.SvcTestSys.SyncedConnectionGetRegCfgMembersReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SyncedConnectionGetRegCfgMembers(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.SyncedConnectionGetRegCfgMembersRsp SyncedConnectionGetRegCfgMembers(global::Pb.Rpc.SvcTestSys.SyncedConnectionGetRegCfgMembersReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SyncedConnectionGetRegCfgMembers, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.SyncedConnectionGetRegCfgMembersRsp> SyncedConnectionGetRegCfgMembersAsync(global::Pb.Rpc.SvcTestSys.SyncedConnectionGetRegCfgMembersReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SyncedConnectionGetRegCfgMembersAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.SyncedConnectionGetRegCfgMembersRsp> SyncedConnectionGetRegCfgMembersAsync(global::Pb.Rpc.SvcTestSys.SyncedConnectionGetRegCfgMembersReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SyncedConnectionGetRegCfgMembers, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.TestElectionRegisterRsp TestElectionRegister(global::Pb.Rpc.SvcTestSys.TestElectionRegisterReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return TestElectionRegister(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.TestElectionRegisterRsp TestElectionRegister(global::Pb.Rpc.SvcTestSys.TestElectionRegisterReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_TestElectionRegister, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.TestElectionRegisterRsp> TestElectionRegisterAsync(global::Pb.Rpc.SvcTestSys.TestElectionRegisterReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return TestElectionRegisterAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.TestElectionRegisterRsp> TestElectionRegisterAsync(global::Pb.Rpc.SvcTestSys.TestElectionRegisterReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_TestElectionRegister, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.TestElectionSetParamsRsp TestElectionSetParams(global::Pb.Rpc.SvcTestSys.TestElectionSetParamsReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return TestElectionSetParams(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.TestElectionSetParamsRsp TestElectionSetParams(global::Pb.Rpc.SvcTestSys.TestElectionSetParamsReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_TestElectionSetParams, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.TestElectionSetParamsRsp> TestElectionSetParamsAsync(global::Pb.Rpc.SvcTestSys.TestElectionSetParamsReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return TestElectionSetParamsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.TestElectionSetParamsRsp> TestElectionSetParamsAsync(global::Pb.Rpc.SvcTestSys.TestElectionSetParamsReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_TestElectionSetParams, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.TestElectionWhoIsElectedRsp TestElectionWhoIsElected(global::Pb.Rpc.SvcTestSys.TestElectionWhoIsElectedReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return TestElectionWhoIsElected(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.TestElectionWhoIsElectedRsp TestElectionWhoIsElected(global::Pb.Rpc.SvcTestSys.TestElectionWhoIsElectedReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_TestElectionWhoIsElected, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.TestElectionWhoIsElectedRsp> TestElectionWhoIsElectedAsync(global::Pb.Rpc.SvcTestSys.TestElectionWhoIsElectedReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return TestElectionWhoIsElectedAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.TestElectionWhoIsElectedRsp> TestElectionWhoIsElectedAsync(global::Pb.Rpc.SvcTestSys.TestElectionWhoIsElectedReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_TestElectionWhoIsElected, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.MasterElectionWhoIsElectedRsp MasterElectionWhoIsElected(global::Pb.Rpc.SvcTestSys.MasterElectionWhoIsElectedReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return MasterElectionWhoIsElected(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcTestSys.MasterElectionWhoIsElectedRsp MasterElectionWhoIsElected(global::Pb.Rpc.SvcTestSys.MasterElectionWhoIsElectedReq request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_MasterElectionWhoIsElected, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.MasterElectionWhoIsElectedRsp> MasterElectionWhoIsElectedAsync(global::Pb.Rpc.SvcTestSys.MasterElectionWhoIsElectedReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return MasterElectionWhoIsElectedAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcTestSys.MasterElectionWhoIsElectedRsp> MasterElectionWhoIsElectedAsync(global::Pb.Rpc.SvcTestSys.MasterElectionWhoIsElectedReq request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_MasterElectionWhoIsElected, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      protected override TestSysClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new TestSysClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public static grpc::ServerServiceDefinition BindService(TestSysBase serviceImpl)
    {
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_TimeQuery, serviceImpl.TimeQuery)
          .AddMethod(__Method_SetPacketLoss, serviceImpl.SetPacketLoss)
          .AddMethod(__Method_GetVsGroupHostServices, serviceImpl.GetVsGroupHostServices)
          .AddMethod(__Method_GetVsSyncedGroupHostServices, serviceImpl.GetVsSyncedGroupHostServices)
          .AddMethod(__Method_StartVsService, serviceImpl.StartVsService)
          .AddMethod(__Method_StopVsService, serviceImpl.StopVsService)
          .AddMethod(__Method_GetVsMembership, serviceImpl.GetVsMembership)
          .AddMethod(__Method_EnableVsRecording, serviceImpl.EnableVsRecording)
          .AddMethod(__Method_PopVsMembership, serviceImpl.PopVsMembership)
          .AddMethod(__Method_PopVsLastMessage, serviceImpl.PopVsLastMessage)
          .AddMethod(__Method_BroadcastVsMessage, serviceImpl.BroadcastVsMessage)
          .AddMethod(__Method_VsSyncedGroupTick, serviceImpl.VsSyncedGroupTick)
          .AddMethod(__Method_VsSyncedGroupGetState, serviceImpl.VsSyncedGroupGetState)
          .AddMethod(__Method_VsSyncedGroupGetMembers, serviceImpl.VsSyncedGroupGetMembers)
          .AddMethod(__Method_VSRepeatMessage, serviceImpl.VSRepeatMessage)
          .AddMethod(__Method_StartGossipService, serviceImpl.StartGossipService)
          .AddMethod(__Method_StopGossipService, serviceImpl.StopGossipService)
          .AddMethod(__Method_EnableGossipRecording, serviceImpl.EnableGossipRecording)
          .AddMethod(__Method_GenerateGossipUpdate, serviceImpl.GenerateGossipUpdate)
          .AddMethod(__Method_GetGossipRecording, serviceImpl.GetGossipRecording)
          .AddMethod(__Method_GetGossipLastUpdateSent, serviceImpl.GetGossipLastUpdateSent)
          .AddMethod(__Method_ConsistencySetEntries, serviceImpl.ConsistencySetEntries)
          .AddMethod(__Method_ConsistencyGetEntries, serviceImpl.ConsistencyGetEntries)
          .AddMethod(__Method_ConsistencyRemEntries, serviceImpl.ConsistencyRemEntries)
          .AddMethod(__Method_ConsistencySynEntries, serviceImpl.ConsistencySynEntries)
          .AddMethod(__Method_ConsistencyGetDomains, serviceImpl.ConsistencyGetDomains)
          .AddMethod(__Method_ConsistencyClearEntries, serviceImpl.ConsistencyClearEntries)
          .AddMethod(__Method_ConsistencyConfigure, serviceImpl.ConsistencyConfigure)
          .AddMethod(__Method_ConsistencyForceSync, serviceImpl.ConsistencyForceSync)
          .AddMethod(__Method_ConsistencyStartMessaging, serviceImpl.ConsistencyStartMessaging)
          .AddMethod(__Method_ConsistencyStopMessaging, serviceImpl.ConsistencyStopMessaging)
          .AddMethod(__Method_ConsistencyEnableRecording, serviceImpl.ConsistencyEnableRecording)
          .AddMethod(__Method_ConsistencyGetRecording, serviceImpl.ConsistencyGetRecording)
          .AddMethod(__Method_SyncedConnectionStartTest, serviceImpl.SyncedConnectionStartTest)
          .AddMethod(__Method_SyncedConnectionStopTest, serviceImpl.SyncedConnectionStopTest)
          .AddMethod(__Method_SyncedConnectionIsDone, serviceImpl.SyncedConnectionIsDone)
          .AddMethod(__Method_SyncedConnectionGetState, serviceImpl.SyncedConnectionGetState)
          .AddMethod(__Method_SyncedConnectionGetRegCfgMembers, serviceImpl.SyncedConnectionGetRegCfgMembers)
          .AddMethod(__Method_TestElectionRegister, serviceImpl.TestElectionRegister)
          .AddMethod(__Method_TestElectionSetParams, serviceImpl.TestElectionSetParams)
          .AddMethod(__Method_TestElectionWhoIsElected, serviceImpl.TestElectionWhoIsElected)
          .AddMethod(__Method_MasterElectionWhoIsElected, serviceImpl.MasterElectionWhoIsElected).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public static void BindService(grpc::ServiceBinderBase serviceBinder, TestSysBase serviceImpl)
    {
      serviceBinder.AddMethod(__Method_TimeQuery, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.TimeQueryReq, global::Pb.Rpc.SvcTestSys.TimeQueryRsp>(serviceImpl.TimeQuery));
      serviceBinder.AddMethod(__Method_SetPacketLoss, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.SetPacketLossReq, global::Pb.Rpc.SvcTestSys.SetPacketLossRsp>(serviceImpl.SetPacketLoss));
      serviceBinder.AddMethod(__Method_GetVsGroupHostServices, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.GetVsGroupHostServicesReq, global::Pb.Rpc.SvcTestSys.GetVsGroupHostServicesRsp>(serviceImpl.GetVsGroupHostServices));
      serviceBinder.AddMethod(__Method_GetVsSyncedGroupHostServices, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.GetVsSyncedGroupHostServicesReq, global::Pb.Rpc.SvcTestSys.GetVsSyncedGroupHostServicesRsp>(serviceImpl.GetVsSyncedGroupHostServices));
      serviceBinder.AddMethod(__Method_StartVsService, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.StartVsServiceReq, global::Pb.Rpc.SvcTestSys.StartVsServiceRsp>(serviceImpl.StartVsService));
      serviceBinder.AddMethod(__Method_StopVsService, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.StopVsServiceReq, global::Pb.Rpc.SvcTestSys.StopVsServiceRsp>(serviceImpl.StopVsService));
      serviceBinder.AddMethod(__Method_GetVsMembership, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.GetVsMembershipReq, global::Pb.Rpc.SvcTestSys.GetVsMembershipRsp>(serviceImpl.GetVsMembership));
      serviceBinder.AddMethod(__Method_EnableVsRecording, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.EnableVsRecordingReq, global::Pb.Rpc.SvcTestSys.EnableVsRecordingRsp>(serviceImpl.EnableVsRecording));
      serviceBinder.AddMethod(__Method_PopVsMembership, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.PopVsMembershipReq, global::Pb.Rpc.SvcTestSys.PopVsMembershipRsp>(serviceImpl.PopVsMembership));
      serviceBinder.AddMethod(__Method_PopVsLastMessage, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.PopVsLastMessageReq, global::Pb.Rpc.SvcTestSys.PopVsLastMessageRsp>(serviceImpl.PopVsLastMessage));
      serviceBinder.AddMethod(__Method_BroadcastVsMessage, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.BroadcastVsMessageReq, global::Pb.Rpc.SvcTestSys.BroadcastVsMessageRsp>(serviceImpl.BroadcastVsMessage));
      serviceBinder.AddMethod(__Method_VsSyncedGroupTick, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.VsSyncedGroupTickReq, global::Pb.Rpc.SvcTestSys.VsSyncedGroupTickRsp>(serviceImpl.VsSyncedGroupTick));
      serviceBinder.AddMethod(__Method_VsSyncedGroupGetState, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetStateReq, global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetStateRsp>(serviceImpl.VsSyncedGroupGetState));
      serviceBinder.AddMethod(__Method_VsSyncedGroupGetMembers, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetMembersReq, global::Pb.Rpc.SvcTestSys.VsSyncedGroupGetMembersRsp>(serviceImpl.VsSyncedGroupGetMembers));
      serviceBinder.AddMethod(__Method_VSRepeatMessage, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.VSRepeatMessageReq, global::Pb.Rpc.SvcTestSys.VSRepeatMessageRsp>(serviceImpl.VSRepeatMessage));
      serviceBinder.AddMethod(__Method_StartGossipService, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.StartGossipServiceReq, global::Pb.Rpc.SvcTestSys.StartGossipServiceRsp>(serviceImpl.StartGossipService));
      serviceBinder.AddMethod(__Method_StopGossipService, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.StopGossipServiceReq, global::Pb.Rpc.SvcTestSys.StopGossipServiceRsp>(serviceImpl.StopGossipService));
      serviceBinder.AddMethod(__Method_EnableGossipRecording, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.EnableGossipRecordingReq, global::Pb.Rpc.SvcTestSys.EnableGossipRecordingRsp>(serviceImpl.EnableGossipRecording));
      serviceBinder.AddMethod(__Method_GenerateGossipUpdate, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.GenerateGossipUpdateReq, global::Pb.Rpc.SvcTestSys.GenerateGossipUpdateRsp>(serviceImpl.GenerateGossipUpdate));
      serviceBinder.AddMethod(__Method_GetGossipRecording, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.GetGossipRecordingReq, global::Pb.Rpc.SvcTestSys.GetGossipRecordingRsp>(serviceImpl.GetGossipRecording));
      serviceBinder.AddMethod(__Method_GetGossipLastUpdateSent, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.GetGossipLastUpdateSentReq, global::Pb.Rpc.SvcTestSys.GetGossipLastUpdateSentRsp>(serviceImpl.GetGossipLastUpdateSent));
      serviceBinder.AddMethod(__Method_ConsistencySetEntries, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.ConsistencySetEntriesReq, global::Pb.Rpc.SvcTestSys.ConsistencySetEntriesRsp>(serviceImpl.ConsistencySetEntries));
      serviceBinder.AddMethod(__Method_ConsistencyGetEntries, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.ConsistencyGetEntriesReq, global::Pb.Rpc.SvcTestSys.ConsistencyGetEntriesRsp>(serviceImpl.ConsistencyGetEntries));
      serviceBinder.AddMethod(__Method_ConsistencyRemEntries, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.ConsistencyRemEntriesReq, global::Pb.Rpc.SvcTestSys.ConsistencyRemEntriesRsp>(serviceImpl.ConsistencyRemEntries));
      serviceBinder.AddMethod(__Method_ConsistencySynEntries, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.ConsistencySynEntriesReq, global::Pb.Rpc.SvcTestSys.ConsistencySynEntriesRsp>(serviceImpl.ConsistencySynEntries));
      serviceBinder.AddMethod(__Method_ConsistencyGetDomains, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.ConsistencyGetDomainsReq, global::Pb.Rpc.SvcTestSys.ConsistencyGetDomainsRsp>(serviceImpl.ConsistencyGetDomains));
      serviceBinder.AddMethod(__Method_ConsistencyClearEntries, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.ConsistencyClearEntriesReq, global::Pb.Rpc.SvcTestSys.ConsistencyClearEntriesRsp>(serviceImpl.ConsistencyClearEntries));
      serviceBinder.AddMethod(__Method_ConsistencyConfigure, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.ConsistencyConfigureReq, global::Pb.Rpc.SvcTestSys.ConsistencyConfigureRsp>(serviceImpl.ConsistencyConfigure));
      serviceBinder.AddMethod(__Method_ConsistencyForceSync, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.ConsistencyForceSyncReq, global::Pb.Rpc.SvcTestSys.ConsistencyForceSyncRsp>(serviceImpl.ConsistencyForceSync));
      serviceBinder.AddMethod(__Method_ConsistencyStartMessaging, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.ConsistencyStartMessagingReq, global::Pb.Rpc.SvcTestSys.ConsistencyStartMessagingRsp>(serviceImpl.ConsistencyStartMessaging));
      serviceBinder.AddMethod(__Method_ConsistencyStopMessaging, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.ConsistencyStopMessagingReq, global::Pb.Rpc.SvcTestSys.ConsistencyStopMessagingRsp>(serviceImpl.ConsistencyStopMessaging));
      serviceBinder.AddMethod(__Method_ConsistencyEnableRecording, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.ConsistencyEnableRecordingReq, global::Pb.Rpc.SvcTestSys.ConsistencyEnableRecordingRsp>(serviceImpl.ConsistencyEnableRecording));
      serviceBinder.AddMethod(__Method_ConsistencyGetRecording, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.ConsistencyGetRecordingReq, global::Pb.Rpc.SvcTestSys.ConsistencyGetRecordingRsp>(serviceImpl.ConsistencyGetRecording));
      serviceBinder.AddMethod(__Method_SyncedConnectionStartTest, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.SyncedConnectionStartTestReq, global::Pb.Rpc.SvcTestSys.SyncedConnectionStartTestRsp>(serviceImpl.SyncedConnectionStartTest));
      serviceBinder.AddMethod(__Method_SyncedConnectionStopTest, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.SyncedConnectionStopTestReq, global::Pb.Rpc.SvcTestSys.SyncedConnectionStopTestRsp>(serviceImpl.SyncedConnectionStopTest));
      serviceBinder.AddMethod(__Method_SyncedConnectionIsDone, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.SyncedConnectionIsDoneReq, global::Pb.Rpc.SvcTestSys.SyncedConnectionIsDoneRsp>(serviceImpl.SyncedConnectionIsDone));
      serviceBinder.AddMethod(__Method_SyncedConnectionGetState, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.SyncedConnectionGetStateReq, global::Pb.Rpc.SvcTestSys.SyncedConnectionGetStateRsp>(serviceImpl.SyncedConnectionGetState));
      serviceBinder.AddMethod(__Method_SyncedConnectionGetRegCfgMembers, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.SyncedConnectionGetRegCfgMembersReq, global::Pb.Rpc.SvcTestSys.SyncedConnectionGetRegCfgMembersRsp>(serviceImpl.SyncedConnectionGetRegCfgMembers));
      serviceBinder.AddMethod(__Method_TestElectionRegister, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.TestElectionRegisterReq, global::Pb.Rpc.SvcTestSys.TestElectionRegisterRsp>(serviceImpl.TestElectionRegister));
      serviceBinder.AddMethod(__Method_TestElectionSetParams, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.TestElectionSetParamsReq, global::Pb.Rpc.SvcTestSys.TestElectionSetParamsRsp>(serviceImpl.TestElectionSetParams));
      serviceBinder.AddMethod(__Method_TestElectionWhoIsElected, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.TestElectionWhoIsElectedReq, global::Pb.Rpc.SvcTestSys.TestElectionWhoIsElectedRsp>(serviceImpl.TestElectionWhoIsElected));
      serviceBinder.AddMethod(__Method_MasterElectionWhoIsElected, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcTestSys.MasterElectionWhoIsElectedReq, global::Pb.Rpc.SvcTestSys.MasterElectionWhoIsElectedRsp>(serviceImpl.MasterElectionWhoIsElected));
    }
  
  }
}
#endregion
