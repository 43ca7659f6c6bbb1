#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Norvivio.Bl.Security {
  public static class SecurityServiceInternal
  {
    /// <summary>
    /// Client and server must use the same service name. Together with the method name it forms the
    /// call path "/norvivio.bl.security.SecurityServiceInternal/CheckObjectsAccessGranted".
    /// </summary>
    static readonly string __ServiceName = "norvivio.bl.security.SecurityServiceInternal";

    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
    {
      // SetPayloadLength must be called before GetBufferWriter so the size is known before any
      // bytes are written. This path writes straight into the transport buffer with no temporary
      // array.
      if (message is global::Google.Protobuf.IBufferMessage)
      {
        context.SetPayloadLength(message.CalculateSize());
        global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
        context.Complete();
        return;
      }
      // Fallback for messages that cannot write to a buffer writer: serialize to a byte array and
      // hand it over whole.
      context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
    }

    static class __Helper_MessageCache<T>
    {
      /// <summary>
      /// Computed once per message type T, since each closed generic type has its own static field,
      /// so the reflection check does not run on every call.
      /// </summary>
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
    {
      // Buffer-aware messages parse straight from the payload sequence. Other messages need the
      // payload copied into a fresh array first.
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.CheckObjectsAccessGrantedRequest> __Marshaller_norvivio_bl_security_CheckObjectsAccessGrantedRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.CheckObjectsAccessGrantedRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Security.CheckObjectsAccessGrantedResponse> __Marshaller_norvivio_bl_security_CheckObjectsAccessGrantedResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Security.CheckObjectsAccessGrantedResponse.Parser));

    /// <summary>
    /// Unary: exactly one request and one response per call.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Security.CheckObjectsAccessGrantedRequest, global::Norvivio.Bl.Security.CheckObjectsAccessGrantedResponse> __Method_CheckObjectsAccessGranted = new grpc::Method<global::Norvivio.Bl.Security.CheckObjectsAccessGrantedRequest, global::Norvivio.Bl.Security.CheckObjectsAccessGrantedResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "CheckObjectsAccessGranted",
        __Marshaller_norvivio_bl_security_CheckObjectsAccessGrantedRequest,
        __Marshaller_norvivio_bl_security_CheckObjectsAccessGrantedResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Index 0 holds only while this service is the first one declared in its proto file.
      get { return global::Norvivio.Bl.Security.SecurityServiceInternalReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of SecurityServiceInternal</summary>
    [grpc::BindServiceMethod(typeof(SecurityServiceInternal), "BindService")]
    public abstract class SecurityServiceInternalBase
    {
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Security.CheckObjectsAccessGrantedResponse> CheckObjectsAccessGranted(global::Norvivio.Bl.Security.CheckObjectsAccessGrantedRequest request, grpc::ServerCallContext context)
      {
        // Servers that do not override this reply with status Unimplemented instead of a result.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for SecurityServiceInternal</summary>
    public class SecurityServiceInternalClient : grpc::ClientBase<SecurityServiceInternalClient>
    {
      /// <summary>Creates a new client for SecurityServiceInternal</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public SecurityServiceInternalClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for SecurityServiceInternal that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public SecurityServiceInternalClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected SecurityServiceInternalClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected SecurityServiceInternalClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      public virtual global::Norvivio.Bl.Security.CheckObjectsAccessGrantedResponse CheckObjectsAccessGranted(global::Norvivio.Bl.Security.CheckObjectsAccessGrantedRequest request, grpc::Metadata headers = null, global::System.Nullable<global::System.DateTime> deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // A null deadline means the call has no time limit, and the default token never cancels.
        return CheckObjectsAccessGranted(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Security.CheckObjectsAccessGrantedResponse CheckObjectsAccessGranted(global::Norvivio.Bl.Security.CheckObjectsAccessGrantedRequest request, grpc::CallOptions options)
      {
        // Blocks the calling thread until the response or an RpcException arrives. A null host
        // lets the channel choose.
        return CallInvoker.BlockingUnaryCall(__Method_CheckObjectsAccessGranted, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.CheckObjectsAccessGrantedResponse> CheckObjectsAccessGrantedAsync(global::Norvivio.Bl.Security.CheckObjectsAccessGrantedRequest request, grpc::Metadata headers = null, global::System.Nullable<global::System.DateTime> deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CheckObjectsAccessGrantedAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Security.CheckObjectsAccessGrantedResponse> CheckObjectsAccessGrantedAsync(global::Norvivio.Bl.Security.CheckObjectsAccessGrantedRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_CheckObjectsAccessGranted, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override SecurityServiceInternalClient NewInstance(ClientBaseConfiguration configuration)
      {
        // ClientBase uses this to produce copies of the client that carry a changed configuration.
        return new SecurityServiceInternalClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(SecurityServiceInternalBase serviceImpl)
    {
      // serviceImpl must not be null here, because taking the method group on null throws. Only
      // the binder overload accepts null.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_CheckObjectsAccessGranted, serviceImpl.CheckObjectsAccessGranted).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, SecurityServiceInternalBase serviceImpl)
    {
      // A null serviceImpl still registers the method, with a null handler, so the binder learns
      // the method's shape without being able to serve calls.
      serviceBinder.AddMethod(__Method_CheckObjectsAccessGranted, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Security.CheckObjectsAccessGrantedRequest, global::Norvivio.Bl.Security.CheckObjectsAccessGrantedResponse>(serviceImpl.CheckObjectsAccessGranted));
    }

  }
}
#endregion
