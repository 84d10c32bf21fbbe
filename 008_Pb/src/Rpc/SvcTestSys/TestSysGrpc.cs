#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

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

  }
}
#endregion
