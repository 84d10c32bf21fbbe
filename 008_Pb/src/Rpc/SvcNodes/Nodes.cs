/*
 * Defines the client and server bindings for a gRPC service with three unary calls, Poke,
 * PreJoinPoke and Ping, each taking one request message and returning one response message. Shared
 * static marshallers convert each protobuf message type to bytes and back, and each method
 * descriptor pairs a method name with its request and response marshallers under one service name.
 * The client sends every call through its CallInvoker using those descriptors, either blocking or
 * asynchronously. A server subclasses the base class, overrides the handlers, and registers them
 * through BindService, which maps each descriptor to its override. Any handler left unoverridden
 * answers with status Unimplemented.
 */
#pragma warning disable 0414, 1591, 8981
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Pb.Rpc.SvcNodes {
  /// <summary>
  /// Static field initializers run in the order they are written, so the service name and
  /// marshallers come before the method descriptors that read them; moving a descriptor above its
  /// marshaller would build it with a null marshaller.
  /// </summary>
  public static class Nodes
  {
    /// <summary>
    /// Joined with each method name to form the call path, for example
    /// "/Pb.Rpc.SvcNodes.Nodes/Ping". Client and server must agree on this exact string, or calls
    /// are not routed to the handlers.
    /// </summary>
    static readonly string __ServiceName = "Pb.Rpc.SvcNodes.Nodes";

    /// <summary>
    /// One serializer is shared by every marshaller because it works on any IMessage and picks a
    /// write strategy from the runtime type of the message.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
    {
      // Buffer-capable messages are written straight into the transport's buffer writer, which
      // avoids building an intermediate byte array.
      if (message is global::Google.Protobuf.IBufferMessage)
      {
        // The exact encoded size is set before the writer is requested, so the context knows the
        // full payload length before any bytes are written.
        context.SetPayloadLength(message.CalculateSize());
        global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
        // Complete with no argument marks the bytes already written through the buffer writer as
        // the whole payload.
        context.Complete();
        // Returning here keeps the fallback below from completing the same context a second time.
        return;
      }
      // Fallback for messages that cannot write into a buffer writer: the message is encoded into
      // a new byte array, which is handed over as the payload.
      context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
    }

    /// <summary>
    /// Per-type cache: each closed type such as __Helper_MessageCache&lt;PingReq&gt; computes its
    /// flag once, so the reflection check does not run on every received message.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static class __Helper_MessageCache<T>
    {
      /// <summary>
      /// True when T implements IBufferMessage, which selects the copy-free parse path in
      /// __Helper_DeserializeMessage.
      /// </summary>
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

    /// <summary>
    /// Turns a received payload into a message of type T using that type's generated parser, which
    /// the marshaller lambdas pass in.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
    {
      // Buffer-capable types parse directly from the payload as a read-only sequence, with no
      // extra copy.
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      // Other types first get the payload copied into a new array and are then parsed from that
      // array.
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

    /// <summary>
    /// There are six marshallers, one per message type, each pairing the shared serializer with a
    /// lambda bound to that type's Parser.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcNodes.PokeReq> __Marshaller_Pb_Rpc_SvcNodes_PokeReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcNodes.PokeReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcNodes.PokeRsp> __Marshaller_Pb_Rpc_SvcNodes_PokeRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcNodes.PokeRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcNodes.PreJoinPokeReq> __Marshaller_Pb_Rpc_SvcNodes_PreJoinPokeReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcNodes.PreJoinPokeReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcNodes.PreJoinPokeRsp> __Marshaller_Pb_Rpc_SvcNodes_PreJoinPokeRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcNodes.PreJoinPokeRsp.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcNodes.PingReq> __Marshaller_Pb_Rpc_SvcNodes_PingReq = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcNodes.PingReq.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Pb.Rpc.SvcNodes.PingRsp> __Marshaller_Pb_Rpc_SvcNodes_PingRsp = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Pb.Rpc.SvcNodes.PingRsp.Parser));

    /// <summary>
    /// Descriptor for Poke. The client passes it to the CallInvoker and BindService registers it on
    /// the server, so both sides use the same name, call type and marshallers.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcNodes.PokeReq, global::Pb.Rpc.SvcNodes.PokeRsp> __Method_Poke = new grpc::Method<global::Pb.Rpc.SvcNodes.PokeReq, global::Pb.Rpc.SvcNodes.PokeRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Poke",
        __Marshaller_Pb_Rpc_SvcNodes_PokeReq,
        __Marshaller_Pb_Rpc_SvcNodes_PokeRsp);

    /// <summary>
    /// Descriptor for PreJoinPoke, built like the Poke descriptor but with its own message
    /// marshallers.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcNodes.PreJoinPokeReq, global::Pb.Rpc.SvcNodes.PreJoinPokeRsp> __Method_PreJoinPoke = new grpc::Method<global::Pb.Rpc.SvcNodes.PreJoinPokeReq, global::Pb.Rpc.SvcNodes.PreJoinPokeRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "PreJoinPoke",
        __Marshaller_Pb_Rpc_SvcNodes_PreJoinPokeReq,
        __Marshaller_Pb_Rpc_SvcNodes_PreJoinPokeRsp);

    /// <summary>
    /// Descriptor for Ping, built like the Poke descriptor but with its own message marshallers.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Pb.Rpc.SvcNodes.PingReq, global::Pb.Rpc.SvcNodes.PingRsp> __Method_Ping = new grpc::Method<global::Pb.Rpc.SvcNodes.PingReq, global::Pb.Rpc.SvcNodes.PingRsp>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Ping",
        __Marshaller_Pb_Rpc_SvcNodes_PingReq,
        __Marshaller_Pb_Rpc_SvcNodes_PingRsp);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Takes the first service declared in the reflection descriptor of the same proto file, so
      // it relies on Nodes being at index 0 there.
      get { return global::Pb.Rpc.SvcNodes.CmnSysSvcNodesReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of Nodes</summary>
    [grpc::BindServiceMethod(typeof(Nodes), "BindService")]
    public abstract class NodesBase
    {
      /// <summary>
      /// Default handler: the server turns the thrown RpcException into an Unimplemented status
      /// with an empty detail for the caller. Override it to serve Poke.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcNodes.PokeRsp> Poke(global::Pb.Rpc.SvcNodes.PokeReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Throws Unimplemented unless a subclass overrides it.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcNodes.PreJoinPokeRsp> PreJoinPoke(global::Pb.Rpc.SvcNodes.PreJoinPokeReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Throws Unimplemented unless a subclass overrides it.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Pb.Rpc.SvcNodes.PingRsp> Ping(global::Pb.Rpc.SvcNodes.PingReq request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for Nodes</summary>
    public class NodesClient : grpc::ClientBase<NodesClient>
    {
      /// <summary>Creates a new client for Nodes</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public NodesClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for Nodes that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public NodesClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      protected NodesClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      protected NodesClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// Packs the headers, deadline and cancellation token into CallOptions and passes them to the
      /// overload below. Null headers or a null deadline leave that option unset, and the default
      /// token never cancels.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcNodes.PokeRsp Poke(global::Pb.Rpc.SvcNodes.PokeReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return Poke(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcNodes.PokeRsp Poke(global::Pb.Rpc.SvcNodes.PokeReq request, grpc::CallOptions options)
      {
        // Blocks the calling thread until the response arrives. A non-OK status from the server is
        // thrown as an RpcException. The null argument leaves the host unset.
        return CallInvoker.BlockingUnaryCall(__Method_Poke, null, options, request);
      }
      /// <summary>
      /// Same option packing as the blocking overload, but the call does not block.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcNodes.PokeRsp> PokeAsync(global::Pb.Rpc.SvcNodes.PokeReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return PokeAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcNodes.PokeRsp> PokeAsync(global::Pb.Rpc.SvcNodes.PokeReq request, grpc::CallOptions options)
      {
        // Returns at once. The AsyncUnaryCall's ResponseAsync task completes with the response or
        // faults with an RpcException, and the call also exposes the response headers and the
        // final status.
        return CallInvoker.AsyncUnaryCall(__Method_Poke, null, options, request);
      }
      /// <summary>
      /// Blocking PreJoinPoke built from separate options; it delegates to the CallOptions
      /// overload.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcNodes.PreJoinPokeRsp PreJoinPoke(global::Pb.Rpc.SvcNodes.PreJoinPokeReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return PreJoinPoke(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcNodes.PreJoinPokeRsp PreJoinPoke(global::Pb.Rpc.SvcNodes.PreJoinPokeReq request, grpc::CallOptions options)
      {
        // Same blocking pattern as Poke, using the PreJoinPoke descriptor.
        return CallInvoker.BlockingUnaryCall(__Method_PreJoinPoke, null, options, request);
      }
      /// <summary>
      /// Async PreJoinPoke built from separate options.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcNodes.PreJoinPokeRsp> PreJoinPokeAsync(global::Pb.Rpc.SvcNodes.PreJoinPokeReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return PreJoinPokeAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcNodes.PreJoinPokeRsp> PreJoinPokeAsync(global::Pb.Rpc.SvcNodes.PreJoinPokeReq request, grpc::CallOptions options)
      {
        // Same async pattern as PokeAsync, using the PreJoinPoke descriptor.
        return CallInvoker.AsyncUnaryCall(__Method_PreJoinPoke, null, options, request);
      }
      /// <summary>
      /// Blocking Ping built from separate options; it delegates to the CallOptions overload.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcNodes.PingRsp Ping(global::Pb.Rpc.SvcNodes.PingReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return Ping(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Pb.Rpc.SvcNodes.PingRsp Ping(global::Pb.Rpc.SvcNodes.PingReq request, grpc::CallOptions options)
      {
        // Same blocking pattern as Poke, using the Ping descriptor.
        return CallInvoker.BlockingUnaryCall(__Method_Ping, null, options, request);
      }
      /// <summary>
      /// Async Ping built from separate options.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcNodes.PingRsp> PingAsync(global::Pb.Rpc.SvcNodes.PingReq request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return PingAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Pb.Rpc.SvcNodes.PingRsp> PingAsync(global::Pb.Rpc.SvcNodes.PingReq request, grpc::CallOptions options)
      {
        // Same async pattern as PokeAsync, using the Ping descriptor.
        return CallInvoker.AsyncUnaryCall(__Method_Ping, null, options, request);
      }
      /// <summary>
      /// Lets ClientBase create a new NodesClient with a changed configuration, for example when
      /// WithHost is called, so the result is a NodesClient and not a bare base-class client.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      protected override NodesClient NewInstance(ClientBaseConfiguration configuration)
      {
        // Uses the protected configuration constructor, so the new client keeps the invoker and
        // settings carried by the configuration.
        return new NodesClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    public static grpc::ServerServiceDefinition BindService(NodesBase serviceImpl)
    {
      // Builds a server definition that maps each descriptor to the matching virtual method of
      // serviceImpl. Methods the subclass does not override still get registered and answer
      // Unimplemented. Unlike the binder overload below, this one has no null check.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_Poke, serviceImpl.Poke)
          .AddMethod(__Method_PreJoinPoke, serviceImpl.PreJoinPoke)
          .AddMethod(__Method_Ping, serviceImpl.Ping).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    public static void BindService(grpc::ServiceBinderBase serviceBinder, NodesBase serviceImpl)
    {
      // A null serviceImpl registers each method with a null handler, so a binder can record the
      // method descriptors without any implementation attached. Otherwise each handler wraps the
      // overridable method of serviceImpl.
      serviceBinder.AddMethod(__Method_Poke, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcNodes.PokeReq, global::Pb.Rpc.SvcNodes.PokeRsp>(serviceImpl.Poke));
      serviceBinder.AddMethod(__Method_PreJoinPoke, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcNodes.PreJoinPokeReq, global::Pb.Rpc.SvcNodes.PreJoinPokeRsp>(serviceImpl.PreJoinPoke));
      serviceBinder.AddMethod(__Method_Ping, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Pb.Rpc.SvcNodes.PingReq, global::Pb.Rpc.SvcNodes.PingRsp>(serviceImpl.Ping));
    }

  }
}
#endregion
