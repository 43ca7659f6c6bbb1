#pragma warning disable 0414, 1591, 8981
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Norvivio.Bl.Vmda {
  public static class VMDAService {
    static readonly string __ServiceName = "norvivio.bl.vmda.VMDAService";

    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context) {
      #if !GRPC_DISABLE_PROTOBUF_BUFFER_SERIALIZATION
      if (message is global::Google.Protobuf.IBufferMessage) {
        context.SetPayloadLength(message.CalculateSize());
        global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
        context.Complete();
        return;
      }
      #endif
      context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
    }

    static class __Helper_MessageCache<T>
    {
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T> {
      #if !GRPC_DISABLE_PROTOBUF_BUFFER_SERIALIZATION
      if (__Helper_MessageCache<T>.IsBufferMessage) {
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      #endif
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

    static readonly grpc::Marshaller<global::Norvivio.Bl.Vmda.EnumerateSchemesRequest> __Marshaller_norvivio_bl_vmda_EnumerateSchemesRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Vmda.EnumerateSchemesRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Vmda.EnumerateSchemesResponse> __Marshaller_norvivio_bl_vmda_EnumerateSchemesResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Vmda.EnumerateSchemesResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Vmda.CleanupRequest> __Marshaller_norvivio_bl_vmda_CleanupRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Vmda.CleanupRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Vmda.CleanupResponse> __Marshaller_norvivio_bl_vmda_CleanupResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Vmda.CleanupResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Vmda.ExecuteQueryRequest> __Marshaller_norvivio_bl_vmda_ExecuteQueryRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Vmda.ExecuteQueryRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Vmda.ExecuteQueryResponse> __Marshaller_norvivio_bl_vmda_ExecuteQueryResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Vmda.ExecuteQueryResponse.Parser));

    static readonly grpc::Method<global::Norvivio.Bl.Vmda.EnumerateSchemesRequest, global::Norvivio.Bl.Vmda.EnumerateSchemesResponse> __Method_EnumerateSchemes = new grpc::Method<global::Norvivio.Bl.Vmda.EnumerateSchemesRequest, global::Norvivio.Bl.Vmda.EnumerateSchemesResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "EnumerateSchemes",
        __Marshaller_norvivio_bl_vmda_EnumerateSchemesRequest,
        __Marshaller_norvivio_bl_vmda_EnumerateSchemesResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Vmda.CleanupRequest, global::Norvivio.Bl.Vmda.CleanupResponse> __Method_Cleanup = new grpc::Method<global::Norvivio.Bl.Vmda.CleanupRequest, global::Norvivio.Bl.Vmda.CleanupResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Cleanup",
        __Marshaller_norvivio_bl_vmda_CleanupRequest,
        __Marshaller_norvivio_bl_vmda_CleanupResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Vmda.ExecuteQueryRequest, global::Norvivio.Bl.Vmda.ExecuteQueryResponse> __Method_ExecuteQuery = new grpc::Method<global::Norvivio.Bl.Vmda.ExecuteQueryRequest, global::Norvivio.Bl.Vmda.ExecuteQueryResponse>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "ExecuteQuery",
        __Marshaller_norvivio_bl_vmda_ExecuteQueryRequest,
        __Marshaller_norvivio_bl_vmda_ExecuteQueryResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor {
      get { return global::Norvivio.Bl.Vmda.VMDAReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of VMDAService</summary>
    [grpc::BindServiceMethod(typeof(VMDAService), "BindService")]
    public abstract class VMDAServiceBase {
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Vmda.EnumerateSchemesResponse> EnumerateSchemes(global::Norvivio.Bl.Vmda.EnumerateSchemesRequest request, grpc::ServerCallContext context) {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Vmda.CleanupResponse> Cleanup(global::Norvivio.Bl.Vmda.CleanupRequest request, grpc::ServerCallContext context) {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task ExecuteQuery(global::Norvivio.Bl.Vmda.ExecuteQueryRequest request, grpc::IServerStreamWriter<global::Norvivio.Bl.Vmda.ExecuteQueryResponse> responseStream, grpc::ServerCallContext context) {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for VMDAService</summary>
    public class VMDAServiceClient : grpc::ClientBase<VMDAServiceClient> {
      /// <summary>Creates a new client for VMDAService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public VMDAServiceClient(grpc::ChannelBase channel) : base(channel) {
      }
      /// <summary>Creates a new client for VMDAService that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public VMDAServiceClient(grpc::CallInvoker callInvoker) : base(callInvoker) {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected VMDAServiceClient() : base() {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected VMDAServiceClient(ClientBaseConfiguration configuration) : base(configuration) {
      }

      public virtual global::Norvivio.Bl.Vmda.EnumerateSchemesResponse EnumerateSchemes(global::Norvivio.Bl.Vmda.EnumerateSchemesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return EnumerateSchemes(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Vmda.EnumerateSchemesResponse EnumerateSchemes(global::Norvivio.Bl.Vmda.EnumerateSchemesRequest request, grpc::CallOptions options) {
        return CallInvoker.BlockingUnaryCall(__Method_EnumerateSchemes, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Vmda.EnumerateSchemesResponse> EnumerateSchemesAsync(global::Norvivio.Bl.Vmda.EnumerateSchemesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return EnumerateSchemesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Vmda.EnumerateSchemesResponse> EnumerateSchemesAsync(global::Norvivio.Bl.Vmda.EnumerateSchemesRequest request, grpc::CallOptions options) {
        return CallInvoker.AsyncUnaryCall(__Method_EnumerateSchemes, null, options, request);
      }
      public virtual global::Norvivio.Bl.Vmda.CleanupResponse Cleanup(global::Norvivio.Bl.Vmda.CleanupRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return Cleanup(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Vmda.CleanupResponse Cleanup(global::Norvivio.Bl.Vmda.CleanupRequest request, grpc::CallOptions options) {
        return CallInvoker.BlockingUnaryCall(__Method_Cleanup, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Vmda.CleanupResponse> CleanupAsync(global::Norvivio.Bl.Vmda.CleanupRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return CleanupAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Vmda.CleanupResponse> CleanupAsync(global::Norvivio.Bl.Vmda.CleanupRequest request, grpc::CallOptions options) {
        return CallInvoker.AsyncUnaryCall(__Method_Cleanup, null, options, request);
      }
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Vmda.ExecuteQueryResponse> ExecuteQuery(global::Norvivio.Bl.Vmda.ExecuteQueryRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return ExecuteQuery(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Vmda.ExecuteQueryResponse> ExecuteQuery(global::Norvivio.Bl.Vmda.ExecuteQueryRequest request, grpc::CallOptions options) {
        return CallInvoker.AsyncServerStreamingCall(__Method_ExecuteQuery, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override VMDAServiceClient NewInstance(ClientBaseConfiguration configuration) {
        return new VMDAServiceClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(VMDAServiceBase serviceImpl) {
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_EnumerateSchemes, new grpc::UnaryServerMethod<global::Norvivio.Bl.Vmda.EnumerateSchemesRequest, global::Norvivio.Bl.Vmda.EnumerateSchemesResponse>(serviceImpl.EnumerateSchemes))
          .AddMethod(__Method_Cleanup, new grpc::UnaryServerMethod<global::Norvivio.Bl.Vmda.CleanupRequest, global::Norvivio.Bl.Vmda.CleanupResponse>(serviceImpl.Cleanup))
          .AddMethod(__Method_ExecuteQuery, new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Vmda.ExecuteQueryRequest, global::Norvivio.Bl.Vmda.ExecuteQueryResponse>(serviceImpl.ExecuteQuery)).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, VMDAServiceBase serviceImpl) {
      serviceBinder.AddMethod(__Method_EnumerateSchemes, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Vmda.EnumerateSchemesRequest, global::Norvivio.Bl.Vmda.EnumerateSchemesResponse>(serviceImpl.EnumerateSchemes));
      serviceBinder.AddMethod(__Method_Cleanup, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Vmda.CleanupRequest, global::Norvivio.Bl.Vmda.CleanupResponse>(serviceImpl.Cleanup));
      serviceBinder.AddMethod(__Method_ExecuteQuery, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Vmda.ExecuteQueryRequest, global::Norvivio.Bl.Vmda.ExecuteQueryResponse>(serviceImpl.ExecuteQuery));
    }

  }
}
#endregion
