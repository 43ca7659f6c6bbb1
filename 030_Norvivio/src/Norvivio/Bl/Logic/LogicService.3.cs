/*
 * Defines the client and server plumbing for a service with three unary calls, ListMacros,
 * BatchGetMacros and ChangeMacros, under one service name. Each request and response type gets a
 * marshaller that pairs a shared protobuf serializer with that type's parser. Each call has a
 * Method descriptor built from two of those marshallers. The client sends a request through its
 * CallInvoker with the matching descriptor, either blocking or async. On the server side, a
 * subclass of the abstract base is registered through either BindService overload, and both
 * overloads map the same descriptors onto the subclass's handlers. All shared state is read-only
 * static fields created once when the type is initialised.
 */
#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;
namespace Norvivio.Bl.Logic {
  /// <summary>
  /// Static holder: nothing here is instantiated, and clients and servers share its descriptor
  /// fields.
  /// </summary>
  public static class LogicService
  {
    /// <summary>
    /// The service name and the method names below form the call path, for example
    /// "/norvivio.bl.logic.LogicService/ChangeMacros". Client and server must agree on it exactly,
    /// or the call fails with Unimplemented.
    /// </summary>
    static readonly string __ServiceName = "norvivio.bl.logic.LogicService";

    /// <summary>
    /// Each marshaller serializes with the shared helper and deserializes with the type's own
    /// parser. The client writes with the request marshaller and reads with the response
    /// marshaller, and the server does the reverse. Pairing a type with another type's parser would
    /// still compile, but it would misread bytes at run time.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.ListMacrosRequest> __Marshaller_norvivio_bl_logic_ListMacrosRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Norvivio.Bl.Logic.ListMacrosRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.ListMacrosResponse> __Marshaller_norvivio_bl_logic_ListMacrosResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Norvivio.Bl.Logic.ListMacrosResponse.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.BatchGetMacrosRequest> __Marshaller_norvivio_bl_logic_BatchGetMacrosRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Norvivio.Bl.Logic.BatchGetMacrosRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.BatchGetMacrosResponse> __Marshaller_norvivio_bl_logic_BatchGetMacrosResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Norvivio.Bl.Logic.BatchGetMacrosResponse.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.ChangeMacrosRequest> __Marshaller_norvivio_bl_logic_ChangeMacrosRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Norvivio.Bl.Logic.ChangeMacrosRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.ChangeMacrosResponse> __Marshaller_norvivio_bl_logic_ChangeMacrosResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, global::Norvivio.Bl.Logic.ChangeMacrosResponse.Parser.ParseFrom);

    /// <summary>
    /// Static initialisers run in textual order, so these Method fields must stay below the
    /// marshaller fields they read. Otherwise they would capture null marshallers. Unary means
    /// exactly one request message and one response message per call.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Logic.ListMacrosRequest, global::Norvivio.Bl.Logic.ListMacrosResponse> __Method_ListMacros = new grpc::Method<global::Norvivio.Bl.Logic.ListMacrosRequest, global::Norvivio.Bl.Logic.ListMacrosResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListMacros",
        __Marshaller_norvivio_bl_logic_ListMacrosRequest,
        __Marshaller_norvivio_bl_logic_ListMacrosResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Logic.BatchGetMacrosRequest, global::Norvivio.Bl.Logic.BatchGetMacrosResponse> __Method_BatchGetMacros = new grpc::Method<global::Norvivio.Bl.Logic.BatchGetMacrosRequest, global::Norvivio.Bl.Logic.BatchGetMacrosResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "BatchGetMacros",
        __Marshaller_norvivio_bl_logic_BatchGetMacrosRequest,
        __Marshaller_norvivio_bl_logic_BatchGetMacrosResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Logic.ChangeMacrosRequest, global::Norvivio.Bl.Logic.ChangeMacrosResponse> __Method_ChangeMacros = new grpc::Method<global::Norvivio.Bl.Logic.ChangeMacrosRequest, global::Norvivio.Bl.Logic.ChangeMacrosResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ChangeMacros",
        __Marshaller_norvivio_bl_logic_ChangeMacrosRequest,
        __Marshaller_norvivio_bl_logic_ChangeMacrosResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Returns the first service declared in the reflection descriptor, so it depends on this
      // service keeping position 0 there.
      get { return global::Norvivio.Bl.Logic.LogicServiceReflection.Descriptor.Services[0]; }
    }

