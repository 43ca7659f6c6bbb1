#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Norvivio.Bl.License {
  public static partial class LicenseService
  {
    static readonly string __ServiceName = "norvivio.bl.license.LicenseService";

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

    static readonly grpc::Marshaller<global::Norvivio.Bl.License.LicenseKeyRequest> __Marshaller_norvivio_bl_license_LicenseKeyRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.License.LicenseKeyRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.License.LicenseKeyResponse> __Marshaller_norvivio_bl_license_LicenseKeyResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.License.LicenseKeyResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.License.RestrictionsRequest> __Marshaller_norvivio_bl_license_RestrictionsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.License.RestrictionsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.License.RestrictionsResponse> __Marshaller_norvivio_bl_license_RestrictionsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.License.RestrictionsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.License.DistributeLicenseKeyRequest> __Marshaller_norvivio_bl_license_DistributeLicenseKeyRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.License.DistributeLicenseKeyRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.License.DistributeLicenseKeyResponse> __Marshaller_norvivio_bl_license_DistributeLicenseKeyResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.License.DistributeLicenseKeyResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.License.DropLicenseKeyRequest> __Marshaller_norvivio_bl_license_DropLicenseKeyRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.License.DropLicenseKeyRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.License.DropLicenseKeyResponse> __Marshaller_norvivio_bl_license_DropLicenseKeyResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.License.DropLicenseKeyResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.License.IsPossibleToLaunchRequest> __Marshaller_norvivio_bl_license_IsPossibleToLaunchRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.License.IsPossibleToLaunchRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.License.IsPossibleToLaunchResponse> __Marshaller_norvivio_bl_license_IsPossibleToLaunchResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.License.IsPossibleToLaunchResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.License.LicenseKeyInfoRequest> __Marshaller_norvivio_bl_license_LicenseKeyInfoRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.License.LicenseKeyInfoRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.License.LicenseKeyInfoResponse> __Marshaller_norvivio_bl_license_LicenseKeyInfoResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.License.LicenseKeyInfoResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.License.GetDomainLicenseKeyInfoRequest> __Marshaller_norvivio_bl_license_GetDomainLicenseKeyInfoRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.License.GetDomainLicenseKeyInfoRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.License.GetDomainLicenseKeyInfoResponse> __Marshaller_norvivio_bl_license_GetDomainLicenseKeyInfoResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.License.GetDomainLicenseKeyInfoResponse.Parser));

    static readonly grpc::Method<global::Norvivio.Bl.License.LicenseKeyRequest, global::Norvivio.Bl.License.LicenseKeyResponse> __Method_LicenseKey = new grpc::Method<global::Norvivio.Bl.License.LicenseKeyRequest, global::Norvivio.Bl.License.LicenseKeyResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "LicenseKey",
        __Marshaller_norvivio_bl_license_LicenseKeyRequest,
        __Marshaller_norvivio_bl_license_LicenseKeyResponse);

    static readonly grpc::Method<global::Norvivio.Bl.License.RestrictionsRequest, global::Norvivio.Bl.License.RestrictionsResponse> __Method_Restrictions = new grpc::Method<global::Norvivio.Bl.License.RestrictionsRequest, global::Norvivio.Bl.License.RestrictionsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Restrictions",
        __Marshaller_norvivio_bl_license_RestrictionsRequest,
        __Marshaller_norvivio_bl_license_RestrictionsResponse);

    static readonly grpc::Method<global::Norvivio.Bl.License.DistributeLicenseKeyRequest, global::Norvivio.Bl.License.DistributeLicenseKeyResponse> __Method_DistributeLicenseKey = new grpc::Method<global::Norvivio.Bl.License.DistributeLicenseKeyRequest, global::Norvivio.Bl.License.DistributeLicenseKeyResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "DistributeLicenseKey",
        __Marshaller_norvivio_bl_license_DistributeLicenseKeyRequest,
        __Marshaller_norvivio_bl_license_DistributeLicenseKeyResponse);

    static readonly grpc::Method<global::Norvivio.Bl.License.DropLicenseKeyRequest, global::Norvivio.Bl.License.DropLicenseKeyResponse> __Method_DropLicenseKey = new grpc::Method<global::Norvivio.Bl.License.DropLicenseKeyRequest, global::Norvivio.Bl.License.DropLicenseKeyResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "DropLicenseKey",
        __Marshaller_norvivio_bl_license_DropLicenseKeyRequest,
        __Marshaller_norvivio_bl_license_DropLicenseKeyResponse);

    static readonly grpc::Method<global::Norvivio.Bl.License.IsPossibleToLaunchRequest, global::Norvivio.Bl.License.IsPossibleToLaunchResponse> __Method_IsPossibleToLaunch = new grpc::Method<global::Norvivio.Bl.License.IsPossibleToLaunchRequest, global::Norvivio.Bl.License.IsPossibleToLaunchResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "IsPossibleToLaunch",
        __Marshaller_norvivio_bl_license_IsPossibleToLaunchRequest,
        __Marshaller_norvivio_bl_license_IsPossibleToLaunchResponse);

    static readonly grpc::Method<global::Norvivio.Bl.License.LicenseKeyInfoRequest, global::Norvivio.Bl.License.LicenseKeyInfoResponse> __Method_LicenseKeyInfo = new grpc::Method<global::Norvivio.Bl.License.LicenseKeyInfoRequest, global::Norvivio.Bl.License.LicenseKeyInfoResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "LicenseKeyInfo",
        __Marshaller_norvivio_bl_license_LicenseKeyInfoRequest,
        __Marshaller_norvivio_bl_license_LicenseKeyInfoResponse);

    static readonly grpc::Method<global::Norvivio.Bl.License.GetDomainLicenseKeyInfoRequest, global::Norvivio.Bl.License.GetDomainLicenseKeyInfoResponse> __Method_GetDomainLicenseKeyInfo = new grpc::Method<global::Norvivio.Bl.License.GetDomainLicenseKeyInfoRequest, global::Norvivio.Bl.License.GetDomainLicenseKeyInfoResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetDomainLicenseKeyInfo",
        __Marshaller_norvivio_bl_license_GetDomainLicenseKeyInfoRequest,
        __Marshaller_norvivio_bl_license_GetDomainLicenseKeyInfoResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      get { return global::Norvivio.Bl.License.LicenseServiceInternalReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of LicenseService</summary>
    [grpc::BindServiceMethod(typeof(LicenseService), "BindService")]
    public abstract partial class LicenseServiceBase
    {
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.License.LicenseKeyResponse> LicenseKey(global::Norvivio.Bl.License.LicenseKeyRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.License.RestrictionsResponse> Restrictions(global::Norvivio.Bl.License.RestrictionsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.License.DistributeLicenseKeyResponse> DistributeLicenseKey(global::Norvivio.Bl.License.DistributeLicenseKeyRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.License.DropLicenseKeyResponse> DropLicenseKey(global::Norvivio.Bl.License.DropLicenseKeyRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.License.IsPossibleToLaunchResponse> IsPossibleToLaunch(global::Norvivio.Bl.License.IsPossibleToLaunchRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.License.LicenseKeyInfoResponse> LicenseKeyInfo(global::Norvivio.Bl.License.LicenseKeyInfoRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.License.GetDomainLicenseKeyInfoResponse> GetDomainLicenseKeyInfo(global::Norvivio.Bl.License.GetDomainLicenseKeyInfoRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for LicenseService</summary>
    public partial class LicenseServiceClient : grpc::ClientBase<LicenseServiceClient>
    {
      /// <summary>Creates a new client for LicenseService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public LicenseServiceClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for LicenseService that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public LicenseServiceClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected LicenseServiceClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected LicenseServiceClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      public virtual global::Norvivio.Bl.License.LicenseKeyResponse LicenseKey(global::Norvivio.Bl.License.LicenseKeyRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return LicenseKey(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.License.LicenseKeyResponse LicenseKey(global::Norvivio.Bl.License.LicenseKeyRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_LicenseKey, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.License.LicenseKeyResponse> LicenseKeyAsync(global::Norvivio.Bl.License.LicenseKeyRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return LicenseKeyAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.License.LicenseKeyResponse> LicenseKeyAsync(global::Norvivio.Bl.License.LicenseKeyRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_LicenseKey, null, options, request);
      }
      public virtual global::Norvivio.Bl.License.RestrictionsResponse Restrictions(global::Norvivio.Bl.License.RestrictionsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return Restrictions(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.License.RestrictionsResponse Restrictions(global::Norvivio.Bl.License.RestrictionsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_Restrictions, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.License.RestrictionsResponse> RestrictionsAsync(global::Norvivio.Bl.License.RestrictionsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RestrictionsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.License.RestrictionsResponse> RestrictionsAsync(global::Norvivio.Bl.License.RestrictionsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_Restrictions, null, options, request);
      }
      public virtual global::Norvivio.Bl.License.DistributeLicenseKeyResponse DistributeLicenseKey(global::Norvivio.Bl.License.DistributeLicenseKeyRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DistributeLicenseKey(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.License.DistributeLicenseKeyResponse DistributeLicenseKey(global::Norvivio.Bl.License.DistributeLicenseKeyRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_DistributeLicenseKey, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.License.DistributeLicenseKeyResponse> DistributeLicenseKeyAsync(global::Norvivio.Bl.License.DistributeLicenseKeyRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DistributeLicenseKeyAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.License.DistributeLicenseKeyResponse> DistributeLicenseKeyAsync(global::Norvivio.Bl.License.DistributeLicenseKeyRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_DistributeLicenseKey, null, options, request);
      }
      public virtual global::Norvivio.Bl.License.DropLicenseKeyResponse DropLicenseKey(global::Norvivio.Bl.License.DropLicenseKeyRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DropLicenseKey(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.License.DropLicenseKeyResponse DropLicenseKey(global::Norvivio.Bl.License.DropLicenseKeyRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_DropLicenseKey, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.License.DropLicenseKeyResponse> DropLicenseKeyAsync(global::Norvivio.Bl.License.DropLicenseKeyRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DropLicenseKeyAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.License.DropLicenseKeyResponse> DropLicenseKeyAsync(global::Norvivio.Bl.License.DropLicenseKeyRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_DropLicenseKey, null, options, request);
      }
      public virtual global::Norvivio.Bl.License.IsPossibleToLaunchResponse IsPossibleToLaunch(global::Norvivio.Bl.License.IsPossibleToLaunchRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return IsPossibleToLaunch(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.License.IsPossibleToLaunchResponse IsPossibleToLaunch(global::Norvivio.Bl.License.IsPossibleToLaunchRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_IsPossibleToLaunch, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.License.IsPossibleToLaunchResponse> IsPossibleToLaunchAsync(global::Norvivio.Bl.License.IsPossibleToLaunchRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return IsPossibleToLaunchAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.License.IsPossibleToLaunchResponse> IsPossibleToLaunchAsync(global::Norvivio.Bl.License.IsPossibleToLaunchRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_IsPossibleToLaunch, null, options, request);
      }
      public virtual global::Norvivio.Bl.License.LicenseKeyInfoResponse LicenseKeyInfo(global::Norvivio.Bl.License.LicenseKeyInfoRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return LicenseKeyInfo(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.License.LicenseKeyInfoResponse LicenseKeyInfo(global::Norvivio.Bl.License.LicenseKeyInfoRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_LicenseKeyInfo, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.License.LicenseKeyInfoResponse> LicenseKeyInfoAsync(global::Norvivio.Bl.License.LicenseKeyInfoRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return LicenseKeyInfoAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.License.LicenseKeyInfoResponse> LicenseKeyInfoAsync(global::Norvivio.Bl.License.LicenseKeyInfoRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_LicenseKeyInfo, null, options, request);
      }
      public virtual global::Norvivio.Bl.License.GetDomainLicenseKeyInfoResponse GetDomainLicenseKeyInfo(global::Norvivio.Bl.License.GetDomainLicenseKeyInfoRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetDomainLicenseKeyInfo(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.License.GetDomainLicenseKeyInfoResponse GetDomainLicenseKeyInfo(global::Norvivio.Bl.License.GetDomainLicenseKeyInfoRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetDomainLicenseKeyInfo, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.License.GetDomainLicenseKeyInfoResponse> GetDomainLicenseKeyInfoAsync(global::Norvivio.Bl.License.GetDomainLicenseKeyInfoRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetDomainLicenseKeyInfoAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.License.GetDomainLicenseKeyInfoResponse> GetDomainLicenseKeyInfoAsync(global::Norvivio.Bl.License.GetDomainLicenseKeyInfoRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetDomainLicenseKeyInfo, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override LicenseServiceClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new LicenseServiceClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(LicenseServiceBase serviceImpl)
    {
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_LicenseKey, serviceImpl.LicenseKey)
          .AddMethod(__Method_Restrictions, serviceImpl.Restrictions)
          .AddMethod(__Method_DistributeLicenseKey, serviceImpl.DistributeLicenseKey)
          .AddMethod(__Method_DropLicenseKey, serviceImpl.DropLicenseKey)
          .AddMethod(__Method_IsPossibleToLaunch, serviceImpl.IsPossibleToLaunch)
          .AddMethod(__Method_LicenseKeyInfo, serviceImpl.LicenseKeyInfo)
          .AddMethod(__Method_GetDomainLicenseKeyInfo, serviceImpl.GetDomainLicenseKeyInfo).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, LicenseServiceBase serviceImpl)
    {
      serviceBinder.AddMethod(__Method_LicenseKey, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.License.LicenseKeyRequest, global::Norvivio.Bl.License.LicenseKeyResponse>(serviceImpl.LicenseKey));
      serviceBinder.AddMethod(__Method_Restrictions, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.License.RestrictionsRequest, global::Norvivio.Bl.License.RestrictionsResponse>(serviceImpl.Restrictions));
      serviceBinder.AddMethod(__Method_DistributeLicenseKey, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.License.DistributeLicenseKeyRequest, global::Norvivio.Bl.License.DistributeLicenseKeyResponse>(serviceImpl.DistributeLicenseKey));
      serviceBinder.AddMethod(__Method_DropLicenseKey, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.License.DropLicenseKeyRequest, global::Norvivio.Bl.License.DropLicenseKeyResponse>(serviceImpl.DropLicenseKey));
      serviceBinder.AddMethod(__Method_IsPossibleToLaunch, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.License.IsPossibleToLaunchRequest, global::Norvivio.Bl.License.IsPossibleToLaunchResponse>(serviceImpl.IsPossibleToLaunch));
      serviceBinder.AddMethod(__Method_LicenseKeyInfo, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.License.LicenseKeyInfoRequest, global::Norvivio.Bl.License.LicenseKeyInfoResponse>(serviceImpl.LicenseKeyInfo));
      serviceBinder.AddMethod(__Method_GetDomainLicenseKeyInfo, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.License.GetDomainLicenseKeyInfoRequest, global::Norvivio.Bl.License.GetDomainLicenseKeyInfoResponse>(serviceImpl.GetDomainLicenseKeyInfo));
    }

  }
}
#endregion
