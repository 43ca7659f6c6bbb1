#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Norvivio.Bl.State {
  public static class StateControlService
  {
    static readonly string __ServiceName = "norvivio.bl.state.StateControlService";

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

    static class __Helper_MessageCache<T>
    {
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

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

    static readonly grpc::Marshaller<global::Norvivio.Bl.State.SetStateRequest> __Marshaller_norvivio_bl_state_SetStateRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.State.SetStateRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.State.SetStateResponse> __Marshaller_norvivio_bl_state_SetStateResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.State.SetStateResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.State.GetDefaultStateRequest> __Marshaller_norvivio_bl_state_GetDefaultStateRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.State.GetDefaultStateRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.State.GetDefaultStateResponse> __Marshaller_norvivio_bl_state_GetDefaultStateResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.State.GetDefaultStateResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.State.GetCurrentStateRequest> __Marshaller_norvivio_bl_state_GetCurrentStateRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.State.GetCurrentStateRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.State.GetCurrentStateResponse> __Marshaller_norvivio_bl_state_GetCurrentStateResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.State.GetCurrentStateResponse.Parser));

    static readonly grpc::Method<global::Norvivio.Bl.State.SetStateRequest, global::Norvivio.Bl.State.SetStateResponse> __Method_SetState = new grpc::Method<global::Norvivio.Bl.State.SetStateRequest, global::Norvivio.Bl.State.SetStateResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetState",
        __Marshaller_norvivio_bl_state_SetStateRequest,
        __Marshaller_norvivio_bl_state_SetStateResponse);

    static readonly grpc::Method<global::Norvivio.Bl.State.GetDefaultStateRequest, global::Norvivio.Bl.State.GetDefaultStateResponse> __Method_GetDefaultState = new grpc::Method<global::Norvivio.Bl.State.GetDefaultStateRequest, global::Norvivio.Bl.State.GetDefaultStateResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetDefaultState",
        __Marshaller_norvivio_bl_state_GetDefaultStateRequest,
        __Marshaller_norvivio_bl_state_GetDefaultStateResponse);

    static readonly grpc::Method<global::Norvivio.Bl.State.GetCurrentStateRequest, global::Norvivio.Bl.State.GetCurrentStateResponse> __Method_GetCurrentState = new grpc::Method<global::Norvivio.Bl.State.GetCurrentStateRequest, global::Norvivio.Bl.State.GetCurrentStateResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetCurrentState",
        __Marshaller_norvivio_bl_state_GetCurrentStateRequest,
        __Marshaller_norvivio_bl_state_GetCurrentStateResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      get { return global::Norvivio.Bl.State.StateControlReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of StateControlService</summary>
    [grpc::BindServiceMethod(typeof(StateControlService), "BindService")]
    public abstract class StateControlServiceBase
    {
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.State.SetStateResponse> SetState(global::Norvivio.Bl.State.SetStateRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.State.GetDefaultStateResponse> GetDefaultState(global::Norvivio.Bl.State.GetDefaultStateRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.State.GetCurrentStateResponse> GetCurrentState(global::Norvivio.Bl.State.GetCurrentStateRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for StateControlService</summary>
    public class StateControlServiceClient : grpc::ClientBase<StateControlServiceClient>
    {
      /// <summary>Creates a new client for StateControlService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public StateControlServiceClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for StateControlService that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public StateControlServiceClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected StateControlServiceClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected StateControlServiceClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      public virtual global::Norvivio.Bl.State.SetStateResponse SetState(global::Norvivio.Bl.State.SetStateRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetState(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.State.SetStateResponse SetState(global::Norvivio.Bl.State.SetStateRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SetState, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.State.SetStateResponse> SetStateAsync(global::Norvivio.Bl.State.SetStateRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetStateAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.State.SetStateResponse> SetStateAsync(global::Norvivio.Bl.State.SetStateRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SetState, null, options, request);
      }
      public virtual global::Norvivio.Bl.State.GetDefaultStateResponse GetDefaultState(global::Norvivio.Bl.State.GetDefaultStateRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetDefaultState(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.State.GetDefaultStateResponse GetDefaultState(global::Norvivio.Bl.State.GetDefaultStateRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetDefaultState, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.State.GetDefaultStateResponse> GetDefaultStateAsync(global::Norvivio.Bl.State.GetDefaultStateRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetDefaultStateAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.State.GetDefaultStateResponse> GetDefaultStateAsync(global::Norvivio.Bl.State.GetDefaultStateRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetDefaultState, null, options, request);
      }
      public virtual global::Norvivio.Bl.State.GetCurrentStateResponse GetCurrentState(global::Norvivio.Bl.State.GetCurrentStateRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetCurrentState(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.State.GetCurrentStateResponse GetCurrentState(global::Norvivio.Bl.State.GetCurrentStateRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetCurrentState, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.State.GetCurrentStateResponse> GetCurrentStateAsync(global::Norvivio.Bl.State.GetCurrentStateRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetCurrentStateAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.State.GetCurrentStateResponse> GetCurrentStateAsync(global::Norvivio.Bl.State.GetCurrentStateRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetCurrentState, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override StateControlServiceClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new StateControlServiceClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(StateControlServiceBase serviceImpl)
    {
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_SetState, serviceImpl.SetState)
          .AddMethod(__Method_GetDefaultState, serviceImpl.GetDefaultState)
          .AddMethod(__Method_GetCurrentState, serviceImpl.GetCurrentState).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, StateControlServiceBase serviceImpl)
    {
      serviceBinder.AddMethod(__Method_SetState, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.State.SetStateRequest, global::Norvivio.Bl.State.SetStateResponse>(serviceImpl.SetState));
      serviceBinder.AddMethod(__Method_GetDefaultState, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.State.GetDefaultStateRequest, global::Norvivio.Bl.State.GetDefaultStateResponse>(serviceImpl.GetDefaultState));
      serviceBinder.AddMethod(__Method_GetCurrentState, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.State.GetCurrentStateRequest, global::Norvivio.Bl.State.GetCurrentStateResponse>(serviceImpl.GetCurrentState));
    }

  }
}
#endregion
