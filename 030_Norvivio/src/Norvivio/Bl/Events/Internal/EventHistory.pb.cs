/*
 * Defines the wire contract for an internal event-history layer: a holder class that builds one
 * protobuf file descriptor from embedded bytes, a ReadEventsRequest message that wraps a
 * Norvivio.Bl.Events.ReadEventsRequest body plus a list of group-by strings, and two gRPC service
 * bindings. Both services expose ReadEvents and ReadCount with the same request and response
 * types. EventHistoryService declares both calls as server-streaming, while
 * NodeEventHistoryService declares them as unary. Each message and service reads its own
 * descriptor by index from the one shared file descriptor, so the order in which types are
 * registered in the static constructor fixes those indexes. Messages cross the wire through the
 * Marshaller fields, which serialize with CalculateSize and WriteTo and parse with each type's
 * Parser.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using grpc = global::Grpc.Core;

namespace Norvivio.Bl.Events.Internal {

/// <summary>
/// Holds the single file descriptor for this contract; it is built once and read by the message and
/// service Descriptor properties.
/// </summary>
public static class EventHistoryAncillaryReflection {

  /// <summary>
  /// Assigned only in the static constructor, which the runtime completes before any outside read
  /// of Descriptor.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }

  /// <summary>
  /// Decodes the embedded descriptor bytes and links the described messages to their .NET types;
  /// the runtime runs this once, before the first use of the class.
  /// </summary>
  static EventHistoryAncillaryReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "CjlheHhvbnNvZnQvYmwvZXZlbnRzL0ludGVybmFsL0V2ZW50SGlzdG9yeS5B",
          "bmNpbGxhcnkucHJvdG8SHGF4eG9uc29mdC5ibC5ldmVudHMuaW50ZXJuYWwa",
          "JmF4eG9uc29mdC9ibC9ldmVudHMvRXZlbnRIaXN0b3J5LnByb3RvIlsKEVJl",
          "YWRFdmVudHNSZXF1ZXN0EjQKBGJvZHkYASABKAsyJi5heHhvbnNvZnQuYmwu",
          "ZXZlbnRzLlJlYWRFdmVudHNSZXF1ZXN0EhAKCGdyb3VwX2J5GAIgAygJIksK",
          "ElJlYWRFdmVudHNSZXNwb25zZRI1CgRib2R5GAEgASgLMicuYXh4b25zb2Z0",
          "LmJsLmV2ZW50cy5SZWFkRXZlbnRzUmVzcG9uc2UiWQoQUmVhZENvdW50UmVx",
          "dWVzdBIzCgRib2R5GAEgASgLMiUuYXh4b25zb2Z0LmJsLmV2ZW50cy5SZWFk",
          "Q291bnRSZXF1ZXN0EhAKCGdyb3VwX2J5GAIgAygJIkkKEVJlYWRDb3VudFJl",
          "c3BvbnNlEjQKBGJvZHkYASABKAsyJi5heHhvbnNvZnQuYmwuZXZlbnRzLlJl",
          "YWRDb3VudFJlc3BvbnNlMvgBChNFdmVudEhpc3RvcnlTZXJ2aWNlEnEKClJl",
          "YWRFdmVudHMSLy5heHhvbnNvZnQuYmwuZXZlbnRzLmludGVybmFsLlJlYWRF",
          "dmVudHNSZXF1ZXN0GjAuYXh4b25zb2Z0LmJsLmV2ZW50cy5pbnRlcm5hbC5S",
          "ZWFkRXZlbnRzUmVzcG9uc2UwARJuCglSZWFkQ291bnQSLi5heHhvbnNvZnQu",
          "YmwuZXZlbnRzLmludGVybmFsLlJlYWRDb3VudFJlcXVlc3QaLy5heHhvbnNv",
          "ZnQuYmwuZXZlbnRzLmludGVybmFsLlJlYWRDb3VudFJlc3BvbnNlMAEy+AEK",
          "F05vZGVFdmVudEhpc3RvcnlTZXJ2aWNlEm8KClJlYWRFdmVudHMSLy5heHhv",
          "bnNvZnQuYmwuZXZlbnRzLmludGVybmFsLlJlYWRFdmVudHNSZXF1ZXN0GjAu",
          "YXh4b25zb2Z0LmJsLmV2ZW50cy5pbnRlcm5hbC5SZWFkRXZlbnRzUmVzcG9u",
          "c2USbAoJUmVhZENvdW50Ei4uYXh4b25zb2Z0LmJsLmV2ZW50cy5pbnRlcm5h",
          "bC5SZWFkQ291bnRSZXF1ZXN0Gi8uYXh4b25zb2Z0LmJsLmV2ZW50cy5pbnRl",
          "cm5hbC5SZWFkQ291bnRSZXNwb25zZUIjWiFiaXRidWNrZXQub3JnL0F4eG9u",
          "c29mdC9ibC9ldmVudHNiBnByb3RvMw=="));
    // The dependency array passes EventHistoryReflection.Descriptor, so that descriptor is
    // resolved first and its types can be referenced from this one. The four GeneratedClrTypeInfo
    // entries give each message its parser and property names; their order fixes the MessageTypes
    // indexes, so ReadEventsRequest is index 0.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { EventHistoryReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(ReadEventsRequest), ReadEventsRequest.Parser, new[]{ "Body", "GroupBy" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(ReadEventsResponse), ReadEventsResponse.Parser, new[]{ "Body" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(ReadCountRequest), ReadCountRequest.Parser, new[]{ "Body", "GroupBy" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(ReadCountResponse), ReadCountResponse.Parser, new[]{ "Body" }, null, null, null, null)
        }));
  }
}

#region Messages
/// <summary>
/// Request message with a Body from the Norvivio.Bl.Events namespace (a different type with the
/// same simple name, hence the full qualification) and a repeated GroupBy list of strings. Writing,
/// sizing, parsing, cloning, equality and merging all walk the same two fields plus any unknown
/// fields kept from input.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class ReadEventsRequest : pb::IMessage<ReadEventsRequest>
    , pb::IBufferMessage
{
  /// <summary>
  /// One shared parser; its factory creates an empty instance that parsing then fills.
  /// </summary>
  private static readonly pb::MessageParser<ReadEventsRequest> _parser = new pb::MessageParser<ReadEventsRequest>(() => new ReadEventsRequest());
  /// <summary>
  /// Keeps fields read from input that this type does not recognize, so they are written back out
  /// unchanged; stays null until such a field appears.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<ReadEventsRequest> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 matches the first GeneratedClrTypeInfo entry registered in the static constructor.
    get { return global::Norvivio.Bl.Events.Internal.EventHistoryAncillaryReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public const int BodyFieldNumber = 1;
  /// <summary>
  /// Null means the body is absent; it is then skipped when writing, sizing and hashing.
  /// </summary>
  private global::Norvivio.Bl.Events.ReadEventsRequest body_;

  public const int GroupByFieldNumber = 2;
  /// <summary>
  /// Tag 18 is field 2 shifted left three bits (16) plus wire type 2 (length-delimited), so each
  /// string is written as that tag, its length, then its bytes.
  /// </summary>
  private static readonly pb::FieldCodec<string> _repeated_groupBy_codec
      = pb::FieldCodec.ForString(18);
  /// <summary>
  /// Readonly and created with the instance, so it is never null; an empty list writes no bytes at
  /// all.
  /// </summary>
  private readonly pbc::RepeatedField<string> groupBy_ = new pbc::RepeatedField<string>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ReadEventsRequest() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ReadEventsRequest(ReadEventsRequest other) : this() {
    // The body is deep-copied through its Clone so the copy and the original share no mutable
    // body; a null body stays null.
    body_ = other.body_ != null ? other.body_.Clone() : null;
    // The list is cloned too, so adding to one copy's GroupBy does not change the other.
    groupBy_ = other.groupBy_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ReadEventsRequest Clone() {
    return new ReadEventsRequest(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Norvivio.Bl.Events.ReadEventsRequest Body {
    get { return body_; }
    set {
      body_ = value;
    }
  }

  /// <summary>
  /// No setter: callers add to or clear the returned list in place.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<string> GroupBy {
    get { return groupBy_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as ReadEventsRequest);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ReadEventsRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals accepts a null on either side, so two absent bodies compare equal; otherwise
    // it defers to the body's own Equals.
    if (!object.Equals(Body, other.Body)) return false;
    // RepeatedField equality compares elements in order, so ["a","b"] and ["b","a"] are not equal.
    if(!groupBy_.Equals(other.groupBy_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in each present part; an absent body contributes nothing, consistent
    // with Equals treating two null bodies as equal.
    int hash = 1;
    if (body_ != null) hash ^= Body.GetHashCode();
    hash ^= groupBy_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage routes back into InternalWriteTo below, so both write paths share one field
    // order.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (body_ != null) {
      // Tag 10 is field 1 (1 << 3 = 8) plus wire type 2; WriteMessage then writes the body's
      // length before its bytes.
      output.WriteRawTag(10);
      output.WriteMessage(Body);
    }
    // Writes nothing for an empty list, otherwise one tagged, length-prefixed entry per string.
    groupBy_.WriteTo(ref output, _repeated_groupBy_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (body_ != null) {
      // The 1 counts the single tag byte for field 1; ComputeMessageSize adds the length prefix
      // and the body bytes, so a 5-byte body gives 1 + 1 + 5 = 7.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Body);
    }
    size += groupBy_.CalculateSize(_repeated_groupBy_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ReadEventsRequest other) {
    // A null source is a no-op rather than an error.
    if (other == null) {
      return;
    }
    // A present body in other is merged into this body field by field, creating an empty one
    // first, so fields set only on this side survive; an absent body in other leaves this body as
    // it is.
    if (other.body_ != null) {
      if (body_ == null) {
        Body = new global::Norvivio.Bl.Events.ReadEventsRequest();
      }
      Body.MergeFrom(other.Body);
    }
    // Appends rather than replaces, so duplicates are kept: merging ["a"] into ["a"] yields
    // ["a","a"].
    groupBy_.Add(other.groupBy_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    // Routes into InternalMergeFrom, so parsing adds to what this instance already holds instead
    // of resetting it.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop; fields may arrive in any
    // order and more than once.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognized tags are stored, not dropped, so they reappear on a later WriteTo.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // A second occurrence of field 1 merges into the body already read instead of replacing
          // it.
          if (body_ == null) {
            Body = new global::Norvivio.Bl.Events.ReadEventsRequest();
          }
          input.ReadMessage(Body);
          break;
        }
        case 18: {
          // Each tag-18 entry appends one string to GroupBy.
          groupBy_.AddEntriesFrom(ref input, _repeated_groupBy_codec);
          break;
        }
      }
    }
  }

}
#endregion

/// <summary>
/// Client and server bindings for a service whose two calls are both server-streaming: one request
/// yields a stream of responses. The marshallers and Method descriptors are static and shared by
/// the client class and both BindService overloads.
/// </summary>
public static class EventHistoryService
{
  /// <summary>
  /// Combined with each method name to form the call path, so client and server must agree on it.
  /// </summary>
  static readonly string __ServiceName = "norvivio.bl.events.internal.EventHistoryService";

  /// <summary>
  /// For a message that supports buffer writing, the size is reported first and the bytes are then
  /// written straight into the context's buffer writer, with Complete() closing the payload; any
  /// other message is turned into a byte array and handed over in one Complete call.
  /// </summary>
  static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
  {
    if (message is global::Google.Protobuf.IBufferMessage)
    {
      context.SetPayloadLength(message.CalculateSize());
      global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
      context.Complete();
      return;
    }
    context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
  }

  /// <summary>
  /// A static field in a generic class is computed once per closed type T, so the reflection check
  /// runs only on first use for each message type.
  /// </summary>
  static class __Helper_MessageCache<T>
  {
    public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
  }

  /// <summary>
  /// Buffer-capable messages parse directly from the payload sequence; others parse from a newly
  /// allocated copy of the payload.
  /// </summary>
  static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
  {
    if (__Helper_MessageCache<T>.IsBufferMessage)
    {
      return parser.ParseFrom(context.PayloadAsReadOnlySequence());
    }
    return parser.ParseFrom(context.PayloadAsNewBuffer());
  }

  /// <summary>
  /// Each marshaller pairs the shared serializer with the parser of one message type; the Method
  /// fields below use them in both directions.
  /// </summary>
  static readonly grpc::Marshaller<ReadEventsRequest> __Marshaller_norvivio_bl_events_internal_ReadEventsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, ReadEventsRequest.Parser));
  static readonly grpc::Marshaller<ReadEventsResponse> __Marshaller_norvivio_bl_events_internal_ReadEventsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, ReadEventsResponse.Parser));
  static readonly grpc::Marshaller<ReadCountRequest> __Marshaller_norvivio_bl_events_internal_ReadCountRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, ReadCountRequest.Parser));
  static readonly grpc::Marshaller<ReadCountResponse> __Marshaller_norvivio_bl_events_internal_ReadCountResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, ReadCountResponse.Parser));

  /// <summary>
  /// ServerStreaming: the client sends one ReadEventsRequest and reads any number of
  /// ReadEventsResponse messages.
  /// </summary>
  static readonly grpc::Method<ReadEventsRequest, ReadEventsResponse> __Method_ReadEvents = new grpc::Method<ReadEventsRequest, ReadEventsResponse>(
      grpc::MethodType.ServerStreaming,
      __ServiceName,
      "ReadEvents",
      __Marshaller_norvivio_bl_events_internal_ReadEventsRequest,
      __Marshaller_norvivio_bl_events_internal_ReadEventsResponse);

  static readonly grpc::Method<ReadCountRequest, ReadCountResponse> __Method_ReadCount = new grpc::Method<ReadCountRequest, ReadCountResponse>(
      grpc::MethodType.ServerStreaming,
      __ServiceName,
      "ReadCount",
      __Marshaller_norvivio_bl_events_internal_ReadCountRequest,
      __Marshaller_norvivio_bl_events_internal_ReadCountResponse);

  /// <summary>
  /// Index 0 is this service's position in the shared file descriptor.
  /// </summary>
  public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
  {
    get { return global::Norvivio.Bl.Events.Internal.EventHistoryAncillaryReflection.Descriptor.Services[0]; }
  }

  /// <summary>
  /// BindServiceMethod names the static BindService method, which a gRPC server host can call to
  /// register a subclass found by its type.
  /// </summary>
  [grpc::BindServiceMethod(typeof(EventHistoryService), "BindService")]
  public abstract class EventHistoryServiceBase
  {
    /// <summary>
    /// Each default body throws an RpcException with status Unimplemented, so a call a subclass
    /// does not override fails with that status.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task ReadEvents(ReadEventsRequest request, grpc::IServerStreamWriter<ReadEventsResponse> responseStream, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    public virtual global::System.Threading.Tasks.Task ReadCount(ReadCountRequest request, grpc::IServerStreamWriter<ReadCountResponse> responseStream, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

  }

  /// <summary>
  /// Typed client: each call goes through CallInvoker with the matching Method, so requests and
  /// responses pass through the marshallers above.
  /// </summary>
  public class EventHistoryServiceClient : grpc::ClientBase<EventHistoryServiceClient>
  {
    public EventHistoryServiceClient(grpc::ChannelBase channel) : base(channel)
    {
    }
    public EventHistoryServiceClient(grpc::CallInvoker callInvoker) : base(callInvoker)
    {
    }
    /// <summary>
    /// The protected constructors serve subclasses and NewInstance.
    /// </summary>
    protected EventHistoryServiceClient() : base()
    {
    }
    protected EventHistoryServiceClient(ClientBaseConfiguration configuration) : base(configuration)
    {
    }

    /// <summary>
    /// Folds headers, deadline and cancellation token into CallOptions and delegates; the returned
    /// call object exposes the response stream.
    /// </summary>
    public virtual grpc::AsyncServerStreamingCall<ReadEventsResponse> ReadEvents(ReadEventsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return ReadEvents(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    public virtual grpc::AsyncServerStreamingCall<ReadEventsResponse> ReadEvents(ReadEventsRequest request, grpc::CallOptions options)
    {
      // The null argument is the host, which is left to the channel or invoker.
      return CallInvoker.AsyncServerStreamingCall(__Method_ReadEvents, null, options, request);
    }
    public virtual grpc::AsyncServerStreamingCall<ReadCountResponse> ReadCount(ReadCountRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return ReadCount(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    public virtual grpc::AsyncServerStreamingCall<ReadCountResponse> ReadCount(ReadCountRequest request, grpc::CallOptions options)
    {
      return CallInvoker.AsyncServerStreamingCall(__Method_ReadCount, null, options, request);
    }
    /// <summary>
    /// ClientBase uses this to create a new client of this type from a changed configuration.
    /// </summary>
    protected override EventHistoryServiceClient NewInstance(ClientBaseConfiguration configuration)
    {
      return new EventHistoryServiceClient(configuration);
    }
  }

  /// <summary>
  /// Binds the implementation's methods directly, so serviceImpl must not be null here.
  /// </summary>
  public static grpc::ServerServiceDefinition BindService(EventHistoryServiceBase serviceImpl)
  {
    return grpc::ServerServiceDefinition.CreateBuilder()
        .AddMethod(__Method_ReadEvents, serviceImpl.ReadEvents)
        .AddMethod(__Method_ReadCount, serviceImpl.ReadCount).Build();
  }

  /// <summary>
  /// When serviceImpl is null each method is registered with a null handler, so a binder can
  /// collect the method descriptions without an implementation.
  /// </summary>
  public static void BindService(grpc::ServiceBinderBase serviceBinder, EventHistoryServiceBase serviceImpl)
  {
    serviceBinder.AddMethod(__Method_ReadEvents, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<ReadEventsRequest, ReadEventsResponse>(serviceImpl.ReadEvents));
    serviceBinder.AddMethod(__Method_ReadCount, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<ReadCountRequest, ReadCountResponse>(serviceImpl.ReadCount));
  }

}

/// <summary>
/// Same messages and method names as EventHistoryService under its own service name, but both calls
/// are unary: one request, one response. Its serializer, cache and deserializer behave as described
/// for EventHistoryService.
/// </summary>
public static class NodeEventHistoryService
{
  static readonly string __ServiceName = "norvivio.bl.events.internal.NodeEventHistoryService";

  static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
  {
    if (message is global::Google.Protobuf.IBufferMessage)
    {
      context.SetPayloadLength(message.CalculateSize());
      global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
      context.Complete();
      return;
    }
    context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
  }

  static class __Helper_MessageCache<T>
  {
    public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
  }

  static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
  {
    if (__Helper_MessageCache<T>.IsBufferMessage)
    {
      return parser.ParseFrom(context.PayloadAsReadOnlySequence());
    }
    return parser.ParseFrom(context.PayloadAsNewBuffer());
  }

  static readonly grpc::Marshaller<ReadEventsRequest> __Marshaller_norvivio_bl_events_internal_ReadEventsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, ReadEventsRequest.Parser));
  static readonly grpc::Marshaller<ReadEventsResponse> __Marshaller_norvivio_bl_events_internal_ReadEventsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, ReadEventsResponse.Parser));
  static readonly grpc::Marshaller<ReadCountRequest> __Marshaller_norvivio_bl_events_internal_ReadCountRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, ReadCountRequest.Parser));
  static readonly grpc::Marshaller<ReadCountResponse> __Marshaller_norvivio_bl_events_internal_ReadCountResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, ReadCountResponse.Parser));

  /// <summary>
  /// Unary here, unlike the method of the same name in EventHistoryService, so the server handler
  /// returns a single response through a Task.
  /// </summary>
  static readonly grpc::Method<ReadEventsRequest, ReadEventsResponse> __Method_ReadEvents = new grpc::Method<ReadEventsRequest, ReadEventsResponse>(
      grpc::MethodType.Unary,
      __ServiceName,
      "ReadEvents",
      __Marshaller_norvivio_bl_events_internal_ReadEventsRequest,
      __Marshaller_norvivio_bl_events_internal_ReadEventsResponse);

  static readonly grpc::Method<ReadCountRequest, ReadCountResponse> __Method_ReadCount = new grpc::Method<ReadCountRequest, ReadCountResponse>(
      grpc::MethodType.Unary,
      __ServiceName,
      "ReadCount",
      __Marshaller_norvivio_bl_events_internal_ReadCountRequest,
      __Marshaller_norvivio_bl_events_internal_ReadCountResponse);

  public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
  {
    // Index 1: this service is second in the shared file descriptor.
    get { return global::Norvivio.Bl.Events.Internal.EventHistoryAncillaryReflection.Descriptor.Services[1]; }
  }

  [grpc::BindServiceMethod(typeof(NodeEventHistoryService), "BindService")]
  public abstract class NodeEventHistoryServiceBase
  {
    /// <summary>
    /// Returns one response per request; the default throws Unimplemented until a subclass
    /// overrides it.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<ReadEventsResponse> ReadEvents(ReadEventsRequest request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    public virtual global::System.Threading.Tasks.Task<ReadCountResponse> ReadCount(ReadCountRequest request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

  }

  public class NodeEventHistoryServiceClient : grpc::ClientBase<NodeEventHistoryServiceClient>
  {
    public NodeEventHistoryServiceClient(grpc::ChannelBase channel) : base(channel)
    {
    }
    public NodeEventHistoryServiceClient(grpc::CallInvoker callInvoker) : base(callInvoker)
    {
    }
    protected NodeEventHistoryServiceClient() : base()
    {
    }
    protected NodeEventHistoryServiceClient(ClientBaseConfiguration configuration) : base(configuration)
    {
    }

    /// <summary>
    /// Blocking overload: the caller's thread waits for the response and gets it as the return
    /// value; the Async overloads return an AsyncUnaryCall instead.
    /// </summary>
    public virtual ReadEventsResponse ReadEvents(ReadEventsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return ReadEvents(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    public virtual ReadEventsResponse ReadEvents(ReadEventsRequest request, grpc::CallOptions options)
    {
      // BlockingUnaryCall with a null host; a failed call surfaces to the caller as an exception
      // instead of a response.
      return CallInvoker.BlockingUnaryCall(__Method_ReadEvents, null, options, request);
    }
    public virtual grpc::AsyncUnaryCall<ReadEventsResponse> ReadEventsAsync(ReadEventsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return ReadEventsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    public virtual grpc::AsyncUnaryCall<ReadEventsResponse> ReadEventsAsync(ReadEventsRequest request, grpc::CallOptions options)
    {
      // Returns at once; the response is awaited through the returned call object.
      return CallInvoker.AsyncUnaryCall(__Method_ReadEvents, null, options, request);
    }
    public virtual ReadCountResponse ReadCount(ReadCountRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return ReadCount(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    public virtual ReadCountResponse ReadCount(ReadCountRequest request, grpc::CallOptions options)
    {
      return CallInvoker.BlockingUnaryCall(__Method_ReadCount, null, options, request);
    }
    public virtual grpc::AsyncUnaryCall<ReadCountResponse> ReadCountAsync(ReadCountRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return ReadCountAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    public virtual grpc::AsyncUnaryCall<ReadCountResponse> ReadCountAsync(ReadCountRequest request, grpc::CallOptions options)
    {
      return CallInvoker.AsyncUnaryCall(__Method_ReadCount, null, options, request);
    }
    protected override NodeEventHistoryServiceClient NewInstance(ClientBaseConfiguration configuration)
    {
      return new NodeEventHistoryServiceClient(configuration);
    }
  }

  /// <summary>
  /// Binds the implementation's methods directly, so serviceImpl must not be null here.
  /// </summary>
  public static grpc::ServerServiceDefinition BindService(NodeEventHistoryServiceBase serviceImpl)
  {
    return grpc::ServerServiceDefinition.CreateBuilder()
        .AddMethod(__Method_ReadEvents, serviceImpl.ReadEvents)
        .AddMethod(__Method_ReadCount, serviceImpl.ReadCount).Build();
  }

  /// <summary>
  /// As in EventHistoryService, a null serviceImpl registers each method with a null handler, here
  /// with unary handler types.
  /// </summary>
  public static void BindService(grpc::ServiceBinderBase serviceBinder, NodeEventHistoryServiceBase serviceImpl)
  {
    serviceBinder.AddMethod(__Method_ReadEvents, serviceImpl == null ? null : new grpc::UnaryServerMethod<ReadEventsRequest, ReadEventsResponse>(serviceImpl.ReadEvents));
    serviceBinder.AddMethod(__Method_ReadCount, serviceImpl == null ? null : new grpc::UnaryServerMethod<ReadCountRequest, ReadCountResponse>(serviceImpl.ReadCount));
  }

}

}

#endregion
