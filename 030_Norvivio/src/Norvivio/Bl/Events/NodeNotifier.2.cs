#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Norvivio.Bl.Events {
  /// <summary>
  /// Holds the names, marshallers and method descriptors that both the client and the server base
  /// class use, so the two sides agree on paths and message types.
  /// </summary>
  public static class NodeNotifier
  {
    /// <summary>
    /// Calls are routed by "/" + service name + "/" + method name. For example,
    /// "/norvivio.bl.events.NodeNotifier/Ping". Client and server must share this exact,
    /// case-sensitive string, or calls fail to match a handler.
    /// </summary>
    static readonly string __ServiceName = "norvivio.bl.events.NodeNotifier";

    /// <summary>
    /// Every message crosses the wire as protobuf bytes: ToByteArray on send, the type's
    /// Parser.ParseFrom on receipt. The same pairing holds for all eight marshallers, so both ends
    /// must use the same message definitions.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.PullEventsRequest> __Marshaller_norvivio_bl_events_PullEventsRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Events.PullEventsRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.Events> __Marshaller_norvivio_bl_events_Events = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Events.Events.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.UpdateSubscriptionRequest> __Marshaller_norvivio_bl_events_UpdateSubscriptionRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Events.UpdateSubscriptionRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.UpdateSubscriptionResponse> __Marshaller_norvivio_bl_events_UpdateSubscriptionResponse = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Events.UpdateSubscriptionResponse.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.DisconnectEventChannelRequest> __Marshaller_norvivio_bl_events_DisconnectEventChannelRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Events.DisconnectEventChannelRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.DisconnectEventChannelResponse> __Marshaller_norvivio_bl_events_DisconnectEventChannelResponse = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Events.DisconnectEventChannelResponse.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.PingRequest> __Marshaller_norvivio_bl_events_PingRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Events.PingRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.PingResponse> __Marshaller_norvivio_bl_events_PingResponse = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Events.PingResponse.Parser.ParseFrom);

    /// <summary>
    /// Static fields initialize in textual order, and these Method descriptors read __ServiceName
    /// and the marshallers declared above them. If any descriptor is moved above those fields, it
    /// is built with null in their place. ServerStreaming means one PullEventsRequest goes out and
    /// any number of Events messages come back on the same call.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Events.PullEventsRequest, global::Norvivio.Bl.Events.Events> __Method_PullEvents = new grpc::Method<global::Norvivio.Bl.Events.PullEventsRequest, global::Norvivio.Bl.Events.Events>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "PullEvents",
        __Marshaller_norvivio_bl_events_PullEventsRequest,
        __Marshaller_norvivio_bl_events_Events);

    /// <summary>
    /// Unary: one UpdateSubscriptionRequest, one UpdateSubscriptionResponse.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Events.UpdateSubscriptionRequest, global::Norvivio.Bl.Events.UpdateSubscriptionResponse> __Method_UpdateSubscription = new grpc::Method<global::Norvivio.Bl.Events.UpdateSubscriptionRequest, global::Norvivio.Bl.Events.UpdateSubscriptionResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "UpdateSubscription",
        __Marshaller_norvivio_bl_events_UpdateSubscriptionRequest,
        __Marshaller_norvivio_bl_events_UpdateSubscriptionResponse);

    /// <summary>
    /// Unary: one DisconnectEventChannelRequest, one DisconnectEventChannelResponse.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Events.DisconnectEventChannelRequest, global::Norvivio.Bl.Events.DisconnectEventChannelResponse> __Method_DisconnectEventChannel = new grpc::Method<global::Norvivio.Bl.Events.DisconnectEventChannelRequest, global::Norvivio.Bl.Events.DisconnectEventChannelResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "DisconnectEventChannel",
        __Marshaller_norvivio_bl_events_DisconnectEventChannelRequest,
        __Marshaller_norvivio_bl_events_DisconnectEventChannelResponse);

    /// <summary>
    /// Ping streams too: one PingRequest yields a series of PingResponse messages. The client
    /// watches this stream to decide whether its connection has to be restored, so it stays open
    /// for as long as the client is connected.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Events.PingRequest, global::Norvivio.Bl.Events.PingResponse> __Method_Ping = new grpc::Method<global::Norvivio.Bl.Events.PingRequest, global::Norvivio.Bl.Events.PingResponse>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "Ping",
        __Marshaller_norvivio_bl_events_PingRequest,
        __Marshaller_norvivio_bl_events_PingResponse);

    /// <summary>Descriptor for this service.</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Index 0 only works while NodeNotifier is the first service in the file described by
      // NotificationInternalReflection. If another service is declared before it, this returns
      // that other service's descriptor.
      get { return global::Norvivio.Bl.Events.NotificationInternalReflection.Descriptor.Services[0]; }
    }
    /// <summary>Base class for server-side implementations of NodeNotifier</summary>
    public abstract class NodeNotifierBase
    {
      /// <summary>
      ///--------------------------------------------- common methods
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="responseStream">Used for sending responses back to the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>A task indicating completion of the handler.</returns>
      public virtual global::System.Threading.Tasks.Task PullEvents(global::Norvivio.Bl.Events.PullEventsRequest request, grpc::IServerStreamWriter<global::Norvivio.Bl.Events.Events> responseStream, grpc::ServerCallContext context)
      {
        // A server subclass that leaves this member unimplemented makes the client see
        // StatusCode.Unimplemented with empty detail text.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Events.UpdateSubscriptionResponse> UpdateSubscription(global::Norvivio.Bl.Events.UpdateSubscriptionRequest request, grpc::ServerCallContext context)
      {
        // Unimplemented by default, like PullEvents.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Events.DisconnectEventChannelResponse> DisconnectEventChannel(global::Norvivio.Bl.Events.DisconnectEventChannelRequest request, grpc::ServerCallContext context)
      {
        // Unimplemented by default, like PullEvents.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Initiates event sending from the server to the client
      /// and waits for an acknowledgement message from the receiver client couple times per second
      /// This method should be used by the client to determine whether the connection
      /// needs to be restored.
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="responseStream">Used for sending responses back to the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>A task indicating completion of the handler.</returns>
      public virtual global::System.Threading.Tasks.Task Ping(global::Norvivio.Bl.Events.PingRequest request, grpc::IServerStreamWriter<global::Norvivio.Bl.Events.PingResponse> responseStream, grpc::ServerCallContext context)
      {
        // Left unimplemented, Ping fails at once with Unimplemented, so a client relying on the
        // ping stream cannot judge its connection.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for NodeNotifier</summary>
    public class NodeNotifierClient : grpc::ClientBase<NodeNotifierClient>
    {
      /// <summary>Creates a new client for NodeNotifier</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public NodeNotifierClient(grpc::Channel channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for NodeNotifier that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public NodeNotifierClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected NodeNotifierClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected NodeNotifierClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      ///--------------------------------------------- common methods
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Events.Events> PullEvents(global::Norvivio.Bl.Events.PullEventsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Repacks the optional arguments into CallOptions. The default token never cancels, and a
        // null deadline sets no limit. That suits this long-lived stream but leaves the caller
        // responsible for stopping it.
        return PullEvents(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      ///--------------------------------------------- common methods
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Events.Events> PullEvents(global::Norvivio.Bl.Events.PullEventsRequest request, grpc::CallOptions options)
      {
        // Returns as soon as the call starts. Events are read one at a time through
        // ResponseStream.MoveNext, and disposing the call before the stream ends cancels it. A
        // null host means the channel's own target is used.
        return CallInvoker.AsyncServerStreamingCall(__Method_PullEvents, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Events.UpdateSubscriptionResponse UpdateSubscription(global::Norvivio.Bl.Events.UpdateSubscriptionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Packs headers, deadline and token into CallOptions. A null deadline means the call waits
        // without a time limit.
        return UpdateSubscription(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Events.UpdateSubscriptionResponse UpdateSubscription(global::Norvivio.Bl.Events.UpdateSubscriptionRequest request, grpc::CallOptions options)
      {
        // BlockingUnaryCall holds the calling thread until the reply, the deadline or a
        // cancellation arrives. On a Windows Forms UI thread this stalls the message loop for that
        // whole time. A non-OK status surfaces as RpcException.
        return CallInvoker.BlockingUnaryCall(__Method_UpdateSubscription, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Events.UpdateSubscriptionResponse> UpdateSubscriptionAsync(global::Norvivio.Bl.Events.UpdateSubscriptionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Same argument packing as UpdateSubscription, without blocking the caller.
        return UpdateSubscriptionAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Events.UpdateSubscriptionResponse> UpdateSubscriptionAsync(global::Norvivio.Bl.Events.UpdateSubscriptionRequest request, grpc::CallOptions options)
      {
        // Awaiting ResponseAsync gives the reply, or throws RpcException when the server ends the
        // call with a non-OK status.
        return CallInvoker.AsyncUnaryCall(__Method_UpdateSubscription, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Events.DisconnectEventChannelResponse DisconnectEventChannel(global::Norvivio.Bl.Events.DisconnectEventChannelRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Same argument packing. The call blocks until the server answers.
        return DisconnectEventChannel(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Events.DisconnectEventChannelResponse DisconnectEventChannel(global::Norvivio.Bl.Events.DisconnectEventChannelRequest request, grpc::CallOptions options)
      {
        // Blocks the calling thread just as UpdateSubscription does. Prefer
        // DisconnectEventChannelAsync from UI code.
        return CallInvoker.BlockingUnaryCall(__Method_DisconnectEventChannel, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Events.DisconnectEventChannelResponse> DisconnectEventChannelAsync(global::Norvivio.Bl.Events.DisconnectEventChannelRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Same argument packing, non-blocking.
        return DisconnectEventChannelAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Events.DisconnectEventChannelResponse> DisconnectEventChannelAsync(global::Norvivio.Bl.Events.DisconnectEventChannelRequest request, grpc::CallOptions options)
      {
        // Non-blocking form of DisconnectEventChannel. Errors appear when ResponseAsync is
        // awaited.
        return CallInvoker.AsyncUnaryCall(__Method_DisconnectEventChannel, null, options, request);
      }
      /// <summary>
      /// Initiates event sending from the server to the client
      /// and waits for an acknowledgement message from the receiver client couple times per second
      /// This method should be used by the client to determine whether the connection
      /// needs to be restored.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Events.PingResponse> Ping(global::Norvivio.Bl.Events.PingRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Same argument packing as PullEvents. The returned call must be read or disposed by the
        // caller.
        return Ping(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Initiates event sending from the server to the client
      /// and waits for an acknowledgement message from the receiver client couple times per second
      /// This method should be used by the client to determine whether the connection
      /// needs to be restored.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Events.PingResponse> Ping(global::Norvivio.Bl.Events.PingRequest request, grpc::CallOptions options)
      {
        // Same shape as PullEvents. With no deadline, the stream lasts until the server completes
        // it, the token is cancelled, or the connection fails; the client reads that end as the
        // signal to reconnect.
        return CallInvoker.AsyncServerStreamingCall(__Method_Ping, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override NodeNotifierClient NewInstance(ClientBaseConfiguration configuration)
      {
        // ClientBase calls this to copy the client with changed configuration, such as a host
        // override. A subclass must override it to keep its own type in the copy.
        return new NodeNotifierClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(NodeNotifierBase serviceImpl)
    {
      // Each delegate binds to the virtual member of serviceImpl, so an override is called when it
      // exists. Any method left without an override still answers with StatusCode.Unimplemented.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_PullEvents, new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Events.PullEventsRequest, global::Norvivio.Bl.Events.Events>(serviceImpl.PullEvents))
          .AddMethod(__Method_UpdateSubscription, new grpc::UnaryServerMethod<global::Norvivio.Bl.Events.UpdateSubscriptionRequest, global::Norvivio.Bl.Events.UpdateSubscriptionResponse>(serviceImpl.UpdateSubscription))
          .AddMethod(__Method_DisconnectEventChannel, new grpc::UnaryServerMethod<global::Norvivio.Bl.Events.DisconnectEventChannelRequest, global::Norvivio.Bl.Events.DisconnectEventChannelResponse>(serviceImpl.DisconnectEventChannel))
          .AddMethod(__Method_Ping, new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Events.PingRequest, global::Norvivio.Bl.Events.PingResponse>(serviceImpl.Ping)).Build();
    }

    /// <summary>Register service method with a service binder.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, NodeNotifierBase serviceImpl)
    {
      // This binder form must register the same four methods as the builder overload above. A
      // method added to only one of them is missing on servers that use the other form.
      serviceBinder.AddMethod(__Method_PullEvents, new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Events.PullEventsRequest, global::Norvivio.Bl.Events.Events>(serviceImpl.PullEvents));
      serviceBinder.AddMethod(__Method_UpdateSubscription, new grpc::UnaryServerMethod<global::Norvivio.Bl.Events.UpdateSubscriptionRequest, global::Norvivio.Bl.Events.UpdateSubscriptionResponse>(serviceImpl.UpdateSubscription));
      serviceBinder.AddMethod(__Method_DisconnectEventChannel, new grpc::UnaryServerMethod<global::Norvivio.Bl.Events.DisconnectEventChannelRequest, global::Norvivio.Bl.Events.DisconnectEventChannelResponse>(serviceImpl.DisconnectEventChannel));
      serviceBinder.AddMethod(__Method_Ping, new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Events.PingRequest, global::Norvivio.Bl.Events.PingResponse>(serviceImpl.Ping));
    }

  }
}
#endregion
