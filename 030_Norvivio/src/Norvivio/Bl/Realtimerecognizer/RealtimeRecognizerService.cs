#pragma warning disable 0414, 1591, 8981
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Norvivio.Bl.Realtimerecognizer {
  /// <summary>
  ///Сервис распознавания в реальном времени
  /// </summary>
  public static partial class RealtimeRecognizerService
  {
    static readonly string __ServiceName = "norvivio.bl.realtimerecognizer.RealtimeRecognizerService";

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
    {
      #if !GRPC_DISABLE_FAST_SERIALIZATION
      if (message is global::Google.Protobuf.IBufferMessage bufferMessage)
      {
        context.SetPayloadLength(message.CalculateSize());
        global::Google.Protobuf.MessageExtensions.WriteTo(bufferMessage, context.GetBufferWriter());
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

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
    {
      #if !GRPC_DISABLE_FAST_SERIALIZATION
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      #endif
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

    static readonly grpc::Marshaller<global::Norvivio.Bl.Realtimerecognizer.ChangeListsRequest> __Marshaller_norvivio_bl_realtimerecognizer_ChangeListsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Realtimerecognizer.ChangeListsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Realtimerecognizer.ChangeListsResponse> __Marshaller_norvivio_bl_realtimerecognizer_ChangeListsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Realtimerecognizer.ChangeListsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Realtimerecognizer.ChangeListsStreamRequest> __Marshaller_norvivio_bl_realtimerecognizer_ChangeListsStreamRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Realtimerecognizer.ChangeListsStreamRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Realtimerecognizer.ChangeListsStreamResponse> __Marshaller_norvivio_bl_realtimerecognizer_ChangeListsStreamResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Realtimerecognizer.ChangeListsStreamResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Realtimerecognizer.ChangeItemsRequest> __Marshaller_norvivio_bl_realtimerecognizer_ChangeItemsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Realtimerecognizer.ChangeItemsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Realtimerecognizer.ChangeItemsResponse> __Marshaller_norvivio_bl_realtimerecognizer_ChangeItemsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Realtimerecognizer.ChangeItemsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Realtimerecognizer.GetListsRequest> __Marshaller_norvivio_bl_realtimerecognizer_GetListsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Realtimerecognizer.GetListsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Realtimerecognizer.GetListsResponse> __Marshaller_norvivio_bl_realtimerecognizer_GetListsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Realtimerecognizer.GetListsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Realtimerecognizer.GetListStreamRequest> __Marshaller_norvivio_bl_realtimerecognizer_GetListStreamRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Realtimerecognizer.GetListStreamRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Realtimerecognizer.GetListStreamResponse> __Marshaller_norvivio_bl_realtimerecognizer_GetListStreamResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Realtimerecognizer.GetListStreamResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Realtimerecognizer.GetItemsRequest> __Marshaller_norvivio_bl_realtimerecognizer_GetItemsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Realtimerecognizer.GetItemsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Realtimerecognizer.GetItemsResponse> __Marshaller_norvivio_bl_realtimerecognizer_GetItemsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Realtimerecognizer.GetItemsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Realtimerecognizer.ClearRequest> __Marshaller_norvivio_bl_realtimerecognizer_ClearRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Realtimerecognizer.ClearRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Realtimerecognizer.ClearResponse> __Marshaller_norvivio_bl_realtimerecognizer_ClearResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Realtimerecognizer.ClearResponse.Parser));

    static readonly grpc::Method<global::Norvivio.Bl.Realtimerecognizer.ChangeListsRequest, global::Norvivio.Bl.Realtimerecognizer.ChangeListsResponse> __Method_ChangeLists = new grpc::Method<global::Norvivio.Bl.Realtimerecognizer.ChangeListsRequest, global::Norvivio.Bl.Realtimerecognizer.ChangeListsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ChangeLists",
        __Marshaller_norvivio_bl_realtimerecognizer_ChangeListsRequest,
        __Marshaller_norvivio_bl_realtimerecognizer_ChangeListsResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Realtimerecognizer.ChangeListsStreamRequest, global::Norvivio.Bl.Realtimerecognizer.ChangeListsStreamResponse> __Method_ChangeListsStream = new grpc::Method<global::Norvivio.Bl.Realtimerecognizer.ChangeListsStreamRequest, global::Norvivio.Bl.Realtimerecognizer.ChangeListsStreamResponse>(
        grpc::MethodType.DuplexStreaming,
        __ServiceName,
        "ChangeListsStream",
        __Marshaller_norvivio_bl_realtimerecognizer_ChangeListsStreamRequest,
        __Marshaller_norvivio_bl_realtimerecognizer_ChangeListsStreamResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Realtimerecognizer.ChangeItemsRequest, global::Norvivio.Bl.Realtimerecognizer.ChangeItemsResponse> __Method_ChangeItems = new grpc::Method<global::Norvivio.Bl.Realtimerecognizer.ChangeItemsRequest, global::Norvivio.Bl.Realtimerecognizer.ChangeItemsResponse>(
        grpc::MethodType.DuplexStreaming,
        __ServiceName,
        "ChangeItems",
        __Marshaller_norvivio_bl_realtimerecognizer_ChangeItemsRequest,
        __Marshaller_norvivio_bl_realtimerecognizer_ChangeItemsResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Realtimerecognizer.GetListsRequest, global::Norvivio.Bl.Realtimerecognizer.GetListsResponse> __Method_GetLists = new grpc::Method<global::Norvivio.Bl.Realtimerecognizer.GetListsRequest, global::Norvivio.Bl.Realtimerecognizer.GetListsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetLists",
        __Marshaller_norvivio_bl_realtimerecognizer_GetListsRequest,
        __Marshaller_norvivio_bl_realtimerecognizer_GetListsResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Realtimerecognizer.GetListStreamRequest, global::Norvivio.Bl.Realtimerecognizer.GetListStreamResponse> __Method_GetListStream = new grpc::Method<global::Norvivio.Bl.Realtimerecognizer.GetListStreamRequest, global::Norvivio.Bl.Realtimerecognizer.GetListStreamResponse>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "GetListStream",
        __Marshaller_norvivio_bl_realtimerecognizer_GetListStreamRequest,
        __Marshaller_norvivio_bl_realtimerecognizer_GetListStreamResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Realtimerecognizer.GetItemsRequest, global::Norvivio.Bl.Realtimerecognizer.GetItemsResponse> __Method_GetItems = new grpc::Method<global::Norvivio.Bl.Realtimerecognizer.GetItemsRequest, global::Norvivio.Bl.Realtimerecognizer.GetItemsResponse>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "GetItems",
        __Marshaller_norvivio_bl_realtimerecognizer_GetItemsRequest,
        __Marshaller_norvivio_bl_realtimerecognizer_GetItemsResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Realtimerecognizer.ClearRequest, global::Norvivio.Bl.Realtimerecognizer.ClearResponse> __Method_Clear = new grpc::Method<global::Norvivio.Bl.Realtimerecognizer.ClearRequest, global::Norvivio.Bl.Realtimerecognizer.ClearResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Clear",
        __Marshaller_norvivio_bl_realtimerecognizer_ClearRequest,
        __Marshaller_norvivio_bl_realtimerecognizer_ClearResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      get { return global::Norvivio.Bl.Realtimerecognizer.RealtimeRecognizerReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of RealtimeRecognizerService</summary>
    [grpc::BindServiceMethod(typeof(RealtimeRecognizerService), "BindService")]
    public abstract partial class RealtimeRecognizerServiceBase
    {
      /// <summary>
      /// Изменение списка
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Realtimerecognizer.ChangeListsResponse> ChangeLists(global::Norvivio.Bl.Realtimerecognizer.ChangeListsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Bi-di для добавления/удаления списка
      /// </summary>
      /// <param name="requestStream">Used for reading requests from the client.</param>
      /// <param name="responseStream">Used for sending responses back to the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>A task indicating completion of the handler.</returns>
      public virtual global::System.Threading.Tasks.Task ChangeListsStream(grpc::IAsyncStreamReader<global::Norvivio.Bl.Realtimerecognizer.ChangeListsStreamRequest> requestStream, grpc::IServerStreamWriter<global::Norvivio.Bl.Realtimerecognizer.ChangeListsStreamResponse> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Bi-di для добавления/удаления данных в списке
      /// </summary>
      /// <param name="requestStream">Used for reading requests from the client.</param>
      /// <param name="responseStream">Used for sending responses back to the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>A task indicating completion of the handler.</returns>
      public virtual global::System.Threading.Tasks.Task ChangeItems(grpc::IAsyncStreamReader<global::Norvivio.Bl.Realtimerecognizer.ChangeItemsRequest> requestStream, grpc::IServerStreamWriter<global::Norvivio.Bl.Realtimerecognizer.ChangeItemsResponse> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Получение списка списков
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Realtimerecognizer.GetListsResponse> GetLists(global::Norvivio.Bl.Realtimerecognizer.GetListsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Получение списков без данных
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="responseStream">Used for sending responses back to the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>A task indicating completion of the handler.</returns>
      public virtual global::System.Threading.Tasks.Task GetListStream(global::Norvivio.Bl.Realtimerecognizer.GetListStreamRequest request, grpc::IServerStreamWriter<global::Norvivio.Bl.Realtimerecognizer.GetListStreamResponse> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Получение данных
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="responseStream">Used for sending responses back to the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>A task indicating completion of the handler.</returns>
      public virtual global::System.Threading.Tasks.Task GetItems(global::Norvivio.Bl.Realtimerecognizer.GetItemsRequest request, grpc::IServerStreamWriter<global::Norvivio.Bl.Realtimerecognizer.GetItemsResponse> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Очистка списков (удаляет стандартные)
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Realtimerecognizer.ClearResponse> Clear(global::Norvivio.Bl.Realtimerecognizer.ClearRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for RealtimeRecognizerService</summary>
    public partial class RealtimeRecognizerServiceClient : grpc::ClientBase<RealtimeRecognizerServiceClient>
    {
      /// <summary>Creates a new client for RealtimeRecognizerService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public RealtimeRecognizerServiceClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for RealtimeRecognizerService that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public RealtimeRecognizerServiceClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected RealtimeRecognizerServiceClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected RealtimeRecognizerServiceClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// Изменение списка
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Realtimerecognizer.ChangeListsResponse ChangeLists(global::Norvivio.Bl.Realtimerecognizer.ChangeListsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeLists(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Изменение списка
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Realtimerecognizer.ChangeListsResponse ChangeLists(global::Norvivio.Bl.Realtimerecognizer.ChangeListsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ChangeLists, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Realtimerecognizer.ChangeListsResponse> ChangeListsAsync(global::Norvivio.Bl.Realtimerecognizer.ChangeListsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeListsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Изменение списка
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Realtimerecognizer.ChangeListsResponse> ChangeListsAsync(global::Norvivio.Bl.Realtimerecognizer.ChangeListsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ChangeLists, null, options, request);
      }
      /// <summary>
      /// Bi-di для добавления/удаления списка
      /// </summary>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncDuplexStreamingCall<global::Norvivio.Bl.Realtimerecognizer.ChangeListsStreamRequest, global::Norvivio.Bl.Realtimerecognizer.ChangeListsStreamResponse> ChangeListsStream(grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeListsStream(new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Bi-di для добавления/удаления списка
      /// </summary>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncDuplexStreamingCall<global::Norvivio.Bl.Realtimerecognizer.ChangeListsStreamRequest, global::Norvivio.Bl.Realtimerecognizer.ChangeListsStreamResponse> ChangeListsStream(grpc::CallOptions options)
      {
        return CallInvoker.AsyncDuplexStreamingCall(__Method_ChangeListsStream, null, options);
      }
      /// <summary>
      /// Bi-di для добавления/удаления данных в списке
      /// </summary>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncDuplexStreamingCall<global::Norvivio.Bl.Realtimerecognizer.ChangeItemsRequest, global::Norvivio.Bl.Realtimerecognizer.ChangeItemsResponse> ChangeItems(grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeItems(new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Bi-di для добавления/удаления данных в списке
      /// </summary>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncDuplexStreamingCall<global::Norvivio.Bl.Realtimerecognizer.ChangeItemsRequest, global::Norvivio.Bl.Realtimerecognizer.ChangeItemsResponse> ChangeItems(grpc::CallOptions options)
      {
        return CallInvoker.AsyncDuplexStreamingCall(__Method_ChangeItems, null, options);
      }
      /// <summary>
      /// Получение списка списков
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Realtimerecognizer.GetListsResponse GetLists(global::Norvivio.Bl.Realtimerecognizer.GetListsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetLists(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Получение списка списков
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Realtimerecognizer.GetListsResponse GetLists(global::Norvivio.Bl.Realtimerecognizer.GetListsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetLists, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Realtimerecognizer.GetListsResponse> GetListsAsync(global::Norvivio.Bl.Realtimerecognizer.GetListsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetListsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Получение списка списков
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Realtimerecognizer.GetListsResponse> GetListsAsync(global::Norvivio.Bl.Realtimerecognizer.GetListsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetLists, null, options, request);
      }
      /// <summary>
      /// Получение списков без данных
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Realtimerecognizer.GetListStreamResponse> GetListStream(global::Norvivio.Bl.Realtimerecognizer.GetListStreamRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetListStream(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Получение списков без данных
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Realtimerecognizer.GetListStreamResponse> GetListStream(global::Norvivio.Bl.Realtimerecognizer.GetListStreamRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncServerStreamingCall(__Method_GetListStream, null, options, request);
      }
      /// <summary>
      /// Получение данных
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Realtimerecognizer.GetItemsResponse> GetItems(global::Norvivio.Bl.Realtimerecognizer.GetItemsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetItems(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Получение данных
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Realtimerecognizer.GetItemsResponse> GetItems(global::Norvivio.Bl.Realtimerecognizer.GetItemsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncServerStreamingCall(__Method_GetItems, null, options, request);
      }
      /// <summary>
      /// Очистка списков (удаляет стандартные)
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Realtimerecognizer.ClearResponse Clear(global::Norvivio.Bl.Realtimerecognizer.ClearRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return Clear(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Очистка списков (удаляет стандартные)
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Realtimerecognizer.ClearResponse Clear(global::Norvivio.Bl.Realtimerecognizer.ClearRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_Clear, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Realtimerecognizer.ClearResponse> ClearAsync(global::Norvivio.Bl.Realtimerecognizer.ClearRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ClearAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Очистка списков (удаляет стандартные)
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Realtimerecognizer.ClearResponse> ClearAsync(global::Norvivio.Bl.Realtimerecognizer.ClearRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_Clear, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override RealtimeRecognizerServiceClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new RealtimeRecognizerServiceClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(RealtimeRecognizerServiceBase serviceImpl)
    {
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_ChangeLists, new grpc::UnaryServerMethod<global::Norvivio.Bl.Realtimerecognizer.ChangeListsRequest, global::Norvivio.Bl.Realtimerecognizer.ChangeListsResponse>(serviceImpl.ChangeLists))
          .AddMethod(__Method_ChangeListsStream, new grpc::DuplexStreamingServerMethod<global::Norvivio.Bl.Realtimerecognizer.ChangeListsStreamRequest, global::Norvivio.Bl.Realtimerecognizer.ChangeListsStreamResponse>(serviceImpl.ChangeListsStream))
          .AddMethod(__Method_ChangeItems, new grpc::DuplexStreamingServerMethod<global::Norvivio.Bl.Realtimerecognizer.ChangeItemsRequest, global::Norvivio.Bl.Realtimerecognizer.ChangeItemsResponse>(serviceImpl.ChangeItems))
          .AddMethod(__Method_GetLists, new grpc::UnaryServerMethod<global::Norvivio.Bl.Realtimerecognizer.GetListsRequest, global::Norvivio.Bl.Realtimerecognizer.GetListsResponse>(serviceImpl.GetLists))
          .AddMethod(__Method_GetListStream, new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Realtimerecognizer.GetListStreamRequest, global::Norvivio.Bl.Realtimerecognizer.GetListStreamResponse>(serviceImpl.GetListStream))
          .AddMethod(__Method_GetItems, new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Realtimerecognizer.GetItemsRequest, global::Norvivio.Bl.Realtimerecognizer.GetItemsResponse>(serviceImpl.GetItems))
          .AddMethod(__Method_Clear, new grpc::UnaryServerMethod<global::Norvivio.Bl.Realtimerecognizer.ClearRequest, global::Norvivio.Bl.Realtimerecognizer.ClearResponse>(serviceImpl.Clear))
          .Build();
    }

    /// <summary>Registers service methods with a service binder, optionally without an implementation.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, RealtimeRecognizerServiceBase serviceImpl)
    {
      serviceBinder.AddMethod(__Method_ChangeLists, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Realtimerecognizer.ChangeListsRequest, global::Norvivio.Bl.Realtimerecognizer.ChangeListsResponse>(serviceImpl.ChangeLists));
      serviceBinder.AddMethod(__Method_ChangeListsStream, serviceImpl == null ? null : new grpc::DuplexStreamingServerMethod<global::Norvivio.Bl.Realtimerecognizer.ChangeListsStreamRequest, global::Norvivio.Bl.Realtimerecognizer.ChangeListsStreamResponse>(serviceImpl.ChangeListsStream));
      serviceBinder.AddMethod(__Method_ChangeItems, serviceImpl == null ? null : new grpc::DuplexStreamingServerMethod<global::Norvivio.Bl.Realtimerecognizer.ChangeItemsRequest, global::Norvivio.Bl.Realtimerecognizer.ChangeItemsResponse>(serviceImpl.ChangeItems));
      serviceBinder.AddMethod(__Method_GetLists, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Realtimerecognizer.GetListsRequest, global::Norvivio.Bl.Realtimerecognizer.GetListsResponse>(serviceImpl.GetLists));
      serviceBinder.AddMethod(__Method_GetListStream, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Realtimerecognizer.GetListStreamRequest, global::Norvivio.Bl.Realtimerecognizer.GetListStreamResponse>(serviceImpl.GetListStream));
      serviceBinder.AddMethod(__Method_GetItems, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Realtimerecognizer.GetItemsRequest, global::Norvivio.Bl.Realtimerecognizer.GetItemsResponse>(serviceImpl.GetItems));
      serviceBinder.AddMethod(__Method_Clear, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Realtimerecognizer.ClearRequest, global::Norvivio.Bl.Realtimerecognizer.ClearResponse>(serviceImpl.Clear));
    }

  }
}
#endregion
