#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Norvivio.Bl.Config {
  public static partial class DevicesCatalog
  {
    /// <summary>
    /// Full service name used as the call path prefix, as in
    /// "/norvivio.bl.config.DevicesCatalog/ListVendors"; client and server must agree on it
    /// exactly.
    /// </summary>
    static readonly string __ServiceName = "norvivio.bl.config.DevicesCatalog";

    /// <summary>
    /// Shared serializer for every marshaller. Messages that implement IBufferMessage are written
    /// straight into the transport's buffer; any other message is first copied into a single byte
    /// array.
    /// </summary>
    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
    {
      if (message is global::Google.Protobuf.IBufferMessage)
      {
        // The length is declared before the buffer writer is obtained, so the whole message size
        // is known before any bytes are written; it comes from the same CalculateSize that
        // InternalWriteTo must match.
        context.SetPayloadLength(message.CalculateSize());
        global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
        // Completes the payload that was written into the buffer; the early return keeps the
        // byte-array path below from completing the context a second time.
        context.Complete();
        return;
      }
      context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
    }

    /// <summary>
    /// The reflection check runs once per T in the static initializer instead of on every call.
    /// </summary>
    static class __Helper_MessageCache<T>
    {
      public static readonly bool IsBufferMessage = typeof(global::Google.Protobuf.IBufferMessage).IsAssignableFrom(typeof(T));
    }

    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
    {
      // Buffer messages parse straight from the read-only sequence; other messages need the
      // payload copied into a new array first.
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

    /// <summary>
    /// Each marshaller pairs the shared serializer with that message type's own Parser.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.ListVendorsRequest> __Marshaller_norvivio_bl_config_ListVendorsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Config.ListVendorsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.ListVendorsResponse> __Marshaller_norvivio_bl_config_ListVendorsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Config.ListVendorsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.ListDevicesRequest> __Marshaller_norvivio_bl_config_ListDevicesRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Config.ListDevicesRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.ListDevicesResponse> __Marshaller_norvivio_bl_config_ListDevicesResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Config.ListDevicesResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.GetDeviceRequest> __Marshaller_norvivio_bl_config_GetDeviceRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Config.GetDeviceRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.GetDeviceResponse> __Marshaller_norvivio_bl_config_GetDeviceResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Config.GetDeviceResponse.Parser));

    /// <summary>
    /// The same descriptor instance is used by the client calls and by BindService, so both ends
    /// agree on the method name, the call shape and the marshallers.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Config.ListVendorsRequest, global::Norvivio.Bl.Config.ListVendorsResponse> __Method_ListVendors = new grpc::Method<global::Norvivio.Bl.Config.ListVendorsRequest, global::Norvivio.Bl.Config.ListVendorsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListVendors",
        __Marshaller_norvivio_bl_config_ListVendorsRequest,
        __Marshaller_norvivio_bl_config_ListVendorsResponse);

    /// <summary>
    /// Same request and response types as ListVendors, but server-streaming: the server may send
    /// any number of ListVendorsResponse messages, including none, before the call ends.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Config.ListVendorsRequest, global::Norvivio.Bl.Config.ListVendorsResponse> __Method_ListVendorsV2 = new grpc::Method<global::Norvivio.Bl.Config.ListVendorsRequest, global::Norvivio.Bl.Config.ListVendorsResponse>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "ListVendorsV2",
        __Marshaller_norvivio_bl_config_ListVendorsRequest,
        __Marshaller_norvivio_bl_config_ListVendorsResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Config.ListDevicesRequest, global::Norvivio.Bl.Config.ListDevicesResponse> __Method_ListDevices = new grpc::Method<global::Norvivio.Bl.Config.ListDevicesRequest, global::Norvivio.Bl.Config.ListDevicesResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListDevices",
        __Marshaller_norvivio_bl_config_ListDevicesRequest,
        __Marshaller_norvivio_bl_config_ListDevicesResponse);

    /// <summary>
    /// Streaming counterpart of ListDevices, with the same message types; replies arrive as a
    /// sequence of ListDevicesResponse messages instead of one.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Config.ListDevicesRequest, global::Norvivio.Bl.Config.ListDevicesResponse> __Method_ListDevicesV2 = new grpc::Method<global::Norvivio.Bl.Config.ListDevicesRequest, global::Norvivio.Bl.Config.ListDevicesResponse>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "ListDevicesV2",
        __Marshaller_norvivio_bl_config_ListDevicesRequest,
        __Marshaller_norvivio_bl_config_ListDevicesResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Config.GetDeviceRequest, global::Norvivio.Bl.Config.GetDeviceResponse> __Method_GetDevice = new grpc::Method<global::Norvivio.Bl.Config.GetDeviceRequest, global::Norvivio.Bl.Config.GetDeviceResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetDevice",
        __Marshaller_norvivio_bl_config_GetDeviceRequest,
        __Marshaller_norvivio_bl_config_GetDeviceResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Index 0 picks the first service in the file descriptor; if another service were declared
      // before DevicesCatalog, this would return that one instead.
      get { return global::Norvivio.Bl.Config.DevicesCatalogReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of DevicesCatalog</summary>
    [grpc::BindServiceMethod(typeof(DevicesCatalog), "BindService")]
    public abstract partial class DevicesCatalogBase
    {
      /// <summary>
      /// Lists supported vendors
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Config.ListVendorsResponse> ListVendors(global::Norvivio.Bl.Config.ListVendorsRequest request, grpc::ServerCallContext context)
      {
        // Default for each handler: unless it is overridden, the client receives status
        // Unimplemented with an empty detail message.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Lists supported vendors
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="responseStream">Used for sending responses back to the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>A task indicating completion of the handler.</returns>
      public virtual global::System.Threading.Tasks.Task ListVendorsV2(global::Norvivio.Bl.Config.ListVendorsRequest request, grpc::IServerStreamWriter<global::Norvivio.Bl.Config.ListVendorsResponse> responseStream, grpc::ServerCallContext context)
      {
        // An override may write to responseStream only until its returned task completes; the call
        // ends when the task does.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Lists all devices
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Config.ListDevicesResponse> ListDevices(global::Norvivio.Bl.Config.ListDevicesRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Lists all devices
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="responseStream">Used for sending responses back to the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>A task indicating completion of the handler.</returns>
      public virtual global::System.Threading.Tasks.Task ListDevicesV2(global::Norvivio.Bl.Config.ListDevicesRequest request, grpc::IServerStreamWriter<global::Norvivio.Bl.Config.ListDevicesResponse> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Searches device for a device. Filtering can be done by vendor and model
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Config.GetDeviceResponse> GetDevice(global::Norvivio.Bl.Config.GetDeviceRequest request, grpc::ServerCallContext context)
      {
        // An override can leave Device unset, in which case the response carries no device field
        // at all.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for DevicesCatalog</summary>
    public partial class DevicesCatalogClient : grpc::ClientBase<DevicesCatalogClient>
    {
      /// <summary>Creates a new client for DevicesCatalog</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public DevicesCatalogClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for DevicesCatalog that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public DevicesCatalogClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected DevicesCatalogClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected DevicesCatalogClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// Lists supported vendors
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Config.ListVendorsResponse ListVendors(global::Norvivio.Bl.Config.ListVendorsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Folds the loose arguments into CallOptions. A null deadline means no deadline, and the
        // default token never cancels.
        return ListVendors(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Lists supported vendors
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Config.ListVendorsResponse ListVendors(global::Norvivio.Bl.Config.ListVendorsRequest request, grpc::CallOptions options)
      {
        // Blocks the calling thread until a reply or a failure arrives; failures surface as
        // RpcException. The null argument is the host, so the channel's own target is used.
        return CallInvoker.BlockingUnaryCall(__Method_ListVendors, null, options, request);
      }
      /// <summary>
      /// Lists supported vendors
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Config.ListVendorsResponse> ListVendorsAsync(global::Norvivio.Bl.Config.ListVendorsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListVendorsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Lists supported vendors
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Config.ListVendorsResponse> ListVendorsAsync(global::Norvivio.Bl.Config.ListVendorsRequest request, grpc::CallOptions options)
      {
        // Returns at once; the reply is obtained by awaiting the call or its ResponseAsync.
        return CallInvoker.AsyncUnaryCall(__Method_ListVendors, null, options, request);
      }
      /// <summary>
      /// Lists supported vendors
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Config.ListVendorsResponse> ListVendorsV2(global::Norvivio.Bl.Config.ListVendorsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListVendorsV2(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Lists supported vendors
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Config.ListVendorsResponse> ListVendorsV2(global::Norvivio.Bl.Config.ListVendorsRequest request, grpc::CallOptions options)
      {
        // Responses are read from ResponseStream until MoveNext returns false; disposing the call
        // object cancels it if it is still running.
        return CallInvoker.AsyncServerStreamingCall(__Method_ListVendorsV2, null, options, request);
      }
      /// <summary>
      /// Lists all devices
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Config.ListDevicesResponse ListDevices(global::Norvivio.Bl.Config.ListDevicesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListDevices(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Lists all devices
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Config.ListDevicesResponse ListDevices(global::Norvivio.Bl.Config.ListDevicesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ListDevices, null, options, request);
      }
      /// <summary>
      /// Lists all devices
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Config.ListDevicesResponse> ListDevicesAsync(global::Norvivio.Bl.Config.ListDevicesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListDevicesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Lists all devices
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Config.ListDevicesResponse> ListDevicesAsync(global::Norvivio.Bl.Config.ListDevicesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ListDevices, null, options, request);
      }
      /// <summary>
      /// Lists all devices
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Config.ListDevicesResponse> ListDevicesV2(global::Norvivio.Bl.Config.ListDevicesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListDevicesV2(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Lists all devices
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Config.ListDevicesResponse> ListDevicesV2(global::Norvivio.Bl.Config.ListDevicesRequest request, grpc::CallOptions options)
      {
        // Same reading rules as ListVendorsV2: read until MoveNext returns false, and dispose the
        // call when done.
        return CallInvoker.AsyncServerStreamingCall(__Method_ListDevicesV2, null, options, request);
      }
      /// <summary>
      /// Searches device for a device. Filtering can be done by vendor and model
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Config.GetDeviceResponse GetDevice(global::Norvivio.Bl.Config.GetDeviceRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetDevice(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Searches device for a device. Filtering can be done by vendor and model
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Config.GetDeviceResponse GetDevice(global::Norvivio.Bl.Config.GetDeviceRequest request, grpc::CallOptions options)
      {
        // Blocks like ListVendors; when no device matches, the outcome depends on the server's
        // reply.
        return CallInvoker.BlockingUnaryCall(__Method_GetDevice, null, options, request);
      }
      /// <summary>
      /// Searches device for a device. Filtering can be done by vendor and model
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Config.GetDeviceResponse> GetDeviceAsync(global::Norvivio.Bl.Config.GetDeviceRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetDeviceAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Searches device for a device. Filtering can be done by vendor and model
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Config.GetDeviceResponse> GetDeviceAsync(global::Norvivio.Bl.Config.GetDeviceRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetDevice, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override DevicesCatalogClient NewInstance(ClientBaseConfiguration configuration)
      {
        // ClientBase calls this to build a reconfigured copy, for example from WithHost; it must
        // return this type so the typed call methods stay available on the copy.
        return new DevicesCatalogClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(DevicesCatalogBase serviceImpl)
    {
      // Registers all five methods, each with the descriptor the client uses. A method left out
      // here would never be routed to serviceImpl, while handlers that are not overridden still
      // answer Unimplemented. serviceImpl must not be null, because its method groups are read
      // directly.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_ListVendors, serviceImpl.ListVendors)
          .AddMethod(__Method_ListVendorsV2, serviceImpl.ListVendorsV2)
          .AddMethod(__Method_ListDevices, serviceImpl.ListDevices)
          .AddMethod(__Method_ListDevicesV2, serviceImpl.ListDevicesV2)
          .AddMethod(__Method_GetDevice, serviceImpl.GetDevice).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, DevicesCatalogBase serviceImpl)
    {
      // Unlike the overload above, a null serviceImpl is accepted here: every method is still
      // registered, with a null handler, so a binder can collect the method descriptors without an
      // implementation.
      serviceBinder.AddMethod(__Method_ListVendors, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Config.ListVendorsRequest, global::Norvivio.Bl.Config.ListVendorsResponse>(serviceImpl.ListVendors));
      serviceBinder.AddMethod(__Method_ListVendorsV2, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Config.ListVendorsRequest, global::Norvivio.Bl.Config.ListVendorsResponse>(serviceImpl.ListVendorsV2));
      serviceBinder.AddMethod(__Method_ListDevices, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Config.ListDevicesRequest, global::Norvivio.Bl.Config.ListDevicesResponse>(serviceImpl.ListDevices));
      serviceBinder.AddMethod(__Method_ListDevicesV2, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Config.ListDevicesRequest, global::Norvivio.Bl.Config.ListDevicesResponse>(serviceImpl.ListDevicesV2));
      serviceBinder.AddMethod(__Method_GetDevice, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Config.GetDeviceRequest, global::Norvivio.Bl.Config.GetDeviceResponse>(serviceImpl.GetDevice));
    }

  }
}
#endregion
