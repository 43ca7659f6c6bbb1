#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Norvivio.Bl.Cloud {

  /// <summary>
  /// MS providing the functionality of connecting sites/domains to the cloud
  /// </summary>
  public static partial class CloudService
  {
    static readonly string __ServiceName = "norvivio.bl.cloud.CloudService";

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

    static readonly grpc::Marshaller<global::Norvivio.Bl.Cloud.GetBindingConfigurationRequest> __Marshaller_norvivio_bl_cloud_GetBindingConfigurationRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Cloud.GetBindingConfigurationRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Cloud.GetBindingConfigurationResponse> __Marshaller_norvivio_bl_cloud_GetBindingConfigurationResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Cloud.GetBindingConfigurationResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Cloud.ChangeBindingConfigurationRequest> __Marshaller_norvivio_bl_cloud_ChangeBindingConfigurationRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Cloud.ChangeBindingConfigurationRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Cloud.ChangeBindingConfigurationResponse> __Marshaller_norvivio_bl_cloud_ChangeBindingConfigurationResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Cloud.ChangeBindingConfigurationResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Cloud.BindRequest> __Marshaller_norvivio_bl_cloud_BindRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Cloud.BindRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Cloud.BindResponse> __Marshaller_norvivio_bl_cloud_BindResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Cloud.BindResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Cloud.UnbindRequest> __Marshaller_norvivio_bl_cloud_UnbindRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Cloud.UnbindRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Cloud.UnbindResponse> __Marshaller_norvivio_bl_cloud_UnbindResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Cloud.UnbindResponse.Parser));

    static readonly grpc::Method<global::Norvivio.Bl.Cloud.GetBindingConfigurationRequest, global::Norvivio.Bl.Cloud.GetBindingConfigurationResponse> __Method_GetBindingConfiguration = new grpc::Method<global::Norvivio.Bl.Cloud.GetBindingConfigurationRequest, global::Norvivio.Bl.Cloud.GetBindingConfigurationResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetBindingConfiguration",
        __Marshaller_norvivio_bl_cloud_GetBindingConfigurationRequest,
        __Marshaller_norvivio_bl_cloud_GetBindingConfigurationResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Cloud.ChangeBindingConfigurationRequest, global::Norvivio.Bl.Cloud.ChangeBindingConfigurationResponse> __Method_ChangeBindingConfiguration = new grpc::Method<global::Norvivio.Bl.Cloud.ChangeBindingConfigurationRequest, global::Norvivio.Bl.Cloud.ChangeBindingConfigurationResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ChangeBindingConfiguration",
        __Marshaller_norvivio_bl_cloud_ChangeBindingConfigurationRequest,
        __Marshaller_norvivio_bl_cloud_ChangeBindingConfigurationResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Cloud.BindRequest, global::Norvivio.Bl.Cloud.BindResponse> __Method_Bind = new grpc::Method<global::Norvivio.Bl.Cloud.BindRequest, global::Norvivio.Bl.Cloud.BindResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Bind",
        __Marshaller_norvivio_bl_cloud_BindRequest,
        __Marshaller_norvivio_bl_cloud_BindResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Cloud.UnbindRequest, global::Norvivio.Bl.Cloud.UnbindResponse> __Method_Unbind = new grpc::Method<global::Norvivio.Bl.Cloud.UnbindRequest, global::Norvivio.Bl.Cloud.UnbindResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Unbind",
        __Marshaller_norvivio_bl_cloud_UnbindRequest,
        __Marshaller_norvivio_bl_cloud_UnbindResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      get { return global::Norvivio.Bl.Cloud.CloudReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of CloudService</summary>
    [grpc::BindServiceMethod(typeof(CloudService), "BindService")]
    public abstract partial class CloudServiceBase
    {
      /// <summary>
      /// Get binding configuration
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Cloud.GetBindingConfigurationResponse> GetBindingConfiguration(global::Norvivio.Bl.Cloud.GetBindingConfigurationRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Change binding configuration
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Cloud.ChangeBindingConfigurationResponse> ChangeBindingConfiguration(global::Norvivio.Bl.Cloud.ChangeBindingConfigurationRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Bind site to a cloud using an access token
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Cloud.BindResponse> Bind(global::Norvivio.Bl.Cloud.BindRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Site will unbind from the cloud
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Cloud.UnbindResponse> Unbind(global::Norvivio.Bl.Cloud.UnbindRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for CloudService</summary>
    public partial class CloudServiceClient : grpc::ClientBase<CloudServiceClient>
    {
      /// <summary>Creates a new client for CloudService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public CloudServiceClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for CloudService that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public CloudServiceClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected CloudServiceClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected CloudServiceClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// Get binding configuration
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Cloud.GetBindingConfigurationResponse GetBindingConfiguration(global::Norvivio.Bl.Cloud.GetBindingConfigurationRequest request, grpc::Metadata headers = null, global::System.Nullable<global::System.DateTime> deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetBindingConfiguration(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Get binding configuration
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Cloud.GetBindingConfigurationResponse GetBindingConfiguration(global::Norvivio.Bl.Cloud.GetBindingConfigurationRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetBindingConfiguration, null, options, request);
      }
      /// <summary>
      /// Get binding configuration
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Cloud.GetBindingConfigurationResponse> GetBindingConfigurationAsync(global::Norvivio.Bl.Cloud.GetBindingConfigurationRequest request, grpc::Metadata headers = null, global::System.Nullable<global::System.DateTime> deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetBindingConfigurationAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Get binding configuration
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Cloud.GetBindingConfigurationResponse> GetBindingConfigurationAsync(global::Norvivio.Bl.Cloud.GetBindingConfigurationRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetBindingConfiguration, null, options, request);
      }
      /// <summary>
      /// Change binding configuration
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Cloud.ChangeBindingConfigurationResponse ChangeBindingConfiguration(global::Norvivio.Bl.Cloud.ChangeBindingConfigurationRequest request, grpc::Metadata headers = null, global::System.Nullable<global::System.DateTime> deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeBindingConfiguration(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Change binding configuration
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Cloud.ChangeBindingConfigurationResponse ChangeBindingConfiguration(global::Norvivio.Bl.Cloud.ChangeBindingConfigurationRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ChangeBindingConfiguration, null, options, request);
      }
      /// <summary>
      /// Change binding configuration
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Cloud.ChangeBindingConfigurationResponse> ChangeBindingConfigurationAsync(global::Norvivio.Bl.Cloud.ChangeBindingConfigurationRequest request, grpc::Metadata headers = null, global::System.Nullable<global::System.DateTime> deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeBindingConfigurationAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Change binding configuration
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Cloud.ChangeBindingConfigurationResponse> ChangeBindingConfigurationAsync(global::Norvivio.Bl.Cloud.ChangeBindingConfigurationRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ChangeBindingConfiguration, null, options, request);
      }
      /// <summary>
      /// Bind site to a cloud using an access token
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Cloud.BindResponse Bind(global::Norvivio.Bl.Cloud.BindRequest request, grpc::Metadata headers = null, global::System.Nullable<global::System.DateTime> deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return Bind(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Bind site to a cloud using an access token
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Cloud.BindResponse Bind(global::Norvivio.Bl.Cloud.BindRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_Bind, null, options, request);
      }
      /// <summary>
      /// Bind site to a cloud using an access token
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Cloud.BindResponse> BindAsync(global::Norvivio.Bl.Cloud.BindRequest request, grpc::Metadata headers = null, global::System.Nullable<global::System.DateTime> deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BindAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Bind site to a cloud using an access token
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Cloud.BindResponse> BindAsync(global::Norvivio.Bl.Cloud.BindRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_Bind, null, options, request);
      }
      /// <summary>
      /// Site will unbind from the cloud
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Cloud.UnbindResponse Unbind(global::Norvivio.Bl.Cloud.UnbindRequest request, grpc::Metadata headers = null, global::System.Nullable<global::System.DateTime> deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return Unbind(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Site will unbind from the cloud
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Cloud.UnbindResponse Unbind(global::Norvivio.Bl.Cloud.UnbindRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_Unbind, null, options, request);
      }
      /// <summary>
      /// Site will unbind from the cloud
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Cloud.UnbindResponse> UnbindAsync(global::Norvivio.Bl.Cloud.UnbindRequest request, grpc::Metadata headers = null, global::System.Nullable<global::System.DateTime> deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return UnbindAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Site will unbind from the cloud
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Cloud.UnbindResponse> UnbindAsync(global::Norvivio.Bl.Cloud.UnbindRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_Unbind, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override CloudServiceClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new CloudServiceClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(CloudServiceBase serviceImpl)
    {
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_GetBindingConfiguration, serviceImpl.GetBindingConfiguration)
          .AddMethod(__Method_ChangeBindingConfiguration, serviceImpl.ChangeBindingConfiguration)
          .AddMethod(__Method_Bind, serviceImpl.Bind)
          .AddMethod(__Method_Unbind, serviceImpl.Unbind).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, CloudServiceBase serviceImpl)
    {
      serviceBinder.AddMethod(__Method_GetBindingConfiguration, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Cloud.GetBindingConfigurationRequest, global::Norvivio.Bl.Cloud.GetBindingConfigurationResponse>(serviceImpl.GetBindingConfiguration));
      serviceBinder.AddMethod(__Method_ChangeBindingConfiguration, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Cloud.ChangeBindingConfigurationRequest, global::Norvivio.Bl.Cloud.ChangeBindingConfigurationResponse>(serviceImpl.ChangeBindingConfiguration));
      serviceBinder.AddMethod(__Method_Bind, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Cloud.BindRequest, global::Norvivio.Bl.Cloud.BindResponse>(serviceImpl.Bind));
      serviceBinder.AddMethod(__Method_Unbind, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Cloud.UnbindRequest, global::Norvivio.Bl.Cloud.UnbindResponse>(serviceImpl.Unbind));
    }

  }
}
#endregion
