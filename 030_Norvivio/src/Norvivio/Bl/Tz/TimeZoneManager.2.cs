/*
 * Provides both the client and server sides of a remote time-zone service with three unary calls:
 * ListTimeZones, BatchGetZones and ChangeTimeZones. Each call pairs a request marshaller and a
 * response marshaller, which turn messages into byte arrays and parse them back, inside one static
 * grpc Method descriptor. TimeZoneManagerClient passes those descriptors to its CallInvoker as
 * blocking or async calls. BindService registers the overrides of a TimeZoneManagerBase subclass
 * against the same descriptors, so both ends agree on the call path and the encoding. The
 * descriptors are static readonly, so every client and every binding shares them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using grpc = global::Grpc.Core;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

#region Services
namespace Norvivio.Bl.Tz {
  public static class TimeZoneManager
  {
    /// <summary>
    /// This is the full service name, and each method name is joined to it to form the call path,
    /// for example norvivio.bl.tz.TimeZoneManager/ListTimeZones. Changing it breaks compatibility
    /// with any peer that still uses the old name.
    /// </summary>
    static readonly string __ServiceName = "norvivio.bl.tz.TimeZoneManager";

    /// <summary>
    /// Each line builds one serializer pair: outgoing messages are written with ToByteArray, and
    /// incoming bytes are read by the message type's static Parser.ParseFrom. Each Method below
    /// takes one request marshaller and one response marshaller whose types match its own.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Tz.ListTimeZonesRequest> __Marshaller_norvivio_bl_tz_ListTimeZonesRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Tz.ListTimeZonesRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Tz.ListTimeZonesResponse> __Marshaller_norvivio_bl_tz_ListTimeZonesResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Tz.ListTimeZonesResponse.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Tz.BatchGetTimeZonesRequest> __Marshaller_norvivio_bl_tz_BatchGetTimeZonesRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Tz.BatchGetTimeZonesRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Tz.BatchGetTimeZonesResponse> __Marshaller_norvivio_bl_tz_BatchGetTimeZonesResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Tz.BatchGetTimeZonesResponse.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Tz.ChangeTimeZonesRequest> __Marshaller_norvivio_bl_tz_ChangeTimeZonesRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Tz.ChangeTimeZonesRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Tz.ChangeTimeZonesResponse> __Marshaller_norvivio_bl_tz_ChangeTimeZonesResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Tz.ChangeTimeZonesResponse.Parser.ParseFrom);

    /// <summary>
    /// This is a unary call descriptor: one request message goes in and one response comes out. The
    /// string "ListTimeZones" is the method name on the wire and must match the name the server
    /// registers.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Tz.ListTimeZonesRequest, global::Norvivio.Bl.Tz.ListTimeZonesResponse> __Method_ListTimeZones = new grpc::Method<global::Norvivio.Bl.Tz.ListTimeZonesRequest, global::Norvivio.Bl.Tz.ListTimeZonesResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListTimeZones",
        __Marshaller_norvivio_bl_tz_ListTimeZonesRequest,
        __Marshaller_norvivio_bl_tz_ListTimeZonesResponse);

    /// <summary>
    /// The wire name here is "BatchGetZones", not BatchGetTimeZones as the message types read.
    /// Client and server both take the name from this descriptor, so they agree as long as neither
    /// side builds its own.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Tz.BatchGetTimeZonesRequest, global::Norvivio.Bl.Tz.BatchGetTimeZonesResponse> __Method_BatchGetZones = new grpc::Method<global::Norvivio.Bl.Tz.BatchGetTimeZonesRequest, global::Norvivio.Bl.Tz.BatchGetTimeZonesResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "BatchGetZones",
        __Marshaller_norvivio_bl_tz_BatchGetTimeZonesRequest,
        __Marshaller_norvivio_bl_tz_BatchGetTimeZonesResponse);

    /// <summary>
    /// This descriptor has the same unary shape and marshaller pairing as the two above, bound to
    /// the "ChangeTimeZones" name.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Tz.ChangeTimeZonesRequest, global::Norvivio.Bl.Tz.ChangeTimeZonesResponse> __Method_ChangeTimeZones = new grpc::Method<global::Norvivio.Bl.Tz.ChangeTimeZonesRequest, global::Norvivio.Bl.Tz.ChangeTimeZonesResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ChangeTimeZones",
        __Marshaller_norvivio_bl_tz_ChangeTimeZonesRequest,
        __Marshaller_norvivio_bl_tz_ChangeTimeZonesResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Index 0 selects the first service declared in the reflection file descriptor, so this
      // class depends on that service's position there.
      get { return global::Norvivio.Bl.Tz.TimeZonesManagerReflection.Descriptor.Services[0]; }
    }

    /// <summary>
    /// A service implementation derives from this base and overrides the calls it supports. Any
    /// call left without an override fails with StatusCode.Unimplemented and an empty message, and
    /// the client receives that status as an RpcException.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public abstract class TimeZoneManagerBase
    {
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Tz.ListTimeZonesResponse> ListTimeZones(global::Norvivio.Bl.Tz.ListTimeZonesRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Tz.BatchGetTimeZonesResponse> BatchGetZones(global::Norvivio.Bl.Tz.BatchGetTimeZonesRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Tz.ChangeTimeZonesResponse> ChangeTimeZones(global::Norvivio.Bl.Tz.ChangeTimeZonesRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
    }

    /// <summary>Client for TimeZoneManager</summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public class TimeZoneManagerClient : grpc::ClientBase<TimeZoneManagerClient>
    {
      /// <summary>Creates a new client for TimeZoneManager</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public TimeZoneManagerClient(grpc::Channel channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for TimeZoneManager that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public TimeZoneManagerClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected TimeZoneManagerClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected TimeZoneManagerClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// This overload packs the optional headers, deadline and cancellation token into a
      /// CallOptions and passes it to the options overload, so both overloads reach the same
      /// invoker call. A null deadline leaves the call without a deadline.
      /// </summary>
      public virtual global::Norvivio.Bl.Tz.ListTimeZonesResponse ListTimeZones(global::Norvivio.Bl.Tz.ListTimeZonesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListTimeZones(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Tz.ListTimeZonesResponse ListTimeZones(global::Norvivio.Bl.Tz.ListTimeZonesRequest request, grpc::CallOptions options)
      {
        // Blocks the calling thread until the response arrives, and a status other than OK
        // surfaces as an RpcException. The null host argument leaves the choice of target host to
        // the channel.
        return CallInvoker.BlockingUnaryCall(__Method_ListTimeZones, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Tz.ListTimeZonesResponse> ListTimeZonesAsync(global::Norvivio.Bl.Tz.ListTimeZonesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListTimeZonesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Tz.ListTimeZonesResponse> ListTimeZonesAsync(global::Norvivio.Bl.Tz.ListTimeZonesRequest request, grpc::CallOptions options)
      {
        // Returns at once; the AsyncUnaryCall exposes the response as an awaitable task, together
        // with the response headers and the final status.
        return CallInvoker.AsyncUnaryCall(__Method_ListTimeZones, null, options, request);
      }
      public virtual global::Norvivio.Bl.Tz.BatchGetTimeZonesResponse BatchGetZones(global::Norvivio.Bl.Tz.BatchGetTimeZonesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetZones(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Tz.BatchGetTimeZonesResponse BatchGetZones(global::Norvivio.Bl.Tz.BatchGetTimeZonesRequest request, grpc::CallOptions options)
      {
        // Follows the same blocking pattern as ListTimeZones, bound to the "BatchGetZones"
        // descriptor.
        return CallInvoker.BlockingUnaryCall(__Method_BatchGetZones, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Tz.BatchGetTimeZonesResponse> BatchGetZonesAsync(global::Norvivio.Bl.Tz.BatchGetTimeZonesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetZonesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Tz.BatchGetTimeZonesResponse> BatchGetZonesAsync(global::Norvivio.Bl.Tz.BatchGetTimeZonesRequest request, grpc::CallOptions options)
      {
        // This is the non-blocking form of BatchGetZones and uses the same descriptor as the
        // blocking form.
        return CallInvoker.AsyncUnaryCall(__Method_BatchGetZones, null, options, request);
      }
      public virtual global::Norvivio.Bl.Tz.ChangeTimeZonesResponse ChangeTimeZones(global::Norvivio.Bl.Tz.ChangeTimeZonesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeTimeZones(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Tz.ChangeTimeZonesResponse ChangeTimeZones(global::Norvivio.Bl.Tz.ChangeTimeZonesRequest request, grpc::CallOptions options)
      {
        // Follows the same blocking pattern, bound to the ChangeTimeZones descriptor.
        return CallInvoker.BlockingUnaryCall(__Method_ChangeTimeZones, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Tz.ChangeTimeZonesResponse> ChangeTimeZonesAsync(global::Norvivio.Bl.Tz.ChangeTimeZonesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeTimeZonesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Tz.ChangeTimeZonesResponse> ChangeTimeZonesAsync(global::Norvivio.Bl.Tz.ChangeTimeZonesRequest request, grpc::CallOptions options)
      {
        // This is the non-blocking form of ChangeTimeZones; errors appear when the returned call
        // is awaited, not at this line.
        return CallInvoker.AsyncUnaryCall(__Method_ChangeTimeZones, null, options, request);
      }
      /// <summary>
      /// ClientBase calls this when it derives a configured copy, for example through WithHost, so
      /// the derived client keeps this type and its typed methods.
      /// </summary>
      protected override TimeZoneManagerClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new TimeZoneManagerClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(TimeZoneManagerBase serviceImpl)
    {
      // Builds a fixed definition that maps each descriptor to the matching virtual method of
      // serviceImpl. Methods the implementation does not override are still registered, and they
      // answer with Unimplemented.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_ListTimeZones, serviceImpl.ListTimeZones)
          .AddMethod(__Method_BatchGetZones, serviceImpl.BatchGetZones)
          .AddMethod(__Method_ChangeTimeZones, serviceImpl.ChangeTimeZones).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, TimeZoneManagerBase serviceImpl)
    {
      // Makes the same three registrations as above, but sends them to a binder supplied by the
      // caller, which decides how the handlers are attached.
      serviceBinder.AddMethod(__Method_ListTimeZones, serviceImpl.ListTimeZones);
      serviceBinder.AddMethod(__Method_BatchGetZones, serviceImpl.BatchGetZones);
      serviceBinder.AddMethod(__Method_ChangeTimeZones, serviceImpl.ChangeTimeZones);
    }
  }
}
#endregion
#endregion
