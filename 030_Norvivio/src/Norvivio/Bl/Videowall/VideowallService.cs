#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Norvivio.Bl.Videowall {
  public static class VideowallService
  {
    /// <summary>
    /// Every method's wire path is built from this name plus the method name. Client and server
    /// must use the identical string, so renaming it makes existing peers unable to reach any
    /// method.
    /// </summary>
    static readonly string __ServiceName = "norvivio.bl.videowall.VideowallService";

    /// <summary>
    /// This serializer is shared by every marshaller below. Buffer-capable messages are written
    /// directly into the transport's buffer writer. Others are converted to a byte array first and
    /// handed over in one step.
    /// </summary>
    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
    {
      if (message is global::Google.Protobuf.IBufferMessage)
      {
        // The payload length must be declared before anything is written to the buffer writer, and
        // it must equal the bytes WriteTo produces. CalculateSize returns exactly that count, so
        // computing it separately here keeps the two in step. Complete() with no argument then
        // marks the written buffer as the whole message.
        context.SetPayloadLength(message.CalculateSize());
        global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
        context.Complete();
        return;
      }
      // Fallback path: the whole message is encoded into a fresh array and passed to Complete,
      // which ends the payload in the same call.
      context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
    }

    /// <summary>
    /// Holds one cached result per message type. The static field is set once per closed generic
    /// type the first time that type is used, so the reflection check below never runs per message.
    /// </summary>
    static class __Helper_MessageCache<T>
    {
      /// <summary>
      /// True only when T implements IBufferMessage. This picks the parse path in
      /// __Helper_DeserializeMessage and matches the test the serializer makes on each instance.
      /// </summary>
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

    /// <summary>
    /// This deserializer is shared by every marshaller below. The parser passed in must be the
    /// Parser of T itself, or the payload is read as the wrong message type.
    /// </summary>
    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
    {
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        // Parses straight from the received segments as a read-only sequence, without first
        // joining them into one array.
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      // Any other type gets the payload copied into a new array, which is then parsed. This costs
      // one full copy of the message.
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

    /// <summary>
    /// One marshaller exists per message type, each pairing the shared serializer with that type's
    /// own parser. Each method descriptor must be given the marshallers of its own request and
    /// response types.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Videowall.RegisterWallRequest> __Marshaller_norvivio_bl_videowall_RegisterWallRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Videowall.RegisterWallRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Videowall.RegisterWallResponse> __Marshaller_norvivio_bl_videowall_RegisterWallResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Videowall.RegisterWallResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Videowall.UnregisterWallRequest> __Marshaller_norvivio_bl_videowall_UnregisterWallRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Videowall.UnregisterWallRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Videowall.UnregisterWallResponse> __Marshaller_norvivio_bl_videowall_UnregisterWallResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Videowall.UnregisterWallResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Videowall.ChangeWallRequest> __Marshaller_norvivio_bl_videowall_ChangeWallRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Videowall.ChangeWallRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Videowall.ChangeWallResponse> __Marshaller_norvivio_bl_videowall_ChangeWallResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Videowall.ChangeWallResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Videowall.ListWallsRequest> __Marshaller_norvivio_bl_videowall_ListWallsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Videowall.ListWallsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Videowall.ListWallsResponse> __Marshaller_norvivio_bl_videowall_ListWallsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Videowall.ListWallsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Videowall.BatchGetWallsRequest> __Marshaller_norvivio_bl_videowall_BatchGetWallsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Videowall.BatchGetWallsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Videowall.BatchGetWallsResponse> __Marshaller_norvivio_bl_videowall_BatchGetWallsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Videowall.BatchGetWallsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Videowall.SetControlDataRequest> __Marshaller_norvivio_bl_videowall_SetControlDataRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Videowall.SetControlDataRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Videowall.SetControlDataResponse> __Marshaller_norvivio_bl_videowall_SetControlDataResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Videowall.SetControlDataResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Videowall.GetMyControlDataRequest> __Marshaller_norvivio_bl_videowall_GetMyControlDataRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Videowall.GetMyControlDataRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Videowall.GetMyControlDataResponse> __Marshaller_norvivio_bl_videowall_GetMyControlDataResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Videowall.GetMyControlDataResponse.Parser));

    /// <summary>
    /// A method descriptor fixes the call type, the service name, the method name sent on the wire,
    /// and the marshallers. Unary means exactly one request and exactly one response. The method
    /// name string must match the server's spelling exactly.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Videowall.RegisterWallRequest, global::Norvivio.Bl.Videowall.RegisterWallResponse> __Method_RegisterWall = new grpc::Method<global::Norvivio.Bl.Videowall.RegisterWallRequest, global::Norvivio.Bl.Videowall.RegisterWallResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "RegisterWall",
        __Marshaller_norvivio_bl_videowall_RegisterWallRequest,
        __Marshaller_norvivio_bl_videowall_RegisterWallResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Videowall.UnregisterWallRequest, global::Norvivio.Bl.Videowall.UnregisterWallResponse> __Method_UnregisterWall = new grpc::Method<global::Norvivio.Bl.Videowall.UnregisterWallRequest, global::Norvivio.Bl.Videowall.UnregisterWallResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "UnregisterWall",
        __Marshaller_norvivio_bl_videowall_UnregisterWallRequest,
        __Marshaller_norvivio_bl_videowall_UnregisterWallResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Videowall.ChangeWallRequest, global::Norvivio.Bl.Videowall.ChangeWallResponse> __Method_ChangeWall = new grpc::Method<global::Norvivio.Bl.Videowall.ChangeWallRequest, global::Norvivio.Bl.Videowall.ChangeWallResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ChangeWall",
        __Marshaller_norvivio_bl_videowall_ChangeWallRequest,
        __Marshaller_norvivio_bl_videowall_ChangeWallResponse);

    /// <summary>
    /// Server streaming: one request, then zero or more ListWallsResponse messages until the server
    /// ends the call. An empty result is a stream that ends with no messages, not an error by
    /// itself.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Videowall.ListWallsRequest, global::Norvivio.Bl.Videowall.ListWallsResponse> __Method_ListWalls = new grpc::Method<global::Norvivio.Bl.Videowall.ListWallsRequest, global::Norvivio.Bl.Videowall.ListWallsResponse>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "ListWalls",
        __Marshaller_norvivio_bl_videowall_ListWallsRequest,
        __Marshaller_norvivio_bl_videowall_ListWallsResponse);

    /// <summary>
    /// Also server streaming, so BatchGetWalls results arrive as a sequence of
    /// BatchGetWallsResponse messages rather than in a single reply.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Videowall.BatchGetWallsRequest, global::Norvivio.Bl.Videowall.BatchGetWallsResponse> __Method_BatchGetWalls = new grpc::Method<global::Norvivio.Bl.Videowall.BatchGetWallsRequest, global::Norvivio.Bl.Videowall.BatchGetWallsResponse>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "BatchGetWalls",
        __Marshaller_norvivio_bl_videowall_BatchGetWallsRequest,
        __Marshaller_norvivio_bl_videowall_BatchGetWallsResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Videowall.SetControlDataRequest, global::Norvivio.Bl.Videowall.SetControlDataResponse> __Method_SetControlData = new grpc::Method<global::Norvivio.Bl.Videowall.SetControlDataRequest, global::Norvivio.Bl.Videowall.SetControlDataResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetControlData",
        __Marshaller_norvivio_bl_videowall_SetControlDataRequest,
        __Marshaller_norvivio_bl_videowall_SetControlDataResponse);

    /// <summary>
    /// Server streaming as well. The server can keep sending GetMyControlDataResponse messages
    /// until it finishes the call, or until the client cancels or the deadline passes.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Videowall.GetMyControlDataRequest, global::Norvivio.Bl.Videowall.GetMyControlDataResponse> __Method_GetMyControlData = new grpc::Method<global::Norvivio.Bl.Videowall.GetMyControlDataRequest, global::Norvivio.Bl.Videowall.GetMyControlDataResponse>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "GetMyControlData",
        __Marshaller_norvivio_bl_videowall_GetMyControlDataRequest,
        __Marshaller_norvivio_bl_videowall_GetMyControlDataResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Index 0 relies on VideowallService being the first service declared in the
      // VideowallReflection file. If services are reordered or inserted before it there, this
      // returns a different service's descriptor.
      get { return global::Norvivio.Bl.Videowall.VideowallReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of VideowallService</summary>
    [grpc::BindServiceMethod(typeof(VideowallService), "BindService")]
    public abstract class VideowallServiceBase
    {
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Videowall.RegisterWallResponse> RegisterWall(global::Norvivio.Bl.Videowall.RegisterWallRequest request, grpc::ServerCallContext context)
      {
        // This is the default for any method the subclass does not override. The call fails with
        // status Unimplemented and an empty detail text, and no response is produced.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Videowall.UnregisterWallResponse> UnregisterWall(global::Norvivio.Bl.Videowall.UnregisterWallRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Videowall.ChangeWallResponse> ChangeWall(global::Norvivio.Bl.Videowall.ChangeWallRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="responseStream">Used for sending responses back to the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>A task indicating completion of the handler.</returns>
      public virtual global::System.Threading.Tasks.Task ListWalls(global::Norvivio.Bl.Videowall.ListWallsRequest request, grpc::IServerStreamWriter<global::Norvivio.Bl.Videowall.ListWallsResponse> responseStream, grpc::ServerCallContext context)
      {
        // For streaming methods the default throws before anything is written, so the client sees
        // no messages, only the Unimplemented status.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="responseStream">Used for sending responses back to the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>A task indicating completion of the handler.</returns>
      public virtual global::System.Threading.Tasks.Task BatchGetWalls(global::Norvivio.Bl.Videowall.BatchGetWallsRequest request, grpc::IServerStreamWriter<global::Norvivio.Bl.Videowall.BatchGetWallsResponse> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Videowall.SetControlDataResponse> SetControlData(global::Norvivio.Bl.Videowall.SetControlDataRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="responseStream">Used for sending responses back to the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>A task indicating completion of the handler.</returns>
      public virtual global::System.Threading.Tasks.Task GetMyControlData(global::Norvivio.Bl.Videowall.GetMyControlDataRequest request, grpc::IServerStreamWriter<global::Norvivio.Bl.Videowall.GetMyControlDataResponse> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for VideowallService</summary>
    public class VideowallServiceClient : grpc::ClientBase<VideowallServiceClient>
    {
      /// <summary>Creates a new client for VideowallService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public VideowallServiceClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for VideowallService that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public VideowallServiceClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected VideowallServiceClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected VideowallServiceClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Videowall.RegisterWallResponse RegisterWall(global::Norvivio.Bl.Videowall.RegisterWallRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Packs the loose arguments into CallOptions. A null headers value means no extra
        // metadata, and a null deadline means the call has no deadline of its own.
        return RegisterWall(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Videowall.RegisterWallResponse RegisterWall(global::Norvivio.Bl.Videowall.RegisterWallRequest request, grpc::CallOptions options)
      {
        // Blocks the calling thread until the response arrives or the call ends with a non-OK
        // status, which surfaces as RpcException. The null argument is the host, so the channel's
        // default target is used.
        return CallInvoker.BlockingUnaryCall(__Method_RegisterWall, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Videowall.RegisterWallResponse> RegisterWallAsync(global::Norvivio.Bl.Videowall.RegisterWallRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RegisterWallAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Videowall.RegisterWallResponse> RegisterWallAsync(global::Norvivio.Bl.Videowall.RegisterWallRequest request, grpc::CallOptions options)
      {
        // Returns immediately. The response, the headers and the final status are awaited through
        // the returned call object, which owns call resources and should be disposed when no
        // longer needed.
        return CallInvoker.AsyncUnaryCall(__Method_RegisterWall, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Videowall.UnregisterWallResponse UnregisterWall(global::Norvivio.Bl.Videowall.UnregisterWallRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return UnregisterWall(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Videowall.UnregisterWallResponse UnregisterWall(global::Norvivio.Bl.Videowall.UnregisterWallRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_UnregisterWall, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Videowall.UnregisterWallResponse> UnregisterWallAsync(global::Norvivio.Bl.Videowall.UnregisterWallRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return UnregisterWallAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Videowall.UnregisterWallResponse> UnregisterWallAsync(global::Norvivio.Bl.Videowall.UnregisterWallRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_UnregisterWall, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Videowall.ChangeWallResponse ChangeWall(global::Norvivio.Bl.Videowall.ChangeWallRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeWall(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Videowall.ChangeWallResponse ChangeWall(global::Norvivio.Bl.Videowall.ChangeWallRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ChangeWall, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Videowall.ChangeWallResponse> ChangeWallAsync(global::Norvivio.Bl.Videowall.ChangeWallRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeWallAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Videowall.ChangeWallResponse> ChangeWallAsync(global::Norvivio.Bl.Videowall.ChangeWallRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ChangeWall, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Videowall.ListWallsResponse> ListWalls(global::Norvivio.Bl.Videowall.ListWallsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Streaming calls have only this non-blocking form, so the same method name serves both
        // the overload with loose arguments and the one taking CallOptions.
        return ListWalls(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Videowall.ListWallsResponse> ListWalls(global::Norvivio.Bl.Videowall.ListWallsRequest request, grpc::CallOptions options)
      {
        // The caller reads ResponseStream with MoveNext until it returns false, which marks the
        // server's normal end. A failure status surfaces as RpcException from MoveNext. Disposing
        // the call before the end cancels it.
        return CallInvoker.AsyncServerStreamingCall(__Method_ListWalls, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Videowall.BatchGetWallsResponse> BatchGetWalls(global::Norvivio.Bl.Videowall.BatchGetWallsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetWalls(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Videowall.BatchGetWallsResponse> BatchGetWalls(global::Norvivio.Bl.Videowall.BatchGetWallsRequest request, grpc::CallOptions options)
      {
        // Reading follows the same rules as ListWalls: messages arrive in the order the server
        // writes them, and disposing the call early cancels the rest.
        return CallInvoker.AsyncServerStreamingCall(__Method_BatchGetWalls, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Videowall.SetControlDataResponse SetControlData(global::Norvivio.Bl.Videowall.SetControlDataRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetControlData(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Videowall.SetControlDataResponse SetControlData(global::Norvivio.Bl.Videowall.SetControlDataRequest request, grpc::CallOptions options)
      {
        // Same blocking rules as RegisterWall: the thread waits for the single reply, and any
        // non-OK status is thrown as RpcException.
        return CallInvoker.BlockingUnaryCall(__Method_SetControlData, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Videowall.SetControlDataResponse> SetControlDataAsync(global::Norvivio.Bl.Videowall.SetControlDataRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetControlDataAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Videowall.SetControlDataResponse> SetControlDataAsync(global::Norvivio.Bl.Videowall.SetControlDataRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SetControlData, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Videowall.GetMyControlDataResponse> GetMyControlData(global::Norvivio.Bl.Videowall.GetMyControlDataRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetMyControlData(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Videowall.GetMyControlDataResponse> GetMyControlData(global::Norvivio.Bl.Videowall.GetMyControlDataRequest request, grpc::CallOptions options)
      {
        // This stream can stay open for as long as the server keeps it. A deadline or cancellation
        // token in the options is the way for the caller to bound how long it waits.
        return CallInvoker.AsyncServerStreamingCall(__Method_GetMyControlData, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override VideowallServiceClient NewInstance(ClientBaseConfiguration configuration)
      {
        // ClientBase calls this when it needs a copy of the client with a changed configuration.
        // It must return this same concrete type built from that configuration, or derived clients
        // lose their settings.
        return new VideowallServiceClient(configuration);
      }
    }

    /// <summary>Creates a service definition that can be registered with a server.</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(VideowallServiceBase serviceImpl)
    {
      // Every method is bound, including those the subclass does not override, which then answer
      // Unimplemented. serviceImpl must be non-null here, because its method groups are turned
      // into delegates immediately.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_RegisterWall, serviceImpl.RegisterWall)
          .AddMethod(__Method_UnregisterWall, serviceImpl.UnregisterWall)
          .AddMethod(__Method_ChangeWall, serviceImpl.ChangeWall)
          .AddMethod(__Method_ListWalls, serviceImpl.ListWalls)
          .AddMethod(__Method_BatchGetWalls, serviceImpl.BatchGetWalls)
          .AddMethod(__Method_SetControlData, serviceImpl.SetControlData)
          .AddMethod(__Method_GetMyControlData, serviceImpl.GetMyControlData).Build();
    }

    /// <summary>Registers the service methods with a service binder, with or without an implementation.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, VideowallServiceBase serviceImpl)
    {
      // This overload accepts a null implementation and then passes null handlers. In that case
      // only the method descriptors (names, types, marshallers) are registered with the binder,
      // and no request handling is attached.
      serviceBinder.AddMethod(__Method_RegisterWall, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Videowall.RegisterWallRequest, global::Norvivio.Bl.Videowall.RegisterWallResponse>(serviceImpl.RegisterWall));
      serviceBinder.AddMethod(__Method_UnregisterWall, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Videowall.UnregisterWallRequest, global::Norvivio.Bl.Videowall.UnregisterWallResponse>(serviceImpl.UnregisterWall));
      serviceBinder.AddMethod(__Method_ChangeWall, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Videowall.ChangeWallRequest, global::Norvivio.Bl.Videowall.ChangeWallResponse>(serviceImpl.ChangeWall));
      // The handler delegate kind must match the MethodType in the descriptor. Unary methods take
      // UnaryServerMethod and server-streaming methods take ServerStreamingServerMethod; a
      // mismatch will not line up with how the call is driven.
      serviceBinder.AddMethod(__Method_ListWalls, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Videowall.ListWallsRequest, global::Norvivio.Bl.Videowall.ListWallsResponse>(serviceImpl.ListWalls));
      serviceBinder.AddMethod(__Method_BatchGetWalls, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Videowall.BatchGetWallsRequest, global::Norvivio.Bl.Videowall.BatchGetWallsResponse>(serviceImpl.BatchGetWalls));
      serviceBinder.AddMethod(__Method_SetControlData, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Videowall.SetControlDataRequest, global::Norvivio.Bl.Videowall.SetControlDataResponse>(serviceImpl.SetControlData));
      serviceBinder.AddMethod(__Method_GetMyControlData, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Videowall.GetMyControlDataRequest, global::Norvivio.Bl.Videowall.GetMyControlDataResponse>(serviceImpl.GetMyControlData));
    }

  }
}
#endregion
