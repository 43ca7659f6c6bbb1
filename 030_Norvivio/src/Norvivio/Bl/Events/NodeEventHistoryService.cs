#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Norvivio.Bl.Events {
  /// <summary>Service for reading the event history from the storage.</summary>
  public static class NodeEventHistoryService
  {
    static readonly string __ServiceName = "norvivio.bl.events.NodeEventHistoryService";

    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.ReadEventsRequest> __Marshaller_norvivio_bl_events_ReadEventsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Events.ReadEventsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.ReadEventsResponse> __Marshaller_norvivio_bl_events_ReadEventsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Events.ReadEventsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.ReadCountRequest> __Marshaller_norvivio_bl_events_ReadCountRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Events.ReadCountRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.ReadCountResponse> __Marshaller_norvivio_bl_events_ReadCountResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Events.ReadCountResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.ReadTextEventsRequest> __Marshaller_norvivio_bl_events_ReadTextEventsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Events.ReadTextEventsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.ReadTextEventsResponse> __Marshaller_norvivio_bl_events_ReadTextEventsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Events.ReadTextEventsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.ReadTextCountRequest> __Marshaller_norvivio_bl_events_ReadTextCountRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Events.ReadTextCountRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.ReadTextCountResponse> __Marshaller_norvivio_bl_events_ReadTextCountResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Events.ReadTextCountResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.ReadAlertsRequest> __Marshaller_norvivio_bl_events_ReadAlertsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Events.ReadAlertsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.ReadAlertsResponse> __Marshaller_norvivio_bl_events_ReadAlertsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Events.ReadAlertsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.ReadLprEventsRequest> __Marshaller_norvivio_bl_events_ReadLprEventsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Events.ReadLprEventsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.ReadLprEventsResponse> __Marshaller_norvivio_bl_events_ReadLprEventsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Events.ReadLprEventsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.ReadBookmarksRequest> __Marshaller_norvivio_bl_events_ReadBookmarksRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Events.ReadBookmarksRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.ReadBookmarksResponse> __Marshaller_norvivio_bl_events_ReadBookmarksResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Events.ReadBookmarksResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.FindSimilarObjectsRequest> __Marshaller_norvivio_bl_events_FindSimilarObjectsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Events.FindSimilarObjectsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.FindSimilarObjectsResponse> __Marshaller_norvivio_bl_events_FindSimilarObjectsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Events.FindSimilarObjectsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.FindStrangersByObjectsRequest> __Marshaller_norvivio_bl_events_FindStrangersByObjectsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Events.FindStrangersByObjectsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.FindStrangersByObjectsResponse> __Marshaller_norvivio_bl_events_FindStrangersByObjectsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Events.FindStrangersByObjectsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.FindStrangersRequest> __Marshaller_norvivio_bl_events_FindStrangersRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Events.FindStrangersRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.FindStrangersResponse> __Marshaller_norvivio_bl_events_FindStrangersResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Events.FindStrangersResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.FindContactsRequest> __Marshaller_norvivio_bl_events_FindContactsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Events.FindContactsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Events.FindContactsResponse> __Marshaller_norvivio_bl_events_FindContactsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Events.FindContactsResponse.Parser));

    static readonly grpc::Method<global::Norvivio.Bl.Events.ReadEventsRequest, global::Norvivio.Bl.Events.ReadEventsResponse> __Method_ReadEvents = new grpc::Method<global::Norvivio.Bl.Events.ReadEventsRequest, global::Norvivio.Bl.Events.ReadEventsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ReadEvents",
        __Marshaller_norvivio_bl_events_ReadEventsRequest,
        __Marshaller_norvivio_bl_events_ReadEventsResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Events.ReadCountRequest, global::Norvivio.Bl.Events.ReadCountResponse> __Method_ReadCount = new grpc::Method<global::Norvivio.Bl.Events.ReadCountRequest, global::Norvivio.Bl.Events.ReadCountResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ReadCount",
        __Marshaller_norvivio_bl_events_ReadCountRequest,
        __Marshaller_norvivio_bl_events_ReadCountResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Events.ReadTextEventsRequest, global::Norvivio.Bl.Events.ReadTextEventsResponse> __Method_ReadTextEvents = new grpc::Method<global::Norvivio.Bl.Events.ReadTextEventsRequest, global::Norvivio.Bl.Events.ReadTextEventsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ReadTextEvents",
        __Marshaller_norvivio_bl_events_ReadTextEventsRequest,
        __Marshaller_norvivio_bl_events_ReadTextEventsResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Events.ReadTextCountRequest, global::Norvivio.Bl.Events.ReadTextCountResponse> __Method_ReadTextCount = new grpc::Method<global::Norvivio.Bl.Events.ReadTextCountRequest, global::Norvivio.Bl.Events.ReadTextCountResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ReadTextCount",
        __Marshaller_norvivio_bl_events_ReadTextCountRequest,
        __Marshaller_norvivio_bl_events_ReadTextCountResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Events.ReadAlertsRequest, global::Norvivio.Bl.Events.ReadAlertsResponse> __Method_ReadAlerts = new grpc::Method<global::Norvivio.Bl.Events.ReadAlertsRequest, global::Norvivio.Bl.Events.ReadAlertsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ReadAlerts",
        __Marshaller_norvivio_bl_events_ReadAlertsRequest,
        __Marshaller_norvivio_bl_events_ReadAlertsResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Events.ReadLprEventsRequest, global::Norvivio.Bl.Events.ReadLprEventsResponse> __Method_ReadLprEvents = new grpc::Method<global::Norvivio.Bl.Events.ReadLprEventsRequest, global::Norvivio.Bl.Events.ReadLprEventsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ReadLprEvents",
        __Marshaller_norvivio_bl_events_ReadLprEventsRequest,
        __Marshaller_norvivio_bl_events_ReadLprEventsResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Events.ReadBookmarksRequest, global::Norvivio.Bl.Events.ReadBookmarksResponse> __Method_ReadBookmarks = new grpc::Method<global::Norvivio.Bl.Events.ReadBookmarksRequest, global::Norvivio.Bl.Events.ReadBookmarksResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ReadBookmarks",
        __Marshaller_norvivio_bl_events_ReadBookmarksRequest,
        __Marshaller_norvivio_bl_events_ReadBookmarksResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Events.FindSimilarObjectsRequest, global::Norvivio.Bl.Events.FindSimilarObjectsResponse> __Method_FindSimilarObjects = new grpc::Method<global::Norvivio.Bl.Events.FindSimilarObjectsRequest, global::Norvivio.Bl.Events.FindSimilarObjectsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "FindSimilarObjects",
        __Marshaller_norvivio_bl_events_FindSimilarObjectsRequest,
        __Marshaller_norvivio_bl_events_FindSimilarObjectsResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Events.FindStrangersByObjectsRequest, global::Norvivio.Bl.Events.FindStrangersByObjectsResponse> __Method_FindStrangersByObjects = new grpc::Method<global::Norvivio.Bl.Events.FindStrangersByObjectsRequest, global::Norvivio.Bl.Events.FindStrangersByObjectsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "FindStrangersByObjects",
        __Marshaller_norvivio_bl_events_FindStrangersByObjectsRequest,
        __Marshaller_norvivio_bl_events_FindStrangersByObjectsResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Events.FindStrangersRequest, global::Norvivio.Bl.Events.FindStrangersResponse> __Method_FindStrangers = new grpc::Method<global::Norvivio.Bl.Events.FindStrangersRequest, global::Norvivio.Bl.Events.FindStrangersResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "FindStrangers",
        __Marshaller_norvivio_bl_events_FindStrangersRequest,
        __Marshaller_norvivio_bl_events_FindStrangersResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Events.FindContactsRequest, global::Norvivio.Bl.Events.FindContactsResponse> __Method_FindContacts = new grpc::Method<global::Norvivio.Bl.Events.FindContactsRequest, global::Norvivio.Bl.Events.FindContactsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "FindContacts",
        __Marshaller_norvivio_bl_events_FindContactsRequest,
        __Marshaller_norvivio_bl_events_FindContactsResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      get { return global::Norvivio.Bl.Events.EventHistoryInternalReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of NodeEventHistoryService</summary>
    [grpc::BindServiceMethod(typeof(NodeEventHistoryService), "BindService")]
    public abstract class NodeEventHistoryServiceBase
    {
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Events.ReadEventsResponse> ReadEvents(global::Norvivio.Bl.Events.ReadEventsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Events.ReadCountResponse> ReadCount(global::Norvivio.Bl.Events.ReadCountRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Events.ReadTextEventsResponse> ReadTextEvents(global::Norvivio.Bl.Events.ReadTextEventsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Events.ReadTextCountResponse> ReadTextCount(global::Norvivio.Bl.Events.ReadTextCountRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Events.ReadAlertsResponse> ReadAlerts(global::Norvivio.Bl.Events.ReadAlertsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Events.ReadLprEventsResponse> ReadLprEvents(global::Norvivio.Bl.Events.ReadLprEventsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Events.ReadBookmarksResponse> ReadBookmarks(global::Norvivio.Bl.Events.ReadBookmarksRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Events.FindSimilarObjectsResponse> FindSimilarObjects(global::Norvivio.Bl.Events.FindSimilarObjectsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Events.FindStrangersByObjectsResponse> FindStrangersByObjects(global::Norvivio.Bl.Events.FindStrangersByObjectsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Events.FindStrangersResponse> FindStrangers(global::Norvivio.Bl.Events.FindStrangersRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Events.FindContactsResponse> FindContacts(global::Norvivio.Bl.Events.FindContactsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for NodeEventHistoryService</summary>
    public class NodeEventHistoryServiceClient : grpc::ClientBase<NodeEventHistoryServiceClient>
    {
      /// <summary>Creates a new client for NodeEventHistoryService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public NodeEventHistoryServiceClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for NodeEventHistoryService that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public NodeEventHistoryServiceClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected NodeEventHistoryServiceClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected NodeEventHistoryServiceClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Events.ReadEventsResponse ReadEvents(global::Norvivio.Bl.Events.ReadEventsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ReadEvents(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Events.ReadEventsResponse ReadEvents(global::Norvivio.Bl.Events.ReadEventsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ReadEvents, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Events.ReadEventsResponse> ReadEventsAsync(global::Norvivio.Bl.Events.ReadEventsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ReadEventsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Events.ReadEventsResponse> ReadEventsAsync(global::Norvivio.Bl.Events.ReadEventsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ReadEvents, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Events.ReadCountResponse ReadCount(global::Norvivio.Bl.Events.ReadCountRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ReadCount(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Events.ReadCountResponse ReadCount(global::Norvivio.Bl.Events.ReadCountRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ReadCount, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Events.ReadCountResponse> ReadCountAsync(global::Norvivio.Bl.Events.ReadCountRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ReadCountAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Events.ReadCountResponse> ReadCountAsync(global::Norvivio.Bl.Events.ReadCountRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ReadCount, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Events.ReadTextEventsResponse ReadTextEvents(global::Norvivio.Bl.Events.ReadTextEventsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ReadTextEvents(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Events.ReadTextEventsResponse ReadTextEvents(global::Norvivio.Bl.Events.ReadTextEventsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ReadTextEvents, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Events.ReadTextEventsResponse> ReadTextEventsAsync(global::Norvivio.Bl.Events.ReadTextEventsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ReadTextEventsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Events.ReadTextEventsResponse> ReadTextEventsAsync(global::Norvivio.Bl.Events.ReadTextEventsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ReadTextEvents, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Events.ReadTextCountResponse ReadTextCount(global::Norvivio.Bl.Events.ReadTextCountRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ReadTextCount(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Events.ReadTextCountResponse ReadTextCount(global::Norvivio.Bl.Events.ReadTextCountRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ReadTextCount, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Events.ReadTextCountResponse> ReadTextCountAsync(global::Norvivio.Bl.Events.ReadTextCountRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ReadTextCountAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Events.ReadTextCountResponse> ReadTextCountAsync(global::Norvivio.Bl.Events.ReadTextCountRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ReadTextCount, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Events.ReadAlertsResponse ReadAlerts(global::Norvivio.Bl.Events.ReadAlertsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ReadAlerts(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Events.ReadAlertsResponse ReadAlerts(global::Norvivio.Bl.Events.ReadAlertsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ReadAlerts, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Events.ReadAlertsResponse> ReadAlertsAsync(global::Norvivio.Bl.Events.ReadAlertsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ReadAlertsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Events.ReadAlertsResponse> ReadAlertsAsync(global::Norvivio.Bl.Events.ReadAlertsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ReadAlerts, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Events.ReadLprEventsResponse ReadLprEvents(global::Norvivio.Bl.Events.ReadLprEventsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ReadLprEvents(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Events.ReadLprEventsResponse ReadLprEvents(global::Norvivio.Bl.Events.ReadLprEventsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ReadLprEvents, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Events.ReadLprEventsResponse> ReadLprEventsAsync(global::Norvivio.Bl.Events.ReadLprEventsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ReadLprEventsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Events.ReadLprEventsResponse> ReadLprEventsAsync(global::Norvivio.Bl.Events.ReadLprEventsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ReadLprEvents, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Events.ReadBookmarksResponse ReadBookmarks(global::Norvivio.Bl.Events.ReadBookmarksRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ReadBookmarks(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Events.ReadBookmarksResponse ReadBookmarks(global::Norvivio.Bl.Events.ReadBookmarksRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ReadBookmarks, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Events.ReadBookmarksResponse> ReadBookmarksAsync(global::Norvivio.Bl.Events.ReadBookmarksRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ReadBookmarksAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Events.ReadBookmarksResponse> ReadBookmarksAsync(global::Norvivio.Bl.Events.ReadBookmarksRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ReadBookmarks, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Events.FindSimilarObjectsResponse FindSimilarObjects(global::Norvivio.Bl.Events.FindSimilarObjectsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return FindSimilarObjects(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Events.FindSimilarObjectsResponse FindSimilarObjects(global::Norvivio.Bl.Events.FindSimilarObjectsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_FindSimilarObjects, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Events.FindSimilarObjectsResponse> FindSimilarObjectsAsync(global::Norvivio.Bl.Events.FindSimilarObjectsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return FindSimilarObjectsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Events.FindSimilarObjectsResponse> FindSimilarObjectsAsync(global::Norvivio.Bl.Events.FindSimilarObjectsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_FindSimilarObjects, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Events.FindStrangersByObjectsResponse FindStrangersByObjects(global::Norvivio.Bl.Events.FindStrangersByObjectsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return FindStrangersByObjects(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Events.FindStrangersByObjectsResponse FindStrangersByObjects(global::Norvivio.Bl.Events.FindStrangersByObjectsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_FindStrangersByObjects, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Events.FindStrangersByObjectsResponse> FindStrangersByObjectsAsync(global::Norvivio.Bl.Events.FindStrangersByObjectsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return FindStrangersByObjectsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Events.FindStrangersByObjectsResponse> FindStrangersByObjectsAsync(global::Norvivio.Bl.Events.FindStrangersByObjectsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_FindStrangersByObjects, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Events.FindStrangersResponse FindStrangers(global::Norvivio.Bl.Events.FindStrangersRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return FindStrangers(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Events.FindStrangersResponse FindStrangers(global::Norvivio.Bl.Events.FindStrangersRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_FindStrangers, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Events.FindStrangersResponse> FindStrangersAsync(global::Norvivio.Bl.Events.FindStrangersRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return FindStrangersAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Events.FindStrangersResponse> FindStrangersAsync(global::Norvivio.Bl.Events.FindStrangersRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_FindStrangers, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Events.FindContactsResponse FindContacts(global::Norvivio.Bl.Events.FindContactsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return FindContacts(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Events.FindContactsResponse FindContacts(global::Norvivio.Bl.Events.FindContactsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_FindContacts, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Events.FindContactsResponse> FindContactsAsync(global::Norvivio.Bl.Events.FindContactsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return FindContactsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Events.FindContactsResponse> FindContactsAsync(global::Norvivio.Bl.Events.FindContactsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_FindContacts, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override NodeEventHistoryServiceClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new NodeEventHistoryServiceClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(NodeEventHistoryServiceBase serviceImpl)
    {
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_ReadEvents, serviceImpl.ReadEvents)
          .AddMethod(__Method_ReadCount, serviceImpl.ReadCount)
          .AddMethod(__Method_ReadTextEvents, serviceImpl.ReadTextEvents)
          .AddMethod(__Method_ReadTextCount, serviceImpl.ReadTextCount)
          .AddMethod(__Method_ReadAlerts, serviceImpl.ReadAlerts)
          .AddMethod(__Method_ReadLprEvents, serviceImpl.ReadLprEvents)
          .AddMethod(__Method_ReadBookmarks, serviceImpl.ReadBookmarks)
          .AddMethod(__Method_FindSimilarObjects, serviceImpl.FindSimilarObjects)
          .AddMethod(__Method_FindStrangersByObjects, serviceImpl.FindStrangersByObjects)
          .AddMethod(__Method_FindStrangers, serviceImpl.FindStrangers)
          .AddMethod(__Method_FindContacts, serviceImpl.FindContacts).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, NodeEventHistoryServiceBase serviceImpl)
    {
      serviceBinder.AddMethod(__Method_ReadEvents, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Events.ReadEventsRequest, global::Norvivio.Bl.Events.ReadEventsResponse>(serviceImpl.ReadEvents));
      serviceBinder.AddMethod(__Method_ReadCount, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Events.ReadCountRequest, global::Norvivio.Bl.Events.ReadCountResponse>(serviceImpl.ReadCount));
      serviceBinder.AddMethod(__Method_ReadTextEvents, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Events.ReadTextEventsRequest, global::Norvivio.Bl.Events.ReadTextEventsResponse>(serviceImpl.ReadTextEvents));
      serviceBinder.AddMethod(__Method_ReadTextCount, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Events.ReadTextCountRequest, global::Norvivio.Bl.Events.ReadTextCountResponse>(serviceImpl.ReadTextCount));
      serviceBinder.AddMethod(__Method_ReadAlerts, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Events.ReadAlertsRequest, global::Norvivio.Bl.Events.ReadAlertsResponse>(serviceImpl.ReadAlerts));
      serviceBinder.AddMethod(__Method_ReadLprEvents, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Events.ReadLprEventsRequest, global::Norvivio.Bl.Events.ReadLprEventsResponse>(serviceImpl.ReadLprEvents));
      serviceBinder.AddMethod(__Method_ReadBookmarks, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Events.ReadBookmarksRequest, global::Norvivio.Bl.Events.ReadBookmarksResponse>(serviceImpl.ReadBookmarks));
      serviceBinder.AddMethod(__Method_FindSimilarObjects, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Events.FindSimilarObjectsRequest, global::Norvivio.Bl.Events.FindSimilarObjectsResponse>(serviceImpl.FindSimilarObjects));
      serviceBinder.AddMethod(__Method_FindStrangersByObjects, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Events.FindStrangersByObjectsRequest, global::Norvivio.Bl.Events.FindStrangersByObjectsResponse>(serviceImpl.FindStrangersByObjects));
      serviceBinder.AddMethod(__Method_FindStrangers, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Events.FindStrangersRequest, global::Norvivio.Bl.Events.FindStrangersResponse>(serviceImpl.FindStrangers));
      serviceBinder.AddMethod(__Method_FindContacts, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Events.FindContactsRequest, global::Norvivio.Bl.Events.FindContactsResponse>(serviceImpl.FindContacts));
    }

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

  }
}
#endregion
