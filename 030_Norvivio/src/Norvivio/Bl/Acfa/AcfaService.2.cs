#pragma warning disable 0414, 1591, 8981
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Norvivio.Bl.Acfa {
  public static class AcfaService
  {
    static readonly string __ServiceName = "norvivio.bl.acfa.AcfaService";

    static readonly grpc::Marshaller<global::Norvivio.Bl.Acfa.ListUnitsActionsRequest> __Marshaller_norvivio_bl_acfa_ListUnitsActionsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Acfa.ListUnitsActionsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Acfa.ListUnitsActionsResponse> __Marshaller_norvivio_bl_acfa_ListUnitsActionsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Acfa.ListUnitsActionsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Acfa.ListUnitsVisualizationsRequest> __Marshaller_norvivio_bl_acfa_ListUnitsVisualizationsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Acfa.ListUnitsVisualizationsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Acfa.ListUnitsVisualizationsResponse> __Marshaller_norvivio_bl_acfa_ListUnitsVisualizationsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Acfa.ListUnitsVisualizationsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Acfa.ListUnitsEventsRequest> __Marshaller_norvivio_bl_acfa_ListUnitsEventsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Acfa.ListUnitsEventsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Acfa.ListUnitsEventsResponse> __Marshaller_norvivio_bl_acfa_ListUnitsEventsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Acfa.ListUnitsEventsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Acfa.ListUnitsStatesRequest> __Marshaller_norvivio_bl_acfa_ListUnitsStatesRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Acfa.ListUnitsStatesRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Acfa.ListUnitsStatesResponse> __Marshaller_norvivio_bl_acfa_ListUnitsStatesResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Acfa.ListUnitsStatesResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Acfa.PerformActionRequest> __Marshaller_norvivio_bl_acfa_PerformActionRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Acfa.PerformActionRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Acfa.PerformActionResponse> __Marshaller_norvivio_bl_acfa_PerformActionResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Acfa.PerformActionResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Acfa.DownloadDataRequest> __Marshaller_norvivio_bl_acfa_DownloadDataRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Acfa.DownloadDataRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Acfa.DownloadDataResponse> __Marshaller_norvivio_bl_acfa_DownloadDataResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Acfa.DownloadDataResponse.Parser));

    static readonly grpc::Method<global::Norvivio.Bl.Acfa.ListUnitsActionsRequest, global::Norvivio.Bl.Acfa.ListUnitsActionsResponse> __Method_ListUnitsActions = new grpc::Method<global::Norvivio.Bl.Acfa.ListUnitsActionsRequest, global::Norvivio.Bl.Acfa.ListUnitsActionsResponse>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "ListUnitsActions",
        __Marshaller_norvivio_bl_acfa_ListUnitsActionsRequest,
        __Marshaller_norvivio_bl_acfa_ListUnitsActionsResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Acfa.ListUnitsVisualizationsRequest, global::Norvivio.Bl.Acfa.ListUnitsVisualizationsResponse> __Method_ListUnitsVisualizations = new grpc::Method<global::Norvivio.Bl.Acfa.ListUnitsVisualizationsRequest, global::Norvivio.Bl.Acfa.ListUnitsVisualizationsResponse>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "ListUnitsVisualizations",
        __Marshaller_norvivio_bl_acfa_ListUnitsVisualizationsRequest,
        __Marshaller_norvivio_bl_acfa_ListUnitsVisualizationsResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Acfa.ListUnitsEventsRequest, global::Norvivio.Bl.Acfa.ListUnitsEventsResponse> __Method_ListUnitsEvents = new grpc::Method<global::Norvivio.Bl.Acfa.ListUnitsEventsRequest, global::Norvivio.Bl.Acfa.ListUnitsEventsResponse>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "ListUnitsEvents",
        __Marshaller_norvivio_bl_acfa_ListUnitsEventsRequest,
        __Marshaller_norvivio_bl_acfa_ListUnitsEventsResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Acfa.ListUnitsStatesRequest, global::Norvivio.Bl.Acfa.ListUnitsStatesResponse> __Method_ListUnitsStates = new grpc::Method<global::Norvivio.Bl.Acfa.ListUnitsStatesRequest, global::Norvivio.Bl.Acfa.ListUnitsStatesResponse>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "ListUnitsStates",
        __Marshaller_norvivio_bl_acfa_ListUnitsStatesRequest,
        __Marshaller_norvivio_bl_acfa_ListUnitsStatesResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Acfa.PerformActionRequest, global::Norvivio.Bl.Acfa.PerformActionResponse> __Method_PerformAction = new grpc::Method<global::Norvivio.Bl.Acfa.PerformActionRequest, global::Norvivio.Bl.Acfa.PerformActionResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "PerformAction",
        __Marshaller_norvivio_bl_acfa_PerformActionRequest,
        __Marshaller_norvivio_bl_acfa_PerformActionResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Acfa.DownloadDataRequest, global::Norvivio.Bl.Acfa.DownloadDataResponse> __Method_DownloadData = new grpc::Method<global::Norvivio.Bl.Acfa.DownloadDataRequest, global::Norvivio.Bl.Acfa.DownloadDataResponse>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "DownloadData",
        __Marshaller_norvivio_bl_acfa_DownloadDataRequest,
        __Marshaller_norvivio_bl_acfa_DownloadDataResponse);

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE1006:Naming Styles", Justification = "Requiring Complete message names here.")]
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

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE1006:Naming Styles", Justification = "Requiring Complete message names here.")]
    static class __Helper_MessageCache<T>
    {
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE1006:Naming Styles", Justification = "Requiring Complete message names here.")]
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
      get { return global::Norvivio.Bl.Acfa.AcfaServiceReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of AcfaService</summary>
    [grpc::BindServiceMethod(typeof(AcfaService), "BindService")]
    public abstract class AcfaServiceBase
    {
      /// <summary>
      /// Get actions
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="responseStream">Used for sending responses back to the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>A task indicating completion of the handler.</returns>
      public virtual global::System.Threading.Tasks.Task ListUnitsActions(global::Norvivio.Bl.Acfa.ListUnitsActionsRequest request, grpc::IServerStreamWriter<global::Norvivio.Bl.Acfa.ListUnitsActionsResponse> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="responseStream">Used for sending responses back to the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>A task indicating completion of the handler.</returns>
      public virtual global::System.Threading.Tasks.Task ListUnitsVisualizations(global::Norvivio.Bl.Acfa.ListUnitsVisualizationsRequest request, grpc::IServerStreamWriter<global::Norvivio.Bl.Acfa.ListUnitsVisualizationsResponse> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="responseStream">Used for sending responses back to the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>A task indicating completion of the handler.</returns>
      public virtual global::System.Threading.Tasks.Task ListUnitsEvents(global::Norvivio.Bl.Acfa.ListUnitsEventsRequest request, grpc::IServerStreamWriter<global::Norvivio.Bl.Acfa.ListUnitsEventsResponse> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="responseStream">Used for sending responses back to the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>A task indicating completion of the handler.</returns>
      public virtual global::System.Threading.Tasks.Task ListUnitsStates(global::Norvivio.Bl.Acfa.ListUnitsStatesRequest request, grpc::IServerStreamWriter<global::Norvivio.Bl.Acfa.ListUnitsStatesResponse> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Acfa.PerformActionResponse> PerformAction(global::Norvivio.Bl.Acfa.PerformActionRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="responseStream">Used for sending responses back to the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>A task indicating completion of the handler.</returns>
      public virtual global::System.Threading.Tasks.Task DownloadData(global::Norvivio.Bl.Acfa.DownloadDataRequest request, grpc::IServerStreamWriter<global::Norvivio.Bl.Acfa.DownloadDataResponse> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for AcfaService</summary>
    public class AcfaServiceClient : grpc::ClientBase<AcfaServiceClient>
    {
      /// <summary>Creates a new client for AcfaService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public AcfaServiceClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for AcfaService that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public AcfaServiceClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected AcfaServiceClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected AcfaServiceClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// Get actions
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Acfa.ListUnitsActionsResponse> ListUnitsActions(global::Norvivio.Bl.Acfa.ListUnitsActionsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListUnitsActions(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Get actions
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Acfa.ListUnitsActionsResponse> ListUnitsActions(global::Norvivio.Bl.Acfa.ListUnitsActionsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncServerStreamingCall(__Method_ListUnitsActions, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Acfa.ListUnitsVisualizationsResponse> ListUnitsVisualizations(global::Norvivio.Bl.Acfa.ListUnitsVisualizationsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListUnitsVisualizations(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Acfa.ListUnitsVisualizationsResponse> ListUnitsVisualizations(global::Norvivio.Bl.Acfa.ListUnitsVisualizationsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncServerStreamingCall(__Method_ListUnitsVisualizations, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Acfa.ListUnitsEventsResponse> ListUnitsEvents(global::Norvivio.Bl.Acfa.ListUnitsEventsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListUnitsEvents(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Acfa.ListUnitsEventsResponse> ListUnitsEvents(global::Norvivio.Bl.Acfa.ListUnitsEventsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncServerStreamingCall(__Method_ListUnitsEvents, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Acfa.ListUnitsStatesResponse> ListUnitsStates(global::Norvivio.Bl.Acfa.ListUnitsStatesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListUnitsStates(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Acfa.ListUnitsStatesResponse> ListUnitsStates(global::Norvivio.Bl.Acfa.ListUnitsStatesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncServerStreamingCall(__Method_ListUnitsStates, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Acfa.PerformActionResponse PerformAction(global::Norvivio.Bl.Acfa.PerformActionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return PerformAction(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Acfa.PerformActionResponse PerformAction(global::Norvivio.Bl.Acfa.PerformActionRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_PerformAction, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Acfa.PerformActionResponse> PerformActionAsync(global::Norvivio.Bl.Acfa.PerformActionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return PerformActionAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Acfa.PerformActionResponse> PerformActionAsync(global::Norvivio.Bl.Acfa.PerformActionRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_PerformAction, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Acfa.DownloadDataResponse> DownloadData(global::Norvivio.Bl.Acfa.DownloadDataRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DownloadData(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Acfa.DownloadDataResponse> DownloadData(global::Norvivio.Bl.Acfa.DownloadDataRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncServerStreamingCall(__Method_DownloadData, null, options, request);
      }

      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE1006:Naming Styles", Justification = "Requiring Complete message names here.")]
      protected override AcfaServiceClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new AcfaServiceClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(AcfaServiceBase serviceImpl)
    {
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_ListUnitsActions, new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Acfa.ListUnitsActionsRequest, global::Norvivio.Bl.Acfa.ListUnitsActionsResponse>(serviceImpl.ListUnitsActions))
          .AddMethod(__Method_ListUnitsVisualizations, new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Acfa.ListUnitsVisualizationsRequest, global::Norvivio.Bl.Acfa.ListUnitsVisualizationsResponse>(serviceImpl.ListUnitsVisualizations))
          .AddMethod(__Method_ListUnitsEvents, new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Acfa.ListUnitsEventsRequest, global::Norvivio.Bl.Acfa.ListUnitsEventsResponse>(serviceImpl.ListUnitsEvents))
          .AddMethod(__Method_ListUnitsStates, new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Acfa.ListUnitsStatesRequest, global::Norvivio.Bl.Acfa.ListUnitsStatesResponse>(serviceImpl.ListUnitsStates))
          .AddMethod(__Method_PerformAction, new grpc::UnaryServerMethod<global::Norvivio.Bl.Acfa.PerformActionRequest, global::Norvivio.Bl.Acfa.PerformActionResponse>(serviceImpl.PerformAction))
          .AddMethod(__Method_DownloadData, new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Acfa.DownloadDataRequest, global::Norvivio.Bl.Acfa.DownloadDataResponse>(serviceImpl.DownloadData)).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, AcfaServiceBase serviceImpl)
    {
      serviceBinder.AddMethod(__Method_ListUnitsActions, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Acfa.ListUnitsActionsRequest, global::Norvivio.Bl.Acfa.ListUnitsActionsResponse>(serviceImpl.ListUnitsActions));
      serviceBinder.AddMethod(__Method_ListUnitsVisualizations, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Acfa.ListUnitsVisualizationsRequest, global::Norvivio.Bl.Acfa.ListUnitsVisualizationsResponse>(serviceImpl.ListUnitsVisualizations));
      serviceBinder.AddMethod(__Method_ListUnitsEvents, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Acfa.ListUnitsEventsRequest, global::Norvivio.Bl.Acfa.ListUnitsEventsResponse>(serviceImpl.ListUnitsEvents));
      serviceBinder.AddMethod(__Method_ListUnitsStates, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Acfa.ListUnitsStatesRequest, global::Norvivio.Bl.Acfa.ListUnitsStatesResponse>(serviceImpl.ListUnitsStates));
      serviceBinder.AddMethod(__Method_PerformAction, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Acfa.PerformActionRequest, global::Norvivio.Bl.Acfa.PerformActionResponse>(serviceImpl.PerformAction));
      serviceBinder.AddMethod(__Method_DownloadData, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Acfa.DownloadDataRequest, global::Norvivio.Bl.Acfa.DownloadDataResponse>(serviceImpl.DownloadData));
    }

  }
}
#endregion
