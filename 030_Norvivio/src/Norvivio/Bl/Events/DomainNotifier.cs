#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using grpc = global::Grpc.Core;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Events {

  #region Services
  public static class DomainNotifier
  {
    static readonly string __ServiceName = "norvivio.bl.events.DomainNotifier";

    static void __Helper_SerializeMessage(pb::IMessage message, grpc::SerializationContext context)
    {
      #if !GRPC_DISABLE_PROTOBUF_BUFFER_SERIALIZATION
      if (message is pb::IBufferMessage)
      {
        context.SetPayloadLength(message.CalculateSize());
        pb::MessageExtensions.WriteTo(message, context.GetBufferWriter());
        context.Complete();
        return;
      }
      #endif
      context.Complete(pb::MessageExtensions.ToByteArray(message));
    }

    static class __Helper_MessageCache<T>
    {
      #pragma warning disable CA1810
      public static readonly bool IsBufferMessage = __Helper_TypeIsBufferMessage(typeof(T));

      /// <summary>Checks if a type is a gRPC IBufferMessage (or implements it).</summary>
      /// <remarks><paramref name="type"/> is already an IMessage and so implements IBufferMessage if there is an inheritance relationship.</remarks>
      static bool __Helper_TypeIsBufferMessage(System.Type type) => System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(pb::IBufferMessage)).IsAssignableFrom(type);
      #pragma warning restore CA1810
    }

    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, pb::MessageParser<T> parser) where T : pb::IMessage<T>
    {
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.PullEventsRequest> __Marshaller_norvivio_bl_events_PullEventsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Events.PullEventsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.Events> __Marshaller_norvivio_bl_events_Events = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Events.Events.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.UpdateSubscriptionRequest> __Marshaller_norvivio_bl_events_UpdateSubscriptionRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Events.UpdateSubscriptionRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.UpdateSubscriptionResponse> __Marshaller_norvivio_bl_events_UpdateSubscriptionResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Events.UpdateSubscriptionResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.DisconnectEventChannelRequest> __Marshaller_norvivio_bl_events_DisconnectEventChannelRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Events.DisconnectEventChannelRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.DisconnectEventChannelResponse> __Marshaller_norvivio_bl_events_DisconnectEventChannelResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Events.DisconnectEventChannelResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.PushDiagnosticEventsRequest> __Marshaller_norvivio_bl_events_PushDiagnosticEventsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Events.PushDiagnosticEventsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.PushDiagnosticEventsResponse> __Marshaller_norvivio_bl_events_PushDiagnosticEventsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Events.PushDiagnosticEventsResponse.Parser));

    static readonly grpc::Method<global::Norvivio.Bl.Events.PullEventsRequest, global::Norvivio.Bl.Events.Events> __Method_PullEvents = new grpc::Method<global::Norvivio.Bl.Events.PullEventsRequest, global::Norvivio.Bl.Events.Events>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "PullEvents",
        __Marshaller_norvivio_bl_events_PullEventsRequest,
        __Marshaller_norvivio_bl_events_Events);

    static readonly grpc::Method<global::Norvivio.Bl.Events.UpdateSubscriptionRequest, global::Norvivio.Bl.Events.UpdateSubscriptionResponse> __Method_UpdateSubscription = new grpc::Method<global::Norvivio.Bl.Events.UpdateSubscriptionRequest, global::Norvivio.Bl.Events.UpdateSubscriptionResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "UpdateSubscription",
        __Marshaller_norvivio_bl_events_UpdateSubscriptionRequest,
        __Marshaller_norvivio_bl_events_UpdateSubscriptionResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Events.DisconnectEventChannelRequest, global::Norvivio.Bl.Events.DisconnectEventChannelResponse> __Method_DisconnectEventChannel = new grpc::Method<global::Norvivio.Bl.Events.DisconnectEventChannelRequest, global::Norvivio.Bl.Events.DisconnectEventChannelResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "DisconnectEventChannel",
        __Marshaller_norvivio_bl_events_DisconnectEventChannelRequest,
        __Marshaller_norvivio_bl_events_DisconnectEventChannelResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Events.PushDiagnosticEventsRequest, global::Norvivio.Bl.Events.PushDiagnosticEventsResponse> __Method_PushDiagnosticEvents = new grpc::Method<global::Norvivio.Bl.Events.PushDiagnosticEventsRequest, global::Norvivio.Bl.Events.PushDiagnosticEventsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "PushDiagnosticEvents",
        __Marshaller_norvivio_bl_events_PushDiagnosticEventsRequest,
        __Marshaller_norvivio_bl_events_PushDiagnosticEventsResponse);

    /// <summary>Service descriptor</summary>
    public static pbr::ServiceDescriptor Descriptor
    {
      get { return global::Norvivio.Bl.Events.NotificationReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of DomainNotifier</summary>
    [grpc::BindServiceMethod(typeof(DomainNotifier), "BindService")]
    public abstract class DomainNotifierBase
    {
      public virtual global::System.Threading.Tasks.Task PullEvents(global::Norvivio.Bl.Events.PullEventsRequest request, grpc::IServerStreamWriter<global::Norvivio.Bl.Events.Events> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Events.UpdateSubscriptionResponse> UpdateSubscription(global::Norvivio.Bl.Events.UpdateSubscriptionRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Close the current event notification channel
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Events.DisconnectEventChannelResponse> DisconnectEventChannel(global::Norvivio.Bl.Events.DisconnectEventChannelRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Events.PushDiagnosticEventsResponse> PushDiagnosticEvents(global::Norvivio.Bl.Events.PushDiagnosticEventsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for DomainNotifier</summary>
    public class DomainNotifierClient : grpc::ClientBase<DomainNotifierClient>
    {
      /// <summary>Creates a new client for DomainNotifier</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public DomainNotifierClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for DomainNotifier that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public DomainNotifierClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected DomainNotifierClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected DomainNotifierClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// Subscribe to notification about system events
      /// </summary>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Events.Events> PullEvents(global::Norvivio.Bl.Events.PullEventsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return PullEvents(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Subscribe to notification about system events
      /// </summary>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Events.Events> PullEvents(global::Norvivio.Bl.Events.PullEventsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncServerStreamingCall(__Method_PullEvents, null, options, request);
      }
      public virtual global::Norvivio.Bl.Events.UpdateSubscriptionResponse UpdateSubscription(global::Norvivio.Bl.Events.UpdateSubscriptionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return UpdateSubscription(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Events.UpdateSubscriptionResponse UpdateSubscription(global::Norvivio.Bl.Events.UpdateSubscriptionRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_UpdateSubscription, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Events.UpdateSubscriptionResponse> UpdateSubscriptionAsync(global::Norvivio.Bl.Events.UpdateSubscriptionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return UpdateSubscriptionAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Events.UpdateSubscriptionResponse> UpdateSubscriptionAsync(global::Norvivio.Bl.Events.UpdateSubscriptionRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_UpdateSubscription, null, options, request);
      }
      /// <summary>
      /// Close the current event notification channel
      /// </summary>
      public virtual global::Norvivio.Bl.Events.DisconnectEventChannelResponse DisconnectEventChannel(global::Norvivio.Bl.Events.DisconnectEventChannelRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DisconnectEventChannel(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Close the current event notification channel
      /// </summary>
      public virtual global::Norvivio.Bl.Events.DisconnectEventChannelResponse DisconnectEventChannel(global::Norvivio.Bl.Events.DisconnectEventChannelRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_DisconnectEventChannel, null, options, request);
      }
      /// <summary>
      /// Close the current event notification channel
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Events.DisconnectEventChannelResponse> DisconnectEventChannelAsync(global::Norvivio.Bl.Events.DisconnectEventChannelRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DisconnectEventChannelAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Close the current event notification channel
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Events.DisconnectEventChannelResponse> DisconnectEventChannelAsync(global::Norvivio.Bl.Events.DisconnectEventChannelRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_DisconnectEventChannel, null, options, request);
      }
      public virtual global::Norvivio.Bl.Events.PushDiagnosticEventsResponse PushDiagnosticEvents(global::Norvivio.Bl.Events.PushDiagnosticEventsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return PushDiagnosticEvents(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Events.PushDiagnosticEventsResponse PushDiagnosticEvents(global::Norvivio.Bl.Events.PushDiagnosticEventsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_PushDiagnosticEvents, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Events.PushDiagnosticEventsResponse> PushDiagnosticEventsAsync(global::Norvivio.Bl.Events.PushDiagnosticEventsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return PushDiagnosticEventsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Events.PushDiagnosticEventsResponse> PushDiagnosticEventsAsync(global::Norvivio.Bl.Events.PushDiagnosticEventsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_PushDiagnosticEvents, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override DomainNotifierClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new DomainNotifierClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(DomainNotifierBase serviceImpl)
    {
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_PullEvents, serviceImpl.PullEvents)
          .AddMethod(__Method_UpdateSubscription, serviceImpl.UpdateSubscription)
          .AddMethod(__Method_DisconnectEventChannel, serviceImpl.DisconnectEventChannel)
          .AddMethod(__Method_PushDiagnosticEvents, serviceImpl.PushDiagnosticEvents).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, DomainNotifierBase serviceImpl)
    {
      serviceBinder.AddMethod(__Method_PullEvents, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Events.PullEventsRequest, global::Norvivio.Bl.Events.Events>(serviceImpl.PullEvents));
      serviceBinder.AddMethod(__Method_UpdateSubscription, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Events.UpdateSubscriptionRequest, global::Norvivio.Bl.Events.UpdateSubscriptionResponse>(serviceImpl.UpdateSubscription));
      serviceBinder.AddMethod(__Method_DisconnectEventChannel, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Events.DisconnectEventChannelRequest, global::Norvivio.Bl.Events.DisconnectEventChannelResponse>(serviceImpl.DisconnectEventChannel));
      serviceBinder.AddMethod(__Method_PushDiagnosticEvents, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Events.PushDiagnosticEventsRequest, global::Norvivio.Bl.Events.PushDiagnosticEventsResponse>(serviceImpl.PushDiagnosticEvents));
    }

  }
  #endregion

}

#endregion Designer generated code
