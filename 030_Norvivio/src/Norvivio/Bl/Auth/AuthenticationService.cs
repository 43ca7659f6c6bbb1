#pragma warning disable 0414, 1591, 8981
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Norvivio.Bl.Auth {
  /// <summary>
  /// Authentication service.
  /// </summary>
  public static class AuthenticationService
  {
    static readonly string __ServiceName = "norvivio.bl.auth.AuthenticationService";

    static readonly grpc::Marshaller<global::Norvivio.Bl.Auth.AuthenticateRequest> __Marshaller_norvivio_bl_auth_AuthenticateRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Auth.AuthenticateRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Auth.AuthenticateResponse> __Marshaller_norvivio_bl_auth_AuthenticateResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Auth.AuthenticateResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Auth.AuthenticateResponseEx> __Marshaller_norvivio_bl_auth_AuthenticateResponseEx = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Auth.AuthenticateResponseEx.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Auth.AuthenticateBySecondFactorRequest> __Marshaller_norvivio_bl_auth_AuthenticateBySecondFactorRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Auth.AuthenticateBySecondFactorRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Auth.AuthenticateTokenRequest> __Marshaller_norvivio_bl_auth_AuthenticateTokenRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Auth.AuthenticateTokenRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Auth.RenewSessionRequest> __Marshaller_norvivio_bl_auth_RenewSessionRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Auth.RenewSessionRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Auth.CloseSessionRequest> __Marshaller_norvivio_bl_auth_CloseSessionRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Auth.CloseSessionRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Auth.CloseSessionResponse> __Marshaller_norvivio_bl_auth_CloseSessionResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Auth.CloseSessionResponse.Parser));

    static readonly grpc::Method<global::Norvivio.Bl.Auth.AuthenticateRequest, global::Norvivio.Bl.Auth.AuthenticateResponse> __Method_Authenticate = new grpc::Method<global::Norvivio.Bl.Auth.AuthenticateRequest, global::Norvivio.Bl.Auth.AuthenticateResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Authenticate",
        __Marshaller_norvivio_bl_auth_AuthenticateRequest,
        __Marshaller_norvivio_bl_auth_AuthenticateResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Auth.AuthenticateRequest, global::Norvivio.Bl.Auth.AuthenticateResponseEx> __Method_AuthenticateEx = new grpc::Method<global::Norvivio.Bl.Auth.AuthenticateRequest, global::Norvivio.Bl.Auth.AuthenticateResponseEx>(
        grpc::MethodType.Unary,
        __ServiceName,
        "AuthenticateEx",
        __Marshaller_norvivio_bl_auth_AuthenticateRequest,
        __Marshaller_norvivio_bl_auth_AuthenticateResponseEx);

    static readonly grpc::Method<global::Norvivio.Bl.Auth.AuthenticateBySecondFactorRequest, global::Norvivio.Bl.Auth.AuthenticateResponseEx> __Method_AuthenticateBySecondFactor = new grpc::Method<global::Norvivio.Bl.Auth.AuthenticateBySecondFactorRequest, global::Norvivio.Bl.Auth.AuthenticateResponseEx>(
        grpc::MethodType.Unary,
        __ServiceName,
        "AuthenticateBySecondFactor",
        __Marshaller_norvivio_bl_auth_AuthenticateBySecondFactorRequest,
        __Marshaller_norvivio_bl_auth_AuthenticateResponseEx);

    static readonly grpc::Method<global::Norvivio.Bl.Auth.AuthenticateTokenRequest, global::Norvivio.Bl.Auth.AuthenticateResponseEx> __Method_AuthenticateWithPublicKey = new grpc::Method<global::Norvivio.Bl.Auth.AuthenticateTokenRequest, global::Norvivio.Bl.Auth.AuthenticateResponseEx>(
        grpc::MethodType.Unary,
        __ServiceName,
        "AuthenticateWithPublicKey",
        __Marshaller_norvivio_bl_auth_AuthenticateTokenRequest,
        __Marshaller_norvivio_bl_auth_AuthenticateResponseEx);

    static readonly grpc::Method<global::Norvivio.Bl.Auth.RenewSessionRequest, global::Norvivio.Bl.Auth.AuthenticateResponseEx> __Method_RenewSession = new grpc::Method<global::Norvivio.Bl.Auth.RenewSessionRequest, global::Norvivio.Bl.Auth.AuthenticateResponseEx>(
        grpc::MethodType.Unary,
        __ServiceName,
        "RenewSession",
        __Marshaller_norvivio_bl_auth_RenewSessionRequest,
        __Marshaller_norvivio_bl_auth_AuthenticateResponseEx);

    static readonly grpc::Method<global::Norvivio.Bl.Auth.CloseSessionRequest, global::Norvivio.Bl.Auth.CloseSessionResponse> __Method_CloseSession = new grpc::Method<global::Norvivio.Bl.Auth.CloseSessionRequest, global::Norvivio.Bl.Auth.CloseSessionResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "CloseSession",
        __Marshaller_norvivio_bl_auth_CloseSessionRequest,
        __Marshaller_norvivio_bl_auth_CloseSessionResponse);

    /// <summary>Static method descriptors for the service.</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      get { return global::Norvivio.Bl.Auth.AuthenticationReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of the service.</summary>
    [grpc::BindServiceMethod(typeof(AuthenticationService), "BindService")]
    public abstract class AuthenticationServiceBase
    {
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Auth.AuthenticateResponse> Authenticate(global::Norvivio.Bl.Auth.AuthenticateRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Auth.AuthenticateResponseEx> AuthenticateEx(global::Norvivio.Bl.Auth.AuthenticateRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Auth.AuthenticateResponseEx> AuthenticateBySecondFactor(global::Norvivio.Bl.Auth.AuthenticateBySecondFactorRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Auth.AuthenticateResponseEx> AuthenticateWithPublicKey(global::Norvivio.Bl.Auth.AuthenticateTokenRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Auth.AuthenticateResponseEx> RenewSession(global::Norvivio.Bl.Auth.RenewSessionRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Auth.CloseSessionResponse> CloseSession(global::Norvivio.Bl.Auth.CloseSessionRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for AuthenticationService</summary>
    public class AuthenticationServiceClient : grpc::ClientBase<AuthenticationServiceClient>
    {
      /// <summary>Creates a new client for AuthenticationService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public AuthenticationServiceClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for AuthenticationService that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public AuthenticationServiceClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected AuthenticationServiceClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected AuthenticationServiceClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Auth.AuthenticateResponse Authenticate(global::Norvivio.Bl.Auth.AuthenticateRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return Authenticate(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Auth.AuthenticateResponse Authenticate(global::Norvivio.Bl.Auth.AuthenticateRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_Authenticate, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Auth.AuthenticateResponse> AuthenticateAsync(global::Norvivio.Bl.Auth.AuthenticateRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return AuthenticateAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Auth.AuthenticateResponse> AuthenticateAsync(global::Norvivio.Bl.Auth.AuthenticateRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_Authenticate, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Auth.AuthenticateResponseEx AuthenticateEx(global::Norvivio.Bl.Auth.AuthenticateRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return AuthenticateEx(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Auth.AuthenticateResponseEx AuthenticateEx(global::Norvivio.Bl.Auth.AuthenticateRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_AuthenticateEx, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Auth.AuthenticateResponseEx> AuthenticateExAsync(global::Norvivio.Bl.Auth.AuthenticateRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return AuthenticateExAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Auth.AuthenticateResponseEx> AuthenticateExAsync(global::Norvivio.Bl.Auth.AuthenticateRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_AuthenticateEx, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Auth.AuthenticateResponseEx AuthenticateBySecondFactor(global::Norvivio.Bl.Auth.AuthenticateBySecondFactorRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return AuthenticateBySecondFactor(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Auth.AuthenticateResponseEx AuthenticateBySecondFactor(global::Norvivio.Bl.Auth.AuthenticateBySecondFactorRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_AuthenticateBySecondFactor, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Auth.AuthenticateResponseEx> AuthenticateBySecondFactorAsync(global::Norvivio.Bl.Auth.AuthenticateBySecondFactorRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return AuthenticateBySecondFactorAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Auth.AuthenticateResponseEx> AuthenticateBySecondFactorAsync(global::Norvivio.Bl.Auth.AuthenticateBySecondFactorRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_AuthenticateBySecondFactor, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Auth.AuthenticateResponseEx AuthenticateWithPublicKey(global::Norvivio.Bl.Auth.AuthenticateTokenRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return AuthenticateWithPublicKey(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Auth.AuthenticateResponseEx AuthenticateWithPublicKey(global::Norvivio.Bl.Auth.AuthenticateTokenRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_AuthenticateWithPublicKey, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Auth.AuthenticateResponseEx> AuthenticateWithPublicKeyAsync(global::Norvivio.Bl.Auth.AuthenticateTokenRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return AuthenticateWithPublicKeyAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Auth.AuthenticateResponseEx> AuthenticateWithPublicKeyAsync(global::Norvivio.Bl.Auth.AuthenticateTokenRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_AuthenticateWithPublicKey, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Auth.AuthenticateResponseEx RenewSession(global::Norvivio.Bl.Auth.RenewSessionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RenewSession(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Auth.AuthenticateResponseEx RenewSession(global::Norvivio.Bl.Auth.RenewSessionRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_RenewSession, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Auth.AuthenticateResponseEx> RenewSessionAsync(global::Norvivio.Bl.Auth.RenewSessionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RenewSessionAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Auth.AuthenticateResponseEx> RenewSessionAsync(global::Norvivio.Bl.Auth.RenewSessionRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_RenewSession, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Auth.CloseSessionResponse CloseSession(global::Norvivio.Bl.Auth.CloseSessionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CloseSession(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Auth.CloseSessionResponse CloseSession(global::Norvivio.Bl.Auth.CloseSessionRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_CloseSession, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Auth.CloseSessionResponse> CloseSessionAsync(global::Norvivio.Bl.Auth.CloseSessionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CloseSessionAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Auth.CloseSessionResponse> CloseSessionAsync(global::Norvivio.Bl.Auth.CloseSessionRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_CloseSession, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override AuthenticationServiceClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new AuthenticationServiceClient(configuration);
      }
    }

      static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
      {
        #if !GRPC_DISABLE_FAST_SERIALIZATION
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

      static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T: global::Google.Protobuf.IMessage<T>
      {
        #if !GRPC_DISABLE_FAST_SERIALIZATION
        if (__Helper_MessageCache<T>.IsBufferMessage)
        {
          return parser.ParseFrom(context.PayloadAsReadOnlySequence());
        }
        #endif
        return parser.ParseFrom(context.PayloadAsNewBuffer());
      }

    /// <summary>Creates service definition that can be registered with a server</summary>
    public static grpc::ServerServiceDefinition BindService(AuthenticationServiceBase serviceImpl)
    {
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_Authenticate, serviceImpl.Authenticate)
          .AddMethod(__Method_AuthenticateEx, serviceImpl.AuthenticateEx)
          .AddMethod(__Method_AuthenticateBySecondFactor, serviceImpl.AuthenticateBySecondFactor)
          .AddMethod(__Method_AuthenticateWithPublicKey, serviceImpl.AuthenticateWithPublicKey)
          .AddMethod(__Method_RenewSession, serviceImpl.RenewSession)
          .AddMethod(__Method_CloseSession, serviceImpl.CloseSession).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, AuthenticationServiceBase serviceImpl)
    {
      serviceBinder.AddMethod(__Method_Authenticate, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Auth.AuthenticateRequest, global::Norvivio.Bl.Auth.AuthenticateResponse>(serviceImpl.Authenticate));
      serviceBinder.AddMethod(__Method_AuthenticateEx, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Auth.AuthenticateRequest, global::Norvivio.Bl.Auth.AuthenticateResponseEx>(serviceImpl.AuthenticateEx));
      serviceBinder.AddMethod(__Method_AuthenticateBySecondFactor, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Auth.AuthenticateBySecondFactorRequest, global::Norvivio.Bl.Auth.AuthenticateResponseEx>(serviceImpl.AuthenticateBySecondFactor));
      serviceBinder.AddMethod(__Method_AuthenticateWithPublicKey, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Auth.AuthenticateTokenRequest, global::Norvivio.Bl.Auth.AuthenticateResponseEx>(serviceImpl.AuthenticateWithPublicKey));
      serviceBinder.AddMethod(__Method_RenewSession, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Auth.RenewSessionRequest, global::Norvivio.Bl.Auth.AuthenticateResponseEx>(serviceImpl.RenewSession));
      serviceBinder.AddMethod(__Method_CloseSession, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Auth.CloseSessionRequest, global::Norvivio.Bl.Auth.CloseSessionResponse>(serviceImpl.CloseSession));
    }

  }
}
#endregion
