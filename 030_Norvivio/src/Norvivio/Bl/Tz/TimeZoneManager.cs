/*
 * Defines the gRPC contract for a time-zone and NTP service with five unary calls, and hides the
 * C# warnings for assigned-but-unused private fields and for public members without XML docs.
 * Static marshallers convert protobuf messages to and from bytes, and static Method descriptors
 * pair each call path with its request and response marshallers. The client class and both
 * BindService overloads share those same descriptors, so both sides agree on paths and encoding.
 * Static fields initialize in textual order, so the marshallers must stay above the descriptors
 * that capture them. Incoming calls reach a subclass of TimeZoneManagerBase, whose defaults reject
 * with Unimplemented.
 */
#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Norvivio.Bl.Tz {
  /// <summary>
  /// A static holder with no instance state. Everything it shares is static readonly and set once,
  /// when the type is first used, so concurrent clients and servers read the same objects without
  /// locking.
  /// </summary>
  public static class TimeZoneManager
  {
    /// <summary>
    /// This string and each method name below make up the call path, such as
    /// "/norvivio.bl.tz.TimeZoneManager/ListTimeZones". Client and server must use exactly the same
    /// text. Changing either part makes the other side answer Unimplemented.
    /// </summary>
    static readonly string __ServiceName = "norvivio.bl.tz.TimeZoneManager";

    /// <summary>
    /// Serializer shared by all ten marshallers. It takes the IMessage interface, so one delegate
    /// fits every message type.
    /// </summary>
    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
    {
      // Messages that implement IBufferMessage can write straight into the transport's buffer
      // writer, which avoids an intermediate byte array.
      if (message is global::Google.Protobuf.IBufferMessage)
      {
        // The payload length is set before writing so the context can size its buffer.
        // CalculateSize walks the message to count its encoded bytes.
        context.SetPayloadLength(message.CalculateSize());
        global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
        // Complete with no argument marks the buffer that was already written as the finished
        // payload.
        context.Complete();
        // Returning here matters: falling through would encode the message again and complete the
        // same context a second time.
        return;
      }
      // Fallback for messages without buffer support. The whole message is encoded into a fresh
      // byte array, which is handed over as the payload.
      context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
    }

    /// <summary>
    /// Each closed generic type, such as __Helper_MessageCache&lt;ListTimeZonesRequest&gt;, holds
    /// its own static field, computed once on first use. The reflection check therefore runs once
    /// per message type rather than once per received message.
    /// </summary>
    static class __Helper_MessageCache<T>
    {
      /// <summary>
      /// True when T implements IBufferMessage. The deserializer below reads it to choose its
      /// parsing path.
      /// </summary>
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

    /// <summary>
    /// Deserializer shared by all marshallers. The caller supplies the parser of the concrete
    /// message type, since the context holds only raw bytes.
    /// </summary>
    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
    {
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        // Parses the received payload as a read-only sequence, without first copying it into one
        // contiguous array.
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      // Copies the payload into a new byte array and parses that, for message types that cannot
      // read from a sequence.
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

    /// <summary>
    /// There is one marshaller per message type, ten in all. Each pairs the shared serializer with
    /// a lambda that binds that type's own Parser. A request type and its response type need
    /// separate marshallers, because a Method needs one for each direction.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Tz.ListTimeZonesRequest> __Marshaller_norvivio_bl_tz_ListTimeZonesRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Tz.ListTimeZonesRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Tz.ListTimeZonesResponse> __Marshaller_norvivio_bl_tz_ListTimeZonesResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Tz.ListTimeZonesResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Tz.BatchGetTimeZonesRequest> __Marshaller_norvivio_bl_tz_BatchGetTimeZonesRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Tz.BatchGetTimeZonesRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Tz.BatchGetTimeZonesResponse> __Marshaller_norvivio_bl_tz_BatchGetTimeZonesResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Tz.BatchGetTimeZonesResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Tz.ChangeTimeZonesRequest> __Marshaller_norvivio_bl_tz_ChangeTimeZonesRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Tz.ChangeTimeZonesRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Tz.ChangeTimeZonesResponse> __Marshaller_norvivio_bl_tz_ChangeTimeZonesResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Tz.ChangeTimeZonesResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Tz.ListNTPRequest> __Marshaller_norvivio_bl_tz_ListNTPRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Tz.ListNTPRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Tz.ListNTPResponse> __Marshaller_norvivio_bl_tz_ListNTPResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Tz.ListNTPResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Tz.SetNTPRequest> __Marshaller_norvivio_bl_tz_SetNTPRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Tz.SetNTPRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Tz.SetNTPResponse> __Marshaller_norvivio_bl_tz_SetNTPResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Tz.SetNTPResponse.Parser));

    /// <summary>
    /// Unary means one request message and one response message per call. The third argument is the
    /// name sent on the wire, so renaming the C# method leaves the path unchanged, while changing
    /// this string breaks callers of the old path.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Tz.ListTimeZonesRequest, global::Norvivio.Bl.Tz.ListTimeZonesResponse> __Method_ListTimeZones = new grpc::Method<global::Norvivio.Bl.Tz.ListTimeZonesRequest, global::Norvivio.Bl.Tz.ListTimeZonesResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListTimeZones",
        __Marshaller_norvivio_bl_tz_ListTimeZonesRequest,
        __Marshaller_norvivio_bl_tz_ListTimeZonesResponse);

    /// <summary>
    /// The wire name "BatchGetZones" differs from the type names BatchGetTimeZonesRequest and
    /// BatchGetTimeZonesResponse. The C# client and server methods follow the wire name, not the
    /// type names.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Tz.BatchGetTimeZonesRequest, global::Norvivio.Bl.Tz.BatchGetTimeZonesResponse> __Method_BatchGetZones = new grpc::Method<global::Norvivio.Bl.Tz.BatchGetTimeZonesRequest, global::Norvivio.Bl.Tz.BatchGetTimeZonesResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "BatchGetZones",
        __Marshaller_norvivio_bl_tz_BatchGetTimeZonesRequest,
        __Marshaller_norvivio_bl_tz_BatchGetTimeZonesResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Tz.ChangeTimeZonesRequest, global::Norvivio.Bl.Tz.ChangeTimeZonesResponse> __Method_ChangeTimeZones = new grpc::Method<global::Norvivio.Bl.Tz.ChangeTimeZonesRequest, global::Norvivio.Bl.Tz.ChangeTimeZonesResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ChangeTimeZones",
        __Marshaller_norvivio_bl_tz_ChangeTimeZonesRequest,
        __Marshaller_norvivio_bl_tz_ChangeTimeZonesResponse);

    /// <summary>
    /// GetNTP carries a ListNTPRequest and returns a ListNTPResponse. Client and server both use
    /// this one descriptor, so the message types and the wire name stay in step on both sides.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Tz.ListNTPRequest, global::Norvivio.Bl.Tz.ListNTPResponse> __Method_GetNTP = new grpc::Method<global::Norvivio.Bl.Tz.ListNTPRequest, global::Norvivio.Bl.Tz.ListNTPResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetNTP",
        __Marshaller_norvivio_bl_tz_ListNTPRequest,
        __Marshaller_norvivio_bl_tz_ListNTPResponse);

    /// <summary>
    /// This is the last of the five descriptors. Each descriptor must also be added in both
    /// BindService overloads, or the server answers calls to that path with Unimplemented.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Tz.SetNTPRequest, global::Norvivio.Bl.Tz.SetNTPResponse> __Method_SetNTP = new grpc::Method<global::Norvivio.Bl.Tz.SetNTPRequest, global::Norvivio.Bl.Tz.SetNTPResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetNTP",
        __Marshaller_norvivio_bl_tz_SetNTPRequest,
        __Marshaller_norvivio_bl_tz_SetNTPResponse);

    /// <summary>Descriptor for this service.</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Returns the first service of the file descriptor held by TimeZonesManagerReflection. The
      // index 0 is fixed, so it names this service only while this service is listed first there.
      get { return global::Norvivio.Bl.Tz.TimeZonesManagerReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of TimeZoneManager</summary>
    [grpc::BindServiceMethod(typeof(TimeZoneManager), "BindService")]
    public abstract class TimeZoneManagerBase
    {
      /// <summary>
      /// Each handler here throws at once instead of returning a faulted task. The server reports
      /// the RpcException to the caller as status Unimplemented with empty detail. An
      /// implementation overrides only the calls it supports, and the rest keep this answer.
      /// </summary>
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

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Tz.ListNTPResponse> GetNTP(global::Norvivio.Bl.Tz.ListNTPRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Tz.SetNTPResponse> SetNTP(global::Norvivio.Bl.Tz.SetNTPRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for TimeZoneManager</summary>
    public class TimeZoneManagerClient : grpc::ClientBase<TimeZoneManagerClient>
    {
      /// <summary>Creates a new client for TimeZoneManager</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public TimeZoneManagerClient(grpc::ChannelBase channel) : base(channel)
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
      /// Convenience overload that packs headers, deadline and cancellation token into a
      /// CallOptions and forwards it to the overload below. The defaults give a call with no extra
      /// headers, no deadline and no cancellation.
      /// </summary>
      public virtual global::Norvivio.Bl.Tz.ListTimeZonesResponse ListTimeZones(global::Norvivio.Bl.Tz.ListTimeZonesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListTimeZones(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Tz.ListTimeZonesResponse ListTimeZones(global::Norvivio.Bl.Tz.ListTimeZonesRequest request, grpc::CallOptions options)
      {
        // Blocks the calling thread until the response arrives, and a non-OK status surfaces as an
        // RpcException. The null host argument leaves the target host to the channel.
        return CallInvoker.BlockingUnaryCall(__Method_ListTimeZones, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Tz.ListTimeZonesResponse> ListTimeZonesAsync(global::Norvivio.Bl.Tz.ListTimeZonesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListTimeZonesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Tz.ListTimeZonesResponse> ListTimeZonesAsync(global::Norvivio.Bl.Tz.ListTimeZonesRequest request, grpc::CallOptions options)
      {
        // Starts the call and returns at once. The response, headers and status are read from the
        // returned AsyncUnaryCall, and disposing it cancels the call if it is still running.
        return CallInvoker.AsyncUnaryCall(__Method_ListTimeZones, null, options, request);
      }
      /// <summary>
      /// Same four-overload pattern as ListTimeZones, bound to the BatchGetZones descriptor.
      /// </summary>
      public virtual global::Norvivio.Bl.Tz.BatchGetTimeZonesResponse BatchGetZones(global::Norvivio.Bl.Tz.BatchGetTimeZonesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetZones(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Tz.BatchGetTimeZonesResponse BatchGetZones(global::Norvivio.Bl.Tz.BatchGetTimeZonesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_BatchGetZones, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Tz.BatchGetTimeZonesResponse> BatchGetZonesAsync(global::Norvivio.Bl.Tz.BatchGetTimeZonesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetZonesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Tz.BatchGetTimeZonesResponse> BatchGetZonesAsync(global::Norvivio.Bl.Tz.BatchGetTimeZonesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_BatchGetZones, null, options, request);
      }
      public virtual global::Norvivio.Bl.Tz.ChangeTimeZonesResponse ChangeTimeZones(global::Norvivio.Bl.Tz.ChangeTimeZonesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeTimeZones(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Tz.ChangeTimeZonesResponse ChangeTimeZones(global::Norvivio.Bl.Tz.ChangeTimeZonesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ChangeTimeZones, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Tz.ChangeTimeZonesResponse> ChangeTimeZonesAsync(global::Norvivio.Bl.Tz.ChangeTimeZonesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeTimeZonesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Tz.ChangeTimeZonesResponse> ChangeTimeZonesAsync(global::Norvivio.Bl.Tz.ChangeTimeZonesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ChangeTimeZones, null, options, request);
      }
      /// <summary>
      /// The GetNTP overloads take a ListNTPRequest and return a ListNTPResponse, as the descriptor
      /// defines.
      /// </summary>
      public virtual global::Norvivio.Bl.Tz.ListNTPResponse GetNTP(global::Norvivio.Bl.Tz.ListNTPRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetNTP(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Tz.ListNTPResponse GetNTP(global::Norvivio.Bl.Tz.ListNTPRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetNTP, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Tz.ListNTPResponse> GetNTPAsync(global::Norvivio.Bl.Tz.ListNTPRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetNTPAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Tz.ListNTPResponse> GetNTPAsync(global::Norvivio.Bl.Tz.ListNTPRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetNTP, null, options, request);
      }
      /// <summary>
      /// SetNTP follows the same pattern. Its blocking and async overloads all route through
      /// __Method_SetNTP, so the path and marshallers match the server side.
      /// </summary>
      public virtual global::Norvivio.Bl.Tz.SetNTPResponse SetNTP(global::Norvivio.Bl.Tz.SetNTPRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetNTP(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Tz.SetNTPResponse SetNTP(global::Norvivio.Bl.Tz.SetNTPRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SetNTP, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Tz.SetNTPResponse> SetNTPAsync(global::Norvivio.Bl.Tz.SetNTPRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetNTPAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Tz.SetNTPResponse> SetNTPAsync(global::Norvivio.Bl.Tz.SetNTPRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SetNTP, null, options, request);
      }
      /// <summary>
      /// ClientBase calls this when it must build a copy of the client with a new configuration,
      /// such as from WithHost. A subclass that does not override it gets a plain
      /// TimeZoneManagerClient back from those calls, not the subclass.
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
      // Builds a definition that links all five descriptors to the implementation's method groups.
      // serviceImpl must not be null here, since each method group is taken from it. Any call left
      // out of this chain would not be served.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_ListTimeZones, serviceImpl.ListTimeZones)
          .AddMethod(__Method_BatchGetZones, serviceImpl.BatchGetZones)
          .AddMethod(__Method_ChangeTimeZones, serviceImpl.ChangeTimeZones)
          .AddMethod(__Method_GetNTP, serviceImpl.GetNTP)
          .AddMethod(__Method_SetNTP, serviceImpl.SetNTP).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, TimeZoneManagerBase serviceImpl)
    {
      // The explicit delegate construction gives the conditional expression a type, since a bare
      // method group has none and null alone cannot pick an AddMethod overload. With a null
      // serviceImpl, each descriptor is registered with a null handler, so a binder can learn the
      // five methods and their marshallers without an implementation.
      serviceBinder.AddMethod(__Method_ListTimeZones, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Tz.ListTimeZonesRequest, global::Norvivio.Bl.Tz.ListTimeZonesResponse>(serviceImpl.ListTimeZones));
      serviceBinder.AddMethod(__Method_BatchGetZones, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Tz.BatchGetTimeZonesRequest, global::Norvivio.Bl.Tz.BatchGetTimeZonesResponse>(serviceImpl.BatchGetZones));
      serviceBinder.AddMethod(__Method_ChangeTimeZones, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Tz.ChangeTimeZonesRequest, global::Norvivio.Bl.Tz.ChangeTimeZonesResponse>(serviceImpl.ChangeTimeZones));
      serviceBinder.AddMethod(__Method_GetNTP, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Tz.ListNTPRequest, global::Norvivio.Bl.Tz.ListNTPResponse>(serviceImpl.GetNTP));
      serviceBinder.AddMethod(__Method_SetNTP, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Tz.SetNTPRequest, global::Norvivio.Bl.Tz.SetNTPResponse>(serviceImpl.SetNTP));
    }

  }
}
#endregion
