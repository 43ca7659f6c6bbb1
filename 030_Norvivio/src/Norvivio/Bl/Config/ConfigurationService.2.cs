#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Norvivio.Bl.Config {
  /// <summary>
  /// As a static class it cannot be instantiated; callers use only its static members and nested
  /// types, and every descriptor below is created once, when the type is first touched.
  /// </summary>
  public static class ConfigurationService
  {
    /// <summary>
    /// Together with each method name this forms the wire path, e.g.
    /// "/norvivio.bl.config.ConfigurationService/ListUnits". Client and server must use the same
    /// string, so renaming it or the package breaks every call between old and new builds.
    /// </summary>
    static readonly string __ServiceName = "norvivio.bl.config.ConfigurationService";

    /// <summary>
    /// Static field initializers run in the order they are written. These marshallers must
    /// therefore stay above the Method fields that read them, or those fields would capture null
    /// marshallers. Serializing goes through ToByteArray, and deserializing goes through the
    /// message parser's ParseFrom over the received bytes, so a malformed payload fails while
    /// parsing and not later in handler code.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.ListUnitsRequest> __Marshaller_norvivio_bl_config_ListUnitsRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Config.ListUnitsRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.ListUnitsResponse> __Marshaller_norvivio_bl_config_ListUnitsResponse = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Config.ListUnitsResponse.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.ChangeConfigRequest> __Marshaller_norvivio_bl_config_ChangeConfigRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Config.ChangeConfigRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.ChangeConfigResponse> __Marshaller_norvivio_bl_config_ChangeConfigResponse = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Config.ChangeConfigResponse.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.ListTemplatesRequest> __Marshaller_norvivio_bl_config_ListTemplatesRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Config.ListTemplatesRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.ListTemplatesResponse> __Marshaller_norvivio_bl_config_ListTemplatesResponse = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Config.ListTemplatesResponse.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.ChangeTemplatesRequest> __Marshaller_norvivio_bl_config_ChangeTemplatesRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Config.ChangeTemplatesRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.ChangeTemplatesResponse> __Marshaller_norvivio_bl_config_ChangeTemplatesResponse = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Config.ChangeTemplatesResponse.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.SetTemplateAssignmentsRequest> __Marshaller_norvivio_bl_config_SetTemplateAssignmentsRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Config.SetTemplateAssignmentsRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.SetTemplateAssignmentsResponse> __Marshaller_norvivio_bl_config_SetTemplateAssignmentsResponse = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Config.SetTemplateAssignmentsResponse.Parser.ParseFrom);
    /// <summary>
    /// The BatchGetTemplates pair follows the same pattern; a new call needs its own request and
    /// response marshaller here before its Method field can be built.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.BatchGetTemplatesRequest> __Marshaller_norvivio_bl_config_BatchGetTemplatesRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Config.BatchGetTemplatesRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.BatchGetTemplatesResponse> __Marshaller_norvivio_bl_config_BatchGetTemplatesResponse = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Config.BatchGetTemplatesResponse.Parser.ParseFrom);

    /// <summary>
    /// Unary means exactly one request message and one response message per call. The full path is
    /// formed as "/" + service name + "/" + "ListUnits". The generic arguments make the compiler
    /// reject marshallers whose message type does not match.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Config.ListUnitsRequest, global::Norvivio.Bl.Config.ListUnitsResponse> __Method_ListUnits = new grpc::Method<global::Norvivio.Bl.Config.ListUnitsRequest, global::Norvivio.Bl.Config.ListUnitsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListUnits",
        __Marshaller_norvivio_bl_config_ListUnitsRequest,
        __Marshaller_norvivio_bl_config_ListUnitsResponse);

    /// <summary>
    /// ChangeConfig gets its own descriptor. The call name string, not the C# field name, is what
    /// travels on the wire, so the two may differ but the string must match the server's.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Config.ChangeConfigRequest, global::Norvivio.Bl.Config.ChangeConfigResponse> __Method_ChangeConfig = new grpc::Method<global::Norvivio.Bl.Config.ChangeConfigRequest, global::Norvivio.Bl.Config.ChangeConfigResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ChangeConfig",
        __Marshaller_norvivio_bl_config_ChangeConfigRequest,
        __Marshaller_norvivio_bl_config_ChangeConfigResponse);

    /// <summary>
    /// Switching MethodType away from Unary would need different client and server signatures
    /// (streams instead of single messages). Those signatures are why this must stay in step with
    /// ConfigurationServiceBase and the client methods.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Config.ListTemplatesRequest, global::Norvivio.Bl.Config.ListTemplatesResponse> __Method_ListTemplates = new grpc::Method<global::Norvivio.Bl.Config.ListTemplatesRequest, global::Norvivio.Bl.Config.ListTemplatesResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListTemplates",
        __Marshaller_norvivio_bl_config_ListTemplatesRequest,
        __Marshaller_norvivio_bl_config_ListTemplatesResponse);

    /// <summary>
    /// Descriptor for ChangeTemplates; it is shared by the client's four ChangeTemplates methods
    /// and by both BindService helpers.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Config.ChangeTemplatesRequest, global::Norvivio.Bl.Config.ChangeTemplatesResponse> __Method_ChangeTemplates = new grpc::Method<global::Norvivio.Bl.Config.ChangeTemplatesRequest, global::Norvivio.Bl.Config.ChangeTemplatesResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ChangeTemplates",
        __Marshaller_norvivio_bl_config_ChangeTemplatesRequest,
        __Marshaller_norvivio_bl_config_ChangeTemplatesResponse);

    /// <summary>
    /// Descriptor for SetTemplateAssignments; like the others it has no per-call state, so one
    /// instance safely serves every call.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Config.SetTemplateAssignmentsRequest, global::Norvivio.Bl.Config.SetTemplateAssignmentsResponse> __Method_SetTemplateAssignments = new grpc::Method<global::Norvivio.Bl.Config.SetTemplateAssignmentsRequest, global::Norvivio.Bl.Config.SetTemplateAssignmentsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetTemplateAssignments",
        __Marshaller_norvivio_bl_config_SetTemplateAssignmentsRequest,
        __Marshaller_norvivio_bl_config_SetTemplateAssignmentsResponse);

    /// <summary>
    /// Descriptor for BatchGetTemplates, the last of the six; each BindService helper registers
    /// exactly these six fields.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Config.BatchGetTemplatesRequest, global::Norvivio.Bl.Config.BatchGetTemplatesResponse> __Method_BatchGetTemplates = new grpc::Method<global::Norvivio.Bl.Config.BatchGetTemplatesRequest, global::Norvivio.Bl.Config.BatchGetTemplatesResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "BatchGetTemplates",
        __Marshaller_norvivio_bl_config_BatchGetTemplatesRequest,
        __Marshaller_norvivio_bl_config_BatchGetTemplatesResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Picks the first service of the reflection file descriptor, so it gives the right result
      // only while this service is at index 0 of that file's service list.
      get { return global::Norvivio.Bl.Config.ConfigurationServiceReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of ConfigurationService</summary>
    public abstract class ConfigurationServiceBase
    {
      /// <summary>
      /// When a derived server does not override a call, it gets this default, which throws at once
      /// instead of returning a faulted Task. The gRPC server turns an RpcException into the
      /// matching status, so the client sees UNIMPLEMENTED and not an internal error. Overrides
      /// usually are async methods returning the response; the context gives the deadline,
      /// cancellation token and request headers.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Config.ListUnitsResponse> ListUnits(global::Norvivio.Bl.Config.ListUnitsRequest request, grpc::ServerCallContext context)
      {
        // An empty detail string means the client receives only the status code with no
        // explanation text.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Overriding ChangeConfig alone leaves the other five answering UNIMPLEMENTED, so a server
      /// can be built up one call at a time.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Config.ChangeConfigResponse> ChangeConfig(global::Norvivio.Bl.Config.ChangeConfigRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Config.ListTemplatesResponse> ListTemplates(global::Norvivio.Bl.Config.ListTemplatesRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// To report a failure from an override, throw an RpcException with a chosen status code; the
      /// same conversion to a client-visible status applies as for this default.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Config.ChangeTemplatesResponse> ChangeTemplates(global::Norvivio.Bl.Config.ChangeTemplatesRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Config.SetTemplateAssignmentsResponse> SetTemplateAssignments(global::Norvivio.Bl.Config.SetTemplateAssignmentsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Last of the six overridable handlers; each one matches, by parameter and return types, the
      /// delegate shape that BindService expects.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Config.BatchGetTemplatesResponse> BatchGetTemplates(global::Norvivio.Bl.Config.BatchGetTemplatesRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for ConfigurationService</summary>
    public class ConfigurationServiceClient : grpc::ClientBase<ConfigurationServiceClient>
    {
      /// <summary>Creates a new client for ConfigurationService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public ConfigurationServiceClient(grpc::Channel channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for ConfigurationService that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public ConfigurationServiceClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected ConfigurationServiceClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected ConfigurationServiceClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// Convenience overload that packs loose arguments into CallOptions. A null deadline means no
      /// deadline is set, and a default token never cancels. A deadline is normally given in UTC;
      /// for example DateTime.UtcNow.AddSeconds(5) lets the call fail with DEADLINE_EXCEEDED after
      /// about five seconds.
      /// </summary>
      public virtual global::Norvivio.Bl.Config.ListUnitsResponse ListUnits(global::Norvivio.Bl.Config.ListUnitsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListUnits(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Config.ListUnitsResponse ListUnits(global::Norvivio.Bl.Config.ListUnitsRequest request, grpc::CallOptions options)
      {
        // BlockingUnaryCall holds the calling thread until the response arrives or the call fails;
        // failure surfaces as an RpcException carrying the status. The null argument is the host,
        // left to the channel's default.
        return CallInvoker.BlockingUnaryCall(__Method_ListUnits, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Config.ListUnitsResponse> ListUnitsAsync(global::Norvivio.Bl.Config.ListUnitsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Same packing of headers, deadline and token as the blocking form, but routed to the
        // asynchronous overload.
        return ListUnitsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Config.ListUnitsResponse> ListUnitsAsync(global::Norvivio.Bl.Config.ListUnitsRequest request, grpc::CallOptions options)
      {
        // AsyncUnaryCall returns at once with a call object. Awaiting it yields the response or
        // throws RpcException, and it also exposes response headers and status. Disposing it
        // cancels the call if it is still running.
        return CallInvoker.AsyncUnaryCall(__Method_ListUnits, null, options, request);
      }
      /// <summary>
      /// From here each call repeats the same four shapes: blocking and asynchronous, each with
      /// loose arguments or with CallOptions. All of them are virtual so a test double can override
      /// them.
      /// </summary>
      public virtual global::Norvivio.Bl.Config.ChangeConfigResponse ChangeConfig(global::Norvivio.Bl.Config.ChangeConfigRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeConfig(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Config.ChangeConfigResponse ChangeConfig(global::Norvivio.Bl.Config.ChangeConfigRequest request, grpc::CallOptions options)
      {
        // Only the descriptor differs from ListUnits; the invoker, the host and the options
        // handling are the same.
        return CallInvoker.BlockingUnaryCall(__Method_ChangeConfig, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Config.ChangeConfigResponse> ChangeConfigAsync(global::Norvivio.Bl.Config.ChangeConfigRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeConfigAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Config.ChangeConfigResponse> ChangeConfigAsync(global::Norvivio.Bl.Config.ChangeConfigRequest request, grpc::CallOptions options)
      {
        // Asynchronous ChangeConfig; an exception thrown while sending is raised when the call
        // object is awaited, not here.
        return CallInvoker.AsyncUnaryCall(__Method_ChangeConfig, null, options, request);
      }
      public virtual global::Norvivio.Bl.Config.ListTemplatesResponse ListTemplates(global::Norvivio.Bl.Config.ListTemplatesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListTemplates(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Config.ListTemplatesResponse ListTemplates(global::Norvivio.Bl.Config.ListTemplatesRequest request, grpc::CallOptions options)
      {
        // Blocking ListTemplates; avoid it on a thread that must stay responsive, since it waits
        // for the network round trip.
        return CallInvoker.BlockingUnaryCall(__Method_ListTemplates, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Config.ListTemplatesResponse> ListTemplatesAsync(global::Norvivio.Bl.Config.ListTemplatesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListTemplatesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Config.ListTemplatesResponse> ListTemplatesAsync(global::Norvivio.Bl.Config.ListTemplatesRequest request, grpc::CallOptions options)
      {
        // Asynchronous ListTemplates through the same shared invoker as every other call on this
        // client.
        return CallInvoker.AsyncUnaryCall(__Method_ListTemplates, null, options, request);
      }
      public virtual global::Norvivio.Bl.Config.ChangeTemplatesResponse ChangeTemplates(global::Norvivio.Bl.Config.ChangeTemplatesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeTemplates(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Config.ChangeTemplatesResponse ChangeTemplates(global::Norvivio.Bl.Config.ChangeTemplatesRequest request, grpc::CallOptions options)
      {
        // Blocking ChangeTemplates; a CallOptions passed here is used as is, so any headers,
        // deadline and token must already be set in it.
        return CallInvoker.BlockingUnaryCall(__Method_ChangeTemplates, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Config.ChangeTemplatesResponse> ChangeTemplatesAsync(global::Norvivio.Bl.Config.ChangeTemplatesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeTemplatesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Config.ChangeTemplatesResponse> ChangeTemplatesAsync(global::Norvivio.Bl.Config.ChangeTemplatesRequest request, grpc::CallOptions options)
      {
        // Asynchronous ChangeTemplates over the shared ChangeTemplates descriptor.
        return CallInvoker.AsyncUnaryCall(__Method_ChangeTemplates, null, options, request);
      }
      public virtual global::Norvivio.Bl.Config.SetTemplateAssignmentsResponse SetTemplateAssignments(global::Norvivio.Bl.Config.SetTemplateAssignmentsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetTemplateAssignments(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Config.SetTemplateAssignmentsResponse SetTemplateAssignments(global::Norvivio.Bl.Config.SetTemplateAssignmentsRequest request, grpc::CallOptions options)
      {
        // Blocking SetTemplateAssignments through the channel's call invoker.
        return CallInvoker.BlockingUnaryCall(__Method_SetTemplateAssignments, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Config.SetTemplateAssignmentsResponse> SetTemplateAssignmentsAsync(global::Norvivio.Bl.Config.SetTemplateAssignmentsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetTemplateAssignmentsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Config.SetTemplateAssignmentsResponse> SetTemplateAssignmentsAsync(global::Norvivio.Bl.Config.SetTemplateAssignmentsRequest request, grpc::CallOptions options)
      {
        // Asynchronous SetTemplateAssignments; the request is marshalled with ToByteArray as
        // declared in its descriptor.
        return CallInvoker.AsyncUnaryCall(__Method_SetTemplateAssignments, null, options, request);
      }
      public virtual global::Norvivio.Bl.Config.BatchGetTemplatesResponse BatchGetTemplates(global::Norvivio.Bl.Config.BatchGetTemplatesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetTemplates(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Config.BatchGetTemplatesResponse BatchGetTemplates(global::Norvivio.Bl.Config.BatchGetTemplatesRequest request, grpc::CallOptions options)
      {
        // Blocking BatchGetTemplates; the response bytes are parsed with the
        // BatchGetTemplatesResponse parser before being returned.
        return CallInvoker.BlockingUnaryCall(__Method_BatchGetTemplates, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Config.BatchGetTemplatesResponse> BatchGetTemplatesAsync(global::Norvivio.Bl.Config.BatchGetTemplatesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetTemplatesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Config.BatchGetTemplatesResponse> BatchGetTemplatesAsync(global::Norvivio.Bl.Config.BatchGetTemplatesRequest request, grpc::CallOptions options)
      {
        // Asynchronous BatchGetTemplates, the last of the client's twenty-four call methods.
        return CallInvoker.AsyncUnaryCall(__Method_BatchGetTemplates, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override ConfigurationServiceClient NewInstance(ClientBaseConfiguration configuration)
      {
        // The client base class calls this when it needs a copy of the client with an altered
        // configuration. Without this override, such copies could not be of this client type.
        return new ConfigurationServiceClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(ConfigurationServiceBase serviceImpl)
    {
      // Each method group becomes a handler delegate bound to the one serviceImpl instance. The
      // server may run several calls on that instance at the same time, so any state the
      // implementation keeps must cope with concurrent access. The built definition is what gets
      // added to a server's service list.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_ListUnits, serviceImpl.ListUnits)
          .AddMethod(__Method_ChangeConfig, serviceImpl.ChangeConfig)
          .AddMethod(__Method_ListTemplates, serviceImpl.ListTemplates)
          .AddMethod(__Method_ChangeTemplates, serviceImpl.ChangeTemplates)
          .AddMethod(__Method_SetTemplateAssignments, serviceImpl.SetTemplateAssignments)
          .AddMethod(__Method_BatchGetTemplates, serviceImpl.BatchGetTemplates).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, ConfigurationServiceBase serviceImpl)
    {
      // This hand-written list must name the same six descriptors and handlers as the builder
      // chain above. Otherwise a call would be served through one hosting path but missing through
      // the other.
      serviceBinder.AddMethod(__Method_ListUnits, serviceImpl.ListUnits);
      serviceBinder.AddMethod(__Method_ChangeConfig, serviceImpl.ChangeConfig);
      serviceBinder.AddMethod(__Method_ListTemplates, serviceImpl.ListTemplates);
      serviceBinder.AddMethod(__Method_ChangeTemplates, serviceImpl.ChangeTemplates);
      serviceBinder.AddMethod(__Method_SetTemplateAssignments, serviceImpl.SetTemplateAssignments);
      // AddMethod is called once per descriptor; calling it twice for one path would register a
      // duplicate method with the binder.
      serviceBinder.AddMethod(__Method_BatchGetTemplates, serviceImpl.BatchGetTemplates);
    }

  }
}
#endregion