    /// <summary>Абстрактный базовый для сервиса</summary>
    public abstract class LogicServiceBase
    {
      /// <summary>
      /// A subclass overrides only the calls it serves. Any call left as is fails for the caller
      /// with StatusCode.Unimplemented and an empty detail string, while the other calls keep
      /// working. The Task return type lets overrides be async.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Logic.ListMacrosResponse> ListMacros(global::Norvivio.Bl.Logic.ListMacrosRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Logic.BatchGetMacrosResponse> BatchGetMacros(global::Norvivio.Bl.Logic.BatchGetMacrosRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Logic.ChangeMacrosResponse> ChangeMacros(global::Norvivio.Bl.Logic.ChangeMacrosRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for LogicService</summary>
    public class LogicServiceClient : grpc::ClientBase<LogicServiceClient>
    {
      /// <summary>Creates a new client for LogicService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public LogicServiceClient(grpc::Channel channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for LogicService that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public LogicServiceClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected LogicServiceClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected LogicServiceClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// Packs headers, deadline and cancellation token into CallOptions and forwards to the
      /// overload below. Null headers and a null deadline mean none are set. A test double that
      /// overrides only the CallOptions overload therefore also covers this one.
      /// </summary>
      public virtual global::Norvivio.Bl.Logic.ListMacrosResponse ListMacros(global::Norvivio.Bl.Logic.ListMacrosRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListMacros(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Logic.ListMacrosResponse ListMacros(global::Norvivio.Bl.Logic.ListMacrosRequest request, grpc::CallOptions options)
      {
        // A null host lets the channel use its default host. The calling thread blocks until the
        // response arrives, and failures come back as RpcException.
        return CallInvoker.BlockingUnaryCall(__Method_ListMacros, null, options, request);
      }
      /// <summary>
      /// Returns at once. The AsyncUnaryCall can be awaited for the response, and it also exposes
      /// response headers and the final status. Disposing it before completion cancels the call.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.ListMacrosResponse> ListMacrosAsync(global::Norvivio.Bl.Logic.ListMacrosRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListMacrosAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.ListMacrosResponse> ListMacrosAsync(global::Norvivio.Bl.Logic.ListMacrosRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ListMacros, null, options, request);
      }
      /// <summary>
      /// Same forwarding pattern as ListMacros, bound to the BatchGetMacros descriptor.
      /// </summary>
      public virtual global::Norvivio.Bl.Logic.BatchGetMacrosResponse BatchGetMacros(global::Norvivio.Bl.Logic.BatchGetMacrosRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetMacros(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Logic.BatchGetMacrosResponse BatchGetMacros(global::Norvivio.Bl.Logic.BatchGetMacrosRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_BatchGetMacros, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.BatchGetMacrosResponse> BatchGetMacrosAsync(global::Norvivio.Bl.Logic.BatchGetMacrosRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetMacrosAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Passing another call's descriptor here would still compile, but it would send the request
      /// to the wrong method path.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.BatchGetMacrosResponse> BatchGetMacrosAsync(global::Norvivio.Bl.Logic.BatchGetMacrosRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_BatchGetMacros, null, options, request);
      }
      /// <summary>
      /// Same forwarding pattern again, for the ChangeMacros descriptor.
      /// </summary>
      public virtual global::Norvivio.Bl.Logic.ChangeMacrosResponse ChangeMacros(global::Norvivio.Bl.Logic.ChangeMacrosRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeMacros(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Logic.ChangeMacrosResponse ChangeMacros(global::Norvivio.Bl.Logic.ChangeMacrosRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ChangeMacros, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.ChangeMacrosResponse> ChangeMacrosAsync(global::Norvivio.Bl.Logic.ChangeMacrosRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeMacrosAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.ChangeMacrosResponse> ChangeMacrosAsync(global::Norvivio.Bl.Logic.ChangeMacrosRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ChangeMacros, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override LogicServiceClient NewInstance(ClientBaseConfiguration configuration)
      {
        // The base client calls this when it derives a client with a changed configuration, so the
        // copy stays a LogicServiceClient.
        return new LogicServiceClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(LogicServiceBase serviceImpl)
    {
      // Binds each descriptor to a delegate on the one given instance, so that instance receives
      // every call for all three methods. Methods it did not override are still registered and
      // answer Unimplemented.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_ListMacros, serviceImpl.ListMacros)
          .AddMethod(__Method_BatchGetMacros, serviceImpl.BatchGetMacros)
          .AddMethod(__Method_ChangeMacros, serviceImpl.ChangeMacros).Build();
    }

    /// <summary>Registers the service methods with the given service binder.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, LogicServiceBase serviceImpl)
    {
      // This overload serves hosts that supply their own binder. The explicit UnaryServerMethod
      // delegates pick the unary AddMethod overload for each call.
      serviceBinder.AddMethod(__Method_ListMacros, new grpc::UnaryServerMethod<global::Norvivio.Bl.Logic.ListMacrosRequest, global::Norvivio.Bl.Logic.ListMacrosResponse>(serviceImpl.ListMacros));
      serviceBinder.AddMethod(__Method_BatchGetMacros, new grpc::UnaryServerMethod<global::Norvivio.Bl.Logic.BatchGetMacrosRequest, global::Norvivio.Bl.Logic.BatchGetMacrosResponse>(serviceImpl.BatchGetMacros));
      serviceBinder.AddMethod(__Method_ChangeMacros, new grpc::UnaryServerMethod<global::Norvivio.Bl.Logic.ChangeMacrosRequest, global::Norvivio.Bl.Logic.ChangeMacrosResponse>(serviceImpl.ChangeMacros));
    }

    /// <summary>
    /// Shared by every marshaller above. ToByteArray sizes the buffer with CalculateSize and then
    /// fills it with WriteTo.
    /// </summary>
    private static byte[] __Helper_SerializeMessage(global::Google.Protobuf.IMessage message)
    {
      return global::Google.Protobuf.MessageExtensions.ToByteArray(message);
    }
  }
}
#endregion
