#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Norvivio.Bl.Security {
  /// <summary>
  /// service для управления безопасностью
  /// </summary>
  public static class SecurityService
  {
    /// <summary>
    /// Every method path is built as "/" + this name + "/" + method name. Client and server must
    /// agree on it exactly, so renaming the package or service breaks calls between old and new
    /// binaries, which then fail with Unimplemented.
    /// </summary>
    static readonly string __ServiceName = "norvivio.bl.security.SecurityService";

    /// <summary>
    /// Each marshaller pairs protobuf serialization (ToByteArray) with the type's generated parser.
    /// One marshaller per message type is shared by the client stubs and the server binding, so
    /// both sides encode and decode the same wire format.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.ListConfigRequest> __Marshaller_norvivio_bl_security_ListConfigRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Security.ListConfigRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.ListConfigResponse> __Marshaller_norvivio_bl_security_ListConfigResponse = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Security.ListConfigResponse.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.ChangeConfigRequest> __Marshaller_norvivio_bl_security_ChangeConfigRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Security.ChangeConfigRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.ChangeConfigResponse> __Marshaller_norvivio_bl_security_ChangeConfigResponse = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Security.ChangeConfigResponse.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.ListGlobalPermissionsRequest> __Marshaller_norvivio_bl_security_ListGlobalPermissionsRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Security.ListGlobalPermissionsRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.ListGlobalPermissionsResponse> __Marshaller_norvivio_bl_security_ListGlobalPermissionsResponse = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Security.ListGlobalPermissionsResponse.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.SetGlobalPermissionsRequest> __Marshaller_norvivio_bl_security_SetGlobalPermissionsRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Security.SetGlobalPermissionsRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.SetGlobalPermissionsResponse> __Marshaller_norvivio_bl_security_SetGlobalPermissionsResponse = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Security.SetGlobalPermissionsResponse.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.ListObjectPermissionsRequest> __Marshaller_norvivio_bl_security_ListObjectPermissionsRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Security.ListObjectPermissionsRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.ListObjectPermissionsResponse> __Marshaller_norvivio_bl_security_ListObjectPermissionsResponse = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Security.ListObjectPermissionsResponse.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.SetObjectPermissionsRequest> __Marshaller_norvivio_bl_security_SetObjectPermissionsRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Security.SetObjectPermissionsRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.SetObjectPermissionsResponse> __Marshaller_norvivio_bl_security_SetObjectPermissionsResponse = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Security.SetObjectPermissionsResponse.Parser.ParseFrom);
    /// <summary>
    /// ListUserGlobalPermissions takes the well-known Empty message as its request, so it reuses
    /// the standard Empty parser instead of a service-specific request type. The call needs no
    /// request fields, and the server has to get its context from the call itself.
    /// </summary>
    static readonly grpc::Marshaller<global::Google.Protobuf.WellKnownTypes.Empty> __Marshaller_google_protobuf_Empty = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Google.Protobuf.WellKnownTypes.Empty.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.ListUserGlobalPermissionsResponse> __Marshaller_norvivio_bl_security_ListUserGlobalPermissionsResponse = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Security.ListUserGlobalPermissionsResponse.Parser.ParseFrom);

    /// <summary>
    /// All seven methods are declared Unary: one request and one response, with no streaming. The
    /// method name string must match the rpc name in the proto file, because it becomes the last
    /// segment of the call path.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Security.ListConfigRequest, global::Norvivio.Bl.Security.ListConfigResponse> __Method_ListConfig = new grpc::Method<global::Norvivio.Bl.Security.ListConfigRequest, global::Norvivio.Bl.Security.ListConfigResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListConfig",
        __Marshaller_norvivio_bl_security_ListConfigRequest,
        __Marshaller_norvivio_bl_security_ListConfigResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Security.ChangeConfigRequest, global::Norvivio.Bl.Security.ChangeConfigResponse> __Method_ChangeConfig = new grpc::Method<global::Norvivio.Bl.Security.ChangeConfigRequest, global::Norvivio.Bl.Security.ChangeConfigResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ChangeConfig",
        __Marshaller_norvivio_bl_security_ChangeConfigRequest,
        __Marshaller_norvivio_bl_security_ChangeConfigResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Security.ListGlobalPermissionsRequest, global::Norvivio.Bl.Security.ListGlobalPermissionsResponse> __Method_ListGlobalPermissions = new grpc::Method<global::Norvivio.Bl.Security.ListGlobalPermissionsRequest, global::Norvivio.Bl.Security.ListGlobalPermissionsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListGlobalPermissions",
        __Marshaller_norvivio_bl_security_ListGlobalPermissionsRequest,
        __Marshaller_norvivio_bl_security_ListGlobalPermissionsResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Security.SetGlobalPermissionsRequest, global::Norvivio.Bl.Security.SetGlobalPermissionsResponse> __Method_SetGlobalPermissions = new grpc::Method<global::Norvivio.Bl.Security.SetGlobalPermissionsRequest, global::Norvivio.Bl.Security.SetGlobalPermissionsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetGlobalPermissions",
        __Marshaller_norvivio_bl_security_SetGlobalPermissionsRequest,
        __Marshaller_norvivio_bl_security_SetGlobalPermissionsResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Security.ListObjectPermissionsRequest, global::Norvivio.Bl.Security.ListObjectPermissionsResponse> __Method_ListObjectPermissions = new grpc::Method<global::Norvivio.Bl.Security.ListObjectPermissionsRequest, global::Norvivio.Bl.Security.ListObjectPermissionsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListObjectPermissions",
        __Marshaller_norvivio_bl_security_ListObjectPermissionsRequest,
        __Marshaller_norvivio_bl_security_ListObjectPermissionsResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Security.SetObjectPermissionsRequest, global::Norvivio.Bl.Security.SetObjectPermissionsResponse> __Method_SetObjectPermissions = new grpc::Method<global::Norvivio.Bl.Security.SetObjectPermissionsRequest, global::Norvivio.Bl.Security.SetObjectPermissionsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetObjectPermissions",
        __Marshaller_norvivio_bl_security_SetObjectPermissionsRequest,
        __Marshaller_norvivio_bl_security_SetObjectPermissionsResponse);

    /// <summary>
    /// This is the only method whose request type is Empty. A client has to pass an Empty instance,
    /// such as new Empty(), because it carries no parameters.
    /// </summary>
    static readonly grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::Norvivio.Bl.Security.ListUserGlobalPermissionsResponse> __Method_ListUserGlobalPermissions = new grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::Norvivio.Bl.Security.ListUserGlobalPermissionsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListUserGlobalPermissions",
        __Marshaller_google_protobuf_Empty,
        __Marshaller_norvivio_bl_security_ListUserGlobalPermissionsResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Services[0] takes the first service declared in the reflection descriptor, so this holds
      // only while SecurityService is the sole or first service in its proto file. Adding another
      // service ahead of it in that file would make this property describe the wrong service.
      get { return global::Norvivio.Bl.Security.SecurityServiceReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of SecurityService</summary>
    public abstract class SecurityServiceBase
    {
      /// <summary>
      /// Запрос списка опций конфигурации
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Security.ListConfigResponse> ListConfig(global::Norvivio.Bl.Security.ListConfigRequest request, grpc::ServerCallContext context)
      {
        // The Unimplemented status reaches the client as an RpcException. The empty detail string
        // means the client sees only the status code, with no message. Overrides should not call
        // this base method.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Вносит изменения в конфигурацию
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Security.ChangeConfigResponse> ChangeConfig(global::Norvivio.Bl.Security.ChangeConfigRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Запрос глобальных прав
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Security.ListGlobalPermissionsResponse> ListGlobalPermissions(global::Norvivio.Bl.Security.ListGlobalPermissionsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Устанавливает оставленные глобальные права в true
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Security.SetGlobalPermissionsResponse> SetGlobalPermissions(global::Norvivio.Bl.Security.SetGlobalPermissionsRequest request, grpc::ServerCallContext context)
      {
        // The summary says the permissions left in the request are set to true. That implies a
        // permission missing from the request is treated as not granted, which makes this call a
        // full replacement rather than a merge. The rule lives in the overriding server, not here.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Запрос объектных прав
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Security.ListObjectPermissionsResponse> ListObjectPermissions(global::Norvivio.Bl.Security.ListObjectPermissionsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Устанавливает объектные права
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Security.SetObjectPermissionsResponse> SetObjectPermissions(global::Norvivio.Bl.Security.SetObjectPermissionsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Запрос полного списка прав пользователя
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Security.ListUserGlobalPermissionsResponse> ListUserGlobalPermissions(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::ServerCallContext context)
      {
        // This is the server side of the Empty-request call, so the request carries no data. An
        // override can only tell which user is meant from the ServerCallContext, for example its
        // headers or authentication context.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for SecurityService</summary>
    public class SecurityServiceClient : grpc::ClientBase<SecurityServiceClient>
    {
      /// <summary>Creates a new client for SecurityService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public SecurityServiceClient(grpc::Channel channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for SecurityService that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public SecurityServiceClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected SecurityServiceClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected SecurityServiceClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// Запрос списка опций конфигурации
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Security.ListConfigResponse ListConfig(global::Norvivio.Bl.Security.ListConfigRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // This overload only bundles headers, deadline and cancellation token into CallOptions. A
        // null deadline means the call has no deadline, and the default token never cancels.
        // Subclasses that want to intercept calls should override the CallOptions overload,
        // because every convenience overload forwards there.
        return ListConfig(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Запрос списка опций конфигурации
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Security.ListConfigResponse ListConfig(global::Norvivio.Bl.Security.ListConfigRequest request, grpc::CallOptions options)
      {
        // BlockingUnaryCall blocks the calling thread until the response arrives. A failed call
        // surfaces as an RpcException carrying the server's status, for example Unimplemented when
        // the server has not overridden the method. The null host argument leaves the channel's
        // own target in effect.
        return CallInvoker.BlockingUnaryCall(__Method_ListConfig, null, options, request);
      }
      /// <summary>
      /// Запрос списка опций конфигурации
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.ListConfigResponse> ListConfigAsync(global::Norvivio.Bl.Security.ListConfigRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListConfigAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Запрос списка опций конфигурации
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.ListConfigResponse> ListConfigAsync(global::Norvivio.Bl.Security.ListConfigRequest request, grpc::CallOptions options)
      {
        // AsyncUnaryCall returns at once. The call object exposes the response task as well as
        // response headers and trailers, and it should be disposed, or awaited to completion, so
        // the call's resources are released. Errors surface as an RpcException when the response
        // is awaited.
        return CallInvoker.AsyncUnaryCall(__Method_ListConfig, null, options, request);
      }
      /// <summary>
      /// Вносит изменения в конфигурацию
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Security.ChangeConfigResponse ChangeConfig(global::Norvivio.Bl.Security.ChangeConfigRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeConfig(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Вносит изменения в конфигурацию
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Security.ChangeConfigResponse ChangeConfig(global::Norvivio.Bl.Security.ChangeConfigRequest request, grpc::CallOptions options)
      {
        // ChangeConfig modifies server state. A blocking call that hits its deadline raises
        // DeadlineExceeded on the client, but the server may still have applied the change, so a
        // retry can apply it twice.
        return CallInvoker.BlockingUnaryCall(__Method_ChangeConfig, null, options, request);
      }
      /// <summary>
      /// Вносит изменения в конфигурацию
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.ChangeConfigResponse> ChangeConfigAsync(global::Norvivio.Bl.Security.ChangeConfigRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeConfigAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Вносит изменения в конфигурацию
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.ChangeConfigResponse> ChangeConfigAsync(global::Norvivio.Bl.Security.ChangeConfigRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ChangeConfig, null, options, request);
      }
      /// <summary>
      /// Запрос глобальных прав
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Security.ListGlobalPermissionsResponse ListGlobalPermissions(global::Norvivio.Bl.Security.ListGlobalPermissionsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListGlobalPermissions(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Запрос глобальных прав
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Security.ListGlobalPermissionsResponse ListGlobalPermissions(global::Norvivio.Bl.Security.ListGlobalPermissionsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ListGlobalPermissions, null, options, request);
      }
      /// <summary>
      /// Запрос глобальных прав
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.ListGlobalPermissionsResponse> ListGlobalPermissionsAsync(global::Norvivio.Bl.Security.ListGlobalPermissionsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListGlobalPermissionsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Запрос глобальных прав
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.ListGlobalPermissionsResponse> ListGlobalPermissionsAsync(global::Norvivio.Bl.Security.ListGlobalPermissionsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ListGlobalPermissions, null, options, request);
      }
      /// <summary>
      /// Устанавливает оставленные глобальные права в true
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Security.SetGlobalPermissionsResponse SetGlobalPermissions(global::Norvivio.Bl.Security.SetGlobalPermissionsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetGlobalPermissions(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Устанавливает оставленные глобальные права в true
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Security.SetGlobalPermissionsResponse SetGlobalPermissions(global::Norvivio.Bl.Security.SetGlobalPermissionsRequest request, grpc::CallOptions options)
      {
        // The server treats this request as the complete set of global permissions to keep true. A
        // client should fill it from a fresh ListGlobalPermissions result, or it may drop
        // permissions that were granted in the meantime.
        return CallInvoker.BlockingUnaryCall(__Method_SetGlobalPermissions, null, options, request);
      }
      /// <summary>
      /// Устанавливает оставленные глобальные права в true
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.SetGlobalPermissionsResponse> SetGlobalPermissionsAsync(global::Norvivio.Bl.Security.SetGlobalPermissionsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetGlobalPermissionsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Устанавливает оставленные глобальные права в true
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.SetGlobalPermissionsResponse> SetGlobalPermissionsAsync(global::Norvivio.Bl.Security.SetGlobalPermissionsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SetGlobalPermissions, null, options, request);
      }
      /// <summary>
      /// Запрос объектных прав
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Security.ListObjectPermissionsResponse ListObjectPermissions(global::Norvivio.Bl.Security.ListObjectPermissionsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListObjectPermissions(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Запрос объектных прав
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Security.ListObjectPermissionsResponse ListObjectPermissions(global::Norvivio.Bl.Security.ListObjectPermissionsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ListObjectPermissions, null, options, request);
      }
      /// <summary>
      /// Запрос объектных прав
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.ListObjectPermissionsResponse> ListObjectPermissionsAsync(global::Norvivio.Bl.Security.ListObjectPermissionsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListObjectPermissionsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Запрос объектных прав
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.ListObjectPermissionsResponse> ListObjectPermissionsAsync(global::Norvivio.Bl.Security.ListObjectPermissionsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ListObjectPermissions, null, options, request);
      }
      /// <summary>
      /// Устанавливает объектные права
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Security.SetObjectPermissionsResponse SetObjectPermissions(global::Norvivio.Bl.Security.SetObjectPermissionsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetObjectPermissions(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Устанавливает объектные права
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Security.SetObjectPermissionsResponse SetObjectPermissions(global::Norvivio.Bl.Security.SetObjectPermissionsRequest request, grpc::CallOptions options)
      {
        // Writing object permissions is a separate call from reading them. A read-then-write
        // sequence from two clients can overwrite one client's change, because these stubs do no
        // locking or versioning.
        return CallInvoker.BlockingUnaryCall(__Method_SetObjectPermissions, null, options, request);
      }
      /// <summary>
      /// Устанавливает объектные права
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.SetObjectPermissionsResponse> SetObjectPermissionsAsync(global::Norvivio.Bl.Security.SetObjectPermissionsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetObjectPermissionsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Устанавливает объектные права
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.SetObjectPermissionsResponse> SetObjectPermissionsAsync(global::Norvivio.Bl.Security.SetObjectPermissionsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SetObjectPermissions, null, options, request);
      }
      /// <summary>
      /// Запрос полного списка прав пользователя
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Security.ListUserGlobalPermissionsResponse ListUserGlobalPermissions(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListUserGlobalPermissions(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Запрос полного списка прав пользователя
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Security.ListUserGlobalPermissionsResponse ListUserGlobalPermissions(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        // The Empty request means the answer depends only on the caller's identity as the server
        // sees it. Headers passed in CallOptions, for example authentication metadata, are
        // therefore what selects the user.
        return CallInvoker.BlockingUnaryCall(__Method_ListUserGlobalPermissions, null, options, request);
      }
      /// <summary>
      /// Запрос полного списка прав пользователя
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.ListUserGlobalPermissionsResponse> ListUserGlobalPermissionsAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListUserGlobalPermissionsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Запрос полного списка прав пользователя
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.ListUserGlobalPermissionsResponse> ListUserGlobalPermissionsAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ListUserGlobalPermissions, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override SecurityServiceClient NewInstance(ClientBaseConfiguration configuration)
      {
        // ClientBase calls this to produce copies with altered configuration. It must return the
        // concrete client type, or derived configured clients would lose these methods.
        return new SecurityServiceClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(SecurityServiceBase serviceImpl)
    {
      // The handler binding here and in the ServiceBinderBase overload below must list the same
      // seven methods. A method added to one list but not the other would answer Unimplemented
      // under that binding only.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_ListConfig, serviceImpl.ListConfig)
          .AddMethod(__Method_ChangeConfig, serviceImpl.ChangeConfig)
          .AddMethod(__Method_ListGlobalPermissions, serviceImpl.ListGlobalPermissions)
          .AddMethod(__Method_SetGlobalPermissions, serviceImpl.SetGlobalPermissions)
          .AddMethod(__Method_ListObjectPermissions, serviceImpl.ListObjectPermissions)
          .AddMethod(__Method_SetObjectPermissions, serviceImpl.SetObjectPermissions)
          .AddMethod(__Method_ListUserGlobalPermissions, serviceImpl.ListUserGlobalPermissions).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, SecurityServiceBase serviceImpl)
    {
      // This overload registers the same Method descriptors through a binder that the hosting code
      // supplies. The descriptors must stay identical to those used by the client and by the
      // builder overload above, so every side resolves the same paths and marshallers.
      serviceBinder.AddMethod(__Method_ListConfig, serviceImpl.ListConfig);
      serviceBinder.AddMethod(__Method_ChangeConfig, serviceImpl.ChangeConfig);
      serviceBinder.AddMethod(__Method_ListGlobalPermissions, serviceImpl.ListGlobalPermissions);
      serviceBinder.AddMethod(__Method_SetGlobalPermissions, serviceImpl.SetGlobalPermissions);
      serviceBinder.AddMethod(__Method_ListObjectPermissions, serviceImpl.ListObjectPermissions);
      serviceBinder.AddMethod(__Method_SetObjectPermissions, serviceImpl.SetObjectPermissions);
      serviceBinder.AddMethod(__Method_ListUserGlobalPermissions, serviceImpl.ListUserGlobalPermissions);
    }

  }
}
#endregion
