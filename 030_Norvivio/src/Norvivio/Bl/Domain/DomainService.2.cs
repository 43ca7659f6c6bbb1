#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Norvivio.Bl.Domain {
  /// <summary>
  /// Service that domain component implements.
  /// </summary>
  public static class DomainService
  {
    /// <summary>
    /// Calls are routed by the path "/" + this name + "/" + method name, for example
    /// "/norvivio.bl.domain.DomainService/GetVersion". Client and server must agree on it exactly,
    /// so changing it without changing the peer makes every call fail.
    /// </summary>
    static readonly string __ServiceName = "norvivio.bl.domain.DomainService";

    /// <summary>
    /// Each marshaller serializes with ToByteArray and parses with the message type's static
    /// Parser.ParseFrom over the received bytes, so every request and response type has its own
    /// marshaller. A marshaller field must stay declared above any method descriptor that uses it,
    /// because static initializers run in textual order and a marshaller declared later would still
    /// be null when the descriptor is built.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.GetVersionRequest> __Marshaller_norvivio_bl_domain_GetVersionRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Domain.GetVersionRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.GetVersionResponse> __Marshaller_norvivio_bl_domain_GetVersionResponse = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Domain.GetVersionResponse.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.GetHostPlatformInfoRequest> __Marshaller_norvivio_bl_domain_GetHostPlatformInfoRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Domain.GetHostPlatformInfoRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.GetHostPlatformInfoResponse> __Marshaller_norvivio_bl_domain_GetHostPlatformInfoResponse = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Domain.GetHostPlatformInfoResponse.Parser.ParseFrom);
    /// <summary>
    /// The five streaming calls use marshallers of the same form; on a streamed call the response
    /// marshaller runs once per message written to the stream, not once per call.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.ListCamerasRequest> __Marshaller_norvivio_bl_domain_ListCamerasRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Domain.ListCamerasRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.ListCamerasResponse> __Marshaller_norvivio_bl_domain_ListCamerasResponse = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Domain.ListCamerasResponse.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.BatchGetCamerasRequest> __Marshaller_norvivio_bl_domain_BatchGetCamerasRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Domain.BatchGetCamerasRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.BatchGetCamerasResponse> __Marshaller_norvivio_bl_domain_BatchGetCamerasResponse = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Domain.BatchGetCamerasResponse.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.GetCamerasByComponentsRequest> __Marshaller_norvivio_bl_domain_GetCamerasByComponentsRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Domain.GetCamerasByComponentsRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.GetCamerasByComponentsResponse> __Marshaller_norvivio_bl_domain_GetCamerasByComponentsResponse = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Domain.GetCamerasByComponentsResponse.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.ListArchivesRequest> __Marshaller_norvivio_bl_domain_ListArchivesRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Domain.ListArchivesRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.ListArchivesResponse> __Marshaller_norvivio_bl_domain_ListArchivesResponse = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Domain.ListArchivesResponse.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.BatchGetArchivesRequest> __Marshaller_norvivio_bl_domain_BatchGetArchivesRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Domain.BatchGetArchivesRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.BatchGetArchivesResponse> __Marshaller_norvivio_bl_domain_BatchGetArchivesResponse = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Domain.BatchGetArchivesResponse.Parser.ParseFrom);

    /// <summary>
    /// Unary: the client sends one GetVersionRequest and receives exactly one GetVersionResponse or
    /// an error status. The method name string joins __ServiceName to form the route, so renaming
    /// the C# method alone leaves the route unchanged.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Domain.GetVersionRequest, global::Norvivio.Bl.Domain.GetVersionResponse> __Method_GetVersion = new grpc::Method<global::Norvivio.Bl.Domain.GetVersionRequest, global::Norvivio.Bl.Domain.GetVersionResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetVersion",
        __Marshaller_norvivio_bl_domain_GetVersionRequest,
        __Marshaller_norvivio_bl_domain_GetVersionResponse);

    /// <summary>
    /// Also unary; this one field is used by the blocking and async client overloads and by both
    /// BindService overloads, so all of them agree on name, type and marshallers.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Domain.GetHostPlatformInfoRequest, global::Norvivio.Bl.Domain.GetHostPlatformInfoResponse> __Method_GetHostPlatformInfo = new grpc::Method<global::Norvivio.Bl.Domain.GetHostPlatformInfoRequest, global::Norvivio.Bl.Domain.GetHostPlatformInfoResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetHostPlatformInfo",
        __Marshaller_norvivio_bl_domain_GetHostPlatformInfoRequest,
        __Marshaller_norvivio_bl_domain_GetHostPlatformInfoResponse);

    /// <summary>
    /// ServerStreaming: one ListCamerasRequest goes out, and the server may write zero or more
    /// ListCamerasResponse messages before ending the call with a status; the client reads them in
    /// the order they were written.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Domain.ListCamerasRequest, global::Norvivio.Bl.Domain.ListCamerasResponse> __Method_ListCameras = new grpc::Method<global::Norvivio.Bl.Domain.ListCamerasRequest, global::Norvivio.Bl.Domain.ListCamerasResponse>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "ListCameras",
        __Marshaller_norvivio_bl_domain_ListCamerasRequest,
        __Marshaller_norvivio_bl_domain_ListCamerasResponse);

    /// <summary>
    /// Server streaming as well, so the server may answer a single batch request with several
    /// BatchGetCamerasResponse messages rather than one combined reply.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Domain.BatchGetCamerasRequest, global::Norvivio.Bl.Domain.BatchGetCamerasResponse> __Method_BatchGetCameras = new grpc::Method<global::Norvivio.Bl.Domain.BatchGetCamerasRequest, global::Norvivio.Bl.Domain.BatchGetCamerasResponse>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "BatchGetCameras",
        __Marshaller_norvivio_bl_domain_BatchGetCamerasRequest,
        __Marshaller_norvivio_bl_domain_BatchGetCamerasResponse);

    /// <summary>
    /// Server streaming; changing MethodType here without changing the peer would make client and
    /// server disagree on how many response messages the call carries.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Domain.GetCamerasByComponentsRequest, global::Norvivio.Bl.Domain.GetCamerasByComponentsResponse> __Method_GetCamerasByComponents = new grpc::Method<global::Norvivio.Bl.Domain.GetCamerasByComponentsRequest, global::Norvivio.Bl.Domain.GetCamerasByComponentsResponse>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "GetCamerasByComponents",
        __Marshaller_norvivio_bl_domain_GetCamerasByComponentsRequest,
        __Marshaller_norvivio_bl_domain_GetCamerasByComponentsResponse);

    /// <summary>
    /// Server streaming; same shape as ListCameras but with the archive request and response types
    /// and their marshallers.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Domain.ListArchivesRequest, global::Norvivio.Bl.Domain.ListArchivesResponse> __Method_ListArchives = new grpc::Method<global::Norvivio.Bl.Domain.ListArchivesRequest, global::Norvivio.Bl.Domain.ListArchivesResponse>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "ListArchives",
        __Marshaller_norvivio_bl_domain_ListArchivesRequest,
        __Marshaller_norvivio_bl_domain_ListArchivesResponse);

    /// <summary>
    /// Server streaming; the last of the seven descriptors, and the last entry in both BindService
    /// overloads.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Domain.BatchGetArchivesRequest, global::Norvivio.Bl.Domain.BatchGetArchivesResponse> __Method_BatchGetArchives = new grpc::Method<global::Norvivio.Bl.Domain.BatchGetArchivesRequest, global::Norvivio.Bl.Domain.BatchGetArchivesResponse>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "BatchGetArchives",
        __Marshaller_norvivio_bl_domain_BatchGetArchivesRequest,
        __Marshaller_norvivio_bl_domain_BatchGetArchivesResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Takes the service at index 0 of the file descriptor exposed by DomainReflection, so it
      // describes this service only while DomainService is the first service declared in that
      // file. The descriptor lets reflection-based tools list the methods and their message types.
      get { return global::Norvivio.Bl.Domain.DomainReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of DomainService</summary>
    public abstract class DomainServiceBase
    {
      /// <summary>
      /// Each virtual handler here fails the call with status Unimplemented and empty detail text
      /// until a subclass overrides it. The exception is thrown directly rather than returned in a
      /// faulted task, and the server turns it into that status for the client. A subclass may
      /// override only the calls it serves.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Domain.GetVersionResponse> GetVersion(global::Norvivio.Bl.Domain.GetVersionRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Same default as GetVersion; an override returns a task whose result becomes the single
      /// response message.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Domain.GetHostPlatformInfoResponse> GetHostPlatformInfo(global::Norvivio.Bl.Domain.GetHostPlatformInfoRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Streaming handlers return a plain Task: an override sends each ListCamerasResponse by
      /// awaiting responseStream.WriteAsync, and the call ends with status OK when the task
      /// completes, or with an error status if it faults. Await each write before starting the
      /// next, since only one write may be pending at a time.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task ListCameras(global::Norvivio.Bl.Domain.ListCamerasRequest request, grpc::IServerStreamWriter<global::Norvivio.Bl.Domain.ListCamerasResponse> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// The context argument carries the client's deadline and cancellation token, which a
      /// long-running stream can check between writes to stop early.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task BatchGetCameras(global::Norvivio.Bl.Domain.BatchGetCamerasRequest request, grpc::IServerStreamWriter<global::Norvivio.Bl.Domain.BatchGetCamerasResponse> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Same default as the other streaming handlers; nothing is written to responseStream before
      /// the exception.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task GetCamerasByComponents(global::Norvivio.Bl.Domain.GetCamerasByComponentsRequest request, grpc::IServerStreamWriter<global::Norvivio.Bl.Domain.GetCamerasByComponentsResponse> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// An override that returns without writing produces an empty stream that still ends with
      /// status OK.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task ListArchives(global::Norvivio.Bl.Domain.ListArchivesRequest request, grpc::IServerStreamWriter<global::Norvivio.Bl.Domain.ListArchivesResponse> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Same default; a subclass that overrides ListArchives but not this method still answers
      /// this call with Unimplemented.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task BatchGetArchives(global::Norvivio.Bl.Domain.BatchGetArchivesRequest request, grpc::IServerStreamWriter<global::Norvivio.Bl.Domain.BatchGetArchivesResponse> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for DomainService</summary>
    public class DomainServiceClient : grpc::ClientBase<DomainServiceClient>
    {
      /// <summary>
      /// The Channel or CallInvoker given here becomes the CallInvoker that every call method below
      /// forwards to.
      /// </summary>
      public DomainServiceClient(grpc::Channel channel) : base(channel)
      {
      }
      public DomainServiceClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>
      /// Lets a subclass, such as a test double overriding the virtual call methods, be built
      /// without a channel.
      /// </summary>
      protected DomainServiceClient() : base()
      {
      }
      /// <summary>
      /// Used by NewInstance so ClientBase can produce a copy of this client with changed
      /// configuration, for example a different host through WithHost.
      /// </summary>
      protected DomainServiceClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// Convenience overload: headers, deadline and cancellationToken are packed into one
      /// CallOptions and passed on. A null deadline means no deadline and the default token never
      /// cancels. Example: a deadline of DateTime.UtcNow.AddSeconds(5) ends the call with
      /// DeadlineExceeded if no reply arrives within five seconds.
      /// </summary>
      public virtual global::Norvivio.Bl.Domain.GetVersionResponse GetVersion(global::Norvivio.Bl.Domain.GetVersionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetVersion(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Domain.GetVersionResponse GetVersion(global::Norvivio.Bl.Domain.GetVersionRequest request, grpc::CallOptions options)
      {
        // Blocks the calling thread until the reply arrives; a non-OK status surfaces as an
        // RpcException. The null argument is the host, so the channel's own target is used.
        return CallInvoker.BlockingUnaryCall(__Method_GetVersion, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.GetVersionResponse> GetVersionAsync(global::Norvivio.Bl.Domain.GetVersionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetVersionAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.GetVersionResponse> GetVersionAsync(global::Norvivio.Bl.Domain.GetVersionRequest request, grpc::CallOptions options)
      {
        // Returns at once; the reply is obtained by awaiting the call object or its ResponseAsync,
        // and response headers and trailers come from the same object. Disposing it before
        // completion cancels the call.
        return CallInvoker.AsyncUnaryCall(__Method_GetVersion, null, options, request);
      }
      public virtual global::Norvivio.Bl.Domain.GetHostPlatformInfoResponse GetHostPlatformInfo(global::Norvivio.Bl.Domain.GetHostPlatformInfoRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetHostPlatformInfo(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Domain.GetHostPlatformInfoResponse GetHostPlatformInfo(global::Norvivio.Bl.Domain.GetHostPlatformInfoRequest request, grpc::CallOptions options)
      {
        // Blocking like GetVersion; avoid calling it on a thread that must stay responsive, and
        // prefer the async overload there.
        return CallInvoker.BlockingUnaryCall(__Method_GetHostPlatformInfo, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.GetHostPlatformInfoResponse> GetHostPlatformInfoAsync(global::Norvivio.Bl.Domain.GetHostPlatformInfoRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetHostPlatformInfoAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.GetHostPlatformInfoResponse> GetHostPlatformInfoAsync(global::Norvivio.Bl.Domain.GetHostPlatformInfoRequest request, grpc::CallOptions options)
      {
        // Async counterpart; the CallOptions are used unchanged, so headers, deadline and token
        // set by the caller apply as given.
        return CallInvoker.AsyncUnaryCall(__Method_GetHostPlatformInfo, null, options, request);
      }
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Domain.ListCamerasResponse> ListCameras(global::Norvivio.Bl.Domain.ListCamerasRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListCameras(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Domain.ListCamerasResponse> ListCameras(global::Norvivio.Bl.Domain.ListCamerasRequest request, grpc::CallOptions options)
      {
        // The returned call exposes ResponseStream: reading with MoveNext and Current yields
        // ListCamerasResponse messages in server order until MoveNext returns false, and a failed
        // status is thrown from MoveNext as RpcException. Disposing the call cancels a stream
        // still in progress.
        return CallInvoker.AsyncServerStreamingCall(__Method_ListCameras, null, options, request);
      }
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Domain.BatchGetCamerasResponse> BatchGetCameras(global::Norvivio.Bl.Domain.BatchGetCamerasRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetCameras(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Domain.BatchGetCamerasResponse> BatchGetCameras(global::Norvivio.Bl.Domain.BatchGetCamerasRequest request, grpc::CallOptions options)
      {
        // Same streaming pattern; the request is sent once, and the messages on the stream are the
        // only place results arrive.
        return CallInvoker.AsyncServerStreamingCall(__Method_BatchGetCameras, null, options, request);
      }
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Domain.GetCamerasByComponentsResponse> GetCamerasByComponents(global::Norvivio.Bl.Domain.GetCamerasByComponentsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetCamerasByComponents(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Domain.GetCamerasByComponentsResponse> GetCamerasByComponents(global::Norvivio.Bl.Domain.GetCamerasByComponentsRequest request, grpc::CallOptions options)
      {
        // Same pattern; a deadline set in options covers the whole stream, not each message.
        return CallInvoker.AsyncServerStreamingCall(__Method_GetCamerasByComponents, null, options, request);
      }
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Domain.ListArchivesResponse> ListArchives(global::Norvivio.Bl.Domain.ListArchivesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListArchives(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Domain.ListArchivesResponse> ListArchives(global::Norvivio.Bl.Domain.ListArchivesRequest request, grpc::CallOptions options)
      {
        // Same pattern as ListCameras, with archive message types.
        return CallInvoker.AsyncServerStreamingCall(__Method_ListArchives, null, options, request);
      }
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Domain.BatchGetArchivesResponse> BatchGetArchives(global::Norvivio.Bl.Domain.BatchGetArchivesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetArchives(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Domain.BatchGetArchivesResponse> BatchGetArchives(global::Norvivio.Bl.Domain.BatchGetArchivesRequest request, grpc::CallOptions options)
      {
        // Same pattern; the last client call, matching the last descriptor and binding.
        return CallInvoker.AsyncServerStreamingCall(__Method_BatchGetArchives, null, options, request);
      }
      protected override DomainServiceClient NewInstance(ClientBaseConfiguration configuration)
      {
        // ClientBase calls this when it needs a client of this exact type with new configuration,
        // so the copy keeps these typed call methods.
        return new DomainServiceClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(DomainServiceBase serviceImpl)
    {
      // Each AddMethod pairs a descriptor with a delegate bound to serviceImpl's virtual method,
      // so the subclass's overrides are what run and any method not overridden answers
      // Unimplemented. Adding an RPC needs a descriptor field, a base handler, client overloads,
      // and an entry here and in the binder overload below.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_GetVersion, serviceImpl.GetVersion)
          .AddMethod(__Method_GetHostPlatformInfo, serviceImpl.GetHostPlatformInfo)
          .AddMethod(__Method_ListCameras, serviceImpl.ListCameras)
          .AddMethod(__Method_BatchGetCameras, serviceImpl.BatchGetCameras)
          .AddMethod(__Method_GetCamerasByComponents, serviceImpl.GetCamerasByComponents)
          .AddMethod(__Method_ListArchives, serviceImpl.ListArchives)
          .AddMethod(__Method_BatchGetArchives, serviceImpl.BatchGetArchives).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, DomainServiceBase serviceImpl)
    {
      // Registers the same seven descriptor and handler pairs as the builder overload, but on a
      // caller-supplied binder; the two lists must stay identical or a call would be served by one
      // hosting path and not the other.
      serviceBinder.AddMethod(__Method_GetVersion, serviceImpl.GetVersion);
      serviceBinder.AddMethod(__Method_GetHostPlatformInfo, serviceImpl.GetHostPlatformInfo);
      serviceBinder.AddMethod(__Method_ListCameras, serviceImpl.ListCameras);
      serviceBinder.AddMethod(__Method_BatchGetCameras, serviceImpl.BatchGetCameras);
      serviceBinder.AddMethod(__Method_GetCamerasByComponents, serviceImpl.GetCamerasByComponents);
      serviceBinder.AddMethod(__Method_ListArchives, serviceImpl.ListArchives);
      serviceBinder.AddMethod(__Method_BatchGetArchives, serviceImpl.BatchGetArchives);
    }

  }
}
#endregion
