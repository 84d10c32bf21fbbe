#pragma warning disable 0414, 1591, 8981, 0612
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Pb.CmnSys.SvcRecorder {
/// <summary>
 /// The recorder service definition.
 /// </summary>
public static partial class Recorder
{
  static readonly string __ServiceName = "Pb.CmnSys.SvcRecorder.Recorder";

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::Pb.CmnSys.SvcRecorder.RecordList> __Marshaller_Pb_CmnSys_SvcRecorder_RecordList = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.CmnSys.SvcRecorder.RecordList.Parser));
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::Pb.CmnSys.SvcRecorder.RecordStates> __Marshaller_Pb_CmnSys_SvcRecorder_RecordStates = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.CmnSys.SvcRecorder.RecordStates.Parser));

  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Method<global::Pb.CmnSys.SvcRecorder.RecordList, global::Pb.CmnSys.SvcRecorder.RecordList> __Method_Start = new grpc::Method<global::Pb.CmnSys.SvcRecorder.RecordList, global::Pb.CmnSys.SvcRecorder.RecordList>(
      grpc::MethodType.Unary,
      __ServiceName,
      "Start",
      __Marshaller_Pb_CmnSys_SvcRecorder_RecordList,
      __Marshaller_Pb_CmnSys_SvcRecorder_RecordList);

  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Method<global::Pb.CmnSys.SvcRecorder.RecordList, global::Pb.CmnSys.SvcRecorder.RecordList> __Method_Stop = new grpc::Method<global::Pb.CmnSys.SvcRecorder.RecordList, global::Pb.CmnSys.SvcRecorder.RecordList>(
      grpc::MethodType.Unary,
      __ServiceName,
      "Stop",
      __Marshaller_Pb_CmnSys_SvcRecorder_RecordList,
      __Marshaller_Pb_CmnSys_SvcRecorder_RecordList);

  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Method<global::Pb.CmnSys.SvcRecorder.RecordList, global::Pb.CmnSys.SvcRecorder.RecordList> __Method_Get = new grpc::Method<global::Pb.CmnSys.SvcRecorder.RecordList, global::Pb.CmnSys.SvcRecorder.RecordList>(
      grpc::MethodType.Unary,
      __ServiceName,
      "Get",
      __Marshaller_Pb_CmnSys_SvcRecorder_RecordList,
      __Marshaller_Pb_CmnSys_SvcRecorder_RecordList);

  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static readonly grpc::Method<global::Pb.CmnSys.SvcRecorder.RecordList, global::Pb.CmnSys.SvcRecorder.RecordStates> __Method_GetRecordState = new grpc::Method<global::Pb.CmnSys.SvcRecorder.RecordList, global::Pb.CmnSys.SvcRecorder.RecordStates>(
      grpc::MethodType.Unary,
      __ServiceName,
      "GetRecordState",
      __Marshaller_Pb_CmnSys_SvcRecorder_RecordList,
      __Marshaller_Pb_CmnSys_SvcRecorder_RecordStates);

  /// <summary>Service descriptor</summary>
  public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
  {
    get { return global::Pb.CmnSys.SvcRecorder.CmnSysSvcRecorderReflection.Descriptor.Services[0]; }
  }
 
  /// <summary>
  /// Should be implemented by the user to provide actual services.
  /// </summary>
  [grpc::BindServiceMethod(typeof(Recorder), "BindService")]
  public abstract partial class RecorderBase
  {
    /// <summary>
    /// Start a recording
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::System.Threading.Tasks.Task<global::Pb.CmnSys.SvcRecorder.RecordList> Start(global::Pb.CmnSys.SvcRecorder.RecordList request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    /// <summary>
    /// Stop a recording
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::System.Threading.Tasks.Task<global::Pb.CmnSys.SvcRecorder.RecordList> Stop(global::Pb.CmnSys.SvcRecorder.RecordList request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    /// <summary>
    /// get the list of active records
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::System.Threading.Tasks.Task<global::Pb.CmnSys.SvcRecorder.RecordList> Get(global::Pb.CmnSys.SvcRecorder.RecordList request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    /// <summary>
    /// get the state of a record
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::System.Threading.Tasks.Task<global::Pb.CmnSys.SvcRecorder.RecordStates> GetRecordState(global::Pb.CmnSys.SvcRecorder.RecordList request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

  }

  /// <summary>Client for Recorder</summary>
  public partial class RecorderClient : grpc::ClientBase<RecorderClient>
  {
    /// <summary>Creates a new client for Recorder</summary>
    /// <param name="channel">The channel to use to make remote calls.</param>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public RecorderClient(grpc::ChannelBase channel) : base(channel)
    {
    }
    /// <summary>Creates a new client for Recorder that uses a custom <c>CallInvoker</c>.</summary>
    /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public RecorderClient(grpc::CallInvoker callInvoker) : base(callInvoker)
    {
    }
    /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    protected RecorderClient() : base()
    {
    }
    /// <summary>Protected constructor to allow creation of configured clients.</summary>
    /// <param name="configuration">The client configuration.</param>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    protected RecorderClient(ClientBaseConfiguration configuration) : base(configuration)
    {
    }

    /// <summary>
    /// Start a recording
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::Pb.CmnSys.SvcRecorder.RecordList Start(global::Pb.CmnSys.SvcRecorder.RecordList request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return Start(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    /// <summary>
    /// Start a recording
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::Pb.CmnSys.SvcRecorder.RecordList Start(global::Pb.CmnSys.SvcRecorder.RecordList request, grpc::CallOptions options)
    {
      return CallInvoker.BlockingUnaryCall(__Method_Start, null, options, request);
    }
    /// <summary>
    /// Start a recording
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual grpc::AsyncUnaryCall<global::Pb.CmnSys.SvcRecorder.RecordList> StartAsync(global::Pb.CmnSys.SvcRecorder.RecordList request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return StartAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    /// <summary>
    /// Start a recording
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual grpc::AsyncUnaryCall<global::Pb.CmnSys.SvcRecorder.RecordList> StartAsync(global::Pb.CmnSys.SvcRecorder.RecordList request, grpc::CallOptions options)
    {
      return CallInvoker.AsyncUnaryCall(__Method_Start, null, options, request);
    }
    /// <summary>
    /// Stop a recording
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::Pb.CmnSys.SvcRecorder.RecordList Stop(global::Pb.CmnSys.SvcRecorder.RecordList request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return Stop(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    /// <summary>
    /// Stop a recording
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::Pb.CmnSys.SvcRecorder.RecordList Stop(global::Pb.CmnSys.SvcRecorder.RecordList request, grpc::CallOptions options)
    {
      return CallInvoker.BlockingUnaryCall(__Method_Stop, null, options, request);
    }
    /// <summary>
    /// Stop a recording
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual grpc::AsyncUnaryCall<global::Pb.CmnSys.SvcRecorder.RecordList> StopAsync(global::Pb.CmnSys.SvcRecorder.RecordList request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return StopAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    /// <summary>
    /// Stop a recording
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual grpc::AsyncUnaryCall<global::Pb.CmnSys.SvcRecorder.RecordList> StopAsync(global::Pb.CmnSys.SvcRecorder.RecordList request, grpc::CallOptions options)
    {
      return CallInvoker.AsyncUnaryCall(__Method_Stop, null, options, request);
    }
    /// <summary>
    /// get the list of active records
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::Pb.CmnSys.SvcRecorder.RecordList Get(global::Pb.CmnSys.SvcRecorder.RecordList request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return Get(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    /// <summary>
    /// get the list of active records
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::Pb.CmnSys.SvcRecorder.RecordList Get(global::Pb.CmnSys.SvcRecorder.RecordList request, grpc::CallOptions options)
    {
      return CallInvoker.BlockingUnaryCall(__Method_Get, null, options, request);
    }
    /// <summary>
    /// get the list of active records
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual grpc::AsyncUnaryCall<global::Pb.CmnSys.SvcRecorder.RecordList> GetAsync(global::Pb.CmnSys.SvcRecorder.RecordList request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return GetAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    /// <summary>
    /// get the list of active records
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual grpc::AsyncUnaryCall<global::Pb.CmnSys.SvcRecorder.RecordList> GetAsync(global::Pb.CmnSys.SvcRecorder.RecordList request, grpc::CallOptions options)
    {
      return CallInvoker.AsyncUnaryCall(__Method_Get, null, options, request);
    }
    /// <summary>
    /// get the state of a record
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::Pb.CmnSys.SvcRecorder.RecordStates GetRecordState(global::Pb.CmnSys.SvcRecorder.RecordList request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return GetRecordState(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    /// <summary>
    /// get the state of a record
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual global::Pb.CmnSys.SvcRecorder.RecordStates GetRecordState(global::Pb.CmnSys.SvcRecorder.RecordList request, grpc::CallOptions options)
    {
      return CallInvoker.BlockingUnaryCall(__Method_GetRecordState, null, options, request);
    }
    /// <summary>
    /// get the state of a record
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual grpc::AsyncUnaryCall<global::Pb.CmnSys.SvcRecorder.RecordStates> GetRecordStateAsync(global::Pb.CmnSys.SvcRecorder.RecordList request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return GetRecordStateAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    /// <summary>
    /// get the state of a record
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    public virtual grpc::AsyncUnaryCall<global::Pb.CmnSys.SvcRecorder.RecordStates> GetRecordStateAsync(global::Pb.CmnSys.SvcRecorder.RecordList request, grpc::CallOptions options)
    {
      return CallInvoker.AsyncUnaryCall(__Method_GetRecordState, null, options, request);
    }
    /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    protected override RecorderClient NewInstance(ClientBaseConfiguration configuration)
    {
      return new RecorderClient(configuration);
    }
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
  {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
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

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static class __Helper_MessageCache<T>
  {
    public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
  {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    if (__Helper_MessageCache<T>.IsBufferMessage)
    {
      return parser.ParseFrom(context.PayloadAsReadOnlySequence());
    }
    #endif
    return parser.ParseFrom(context.PayloadAsNewBuffer());
  }

  /// <summary>Creates service definition that can be registered with a server</summary>
  /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  public static grpc::ServerServiceDefinition BindService(RecorderBase serviceImpl)
  {
    return grpc::ServerServiceDefinition.CreateBuilder()
        .AddMethod(__Method_Start, serviceImpl.Start)
        .AddMethod(__Method_Stop, serviceImpl.Stop)
        .AddMethod(__Method_Get, serviceImpl.Get)
        .AddMethod(__Method_GetRecordState, serviceImpl.GetRecordState).Build();
  }

  /// <summary>Register service method implementations with a service binder. Useful when customizing the service binding logic.
  /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
  /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
  /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "protoc version")]
  [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
  public static void BindService(grpc::ServiceBinderBase serviceBinder, RecorderBase serviceImpl)
  {
    serviceBinder.AddMethod(__Method_Start, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.CmnSys.SvcRecorder.RecordList, global::Pb.CmnSys.SvcRecorder.RecordList>(serviceImpl.Start));
    serviceBinder.AddMethod(__Method_Stop, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.CmnSys.SvcRecorder.RecordList, global::Pb.CmnSys.SvcRecorder.RecordList>(serviceImpl.Stop));
    serviceBinder.AddMethod(__Method_Get, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.CmnSys.SvcRecorder.RecordList, global::Pb.CmnSys.SvcRecorder.RecordList>(serviceImpl.Get));
    serviceBinder.AddMethod(__Method_GetRecordState, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.CmnSys.SvcRecorder.RecordList, global::Pb.CmnSys.SvcRecorder.RecordStates>(serviceImpl.GetRecordState));
  }

}
}
#endregion
