/*
 * Defines the call contract for a remote service with five unary calls about cameras and archives,
 * and the shared static pieces that its server and client sides both use. Each request and
 * response message type gets a marshaller that turns it into bytes and back. Each call gets a
 * Method descriptor that pairs two of those marshallers with the service name and the call name.
 * On the server, a subclass of the abstract base overrides the calls it supports and is registered
 * through either BindService overload. On the client, each call has blocking and async forms that
 * go through the client's CallInvoker. Static initializers run in textual order, so the marshaller
 * fields must stay above the Method fields that read them.
 */
#pragma warning disable 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Norvivio.Bl.Domain {
  /// <summary>
  /// Service description for NgpNode
  /// </summary>
  public static class NgpNodeService
  {
    /// <summary>
    /// This name and each method name below form the call path, for example
    /// "/norvivio.bl.domain.NgpNodeService/ListCameras". Client and server must agree on it
    /// exactly, including case, or calls fail with an Unimplemented status.
    /// </summary>
    static readonly string __ServiceName = "norvivio.bl.domain.NgpNodeService";

    /// <summary>
    /// Serializes a request with the protobuf ToByteArray extension and parses incoming bytes with
    /// the message's static parser; malformed bytes make ParseFrom throw instead of yielding a
    /// partial message. Every marshaller field below follows the same pattern, one per message
    /// type.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.ListCamerasRequest> __Marshaller_norvivio_bl_domain_ListCamerasRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Domain.ListCamerasRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.ListCamerasResponse> __Marshaller_norvivio_bl_domain_ListCamerasResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Domain.ListCamerasResponse.Parser.ParseFrom);
    /// <summary>
    /// Request and response each need their own marshaller because the serializer and parser are
    /// typed; pairing the wrong one with a Method would not compile, since Method is generic over
    /// both message types.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.BatchGetCamerasRequest> __Marshaller_norvivio_bl_domain_BatchGetCamerasRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Domain.BatchGetCamerasRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.BatchGetCamerasResponse> __Marshaller_norvivio_bl_domain_BatchGetCamerasResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Domain.BatchGetCamerasResponse.Parser.ParseFrom);
    /// <summary>
    /// A declared call, GetCamerasByComponents, has its own message pair here, so it needs its own
    /// two marshallers.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.GetCamerasByComponentsRequest> __Marshaller_norvivio_bl_domain_GetCamerasByComponentsRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Domain.GetCamerasByComponentsRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.GetCamerasByComponentsResponse> __Marshaller_norvivio_bl_domain_GetCamerasByComponentsResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Domain.GetCamerasByComponentsResponse.Parser.ParseFrom);
    /// <summary>
    /// The archive calls use a separate set of message types from the camera calls. No marshaller
    /// is shared between calls, even where the calls look alike.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.ListArchivesRequest> __Marshaller_norvivio_bl_domain_ListArchivesRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Domain.ListArchivesRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.ListArchivesResponse> __Marshaller_norvivio_bl_domain_ListArchivesResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Domain.ListArchivesResponse.Parser.ParseFrom);
    /// <summary>
    /// Last of the ten marshallers, two for each of the five calls. Adding a call means adding its
    /// pair here, above the Method fields.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.BatchGetArchivesRequest> __Marshaller_norvivio_bl_domain_BatchGetArchivesRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Domain.BatchGetArchivesRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.BatchGetArchivesResponse> __Marshaller_norvivio_bl_domain_BatchGetArchivesResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Domain.BatchGetArchivesResponse.Parser.ParseFrom);

    /// <summary>
    /// Unary means one request message in and one response message out, with no streaming. The
    /// service name and "ListCameras" together form the path the server routes on. Both the client
    /// wrappers and BindService use this same instance, so the name can be changed in one place for
    /// both sides.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Domain.ListCamerasRequest, global::Norvivio.Bl.Domain.ListCamerasResponse> __Method_ListCameras = new grpc::Method<global::Norvivio.Bl.Domain.ListCamerasRequest, global::Norvivio.Bl.Domain.ListCamerasResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListCameras",
        __Marshaller_norvivio_bl_domain_ListCamerasRequest,
        __Marshaller_norvivio_bl_domain_ListCamerasResponse);

    /// <summary>
    /// Same shape as the ListCameras descriptor. The string "BatchGetCameras" must match the
    /// server's registered name exactly, including case.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Domain.BatchGetCamerasRequest, global::Norvivio.Bl.Domain.BatchGetCamerasResponse> __Method_BatchGetCameras = new grpc::Method<global::Norvivio.Bl.Domain.BatchGetCamerasRequest, global::Norvivio.Bl.Domain.BatchGetCamerasResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "BatchGetCameras",
        __Marshaller_norvivio_bl_domain_BatchGetCamerasRequest,
        __Marshaller_norvivio_bl_domain_BatchGetCamerasResponse);

    /// <summary>
    /// The call-name string is what travels on the wire. Renaming the C# members without changing
    /// this string keeps calls compatible, while changing the string breaks peers still using the
    /// old name.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Domain.GetCamerasByComponentsRequest, global::Norvivio.Bl.Domain.GetCamerasByComponentsResponse> __Method_GetCamerasByComponents = new grpc::Method<global::Norvivio.Bl.Domain.GetCamerasByComponentsRequest, global::Norvivio.Bl.Domain.GetCamerasByComponentsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetCamerasByComponents",
        __Marshaller_norvivio_bl_domain_GetCamerasByComponentsRequest,
        __Marshaller_norvivio_bl_domain_GetCamerasByComponentsResponse);

    /// <summary>
    /// Unary descriptor for ListArchives, built from the archive list request and response
    /// marshallers defined above.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Domain.ListArchivesRequest, global::Norvivio.Bl.Domain.ListArchivesResponse> __Method_ListArchives = new grpc::Method<global::Norvivio.Bl.Domain.ListArchivesRequest, global::Norvivio.Bl.Domain.ListArchivesResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListArchives",
        __Marshaller_norvivio_bl_domain_ListArchivesRequest,
        __Marshaller_norvivio_bl_domain_ListArchivesResponse);

    /// <summary>
    /// Last descriptor. Every descriptor here is listed in both BindService overloads, and a new
    /// one must be added to both or that call will not be served.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Domain.BatchGetArchivesRequest, global::Norvivio.Bl.Domain.BatchGetArchivesResponse> __Method_BatchGetArchives = new grpc::Method<global::Norvivio.Bl.Domain.BatchGetArchivesRequest, global::Norvivio.Bl.Domain.BatchGetArchivesResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "BatchGetArchives",
        __Marshaller_norvivio_bl_domain_BatchGetArchivesRequest,
        __Marshaller_norvivio_bl_domain_BatchGetArchivesResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Reads the first service of the descriptor exposed by DomainInternalReflection. This
      // depends on this service being the first one declared there. If another service is declared
      // before it, index 0 would describe that other service instead.
      get { return global::Norvivio.Bl.Domain.DomainInternalReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of NgpNodeService</summary>
    public abstract class NgpNodeServiceBase
    {
      /// <summary>
      /// Each server method is virtual with a default body. A subclass overrides only the calls it
      /// implements, and any call left alone reports Unimplemented to the caller.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Domain.ListCamerasResponse> ListCameras(global::Norvivio.Bl.Domain.ListCamerasRequest request, grpc::ServerCallContext context)
      {
        // The exception is thrown directly rather than returned as a faulted Task. The gRPC server
        // turns an RpcException into the call's status, so the client sees
        // StatusCode.Unimplemented with an empty detail string.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Default for BatchGetCameras; an override should return a Task that completes with the
      /// response.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Domain.BatchGetCamerasResponse> BatchGetCameras(global::Norvivio.Bl.Domain.BatchGetCamerasRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Same default as the methods above. Without an override, GetCamerasByComponents fails with
      /// Unimplemented rather than returning an empty response.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Domain.GetCamerasByComponentsResponse> GetCamerasByComponents(global::Norvivio.Bl.Domain.GetCamerasByComponentsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Default handler for ListArchives; throws Unimplemented until overridden.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Domain.ListArchivesResponse> ListArchives(global::Norvivio.Bl.Domain.ListArchivesRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Default handler for BatchGetArchives; throws Unimplemented until overridden.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Domain.BatchGetArchivesResponse> BatchGetArchives(global::Norvivio.Bl.Domain.BatchGetArchivesRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for NgpNodeService</summary>
    public class NgpNodeServiceClient : grpc::ClientBase<NgpNodeServiceClient>
    {
      /// <summary>Creates a new client for NgpNodeService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public NgpNodeServiceClient(grpc::Channel channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for NgpNodeService that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public NgpNodeServiceClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected NgpNodeServiceClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected NgpNodeServiceClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// Convenience overload. Null headers, a null deadline and the default token mean no extra
      /// metadata, no deadline and no cancellation.
      /// </summary>
      public virtual global::Norvivio.Bl.Domain.ListCamerasResponse ListCameras(global::Norvivio.Bl.Domain.ListCamerasRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Packs the three loose arguments into CallOptions and delegates, so all logic for the
        // call lives in the CallOptions overload.
        return ListCameras(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Blocking form: the calling thread waits until the response arrives or the call fails. A
      /// failure is thrown as an RpcException that carries the status.
      /// </summary>
      public virtual global::Norvivio.Bl.Domain.ListCamerasResponse ListCameras(global::Norvivio.Bl.Domain.ListCamerasRequest request, grpc::CallOptions options)
      {
        // A null host lets the invoker use the channel's own target. The shared
        // __Method_ListCameras supplies the path and marshallers.
        return CallInvoker.BlockingUnaryCall(__Method_ListCameras, null, options, request);
      }
      /// <summary>
      /// Async form with the same defaults as the blocking convenience overload; it also only
      /// builds CallOptions and forwards.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.ListCamerasResponse> ListCamerasAsync(global::Norvivio.Bl.Domain.ListCamerasRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListCamerasAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Returns at once with an AsyncUnaryCall. Awaiting it yields the response, or throws
      /// RpcException on failure.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.ListCamerasResponse> ListCamerasAsync(global::Norvivio.Bl.Domain.ListCamerasRequest request, grpc::CallOptions options)
      {
        // Starts the call without blocking. Disposing the returned call object before it completes
        // cancels it.
        return CallInvoker.AsyncUnaryCall(__Method_ListCameras, null, options, request);
      }
      /// <summary>
      /// Blocking convenience overload for BatchGetCameras; forwards to the CallOptions overload
      /// below.
      /// </summary>
      public virtual global::Norvivio.Bl.Domain.BatchGetCamerasResponse BatchGetCameras(global::Norvivio.Bl.Domain.BatchGetCamerasRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetCameras(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Blocking call over __Method_BatchGetCameras; blocks the caller until the server replies or
      /// the call fails.
      /// </summary>
      public virtual global::Norvivio.Bl.Domain.BatchGetCamerasResponse BatchGetCameras(global::Norvivio.Bl.Domain.BatchGetCamerasRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_BatchGetCameras, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.BatchGetCamerasResponse> BatchGetCamerasAsync(global::Norvivio.Bl.Domain.BatchGetCamerasRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetCamerasAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Async form for BatchGetCameras. Overriding only the CallOptions overload in a test double
      /// also covers the convenience overload, because that one calls this one.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.BatchGetCamerasResponse> BatchGetCamerasAsync(global::Norvivio.Bl.Domain.BatchGetCamerasRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_BatchGetCameras, null, options, request);
      }
      /// <summary>
      /// Blocking convenience overload for GetCamerasByComponents, with the same defaulting rules
      /// as the other calls.
      /// </summary>
      public virtual global::Norvivio.Bl.Domain.GetCamerasByComponentsResponse GetCamerasByComponents(global::Norvivio.Bl.Domain.GetCamerasByComponentsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetCamerasByComponents(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Domain.GetCamerasByComponentsResponse GetCamerasByComponents(global::Norvivio.Bl.Domain.GetCamerasByComponentsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetCamerasByComponents, null, options, request);
      }
      /// <summary>
      /// Async convenience overload for GetCamerasByComponents; builds CallOptions and forwards.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.GetCamerasByComponentsResponse> GetCamerasByComponentsAsync(global::Norvivio.Bl.Domain.GetCamerasByComponentsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetCamerasByComponentsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.GetCamerasByComponentsResponse> GetCamerasByComponentsAsync(global::Norvivio.Bl.Domain.GetCamerasByComponentsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetCamerasByComponents, null, options, request);
      }
      /// <summary>
      /// Blocking convenience overload for ListArchives.
      /// </summary>
      public virtual global::Norvivio.Bl.Domain.ListArchivesResponse ListArchives(global::Norvivio.Bl.Domain.ListArchivesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListArchives(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Domain.ListArchivesResponse ListArchives(global::Norvivio.Bl.Domain.ListArchivesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ListArchives, null, options, request);
      }
      /// <summary>
      /// Async convenience overload for ListArchives.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.ListArchivesResponse> ListArchivesAsync(global::Norvivio.Bl.Domain.ListArchivesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListArchivesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.ListArchivesResponse> ListArchivesAsync(global::Norvivio.Bl.Domain.ListArchivesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ListArchives, null, options, request);
      }
      /// <summary>
      /// Blocking convenience overload for BatchGetArchives.
      /// </summary>
      public virtual global::Norvivio.Bl.Domain.BatchGetArchivesResponse BatchGetArchives(global::Norvivio.Bl.Domain.BatchGetArchivesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetArchives(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Blocking call over __Method_BatchGetArchives with the caller's options.
      /// </summary>
      public virtual global::Norvivio.Bl.Domain.BatchGetArchivesResponse BatchGetArchives(global::Norvivio.Bl.Domain.BatchGetArchivesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_BatchGetArchives, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.BatchGetArchivesResponse> BatchGetArchivesAsync(global::Norvivio.Bl.Domain.BatchGetArchivesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetArchivesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Async call for BatchGetArchives; each call to it starts a new remote call through the
      /// client's CallInvoker.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.BatchGetArchivesResponse> BatchGetArchivesAsync(global::Norvivio.Bl.Domain.BatchGetArchivesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_BatchGetArchives, null, options, request);
      }
      /// <summary>
      /// ClientBase calls this to build a new client that carries a changed configuration. It must
      /// return this concrete type so the copy keeps all the call wrappers.
      /// </summary>
      protected override NgpNodeServiceClient NewInstance(ClientBaseConfiguration configuration)
      {
        // Uses the protected configuration constructor, which hands the configuration to
        // ClientBase. The new client gets its invoker from that configuration rather than from
        // this instance.
        return new NgpNodeServiceClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(NgpNodeServiceBase serviceImpl)
    {
      // Builds an immutable definition that maps each descriptor to the implementation's method.
      // The delegates bind virtual methods, so the subclass's overrides are what run, and
      // non-overridden calls answer Unimplemented.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_ListCameras, new grpc::UnaryServerMethod<global::Norvivio.Bl.Domain.ListCamerasRequest, global::Norvivio.Bl.Domain.ListCamerasResponse>(serviceImpl.ListCameras))
          .AddMethod(__Method_BatchGetCameras, new grpc::UnaryServerMethod<global::Norvivio.Bl.Domain.BatchGetCamerasRequest, global::Norvivio.Bl.Domain.BatchGetCamerasResponse>(serviceImpl.BatchGetCameras))
          .AddMethod(__Method_GetCamerasByComponents, new grpc::UnaryServerMethod<global::Norvivio.Bl.Domain.GetCamerasByComponentsRequest, global::Norvivio.Bl.Domain.GetCamerasByComponentsResponse>(serviceImpl.GetCamerasByComponents))
          .AddMethod(__Method_ListArchives, new grpc::UnaryServerMethod<global::Norvivio.Bl.Domain.ListArchivesRequest, global::Norvivio.Bl.Domain.ListArchivesResponse>(serviceImpl.ListArchives))
          .AddMethod(__Method_BatchGetArchives, new grpc::UnaryServerMethod<global::Norvivio.Bl.Domain.BatchGetArchivesRequest, global::Norvivio.Bl.Domain.BatchGetArchivesResponse>(serviceImpl.BatchGetArchives)).Build();
    }

    /// <summary>Registers the service methods of an implementation with a service binder.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, NgpNodeServiceBase serviceImpl)
    {
      // This overload registers the same five calls with a binder supplied by the hosting code
      // instead of building a definition. It must list the same descriptors as the builder
      // overload so both hosting paths expose identical calls.
      serviceBinder.AddMethod(__Method_ListCameras, new grpc::UnaryServerMethod<global::Norvivio.Bl.Domain.ListCamerasRequest, global::Norvivio.Bl.Domain.ListCamerasResponse>(serviceImpl.ListCameras));
      serviceBinder.AddMethod(__Method_BatchGetCameras, new grpc::UnaryServerMethod<global::Norvivio.Bl.Domain.BatchGetCamerasRequest, global::Norvivio.Bl.Domain.BatchGetCamerasResponse>(serviceImpl.BatchGetCameras));
      serviceBinder.AddMethod(__Method_GetCamerasByComponents, new grpc::UnaryServerMethod<global::Norvivio.Bl.Domain.GetCamerasByComponentsRequest, global::Norvivio.Bl.Domain.GetCamerasByComponentsResponse>(serviceImpl.GetCamerasByComponents));
      serviceBinder.AddMethod(__Method_ListArchives, new grpc::UnaryServerMethod<global::Norvivio.Bl.Domain.ListArchivesRequest, global::Norvivio.Bl.Domain.ListArchivesResponse>(serviceImpl.ListArchives));
      // Last registration; a call added to the builder chain above but not here would be missing
      // under binder-based hosting.
      serviceBinder.AddMethod(__Method_BatchGetArchives, new grpc::UnaryServerMethod<global::Norvivio.Bl.Domain.BatchGetArchivesRequest, global::Norvivio.Bl.Domain.BatchGetArchivesResponse>(serviceImpl.BatchGetArchives));
    }

  }
}
#endregion
