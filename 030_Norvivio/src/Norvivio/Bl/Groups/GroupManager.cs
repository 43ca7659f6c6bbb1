/*
 * Client and server plumbing for a gRPC service with four unary calls (ListGroups, BatchGetGroups,
 * ChangeGroups, SetObjectsMembership), each taking one protobuf request and returning one protobuf
 * response. The static marshallers and Method descriptors are shared by both sides. On the client,
 * each call builds CallOptions and hands a descriptor to the CallInvoker, which serializes the
 * request with the matching marshaller. On the server, BindService maps the same descriptors onto
 * the virtual methods of a GroupManagerBase subclass, so a request arriving with a given method
 * path reaches the matching override. That subclass must be registered through one of the
 * BindService overloads before the server can route any of these calls.
 */
#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Norvivio.Bl.Groups {
  public static partial class GroupManager
  {
    /// <summary>
    /// The full method path is "/norvivio.bl.groups.GroupManager/" plus the method name, for
    /// example "/norvivio.bl.groups.GroupManager/ListGroups". Client and server must use the same
    /// string, so changing it on one side alone makes every call fail with Unimplemented.
    /// </summary>
    static readonly string __ServiceName = "norvivio.bl.groups.GroupManager";

    /// <summary>
    /// Each marshaller pairs protobuf serialization (ToByteArray) with parsing (the message's
    /// static Parser.ParseFrom). Bytes that do not parse as the expected message make ParseFrom
    /// throw, and that call then fails. These fields are static readonly, so one instance per
    /// message type is built when the class is first used and is shared by every client and server
    /// call.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Groups.ListGroupsRequest> __Marshaller_norvivio_bl_groups_ListGroupsRequest = grpc::Marshallers.Create((global::Norvivio.Bl.Groups.ListGroupsRequest arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Groups.ListGroupsRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Groups.ListGroupsResponse> __Marshaller_norvivio_bl_groups_ListGroupsResponse = grpc::Marshallers.Create((global::Norvivio.Bl.Groups.ListGroupsResponse arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Groups.ListGroupsResponse.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Groups.BatchGetGroupsRequest> __Marshaller_norvivio_bl_groups_BatchGetGroupsRequest = grpc::Marshallers.Create((global::Norvivio.Bl.Groups.BatchGetGroupsRequest arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Groups.BatchGetGroupsRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Groups.BatchGetGroupsResponse> __Marshaller_norvivio_bl_groups_BatchGetGroupsResponse = grpc::Marshallers.Create((global::Norvivio.Bl.Groups.BatchGetGroupsResponse arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Groups.BatchGetGroupsResponse.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Groups.ChangeGroupsRequest> __Marshaller_norvivio_bl_groups_ChangeGroupsRequest = grpc::Marshallers.Create((global::Norvivio.Bl.Groups.ChangeGroupsRequest arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Groups.ChangeGroupsRequest.Parser.ParseFrom);
    /// <summary>
    /// Empty has no fields, so ChangeGroups responses serialize to zero bytes. This one marshaller
    /// instance serves any descriptor here that returns Empty.
    /// </summary>
    static readonly grpc::Marshaller<global::Google.Protobuf.WellKnownTypes.Empty> __Marshaller_google_protobuf_Empty = grpc::Marshallers.Create((global::Google.Protobuf.WellKnownTypes.Empty arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Google.Protobuf.WellKnownTypes.Empty.Parser.ParseFrom);
    /// <summary>
    /// A request marshaller and a response marshaller must be listed for every message type used
    /// below. A descriptor can only refer to fields that already exist, because static initializers
    /// run in textual order.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Groups.SetObjectsMembershipRequest> __Marshaller_norvivio_bl_groups_SetObjectsMembershipRequest = grpc::Marshallers.Create((global::Norvivio.Bl.Groups.SetObjectsMembershipRequest arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Groups.SetObjectsMembershipRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Groups.SetObjectsMembershipResponse> __Marshaller_norvivio_bl_groups_SetObjectsMembershipResponse = grpc::Marshallers.Create((global::Norvivio.Bl.Groups.SetObjectsMembershipResponse arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Groups.SetObjectsMembershipResponse.Parser.ParseFrom);

    /// <summary>
    /// MethodType.Unary means exactly one request and one response message, with no streaming. The
    /// service name plus "ListGroups" forms the path that the server's registration must match. The
    /// marshaller arguments are request first, then response, and swapping them would break the
    /// generic type parameters.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Groups.ListGroupsRequest, global::Norvivio.Bl.Groups.ListGroupsResponse> __Method_ListGroups = new grpc::Method<global::Norvivio.Bl.Groups.ListGroupsRequest, global::Norvivio.Bl.Groups.ListGroupsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListGroups",
        __Marshaller_norvivio_bl_groups_ListGroupsRequest,
        __Marshaller_norvivio_bl_groups_ListGroupsResponse);

    /// <summary>
    /// Same shape as ListGroups. The batch-versus-single meaning lives in the message types, not in
    /// this descriptor, which treats the call as one opaque request and one opaque response.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Groups.BatchGetGroupsRequest, global::Norvivio.Bl.Groups.BatchGetGroupsResponse> __Method_BatchGetGroups = new grpc::Method<global::Norvivio.Bl.Groups.BatchGetGroupsRequest, global::Norvivio.Bl.Groups.BatchGetGroupsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "BatchGetGroups",
        __Marshaller_norvivio_bl_groups_BatchGetGroupsRequest,
        __Marshaller_norvivio_bl_groups_BatchGetGroupsResponse);

    /// <summary>
    /// The response type is Empty, so a caller learns only whether the call succeeded: a completed
    /// call, or an RpcException carrying a non-OK status.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Groups.ChangeGroupsRequest, global::Google.Protobuf.WellKnownTypes.Empty> __Method_ChangeGroups = new grpc::Method<global::Norvivio.Bl.Groups.ChangeGroupsRequest, global::Google.Protobuf.WellKnownTypes.Empty>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ChangeGroups",
        __Marshaller_norvivio_bl_groups_ChangeGroupsRequest,
        __Marshaller_google_protobuf_Empty);

    /// <summary>
    /// The last of the four descriptors. Each of them must appear in both BindService overloads
    /// below, or the server will not route that path.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Groups.SetObjectsMembershipRequest, global::Norvivio.Bl.Groups.SetObjectsMembershipResponse> __Method_SetObjectsMembership = new grpc::Method<global::Norvivio.Bl.Groups.SetObjectsMembershipRequest, global::Norvivio.Bl.Groups.SetObjectsMembershipResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetObjectsMembership",
        __Marshaller_norvivio_bl_groups_SetObjectsMembershipRequest,
        __Marshaller_norvivio_bl_groups_SetObjectsMembershipResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Index 0 selects the first service declared in the file descriptor held by
      // GroupManagerReflection. This is correct only while GroupManager is the first service in
      // that file.
      get { return global::Norvivio.Bl.Groups.GroupManagerReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of GroupManager</summary>
    [grpc::BindServiceMethod(typeof(GroupManager), "BindService")]
    public abstract partial class GroupManagerBase
    {

      /// <summary>
      /// The default bodies throw an RpcException with StatusCode.Unimplemented and an empty detail
      /// string. A subclass overrides only the calls it serves, and clients of any other call
      /// receive that status. The exception is thrown synchronously instead of being returned as a
      /// faulted Task, and the gRPC server turns it into the call's status either way.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Groups.ListGroupsResponse> ListGroups(global::Norvivio.Bl.Groups.ListGroupsRequest request, grpc::ServerCallContext context)
      {
        // The empty string is the status detail a client sees on RpcException.Status.Detail.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Groups.BatchGetGroupsResponse> BatchGetGroups(global::Norvivio.Bl.Groups.BatchGetGroupsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// An override should return a Task of a non-null Empty instance. The response marshaller
      /// serializes whatever object the Task yields.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ChangeGroups(global::Norvivio.Bl.Groups.ChangeGroupsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// As with the other three, not overriding this method still leaves it registered by
      /// BindService, so it answers with Unimplemented rather than being absent.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Groups.SetObjectsMembershipResponse> SetObjectsMembership(global::Norvivio.Bl.Groups.SetObjectsMembershipRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for GroupManager</summary>
    public partial class GroupManagerClient : grpc::ClientBase<GroupManagerClient>
    {
      /// <summary>Creates a new client for GroupManager</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public GroupManagerClient(grpc::Channel channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for GroupManager that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public GroupManagerClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected GroupManagerClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected GroupManagerClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// This convenience overload packs headers, deadline and cancellation token into a
      /// CallOptions and forwards to the overload below. A null headers or deadline passes through
      /// as "none", and a default token never cancels.
      /// </summary>
      public virtual global::Norvivio.Bl.Groups.ListGroupsResponse ListGroups(global::Norvivio.Bl.Groups.ListGroupsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListGroups(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Groups.ListGroupsResponse ListGroups(global::Norvivio.Bl.Groups.ListGroupsRequest request, grpc::CallOptions options)
      {
        // BlockingUnaryCall holds the calling thread until the response arrives. A non-OK status
        // surfaces as an RpcException thrown here. The null argument is the host, meaning the
        // channel's own target is used.
        return CallInvoker.BlockingUnaryCall(__Method_ListGroups, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Groups.ListGroupsResponse> ListGroupsAsync(global::Norvivio.Bl.Groups.ListGroupsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListGroupsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// The returned AsyncUnaryCall can be awaited for the response. It also exposes response
      /// headers, the final status and trailers, and disposing it before completion cancels the
      /// call.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Groups.ListGroupsResponse> ListGroupsAsync(global::Norvivio.Bl.Groups.ListGroupsRequest request, grpc::CallOptions options)
      {
        // This returns as soon as the call is started, without waiting for a reply. Errors appear
        // when the ResponseAsync task is awaited, not at this line.
        return CallInvoker.AsyncUnaryCall(__Method_ListGroups, null, options, request);
      }
      public virtual global::Norvivio.Bl.Groups.BatchGetGroupsResponse BatchGetGroups(global::Norvivio.Bl.Groups.BatchGetGroupsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetGroups(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Identical flow to ListGroups but bound to the BatchGetGroups descriptor. Passing the wrong
      /// descriptor here would still compile only if the message types matched, so the descriptor
      /// and the types must stay paired.
      /// </summary>
      public virtual global::Norvivio.Bl.Groups.BatchGetGroupsResponse BatchGetGroups(global::Norvivio.Bl.Groups.BatchGetGroupsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_BatchGetGroups, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Groups.BatchGetGroupsResponse> BatchGetGroupsAsync(global::Norvivio.Bl.Groups.BatchGetGroupsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetGroupsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Groups.BatchGetGroupsResponse> BatchGetGroupsAsync(global::Norvivio.Bl.Groups.BatchGetGroupsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_BatchGetGroups, null, options, request);
      }
      /// <summary>
      /// Callers usually ignore the returned Empty. What matters is whether an RpcException is
      /// thrown.
      /// </summary>
      public virtual global::Google.Protobuf.WellKnownTypes.Empty ChangeGroups(global::Norvivio.Bl.Groups.ChangeGroupsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeGroups(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Google.Protobuf.WellKnownTypes.Empty ChangeGroups(global::Norvivio.Bl.Groups.ChangeGroupsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ChangeGroups, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> ChangeGroupsAsync(global::Norvivio.Bl.Groups.ChangeGroupsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeGroupsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// This is the non-blocking form of ChangeGroups. Awaiting the result yields Empty on
      /// success.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> ChangeGroupsAsync(global::Norvivio.Bl.Groups.ChangeGroupsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ChangeGroups, null, options, request);
      }
      public virtual global::Norvivio.Bl.Groups.SetObjectsMembershipResponse SetObjectsMembership(global::Norvivio.Bl.Groups.SetObjectsMembershipRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetObjectsMembership(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Blocking form of SetObjectsMembership. Its response carries a dedicated message type,
      /// unlike ChangeGroups, so results of the membership change can come back to the caller.
      /// </summary>
      public virtual global::Norvivio.Bl.Groups.SetObjectsMembershipResponse SetObjectsMembership(global::Norvivio.Bl.Groups.SetObjectsMembershipRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SetObjectsMembership, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Groups.SetObjectsMembershipResponse> SetObjectsMembershipAsync(global::Norvivio.Bl.Groups.SetObjectsMembershipRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetObjectsMembershipAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Like every other client method here, this delegates to CallInvoker. Interceptors or test
      /// invokers supplied through the CallInvoker constructor therefore see all four calls.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Groups.SetObjectsMembershipResponse> SetObjectsMembershipAsync(global::Norvivio.Bl.Groups.SetObjectsMembershipRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SetObjectsMembership, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override GroupManagerClient NewInstance(ClientBaseConfiguration configuration)
      {
        // ClientBase calls this when it needs a copy of the client with changed configuration. The
        // copy must be a GroupManagerClient, so subclasses that add state may need to override it.
        return new GroupManagerClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(GroupManagerBase serviceImpl)
    {
      // This builds a standalone definition for servers that take ServerServiceDefinition objects.
      // Each descriptor is paired with the implementation's method, which converts to a unary
      // handler delegate. The implementation instance is captured, so every call shares that
      // single object and any state on it must tolerate concurrent calls.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_ListGroups, serviceImpl.ListGroups)
          .AddMethod(__Method_BatchGetGroups, serviceImpl.BatchGetGroups)
          .AddMethod(__Method_ChangeGroups, serviceImpl.ChangeGroups)
          .AddMethod(__Method_SetObjectsMembership, serviceImpl.SetObjectsMembership).Build();
    }

    /// <summary>Registers service methods with a service binder.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, GroupManagerBase serviceImpl)
    {
      // This overload lets a host drive registration through its own binder. The BindServiceMethod
      // attribute on GroupManagerBase names BindService, so a host that discovers services by
      // reflection can reach this method. The explicit delegate construction gives the binder the
      // exact UnaryServerMethod type it expects.
      serviceBinder.AddMethod(__Method_ListGroups, new grpc::UnaryServerMethod<global::Norvivio.Bl.Groups.ListGroupsRequest, global::Norvivio.Bl.Groups.ListGroupsResponse>(serviceImpl.ListGroups));
      serviceBinder.AddMethod(__Method_BatchGetGroups, new grpc::UnaryServerMethod<global::Norvivio.Bl.Groups.BatchGetGroupsRequest, global::Norvivio.Bl.Groups.BatchGetGroupsResponse>(serviceImpl.BatchGetGroups));
      serviceBinder.AddMethod(__Method_ChangeGroups, new grpc::UnaryServerMethod<global::Norvivio.Bl.Groups.ChangeGroupsRequest, global::Google.Protobuf.WellKnownTypes.Empty>(serviceImpl.ChangeGroups));
      // The four AddMethod calls must list the same descriptors as the builder overload above, so
      // that both hosting styles expose an identical set of paths.
      serviceBinder.AddMethod(__Method_SetObjectsMembership, new grpc::UnaryServerMethod<global::Norvivio.Bl.Groups.SetObjectsMembershipRequest, global::Norvivio.Bl.Groups.SetObjectsMembershipResponse>(serviceImpl.SetObjectsMembership));
    }

  }
}
#endregion
