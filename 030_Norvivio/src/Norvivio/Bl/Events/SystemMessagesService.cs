#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Norvivio.Bl.Events {
  /// <summary>
  /// Static holder tying the two server-streaming calls to one service name. The client and server
  /// sides both read the same Method objects, so a route or marshaller changed here changes it for
  /// both ends at once.
  /// </summary>
  public static class SystemMessagesService
  {
    /// <summary>
    /// Full service name sent as the path prefix of every call. It must match the name the peer
    /// registers, or each call fails as unknown. Example: GetJsonEvents is sent as
    /// "/norvivio.bl.events.SystemMessagesService/GetJsonEvents".
    /// </summary>
    static readonly string __ServiceName = "norvivio.bl.events.SystemMessagesService";

    /// <summary>
    /// Turns a request into protobuf bytes and back with the message's own parser. A parse failure
    /// on incoming bytes throws instead of yielding a partial request.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.GetJsonEventsRequest> __Marshaller_norvivio_bl_events_GetJsonEventsRequest = grpc::Marshallers.Create<global::Norvivio.Bl.Events.GetJsonEventsRequest>((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Events.GetJsonEventsRequest.Parser.ParseFrom);
    /// <summary>
    /// One marshaller serves the responses of both methods, since both stream the same
    /// EventsResponse type. A change to that message's layout therefore affects both calls.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.EventsResponse> __Marshaller_norvivio_bl_events_EventsResponse = grpc::Marshallers.Create<global::Norvivio.Bl.Events.EventsResponse>((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Events.EventsResponse.Parser.ParseFrom);
    /// <summary>
    /// Kept apart from the JSON request marshaller because the two request types have their own
    /// parsers. Swapping them would decode one request's bytes with the other's field layout.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.GetTextEventsRequest> __Marshaller_norvivio_bl_events_GetTextEventsRequest = grpc::Marshallers.Create<global::Norvivio.Bl.Events.GetTextEventsRequest>((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Events.GetTextEventsRequest.Parser.ParseFrom);

    /// <summary>
    /// ServerStreaming means one request is sent and the server then writes any number of
    /// EventsResponse messages before completing. The string "GetJsonEvents" is the wire name and
    /// must stay equal on both ends.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Events.GetJsonEventsRequest, global::Norvivio.Bl.Events.EventsResponse> __Method_GetJsonEvents = new grpc::Method<global::Norvivio.Bl.Events.GetJsonEventsRequest, global::Norvivio.Bl.Events.EventsResponse>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "GetJsonEvents",
        __Marshaller_norvivio_bl_events_GetJsonEventsRequest,
        __Marshaller_norvivio_bl_events_EventsResponse);

    /// <summary>
    /// Same shape as the JSON method: one request, then a stream of EventsResponse. Only the
    /// request type and the wire name differ.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Events.GetTextEventsRequest, global::Norvivio.Bl.Events.EventsResponse> __Method_GetTextEvents = new grpc::Method<global::Norvivio.Bl.Events.GetTextEventsRequest, global::Norvivio.Bl.Events.EventsResponse>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "GetTextEvents",
        __Marshaller_norvivio_bl_events_GetTextEventsRequest,
        __Marshaller_norvivio_bl_events_EventsResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Index 0 assumes this service is the first one declared in the descriptor file read by
      // SystemMessagesReflection. Adding a service before it would make this return the wrong
      // service.
      get { return global::Norvivio.Bl.Events.SystemMessagesReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of SystemMessagesService</summary>
    public abstract class SystemMessagesServiceBase
    {
      /// <param name="request">The request received from the client.</param>
      /// <param name="responseStream">Used for sending responses back to the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>A task indicating completion of the handler.</returns>
      public virtual global::System.Threading.Tasks.Task GetJsonEvents(global::Norvivio.Bl.Events.GetJsonEventsRequest request, grpc::IServerStreamWriter<global::Norvivio.Bl.Events.EventsResponse> responseStream, grpc::ServerCallContext context)
      {
        // Default for a server that does not override this method. The client then gets status
        // Unimplemented with an empty detail message rather than a hang or an empty stream.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="responseStream">Used for sending responses back to the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>A task indicating completion of the handler.</returns>
      public virtual global::System.Threading.Tasks.Task GetTextEvents(global::Norvivio.Bl.Events.GetTextEventsRequest request, grpc::IServerStreamWriter<global::Norvivio.Bl.Events.EventsResponse> responseStream, grpc::ServerCallContext context)
      {
        // Same Unimplemented default as GetJsonEvents. Each method must be overridden on its own.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for SystemMessagesService</summary>
    public class SystemMessagesServiceClient : grpc::ClientBase<SystemMessagesServiceClient>
    {
      /// <summary>Creates a new client for SystemMessagesService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public SystemMessagesServiceClient(grpc::Channel channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for SystemMessagesService that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public SystemMessagesServiceClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected SystemMessagesServiceClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected SystemMessagesServiceClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Events.EventsResponse> GetJsonEvents(global::Norvivio.Bl.Events.GetJsonEventsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Packs the optional headers, deadline and token into CallOptions. A null deadline and the
        // default token mean the call is neither timed out nor cancelled from here.
        return GetJsonEvents(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Events.EventsResponse> GetJsonEvents(global::Norvivio.Bl.Events.GetJsonEventsRequest request, grpc::CallOptions options)
      {
        // The host argument is null, so the target comes from the channel or invoker the client
        // was built with. The returned call streams responses, and the caller reads them from its
        // response stream.
        return CallInvoker.AsyncServerStreamingCall(__Method_GetJsonEvents, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Events.EventsResponse> GetTextEvents(global::Norvivio.Bl.Events.GetTextEventsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Same packing of optional arguments as the GetJsonEvents overload.
        return GetTextEvents(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Events.EventsResponse> GetTextEvents(global::Norvivio.Bl.Events.GetTextEventsRequest request, grpc::CallOptions options)
      {
        // Same route as GetJsonEvents except for the method object. Passing the wrong Method here
        // would send a text request under the JSON route.
        return CallInvoker.AsyncServerStreamingCall(__Method_GetTextEvents, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override SystemMessagesServiceClient NewInstance(ClientBaseConfiguration configuration)
      {
        // Used by the client base class when it builds a reconfigured copy, for example one with
        // added interceptors. Without this override such a copy could not keep this client type.
        return new SystemMessagesServiceClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(SystemMessagesServiceBase serviceImpl)
    {
      // Registers both handlers under the same Method objects the client uses. Any handler not
      // overridden still answers with Unimplemented.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_GetJsonEvents, serviceImpl.GetJsonEvents)
          .AddMethod(__Method_GetTextEvents, serviceImpl.GetTextEvents).Build();
    }

    /// <summary>Register service method with a service binder.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, SystemMessagesServiceBase serviceImpl)
    {
      // This overload lets a binder other than the ServerServiceDefinition builder register the
      // handlers. The delegate type must match ServerStreaming, the kind declared in the Method.
      serviceBinder.AddMethod(__Method_GetJsonEvents, new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Events.GetJsonEventsRequest, global::Norvivio.Bl.Events.EventsResponse>(serviceImpl.GetJsonEvents));
      // Must stay in step with the builder overload above. A method added to one and not the other
      // is reachable only through that path.
      serviceBinder.AddMethod(__Method_GetTextEvents, new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Events.GetTextEventsRequest, global::Norvivio.Bl.Events.EventsResponse>(serviceImpl.GetTextEvents));
    }

  }
}
#endregion
