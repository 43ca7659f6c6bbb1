#pragma warning disable 0414, 1591
#region Designer generated code
using System;
using System.Threading;
using grpc = global::Grpc.Core;
namespace Norvivio.Bl.Mmexport {
  public static partial class ExportService
  {
    static readonly string __ServiceName = "norvivio.bl.mmexport.ExportService";

    static readonly grpc::Marshaller<global::Norvivio.Bl.Mmexport.ListSessionsRequest> __Marshaller_norvivio_bl_mmexport_ListSessionsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Mmexport.ListSessionsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Mmexport.ListSessionsResponse> __Marshaller_norvivio_bl_mmexport_ListSessionsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Mmexport.ListSessionsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Mmexport.StartSessionRequest> __Marshaller_norvivio_bl_mmexport_StartSessionRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Mmexport.StartSessionRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Mmexport.StartSessionResponse> __Marshaller_norvivio_bl_mmexport_StartSessionResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Mmexport.StartSessionResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Mmexport.GetSessionStateRequest> __Marshaller_norvivio_bl_mmexport_GetSessionStateRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Mmexport.GetSessionStateRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Mmexport.GetSessionStateResponse> __Marshaller_norvivio_bl_mmexport_GetSessionStateResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Mmexport.GetSessionStateResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Mmexport.StopSessionRequest> __Marshaller_norvivio_bl_mmexport_StopSessionRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Mmexport.StopSessionRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Mmexport.StopSessionResponse> __Marshaller_norvivio_bl_mmexport_StopSessionResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Mmexport.StopSessionResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Mmexport.DestroySessionRequest> __Marshaller_norvivio_bl_mmexport_DestroySessionRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Mmexport.DestroySessionRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Mmexport.DestroySessionResponse> __Marshaller_norvivio_bl_mmexport_DestroySessionResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Mmexport.DestroySessionResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Mmexport.DownloadFileRequest> __Marshaller_norvivio_bl_mmexport_DownloadFileRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Mmexport.DownloadFileRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Mmexport.FileChunk> __Marshaller_norvivio_bl_mmexport_FileChunk = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Mmexport.FileChunk.Parser));

    static readonly grpc::Method<global::Norvivio.Bl.Mmexport.ListSessionsRequest, global::Norvivio.Bl.Mmexport.ListSessionsResponse> __Method_ListSessions = new grpc::Method<global::Norvivio.Bl.Mmexport.ListSessionsRequest, global::Norvivio.Bl.Mmexport.ListSessionsResponse>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "ListSessions",
        __Marshaller_norvivio_bl_mmexport_ListSessionsRequest,
        __Marshaller_norvivio_bl_mmexport_ListSessionsResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Mmexport.StartSessionRequest, global::Norvivio.Bl.Mmexport.StartSessionResponse> __Method_StartSession = new grpc::Method<global::Norvivio.Bl.Mmexport.StartSessionRequest, global::Norvivio.Bl.Mmexport.StartSessionResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "StartSession",
        __Marshaller_norvivio_bl_mmexport_StartSessionRequest,
        __Marshaller_norvivio_bl_mmexport_StartSessionResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Mmexport.GetSessionStateRequest, global::Norvivio.Bl.Mmexport.GetSessionStateResponse> __Method_GetSessionState = new grpc::Method<global::Norvivio.Bl.Mmexport.GetSessionStateRequest, global::Norvivio.Bl.Mmexport.GetSessionStateResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetSessionState",
        __Marshaller_norvivio_bl_mmexport_GetSessionStateRequest,
        __Marshaller_norvivio_bl_mmexport_GetSessionStateResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Mmexport.StopSessionRequest, global::Norvivio.Bl.Mmexport.StopSessionResponse> __Method_StopSession = new grpc::Method<global::Norvivio.Bl.Mmexport.StopSessionRequest, global::Norvivio.Bl.Mmexport.StopSessionResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "StopSession",
        __Marshaller_norvivio_bl_mmexport_StopSessionRequest,
        __Marshaller_norvivio_bl_mmexport_StopSessionResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Mmexport.DestroySessionRequest, global::Norvivio.Bl.Mmexport.DestroySessionResponse> __Method_DestroySession = new grpc::Method<global::Norvivio.Bl.Mmexport.DestroySessionRequest, global::Norvivio.Bl.Mmexport.DestroySessionResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "DestroySession",
        __Marshaller_norvivio_bl_mmexport_DestroySessionRequest,
        __Marshaller_norvivio_bl_mmexport_DestroySessionResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Mmexport.DownloadFileRequest, global::Norvivio.Bl.Mmexport.FileChunk> __Method_DownloadFile = new grpc::Method<global::Norvivio.Bl.Mmexport.DownloadFileRequest, global::Norvivio.Bl.Mmexport.FileChunk>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "DownloadFile",
        __Marshaller_norvivio_bl_mmexport_DownloadFileRequest,
        __Marshaller_norvivio_bl_mmexport_FileChunk);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      get { return global::Norvivio.Bl.Mmexport.ExportServiceReflection.Descriptor.Services[0]; }
    }

    /// <summary>Client for ExportService</summary>
    public partial class ExportServiceClient : grpc::ClientBase<ExportServiceClient>
    {
      /// <summary>Creates a new client for ExportService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public ExportServiceClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for ExportService that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public ExportServiceClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected ExportServiceClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected ExportServiceClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      ///rpc ListSessions(ListSessionRequest) returns (ListSessionsResponse) {DEFAULT_HEADER}
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Mmexport.ListSessionsResponse> ListSessions(global::Norvivio.Bl.Mmexport.ListSessionsRequest request, grpc::Metadata headers = null, DateTime? deadline = null, CancellationToken cancellationToken = default)
      {
        return ListSessions(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      ///rpc ListSessions(ListSessionRequest) returns (ListSessionsResponse) {DEFAULT_HEADER}
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Mmexport.ListSessionsResponse> ListSessions(global::Norvivio.Bl.Mmexport.ListSessionsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncServerStreamingCall(__Method_ListSessions, null, options, request);
      }
      /// <summary>
      ///rpc StartSession(StartSessionRequest) returns (StartSessionResponse) {DEFAULT_HEADER}
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Mmexport.StartSessionResponse StartSession(global::Norvivio.Bl.Mmexport.StartSessionRequest request, grpc::Metadata headers = null, DateTime? deadline = null, CancellationToken cancellationToken = default)
      {
        return StartSession(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      ///rpc StartSession(StartSessionRequest) returns (StartSessionResponse) {DEFAULT_HEADER}
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Mmexport.StartSessionResponse StartSession(global::Norvivio.Bl.Mmexport.StartSessionRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_StartSession, null, options, request);
      }
      /// <summary>
      ///rpc StartSession(StartSessionRequest) returns (StartSessionResponse) {DEFAULT_HEADER}
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Mmexport.StartSessionResponse> StartSessionAsync(global::Norvivio.Bl.Mmexport.StartSessionRequest request, grpc::Metadata headers = null, DateTime? deadline = null, CancellationToken cancellationToken = default)
      {
        return StartSessionAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      ///rpc StartSession(StartSessionRequest) returns (StartSessionResponse) {DEFAULT_HEADER}
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Mmexport.StartSessionResponse> StartSessionAsync(global::Norvivio.Bl.Mmexport.StartSessionRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_StartSession, null, options, request);
      }
      /// <summary>
      ///rpc GetSessionState(GetSessionStateRequest) returns (GetSessionStateResponse) {DEFAULT_HEADER}
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Mmexport.GetSessionStateResponse GetSessionState(global::Norvivio.Bl.Mmexport.GetSessionStateRequest request, grpc::Metadata headers = null, DateTime? deadline = null, CancellationToken cancellationToken = default)
      {
        return GetSessionState(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      ///rpc GetSessionState(GetSessionStateRequest) returns (GetSessionStateResponse) {DEFAULT_HEADER}
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Mmexport.GetSessionStateResponse GetSessionState(global::Norvivio.Bl.Mmexport.GetSessionStateRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetSessionState, null, options, request);
      }
      /// <summary>
      ///rpc GetSessionState(GetSessionStateRequest) returns (GetSessionStateResponse) {DEFAULT_HEADER}
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Mmexport.GetSessionStateResponse> GetSessionStateAsync(global::Norvivio.Bl.Mmexport.GetSessionStateRequest request, grpc::Metadata headers = null, DateTime? deadline = null, CancellationToken cancellationToken = default)
      {
        return GetSessionStateAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      ///rpc GetSessionState(GetSessionStateRequest) returns (GetSessionStateResponse) {DEFAULT_HEADER}
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Mmexport.GetSessionStateResponse> GetSessionStateAsync(global::Norvivio.Bl.Mmexport.GetSessionStateRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetSessionState, null, options, request);
      }
      /// <summary>
      ///rpc StopSession(StopSessionRequest) returns (StopSessionResponse) {DEFAULT_HEADER}
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Mmexport.StopSessionResponse StopSession(global::Norvivio.Bl.Mmexport.StopSessionRequest request, grpc::Metadata headers = null, DateTime? deadline = null, CancellationToken cancellationToken = default)
      {
        return StopSession(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      ///rpc StopSession(StopSessionRequest) returns (StopSessionResponse) {DEFAULT_HEADER}
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Mmexport.StopSessionResponse StopSession(global::Norvivio.Bl.Mmexport.StopSessionRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_StopSession, null, options, request);
      }
      /// <summary>
      ///rpc StopSession(StopSessionRequest) returns (StopSessionResponse) {DEFAULT_HEADER}
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Mmexport.StopSessionResponse> StopSessionAsync(global::Norvivio.Bl.Mmexport.StopSessionRequest request, grpc::Metadata headers = null, DateTime? deadline = null, CancellationToken cancellationToken = default)
      {
        return StopSessionAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      ///rpc StopSession(StopSessionRequest) returns (StopSessionResponse) {DEFAULT_HEADER}
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Mmexport.StopSessionResponse> StopSessionAsync(global::Norvivio.Bl.Mmexport.StopSessionRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_StopSession, null, options, request);
      }
      /// <summary>
      ///rpc DestroySession(DestroySessionRequest) returns (DestroySessionResponse) {DEFAULT_HEADER}
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Mmexport.DestroySessionResponse DestroySession(global::Norvivio.Bl.Mmexport.DestroySessionRequest request, grpc::Metadata headers = null, DateTime? deadline = null, CancellationToken cancellationToken = default)
      {
        return DestroySession(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      ///rpc DestroySession(DestroySessionRequest) returns (DestroySessionResponse) {DEFAULT_HEADER}
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Mmexport.DestroySessionResponse DestroySession(global::Norvivio.Bl.Mmexport.DestroySessionRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_DestroySession, null, options, request);
      }
      /// <summary>
      ///rpc DestroySession(DestroySessionRequest) returns (DestroySessionResponse) {DEFAULT_HEADER}
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Mmexport.DestroySessionResponse> DestroySessionAsync(global::Norvivio.Bl.Mmexport.DestroySessionRequest request, grpc::Metadata headers = null, DateTime? deadline = null, CancellationToken cancellationToken = default)
      {
        return DestroySessionAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      ///rpc DestroySession(DestroySessionRequest) returns (DestroySessionResponse) {DEFAULT_HEADER}
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Mmexport.DestroySessionResponse> DestroySessionAsync(global::Norvivio.Bl.Mmexport.DestroySessionRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_DestroySession, null, options, request);
      }
      /// <summary>
      ///rpc DownloadFile(DownloadFileRequest) returns (stream norvivio.bl.mmstorage.FileChunk) {DEFAULT_HEADER}
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Mmexport.FileChunk> DownloadFile(global::Norvivio.Bl.Mmexport.DownloadFileRequest request, grpc::Metadata headers = null, DateTime? deadline = null, CancellationToken cancellationToken = default)
      {
        return DownloadFile(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      ///rpc DownloadFile(DownloadFileRequest) returns (stream norvivio.bl.mmstorage.FileChunk) {DEFAULT_HEADER}
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Mmexport.FileChunk> DownloadFile(global::Norvivio.Bl.Mmexport.DownloadFileRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncServerStreamingCall(__Method_DownloadFile, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override ExportServiceClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new ExportServiceClient(configuration);
      }
    }

    /// <summary>Base class for server-side implementations of ExportService</summary>
    [grpc::BindServiceMethod(typeof(ExportService), "BindService")]
    public abstract partial class ExportServiceBase
    {
      /// <summary>
      ///rpc ListSessions(ListSessionRequest) returns (ListSessionsResponse) {DEFAULT_HEADER}
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="responseStream">Used for sending responses back to the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>A task indicating completion of the handler.</returns>
      public virtual global::System.Threading.Tasks.Task ListSessions(global::Norvivio.Bl.Mmexport.ListSessionsRequest request, grpc::IServerStreamWriter<global::Norvivio.Bl.Mmexport.ListSessionsResponse> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      ///rpc StartSession(StartSessionRequest) returns (StartSessionResponse) {DEFAULT_HEADER}
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Mmexport.StartSessionResponse> StartSession(global::Norvivio.Bl.Mmexport.StartSessionRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      ///rpc GetSessionState(GetSessionStateRequest) returns (GetSessionStateResponse) {DEFAULT_HEADER}
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Mmexport.GetSessionStateResponse> GetSessionState(global::Norvivio.Bl.Mmexport.GetSessionStateRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      ///rpc StopSession(StopSessionRequest) returns (StopSessionResponse) {DEFAULT_HEADER}
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Mmexport.StopSessionResponse> StopSession(global::Norvivio.Bl.Mmexport.StopSessionRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      ///rpc DestroySession(DestroySessionRequest) returns (DestroySessionResponse) {DEFAULT_HEADER}
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Mmexport.DestroySessionResponse> DestroySession(global::Norvivio.Bl.Mmexport.DestroySessionRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      ///rpc DownloadFile(DownloadFileRequest) returns (stream norvivio.bl.mmstorage.FileChunk) {DEFAULT_HEADER}
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="responseStream">Used for sending responses back to the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>A task indicating completion of the handler.</returns>
      public virtual global::System.Threading.Tasks.Task DownloadFile(global::Norvivio.Bl.Mmexport.DownloadFileRequest request, grpc::IServerStreamWriter<global::Norvivio.Bl.Mmexport.FileChunk> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(ExportServiceBase serviceImpl)
    {
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_ListSessions, serviceImpl.ListSessions)
          .AddMethod(__Method_StartSession, serviceImpl.StartSession)
          .AddMethod(__Method_GetSessionState, serviceImpl.GetSessionState)
          .AddMethod(__Method_StopSession, serviceImpl.StopSession)
          .AddMethod(__Method_DestroySession, serviceImpl.DestroySession)
          .AddMethod(__Method_DownloadFile, serviceImpl.DownloadFile).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, ExportServiceBase serviceImpl)
    {
      serviceBinder.AddMethod(__Method_ListSessions, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Mmexport.ListSessionsRequest, global::Norvivio.Bl.Mmexport.ListSessionsResponse>(serviceImpl.ListSessions));
      serviceBinder.AddMethod(__Method_StartSession, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Mmexport.StartSessionRequest, global::Norvivio.Bl.Mmexport.StartSessionResponse>(serviceImpl.StartSession));
      serviceBinder.AddMethod(__Method_GetSessionState, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Mmexport.GetSessionStateRequest, global::Norvivio.Bl.Mmexport.GetSessionStateResponse>(serviceImpl.GetSessionState));
      serviceBinder.AddMethod(__Method_StopSession, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Mmexport.StopSessionRequest, global::Norvivio.Bl.Mmexport.StopSessionResponse>(serviceImpl.StopSession));
      serviceBinder.AddMethod(__Method_DestroySession, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Mmexport.DestroySessionRequest, global::Norvivio.Bl.Mmexport.DestroySessionResponse>(serviceImpl.DestroySession));
      serviceBinder.AddMethod(__Method_DownloadFile, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Mmexport.DownloadFileRequest, global::Norvivio.Bl.Mmexport.FileChunk>(serviceImpl.DownloadFile));
    }

    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
    {
      #if !GRPC_DISABLE_MESSAGE_BUFFER_WRITES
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

    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
    {
      #if !GRPC_DISABLE_MESSAGE_BUFFER_WRITES
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      #endif
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

    static class __Helper_MessageCache<T>
    {
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }
  }
}
#endregion
