#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Norvivio.Bl.Logic {
  /// <summary>
  /// Holds only static members, so there is nothing to construct. The marshallers and Method
  /// objects below are static readonly fields, set once by the type initializer in the order they
  /// are written and never reassigned. One shared set therefore serves every client and server in
  /// the process, and its contents are fixed after first use.
  /// </summary>
  public static class LogicService
  {
    /// <summary>
    /// Fully qualified service name. gRPC builds each call path as "/" + this name + "/" + method
    /// name, for example "/norvivio.bl.logic.LogicService/ListMacros". Client and server must agree
    /// on it exactly, so a change here breaks every call between builds that differ.
    /// </summary>
    static readonly string __ServiceName = "norvivio.bl.logic.LogicService";

    /// <summary>
    /// Serializer shared by every marshaller in this class. It takes any message as IMessage and
    /// chooses between writing straight into the transport's buffer and building a separate byte
    /// array, then hands the result to the SerializationContext. The same delegate writes requests
    /// on the client and responses on the server, so a change here affects both directions of every
    /// method below.
    /// </summary>
    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
    {
      // IBufferMessage marks messages that can write themselves into a buffer writer, which avoids
      // the byte array copy of the fallback path. The check here is a runtime type test made on
      // each call, unlike parsing, which caches the same test per message type.
      if (message is global::Google.Protobuf.IBufferMessage)
      {
        // The length comes from CalculateSize and is given to the context before GetBufferWriter
        // is called. The context can then prepare a buffer of the right size instead of growing
        // one while the message is written. An empty message simply declares a length of 0.
        context.SetPayloadLength(message.CalculateSize());
        // Writes the encoded message into the writer supplied by the context. Nothing is returned,
        // because the bytes already sit in the buffer that the transport will send.
        global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
        // Complete with no argument tells the context that the payload went through the buffer
        // writer. Without this step the context is never told that the message is finished.
        context.Complete();
        // Returning here keeps the fallback below from running. The fallback would call Complete a
        // second time and encode the same message again as an array.
        return;
      }
      // Fallback for messages that cannot write into a buffer writer. ToByteArray encodes the
      // whole message into a fresh array, and Complete(byte[]) passes that array to the context in
      // one step, at the cost of one extra allocation per message.
      context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
    }

    /// <summary>
    /// Per-type cache for the IBufferMessage test used while parsing. A static field of a generic
    /// class exists once for each type argument, so __Helper_MessageCache&lt;ListMacrosResponse&gt;
    /// and __Helper_MessageCache&lt;GetConfigResponse&gt; each compute and keep their own answer.
    /// The reflection check therefore runs once per message type rather than once per received
    /// message.
    /// </summary>
    static class __Helper_MessageCache<T>
    {
      /// <summary>
      /// IsAssignableFrom is true when T implements IBufferMessage, directly or through a base
      /// type. The static initializer sets the value once, and it stays fixed for the life of the
      /// process.
      /// </summary>
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

    /// <summary>
    /// Deserializer shared by every marshaller. Each marshaller's lambda supplies the Parser of its
    /// own message type, and this method reads the incoming payload with it. The constraint T :
    /// IMessage&lt;T&gt; ties the parser to the type it produces, so a marshaller's declared type
    /// and its parser cannot disagree.
    /// </summary>
    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
    {
      // Reads the cached flag instead of repeating the reflection test for every message that
      // arrives.
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        // Parses directly from the payload as a ReadOnlySequence, which may span several memory
        // segments. The bytes are not gathered into one contiguous array first.
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      // Fallback for message types without IBufferMessage support. PayloadAsNewBuffer copies the
      // whole payload into a newly allocated array before parsing, so a large message costs one
      // extra copy of its size here.
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

    /// <summary>
    /// One marshaller per message type, pairing the shared serializer with a lambda that parses
    /// with that type's Parser. C# runs static field initializers in the order they appear. These
    /// marshallers must therefore stay above the __Method_ fields that read them; moved below,
    /// those fields would be built while the marshallers are still null.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.ListMacrosRequest> __Marshaller_norvivio_bl_logic_ListMacrosRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.ListMacrosRequest.Parser));
    /// <summary>
    /// Response marshallers work the other way round from request ones: on the client this one
    /// parses ListMacrosResponse, and on the server it serializes it. __Method_ListMacros and
    /// __Method_ListMacrosV2 both use this instance and the request marshaller above, because both
    /// calls exchange the same two message types.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.ListMacrosResponse> __Marshaller_norvivio_bl_logic_ListMacrosResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.ListMacrosResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.BatchGetMacrosRequest> __Marshaller_norvivio_bl_logic_BatchGetMacrosRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.BatchGetMacrosRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.BatchGetMacrosResponse> __Marshaller_norvivio_bl_logic_BatchGetMacrosResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.BatchGetMacrosResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.ChangeMacrosRequest> __Marshaller_norvivio_bl_logic_ChangeMacrosRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.ChangeMacrosRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.ChangeMacrosResponse> __Marshaller_norvivio_bl_logic_ChangeMacrosResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.ChangeMacrosResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.LaunchMacroRequest> __Marshaller_norvivio_bl_logic_LaunchMacroRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.LaunchMacroRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.LaunchMacroResponse> __Marshaller_norvivio_bl_logic_LaunchMacroResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.LaunchMacroResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.ChangeArmStateRequest> __Marshaller_norvivio_bl_logic_ChangeArmStateRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.ChangeArmStateRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.ChangeArmStateResponse> __Marshaller_norvivio_bl_logic_ChangeArmStateResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.ChangeArmStateResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.GetActiveAlertsRequest> __Marshaller_norvivio_bl_logic_GetActiveAlertsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.GetActiveAlertsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.GetActiveAlertsResponse> __Marshaller_norvivio_bl_logic_GetActiveAlertsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.GetActiveAlertsResponse.Parser));
    /// <summary>
    /// Serves the server stream of BatchGetActiveAlerts. A marshaller handles one message at a
    /// time, so each streamed item is serialized and parsed on its own rather than as one batch.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.BatchGetActiveAlertsRequest> __Marshaller_norvivio_bl_logic_BatchGetActiveAlertsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.BatchGetActiveAlertsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.BatchGetActiveAlertsResponse> __Marshaller_norvivio_bl_logic_BatchGetActiveAlertsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.BatchGetActiveAlertsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.RaiseAlertRequest> __Marshaller_norvivio_bl_logic_RaiseAlertRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.RaiseAlertRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.RaiseAlertResponse> __Marshaller_norvivio_bl_logic_RaiseAlertResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.RaiseAlertResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.BeginAlertReviewRequest> __Marshaller_norvivio_bl_logic_BeginAlertReviewRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.BeginAlertReviewRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.BeginAlertReviewResponse> __Marshaller_norvivio_bl_logic_BeginAlertReviewResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.BeginAlertReviewResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.CancelAlertReviewRequest> __Marshaller_norvivio_bl_logic_CancelAlertReviewRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.CancelAlertReviewRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.CancelAlertReviewResponse> __Marshaller_norvivio_bl_logic_CancelAlertReviewResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.CancelAlertReviewResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.ContinueAlertReviewRequest> __Marshaller_norvivio_bl_logic_ContinueAlertReviewRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.ContinueAlertReviewRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.ContinueAlertReviewResponse> __Marshaller_norvivio_bl_logic_ContinueAlertReviewResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.ContinueAlertReviewResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.CompleteAlertReviewRequest> __Marshaller_norvivio_bl_logic_CompleteAlertReviewRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.CompleteAlertReviewRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.CompleteAlertReviewResponse> __Marshaller_norvivio_bl_logic_CompleteAlertReviewResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.CompleteAlertReviewResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.EscalateAlertRequest> __Marshaller_norvivio_bl_logic_EscalateAlertRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.EscalateAlertRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.EscalateAlertResponse> __Marshaller_norvivio_bl_logic_EscalateAlertResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.EscalateAlertResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.ChangeConfigRequest> __Marshaller_norvivio_bl_logic_ChangeConfigRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.ChangeConfigRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.ChangeConfigResponse> __Marshaller_norvivio_bl_logic_ChangeConfigResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.ChangeConfigResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.GetConfigRequest> __Marshaller_norvivio_bl_logic_GetConfigRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.GetConfigRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.GetConfigResponse> __Marshaller_norvivio_bl_logic_GetConfigResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.GetConfigResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.ListCountersRequest> __Marshaller_norvivio_bl_logic_ListCountersRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.ListCountersRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.ListCountersResponse> __Marshaller_norvivio_bl_logic_ListCountersResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.ListCountersResponse.Parser));
    /// <summary>
    /// BatchGetCountersRequest gets a marshaller, but no BatchGetCounters response marshaller
    /// follows it. __Method_BatchGetCounters replies with ListCountersResponse and reuses the
    /// marshaller declared just above, so the two counter listing calls share one response shape.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.BatchGetCountersRequest> __Marshaller_norvivio_bl_logic_BatchGetCountersRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.BatchGetCountersRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.ChangeCountersRequest> __Marshaller_norvivio_bl_logic_ChangeCountersRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.ChangeCountersRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.ChangeCountersResponse> __Marshaller_norvivio_bl_logic_ChangeCountersResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.ChangeCountersResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.CounterActionRequest> __Marshaller_norvivio_bl_logic_CounterActionRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.CounterActionRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.CounterActionResponse> __Marshaller_norvivio_bl_logic_CounterActionResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.CounterActionResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.GetCounterStateRequest> __Marshaller_norvivio_bl_logic_GetCounterStateRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.GetCounterStateRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.GetCounterStateResponse> __Marshaller_norvivio_bl_logic_GetCounterStateResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.GetCounterStateResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.GetCounterGroupStateRequest> __Marshaller_norvivio_bl_logic_GetCounterGroupStateRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.GetCounterGroupStateRequest.Parser));
    /// <summary>
    /// Last marshaller. A marshaller for any new message type belongs in this block, ahead of the
    /// __Method_ fields, for the ordering reason given at the first marshaller.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Logic.GetCounterGroupStateResponse> __Marshaller_norvivio_bl_logic_GetCounterGroupStateResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Logic.GetCounterGroupStateResponse.Parser));

    /// <summary>
    /// Each Method object describes one remote call: its kind, the service name, the method name,
    /// and the request and response marshallers. The method name string is the segment that follows
    /// the service name in the call path, so renaming "ListMacros" on one side only leaves the
    /// other side with no matching handler. The client uses this same object to start calls, and
    /// BindService uses it to register handlers.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Logic.ListMacrosRequest, global::Norvivio.Bl.Logic.ListMacrosResponse> __Method_ListMacros = new grpc::Method<global::Norvivio.Bl.Logic.ListMacrosRequest, global::Norvivio.Bl.Logic.ListMacrosResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListMacros",
        __Marshaller_norvivio_bl_logic_ListMacrosRequest,
        __Marshaller_norvivio_bl_logic_ListMacrosResponse);

    /// <summary>
    /// Shares its message types and marshallers with ListMacros but is ServerStreaming. One request
    /// is answered by any number of ListMacrosResponse messages, including none, and the client
    /// reads them through a response stream instead of a single reply.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Logic.ListMacrosRequest, global::Norvivio.Bl.Logic.ListMacrosResponse> __Method_ListMacrosV2 = new grpc::Method<global::Norvivio.Bl.Logic.ListMacrosRequest, global::Norvivio.Bl.Logic.ListMacrosResponse>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "ListMacrosV2",
        __Marshaller_norvivio_bl_logic_ListMacrosRequest,
        __Marshaller_norvivio_bl_logic_ListMacrosResponse);

    /// <summary>
    /// Unary: exactly one request and one reply per call. Each descriptor from here to the end is
    /// unary except BatchGetActiveAlerts.
    /// </summary>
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

    /// <summary>
    /// The MethodType given here has to agree with how the client starts the call and how the
    /// server binds it. LaunchMacro is started with the unary invoker calls and bound with a
    /// UnaryServerMethod delegate, which matches MethodType.Unary.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Logic.LaunchMacroRequest, global::Norvivio.Bl.Logic.LaunchMacroResponse> __Method_LaunchMacro = new grpc::Method<global::Norvivio.Bl.Logic.LaunchMacroRequest, global::Norvivio.Bl.Logic.LaunchMacroResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "LaunchMacro",
        __Marshaller_norvivio_bl_logic_LaunchMacroRequest,
        __Marshaller_norvivio_bl_logic_LaunchMacroResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Logic.ChangeArmStateRequest, global::Norvivio.Bl.Logic.ChangeArmStateResponse> __Method_ChangeArmState = new grpc::Method<global::Norvivio.Bl.Logic.ChangeArmStateRequest, global::Norvivio.Bl.Logic.ChangeArmStateResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ChangeArmState",
        __Marshaller_norvivio_bl_logic_ChangeArmStateRequest,
        __Marshaller_norvivio_bl_logic_ChangeArmStateResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Logic.GetActiveAlertsRequest, global::Norvivio.Bl.Logic.GetActiveAlertsResponse> __Method_GetActiveAlerts = new grpc::Method<global::Norvivio.Bl.Logic.GetActiveAlertsRequest, global::Norvivio.Bl.Logic.GetActiveAlertsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetActiveAlerts",
        __Marshaller_norvivio_bl_logic_GetActiveAlertsRequest,
        __Marshaller_norvivio_bl_logic_GetActiveAlertsResponse);

    /// <summary>
    /// Second server streaming call. Both BindService overloads bind its handler as
    /// ServerStreamingServerMethod, and the client offers it only as an AsyncServerStreamingCall,
    /// with no blocking form.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Logic.BatchGetActiveAlertsRequest, global::Norvivio.Bl.Logic.BatchGetActiveAlertsResponse> __Method_BatchGetActiveAlerts = new grpc::Method<global::Norvivio.Bl.Logic.BatchGetActiveAlertsRequest, global::Norvivio.Bl.Logic.BatchGetActiveAlertsResponse>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "BatchGetActiveAlerts",
        __Marshaller_norvivio_bl_logic_BatchGetActiveAlertsRequest,
        __Marshaller_norvivio_bl_logic_BatchGetActiveAlertsResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Logic.RaiseAlertRequest, global::Norvivio.Bl.Logic.RaiseAlertResponse> __Method_RaiseAlert = new grpc::Method<global::Norvivio.Bl.Logic.RaiseAlertRequest, global::Norvivio.Bl.Logic.RaiseAlertResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "RaiseAlert",
        __Marshaller_norvivio_bl_logic_RaiseAlertRequest,
        __Marshaller_norvivio_bl_logic_RaiseAlertResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Logic.BeginAlertReviewRequest, global::Norvivio.Bl.Logic.BeginAlertReviewResponse> __Method_BeginAlertReview = new grpc::Method<global::Norvivio.Bl.Logic.BeginAlertReviewRequest, global::Norvivio.Bl.Logic.BeginAlertReviewResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "BeginAlertReview",
        __Marshaller_norvivio_bl_logic_BeginAlertReviewRequest,
        __Marshaller_norvivio_bl_logic_BeginAlertReviewResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Logic.CancelAlertReviewRequest, global::Norvivio.Bl.Logic.CancelAlertReviewResponse> __Method_CancelAlertReview = new grpc::Method<global::Norvivio.Bl.Logic.CancelAlertReviewRequest, global::Norvivio.Bl.Logic.CancelAlertReviewResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "CancelAlertReview",
        __Marshaller_norvivio_bl_logic_CancelAlertReviewRequest,
        __Marshaller_norvivio_bl_logic_CancelAlertReviewResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Logic.ContinueAlertReviewRequest, global::Norvivio.Bl.Logic.ContinueAlertReviewResponse> __Method_ContinueAlertReview = new grpc::Method<global::Norvivio.Bl.Logic.ContinueAlertReviewRequest, global::Norvivio.Bl.Logic.ContinueAlertReviewResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ContinueAlertReview",
        __Marshaller_norvivio_bl_logic_ContinueAlertReviewRequest,
        __Marshaller_norvivio_bl_logic_ContinueAlertReviewResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Logic.CompleteAlertReviewRequest, global::Norvivio.Bl.Logic.CompleteAlertReviewResponse> __Method_CompleteAlertReview = new grpc::Method<global::Norvivio.Bl.Logic.CompleteAlertReviewRequest, global::Norvivio.Bl.Logic.CompleteAlertReviewResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "CompleteAlertReview",
        __Marshaller_norvivio_bl_logic_CompleteAlertReviewRequest,
        __Marshaller_norvivio_bl_logic_CompleteAlertReviewResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Logic.EscalateAlertRequest, global::Norvivio.Bl.Logic.EscalateAlertResponse> __Method_EscalateAlert = new grpc::Method<global::Norvivio.Bl.Logic.EscalateAlertRequest, global::Norvivio.Bl.Logic.EscalateAlertResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "EscalateAlert",
        __Marshaller_norvivio_bl_logic_EscalateAlertRequest,
        __Marshaller_norvivio_bl_logic_EscalateAlertResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Logic.ChangeConfigRequest, global::Norvivio.Bl.Logic.ChangeConfigResponse> __Method_ChangeConfig = new grpc::Method<global::Norvivio.Bl.Logic.ChangeConfigRequest, global::Norvivio.Bl.Logic.ChangeConfigResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ChangeConfig",
        __Marshaller_norvivio_bl_logic_ChangeConfigRequest,
        __Marshaller_norvivio_bl_logic_ChangeConfigResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Logic.GetConfigRequest, global::Norvivio.Bl.Logic.GetConfigResponse> __Method_GetConfig = new grpc::Method<global::Norvivio.Bl.Logic.GetConfigRequest, global::Norvivio.Bl.Logic.GetConfigResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetConfig",
        __Marshaller_norvivio_bl_logic_GetConfigRequest,
        __Marshaller_norvivio_bl_logic_GetConfigResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Logic.ListCountersRequest, global::Norvivio.Bl.Logic.ListCountersResponse> __Method_ListCounters = new grpc::Method<global::Norvivio.Bl.Logic.ListCountersRequest, global::Norvivio.Bl.Logic.ListCountersResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListCounters",
        __Marshaller_norvivio_bl_logic_ListCountersRequest,
        __Marshaller_norvivio_bl_logic_ListCountersResponse);

    /// <summary>
    /// The request type differs from ListCounters, but the response type and marshaller are the
    /// same ListCountersResponse. Changing that message changes what both calls return.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Logic.BatchGetCountersRequest, global::Norvivio.Bl.Logic.ListCountersResponse> __Method_BatchGetCounters = new grpc::Method<global::Norvivio.Bl.Logic.BatchGetCountersRequest, global::Norvivio.Bl.Logic.ListCountersResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "BatchGetCounters",
        __Marshaller_norvivio_bl_logic_BatchGetCountersRequest,
        __Marshaller_norvivio_bl_logic_ListCountersResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Logic.ChangeCountersRequest, global::Norvivio.Bl.Logic.ChangeCountersResponse> __Method_ChangeCounters = new grpc::Method<global::Norvivio.Bl.Logic.ChangeCountersRequest, global::Norvivio.Bl.Logic.ChangeCountersResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ChangeCounters",
        __Marshaller_norvivio_bl_logic_ChangeCountersRequest,
        __Marshaller_norvivio_bl_logic_ChangeCountersResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Logic.CounterActionRequest, global::Norvivio.Bl.Logic.CounterActionResponse> __Method_CounterAction = new grpc::Method<global::Norvivio.Bl.Logic.CounterActionRequest, global::Norvivio.Bl.Logic.CounterActionResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "CounterAction",
        __Marshaller_norvivio_bl_logic_CounterActionRequest,
        __Marshaller_norvivio_bl_logic_CounterActionResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Logic.GetCounterStateRequest, global::Norvivio.Bl.Logic.GetCounterStateResponse> __Method_GetCounterState = new grpc::Method<global::Norvivio.Bl.Logic.GetCounterStateRequest, global::Norvivio.Bl.Logic.GetCounterStateResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetCounterState",
        __Marshaller_norvivio_bl_logic_GetCounterStateRequest,
        __Marshaller_norvivio_bl_logic_GetCounterStateResponse);

    /// <summary>
    /// Last descriptor. A new remote call needs a descriptor here, a virtual handler in
    /// LogicServiceBase, client wrappers, and a line in each BindService overload. Without the
    /// BindService lines the server never registers it.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Logic.GetCounterGroupStateRequest, global::Norvivio.Bl.Logic.GetCounterGroupStateResponse> __Method_GetCounterGroupState = new grpc::Method<global::Norvivio.Bl.Logic.GetCounterGroupStateRequest, global::Norvivio.Bl.Logic.GetCounterGroupStateResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetCounterGroupState",
        __Marshaller_norvivio_bl_logic_GetCounterGroupStateRequest,
        __Marshaller_norvivio_bl_logic_GetCounterGroupStateResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Returns the first service in the file descriptor held by LogicServiceReflection. The index
      // 0 assumes this service is the first one declared in that file. The descriptor gives
      // metadata about methods and messages at run time and is separate from the Method objects
      // above.
      get { return global::Norvivio.Bl.Logic.LogicServiceReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of LogicService</summary>
    [grpc::BindServiceMethod(typeof(LogicService), "BindService")]
    public abstract class LogicServiceBase
    {
      /// <summary>
      /// Макросы
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Logic.ListMacrosResponse> ListMacros(global::Norvivio.Bl.Logic.ListMacrosRequest request, grpc::ServerCallContext context)
      {
        // Default handler. A subclass that does not override ListMacros answers each call with
        // StatusCode.Unimplemented and an empty detail string. The exception is thrown as soon as
        // the method is called, before any Task exists, and the server reports it as the call's
        // status.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Server streaming handler. An override writes each ListMacrosResponse to responseStream,
      /// and the stream ends when the returned Task completes. Writes should be awaited one at a
      /// time, and nothing may be written after that Task has completed.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task ListMacrosV2(global::Norvivio.Bl.Logic.ListMacrosRequest request, grpc::IServerStreamWriter<global::Norvivio.Bl.Logic.ListMacrosResponse> responseStream, grpc::ServerCallContext context)
      {
        // Without an override, the client's first read of the stream fails with an RpcException
        // carrying StatusCode.Unimplemented, and no messages arrive.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Unary handlers return Task&lt;TResponse&gt;. The value of the completed task becomes the
      /// single reply. A thrown RpcException, or a task faulted with one, becomes the call's status
      /// instead, and any other exception is reported as a non-OK status.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Logic.BatchGetMacrosResponse> BatchGetMacros(global::Norvivio.Bl.Logic.BatchGetMacrosRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// ServerCallContext carries the call's deadline, request headers, cancellation token and
      /// response trailers. The base version ignores both parameters.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Logic.ChangeMacrosResponse> ChangeMacros(global::Norvivio.Bl.Logic.ChangeMacrosRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// The request has already been parsed by its marshaller before this handler runs. A payload
      /// that cannot be parsed therefore fails the call without reaching the override.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Logic.LaunchMacroResponse> LaunchMacro(global::Norvivio.Bl.Logic.LaunchMacroRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Тревоги
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Logic.ChangeArmStateResponse> ChangeArmState(global::Norvivio.Bl.Logic.ChangeArmStateRequest request, grpc::ServerCallContext context)
      {
        // Overrides take effect because BindService builds delegates from
        // serviceImpl.ChangeArmState. A delegate to a virtual method calls the most derived
        // override, so this base body runs only when no subclass replaces it.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Unary, unlike the streaming BatchGetActiveAlerts below: the result comes back as one
      /// GetActiveAlertsResponse.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Logic.GetActiveAlertsResponse> GetActiveAlerts(global::Norvivio.Bl.Logic.GetActiveAlertsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Server streaming handler over BatchGetActiveAlertsResponse. As with ListMacrosV2,
      /// completing the returned Task ends the stream. A call that the client cancels shows up
      /// through context.CancellationToken, which a long-running writer should watch.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task BatchGetActiveAlerts(global::Norvivio.Bl.Logic.BatchGetActiveAlertsRequest request, grpc::IServerStreamWriter<global::Norvivio.Bl.Logic.BatchGetActiveAlertsResponse> responseStream, grpc::ServerCallContext context)
      {
        // The throw happens before anything is written, so the client receives no messages, only
        // the Unimplemented status.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Logic.RaiseAlertResponse> RaiseAlert(global::Norvivio.Bl.Logic.RaiseAlertRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// BeginAlertReview, CancelAlertReview, ContinueAlertReview and CompleteAlertReview are four
      /// separate unary calls. Nothing in this class links them or enforces an order between them,
      /// so any sequencing rule has to live in the implementation that overrides them.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Logic.BeginAlertReviewResponse> BeginAlertReview(global::Norvivio.Bl.Logic.BeginAlertReviewRequest request, grpc::ServerCallContext context)
      {
        // Like the other defaults, this throws instead of returning a faulted task; callers of the
        // base method directly see the exception synchronously.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Logic.CancelAlertReviewResponse> CancelAlertReview(global::Norvivio.Bl.Logic.CancelAlertReviewRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Logic.ContinueAlertReviewResponse> ContinueAlertReview(global::Norvivio.Bl.Logic.ContinueAlertReviewRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Logic.CompleteAlertReviewResponse> CompleteAlertReview(global::Norvivio.Bl.Logic.CompleteAlertReviewRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Logic.EscalateAlertResponse> EscalateAlert(global::Norvivio.Bl.Logic.EscalateAlertRequest request, grpc::ServerCallContext context)
      {
        // Without an override, EscalateAlert answers with Unimplemented like the other defaults. A
        // partial implementation can therefore override only some handlers and still be bound as a
        // whole.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Конфигурация
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Logic.ChangeConfigResponse> ChangeConfig(global::Norvivio.Bl.Logic.ChangeConfigRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Each handler is a separate entry point. The server may run calls to different handlers, or
      /// several calls to the same one, at the same time, so state shared inside an implementation
      /// needs its own synchronization.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Logic.GetConfigResponse> GetConfig(global::Norvivio.Bl.Logic.GetConfigRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Счетчики
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Logic.ListCountersResponse> ListCounters(global::Norvivio.Bl.Logic.ListCountersRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Returns ListCountersResponse, the same type as ListCounters, because
      /// __Method_BatchGetCounters declares that response type. An override must build that
      /// message; there is no separate batch reply type.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Logic.ListCountersResponse> BatchGetCounters(global::Norvivio.Bl.Logic.BatchGetCountersRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Logic.ChangeCountersResponse> ChangeCounters(global::Norvivio.Bl.Logic.ChangeCountersRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Logic.CounterActionResponse> CounterAction(global::Norvivio.Bl.Logic.CounterActionRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Получить состояние (значения) счётчика
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Logic.GetCounterStateResponse> GetCounterState(global::Norvivio.Bl.Logic.GetCounterStateRequest request, grpc::ServerCallContext context)
      {
        // Default for GetCounterState; the client sees StatusCode.Unimplemented with an empty
        // detail until an override replaces it.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Получить состояние (значения) счётчиков в группе
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Logic.GetCounterGroupStateResponse> GetCounterGroupState(global::Norvivio.Bl.Logic.GetCounterGroupStateRequest request, grpc::ServerCallContext context)
      {
        // Last default handler. A subclass that predates a newly added handler still compiles
        // because of defaults like this one, and calls to the new handler then report
        // Unimplemented.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for LogicService</summary>
    public class LogicServiceClient : grpc::ClientBase<LogicServiceClient>
    {
      /// <summary>Creates a new client for LogicService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public LogicServiceClient(grpc::ChannelBase channel) : base(channel)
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
      /// Макросы
      /// </summary>
      public virtual global::Norvivio.Bl.Logic.ListMacrosResponse ListMacros(global::Norvivio.Bl.Logic.ListMacrosRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Convenience overload: headers, deadline and cancellationToken are packed into a
        // CallOptions and passed to the overload below, so both paths behave alike. A null
        // deadline means no deadline, and the default token never cancels.
        return ListMacros(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Макросы
      /// </summary>
      public virtual global::Norvivio.Bl.Logic.ListMacrosResponse ListMacros(global::Norvivio.Bl.Logic.ListMacrosRequest request, grpc::CallOptions options)
      {
        // Blocks the calling thread until the reply arrives or the call fails. A non-OK status is
        // thrown as RpcException. The null argument is the host, so the call goes to the channel's
        // own target.
        return CallInvoker.BlockingUnaryCall(__Method_ListMacros, null, options, request);
      }
      /// <summary>
      /// Макросы
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.ListMacrosResponse> ListMacrosAsync(global::Norvivio.Bl.Logic.ListMacrosRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Same packing as the blocking form. The call starts when this method returns, before the
        // caller awaits anything.
        return ListMacrosAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Макросы
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.ListMacrosResponse> ListMacrosAsync(global::Norvivio.Bl.Logic.ListMacrosRequest request, grpc::CallOptions options)
      {
        // Returns an AsyncUnaryCall. Its ResponseAsync yields the reply, and its
        // ResponseHeadersAsync, GetStatus and GetTrailers give the call's metadata. Disposing it
        // while the call is still running cancels the call.
        return CallInvoker.AsyncUnaryCall(__Method_ListMacros, null, options, request);
      }
      /// <summary>
      /// No blocking overload exists for this streaming call. Callers read the responses
      /// asynchronously through the returned call object.
      /// </summary>
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Logic.ListMacrosResponse> ListMacrosV2(global::Norvivio.Bl.Logic.ListMacrosRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListMacrosV2(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Logic.ListMacrosResponse> ListMacrosV2(global::Norvivio.Bl.Logic.ListMacrosRequest request, grpc::CallOptions options)
      {
        // The single request is sent when the call starts. Responses are read with
        // ResponseStream.MoveNext until it returns false, which happens after the server's handler
        // finishes with OK. A failing status surfaces as an RpcException from MoveNext.
        return CallInvoker.AsyncServerStreamingCall(__Method_ListMacrosV2, null, options, request);
      }
      /// <summary>
      /// Each unary call has four client forms: blocking and async, each with either loose
      /// parameters or a CallOptions. The loose forms only build a CallOptions and delegate.
      /// </summary>
      public virtual global::Norvivio.Bl.Logic.BatchGetMacrosResponse BatchGetMacros(global::Norvivio.Bl.Logic.BatchGetMacrosRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetMacros(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Logic.BatchGetMacrosResponse BatchGetMacros(global::Norvivio.Bl.Logic.BatchGetMacrosRequest request, grpc::CallOptions options)
      {
        // __Method_BatchGetMacros carries the marshallers, so this call serializes the request and
        // parses the reply with the BatchGetMacros pair defined near the top.
        return CallInvoker.BlockingUnaryCall(__Method_BatchGetMacros, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.BatchGetMacrosResponse> BatchGetMacrosAsync(global::Norvivio.Bl.Logic.BatchGetMacrosRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetMacrosAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.BatchGetMacrosResponse> BatchGetMacrosAsync(global::Norvivio.Bl.Logic.BatchGetMacrosRequest request, grpc::CallOptions options)
      {
        // The call goes through CallInvoker, not the channel directly. Interceptors wrapped around
        // that invoker, for example with Intercept, therefore see it as well.
        return CallInvoker.AsyncUnaryCall(__Method_BatchGetMacros, null, options, request);
      }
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
      public virtual global::Norvivio.Bl.Logic.LaunchMacroResponse LaunchMacro(global::Norvivio.Bl.Logic.LaunchMacroRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return LaunchMacro(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Logic.LaunchMacroResponse LaunchMacro(global::Norvivio.Bl.Logic.LaunchMacroRequest request, grpc::CallOptions options)
      {
        // All client wrappers are virtual. A test double created through the protected
        // parameterless constructor can override them without any channel.
        return CallInvoker.BlockingUnaryCall(__Method_LaunchMacro, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.LaunchMacroResponse> LaunchMacroAsync(global::Norvivio.Bl.Logic.LaunchMacroRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return LaunchMacroAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.LaunchMacroResponse> LaunchMacroAsync(global::Norvivio.Bl.Logic.LaunchMacroRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_LaunchMacro, null, options, request);
      }
      /// <summary>
      /// Тревоги
      /// </summary>
      public virtual global::Norvivio.Bl.Logic.ChangeArmStateResponse ChangeArmState(global::Norvivio.Bl.Logic.ChangeArmStateRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeArmState(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Тревоги
      /// </summary>
      public virtual global::Norvivio.Bl.Logic.ChangeArmStateResponse ChangeArmState(global::Norvivio.Bl.Logic.ChangeArmStateRequest request, grpc::CallOptions options)
      {
        // The deadline in the loose overloads is an absolute DateTime, not a duration. To allow
        // five seconds, pass DateTime.UtcNow.AddSeconds(5). Once that moment passes, the call ends
        // with StatusCode.DeadlineExceeded.
        return CallInvoker.BlockingUnaryCall(__Method_ChangeArmState, null, options, request);
      }
      /// <summary>
      /// Тревоги
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.ChangeArmStateResponse> ChangeArmStateAsync(global::Norvivio.Bl.Logic.ChangeArmStateRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeArmStateAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Тревоги
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.ChangeArmStateResponse> ChangeArmStateAsync(global::Norvivio.Bl.Logic.ChangeArmStateRequest request, grpc::CallOptions options)
      {
        // Cancelling the token passed through CallOptions while the call is running ends it with
        // StatusCode.Cancelled on the client, whether or not the server has finished its work.
        return CallInvoker.AsyncUnaryCall(__Method_ChangeArmState, null, options, request);
      }
      public virtual global::Norvivio.Bl.Logic.GetActiveAlertsResponse GetActiveAlerts(global::Norvivio.Bl.Logic.GetActiveAlertsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetActiveAlerts(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Logic.GetActiveAlertsResponse GetActiveAlerts(global::Norvivio.Bl.Logic.GetActiveAlertsRequest request, grpc::CallOptions options)
      {
        // Blocking form of GetActiveAlerts; the options may carry headers, a deadline and a token
        // at once, since CallOptions holds all three.
        return CallInvoker.BlockingUnaryCall(__Method_GetActiveAlerts, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.GetActiveAlertsResponse> GetActiveAlertsAsync(global::Norvivio.Bl.Logic.GetActiveAlertsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetActiveAlertsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.GetActiveAlertsResponse> GetActiveAlertsAsync(global::Norvivio.Bl.Logic.GetActiveAlertsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetActiveAlerts, null, options, request);
      }
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Logic.BatchGetActiveAlertsResponse> BatchGetActiveAlerts(global::Norvivio.Bl.Logic.BatchGetActiveAlertsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetActiveAlerts(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Logic.BatchGetActiveAlertsResponse> BatchGetActiveAlerts(global::Norvivio.Bl.Logic.BatchGetActiveAlertsRequest request, grpc::CallOptions options)
      {
        // As with ListMacrosV2, disposing the returned call before every message has been read
        // cancels the rest of the stream.
        return CallInvoker.AsyncServerStreamingCall(__Method_BatchGetActiveAlerts, null, options, request);
      }
      public virtual global::Norvivio.Bl.Logic.RaiseAlertResponse RaiseAlert(global::Norvivio.Bl.Logic.RaiseAlertRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RaiseAlert(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Logic.RaiseAlertResponse RaiseAlert(global::Norvivio.Bl.Logic.RaiseAlertRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_RaiseAlert, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.RaiseAlertResponse> RaiseAlertAsync(global::Norvivio.Bl.Logic.RaiseAlertRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RaiseAlertAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.RaiseAlertResponse> RaiseAlertAsync(global::Norvivio.Bl.Logic.RaiseAlertRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_RaiseAlert, null, options, request);
      }
      public virtual global::Norvivio.Bl.Logic.BeginAlertReviewResponse BeginAlertReview(global::Norvivio.Bl.Logic.BeginAlertReviewRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BeginAlertReview(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Logic.BeginAlertReviewResponse BeginAlertReview(global::Norvivio.Bl.Logic.BeginAlertReviewRequest request, grpc::CallOptions options)
      {
        // Headers passed here travel as request metadata and reach the server handler through
        // ServerCallContext.RequestHeaders.
        return CallInvoker.BlockingUnaryCall(__Method_BeginAlertReview, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.BeginAlertReviewResponse> BeginAlertReviewAsync(global::Norvivio.Bl.Logic.BeginAlertReviewRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BeginAlertReviewAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.BeginAlertReviewResponse> BeginAlertReviewAsync(global::Norvivio.Bl.Logic.BeginAlertReviewRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_BeginAlertReview, null, options, request);
      }
      public virtual global::Norvivio.Bl.Logic.CancelAlertReviewResponse CancelAlertReview(global::Norvivio.Bl.Logic.CancelAlertReviewRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CancelAlertReview(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Logic.CancelAlertReviewResponse CancelAlertReview(global::Norvivio.Bl.Logic.CancelAlertReviewRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_CancelAlertReview, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.CancelAlertReviewResponse> CancelAlertReviewAsync(global::Norvivio.Bl.Logic.CancelAlertReviewRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CancelAlertReviewAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.CancelAlertReviewResponse> CancelAlertReviewAsync(global::Norvivio.Bl.Logic.CancelAlertReviewRequest request, grpc::CallOptions options)
      {
        // Returns without waiting; await ResponseAsync on the result to get the
        // CancelAlertReviewResponse or the RpcException for a failed status.
        return CallInvoker.AsyncUnaryCall(__Method_CancelAlertReview, null, options, request);
      }
      public virtual global::Norvivio.Bl.Logic.ContinueAlertReviewResponse ContinueAlertReview(global::Norvivio.Bl.Logic.ContinueAlertReviewRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ContinueAlertReview(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Logic.ContinueAlertReviewResponse ContinueAlertReview(global::Norvivio.Bl.Logic.ContinueAlertReviewRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ContinueAlertReview, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.ContinueAlertReviewResponse> ContinueAlertReviewAsync(global::Norvivio.Bl.Logic.ContinueAlertReviewRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ContinueAlertReviewAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.ContinueAlertReviewResponse> ContinueAlertReviewAsync(global::Norvivio.Bl.Logic.ContinueAlertReviewRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ContinueAlertReview, null, options, request);
      }
      public virtual global::Norvivio.Bl.Logic.CompleteAlertReviewResponse CompleteAlertReview(global::Norvivio.Bl.Logic.CompleteAlertReviewRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CompleteAlertReview(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Logic.CompleteAlertReviewResponse CompleteAlertReview(global::Norvivio.Bl.Logic.CompleteAlertReviewRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_CompleteAlertReview, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.CompleteAlertReviewResponse> CompleteAlertReviewAsync(global::Norvivio.Bl.Logic.CompleteAlertReviewRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CompleteAlertReviewAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.CompleteAlertReviewResponse> CompleteAlertReviewAsync(global::Norvivio.Bl.Logic.CompleteAlertReviewRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_CompleteAlertReview, null, options, request);
      }
      public virtual global::Norvivio.Bl.Logic.EscalateAlertResponse EscalateAlert(global::Norvivio.Bl.Logic.EscalateAlertRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return EscalateAlert(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Logic.EscalateAlertResponse EscalateAlert(global::Norvivio.Bl.Logic.EscalateAlertRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_EscalateAlert, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.EscalateAlertResponse> EscalateAlertAsync(global::Norvivio.Bl.Logic.EscalateAlertRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return EscalateAlertAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.EscalateAlertResponse> EscalateAlertAsync(global::Norvivio.Bl.Logic.EscalateAlertRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_EscalateAlert, null, options, request);
      }
      /// <summary>
      /// Конфигурация
      /// </summary>
      public virtual global::Norvivio.Bl.Logic.ChangeConfigResponse ChangeConfig(global::Norvivio.Bl.Logic.ChangeConfigRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeConfig(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Конфигурация
      /// </summary>
      public virtual global::Norvivio.Bl.Logic.ChangeConfigResponse ChangeConfig(global::Norvivio.Bl.Logic.ChangeConfigRequest request, grpc::CallOptions options)
      {
        // Blocking form of ChangeConfig; on failure nothing is returned, and the status travels in
        // the thrown RpcException.
        return CallInvoker.BlockingUnaryCall(__Method_ChangeConfig, null, options, request);
      }
      /// <summary>
      /// Конфигурация
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.ChangeConfigResponse> ChangeConfigAsync(global::Norvivio.Bl.Logic.ChangeConfigRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeConfigAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Конфигурация
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.ChangeConfigResponse> ChangeConfigAsync(global::Norvivio.Bl.Logic.ChangeConfigRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ChangeConfig, null, options, request);
      }
      public virtual global::Norvivio.Bl.Logic.GetConfigResponse GetConfig(global::Norvivio.Bl.Logic.GetConfigRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetConfig(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Logic.GetConfigResponse GetConfig(global::Norvivio.Bl.Logic.GetConfigRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetConfig, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.GetConfigResponse> GetConfigAsync(global::Norvivio.Bl.Logic.GetConfigRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetConfigAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.GetConfigResponse> GetConfigAsync(global::Norvivio.Bl.Logic.GetConfigRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetConfig, null, options, request);
      }
      /// <summary>
      /// Счетчики
      /// </summary>
      public virtual global::Norvivio.Bl.Logic.ListCountersResponse ListCounters(global::Norvivio.Bl.Logic.ListCountersRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListCounters(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Счетчики
      /// </summary>
      public virtual global::Norvivio.Bl.Logic.ListCountersResponse ListCounters(global::Norvivio.Bl.Logic.ListCountersRequest request, grpc::CallOptions options)
      {
        // Descriptor __Method_ListCounters decides both the call path and the marshallers used, so
        // this wrapper and the server's ListCounters handler exchange the same message types.
        return CallInvoker.BlockingUnaryCall(__Method_ListCounters, null, options, request);
      }
      /// <summary>
      /// Счетчики
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.ListCountersResponse> ListCountersAsync(global::Norvivio.Bl.Logic.ListCountersRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListCountersAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Счетчики
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.ListCountersResponse> ListCountersAsync(global::Norvivio.Bl.Logic.ListCountersRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ListCounters, null, options, request);
      }
      public virtual global::Norvivio.Bl.Logic.ListCountersResponse BatchGetCounters(global::Norvivio.Bl.Logic.BatchGetCountersRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetCounters(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Logic.ListCountersResponse BatchGetCounters(global::Norvivio.Bl.Logic.BatchGetCountersRequest request, grpc::CallOptions options)
      {
        // Returns ListCountersResponse although the request is BatchGetCountersRequest, matching
        // the response type declared in the descriptor.
        return CallInvoker.BlockingUnaryCall(__Method_BatchGetCounters, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.ListCountersResponse> BatchGetCountersAsync(global::Norvivio.Bl.Logic.BatchGetCountersRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetCountersAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.ListCountersResponse> BatchGetCountersAsync(global::Norvivio.Bl.Logic.BatchGetCountersRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_BatchGetCounters, null, options, request);
      }
      public virtual global::Norvivio.Bl.Logic.ChangeCountersResponse ChangeCounters(global::Norvivio.Bl.Logic.ChangeCountersRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeCounters(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Logic.ChangeCountersResponse ChangeCounters(global::Norvivio.Bl.Logic.ChangeCountersRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ChangeCounters, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.ChangeCountersResponse> ChangeCountersAsync(global::Norvivio.Bl.Logic.ChangeCountersRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeCountersAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.ChangeCountersResponse> ChangeCountersAsync(global::Norvivio.Bl.Logic.ChangeCountersRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ChangeCounters, null, options, request);
      }
      public virtual global::Norvivio.Bl.Logic.CounterActionResponse CounterAction(global::Norvivio.Bl.Logic.CounterActionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CounterAction(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Logic.CounterActionResponse CounterAction(global::Norvivio.Bl.Logic.CounterActionRequest request, grpc::CallOptions options)
      {
        // The request object is serialized when the call is made; the marshaller above writes it
        // into the outgoing buffer.
        return CallInvoker.BlockingUnaryCall(__Method_CounterAction, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.CounterActionResponse> CounterActionAsync(global::Norvivio.Bl.Logic.CounterActionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CounterActionAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.CounterActionResponse> CounterActionAsync(global::Norvivio.Bl.Logic.CounterActionRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_CounterAction, null, options, request);
      }
      /// <summary>
      /// Получить состояние (значения) счётчика
      /// </summary>
      public virtual global::Norvivio.Bl.Logic.GetCounterStateResponse GetCounterState(global::Norvivio.Bl.Logic.GetCounterStateRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetCounterState(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Получить состояние (значения) счётчика
      /// </summary>
      public virtual global::Norvivio.Bl.Logic.GetCounterStateResponse GetCounterState(global::Norvivio.Bl.Logic.GetCounterStateRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetCounterState, null, options, request);
      }
      /// <summary>
      /// Получить состояние (значения) счётчика
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.GetCounterStateResponse> GetCounterStateAsync(global::Norvivio.Bl.Logic.GetCounterStateRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetCounterStateAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Получить состояние (значения) счётчика
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.GetCounterStateResponse> GetCounterStateAsync(global::Norvivio.Bl.Logic.GetCounterStateRequest request, grpc::CallOptions options)
      {
        // Async form of GetCounterState; headers, deadline and cancellation all come from the
        // given CallOptions.
        return CallInvoker.AsyncUnaryCall(__Method_GetCounterState, null, options, request);
      }
      /// <summary>
      /// Получить состояние (значения) счётчиков в группе
      /// </summary>
      public virtual global::Norvivio.Bl.Logic.GetCounterGroupStateResponse GetCounterGroupState(global::Norvivio.Bl.Logic.GetCounterGroupStateRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetCounterGroupState(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Получить состояние (значения) счётчиков в группе
      /// </summary>
      public virtual global::Norvivio.Bl.Logic.GetCounterGroupStateResponse GetCounterGroupState(global::Norvivio.Bl.Logic.GetCounterGroupStateRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetCounterGroupState, null, options, request);
      }
      /// <summary>
      /// Получить состояние (значения) счётчиков в группе
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.GetCounterGroupStateResponse> GetCounterGroupStateAsync(global::Norvivio.Bl.Logic.GetCounterGroupStateRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetCounterGroupStateAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Получить состояние (значения) счётчиков в группе
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Logic.GetCounterGroupStateResponse> GetCounterGroupStateAsync(global::Norvivio.Bl.Logic.GetCounterGroupStateRequest request, grpc::CallOptions options)
      {
        // Last client wrapper. Like the others, it sends through the CallInvoker chosen at
        // construction.
        return CallInvoker.AsyncUnaryCall(__Method_GetCounterGroupState, null, options, request);
      }
      /// <summary>
      /// ClientBase calls NewInstance when it needs a copy with a different configuration, for
      /// example from WithHost. Returning the derived type keeps all the wrappers above available
      /// on the copy.
      /// </summary>
      protected override LogicServiceClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new LogicServiceClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(LogicServiceBase serviceImpl)
    {
      // Builds a definition for servers that take a ServerServiceDefinition, registering all 22
      // Method objects with handlers from serviceImpl. The AddMethod overload is chosen by each
      // handler's signature, so ListMacrosV2 and BatchGetActiveAlerts bind as server streaming.
      // serviceImpl must not be null here, because forming a delegate from a method of a null
      // reference throws NullReferenceException.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_ListMacros, serviceImpl.ListMacros)
          .AddMethod(__Method_ListMacrosV2, serviceImpl.ListMacrosV2)
          .AddMethod(__Method_BatchGetMacros, serviceImpl.BatchGetMacros)
          .AddMethod(__Method_ChangeMacros, serviceImpl.ChangeMacros)
          .AddMethod(__Method_LaunchMacro, serviceImpl.LaunchMacro)
          .AddMethod(__Method_ChangeArmState, serviceImpl.ChangeArmState)
          .AddMethod(__Method_GetActiveAlerts, serviceImpl.GetActiveAlerts)
          .AddMethod(__Method_BatchGetActiveAlerts, serviceImpl.BatchGetActiveAlerts)
          .AddMethod(__Method_RaiseAlert, serviceImpl.RaiseAlert)
          .AddMethod(__Method_BeginAlertReview, serviceImpl.BeginAlertReview)
          .AddMethod(__Method_CancelAlertReview, serviceImpl.CancelAlertReview)
          .AddMethod(__Method_ContinueAlertReview, serviceImpl.ContinueAlertReview)
          .AddMethod(__Method_CompleteAlertReview, serviceImpl.CompleteAlertReview)
          .AddMethod(__Method_EscalateAlert, serviceImpl.EscalateAlert)
          .AddMethod(__Method_ChangeConfig, serviceImpl.ChangeConfig)
          .AddMethod(__Method_GetConfig, serviceImpl.GetConfig)
          .AddMethod(__Method_ListCounters, serviceImpl.ListCounters)
          .AddMethod(__Method_BatchGetCounters, serviceImpl.BatchGetCounters)
          .AddMethod(__Method_ChangeCounters, serviceImpl.ChangeCounters)
          .AddMethod(__Method_CounterAction, serviceImpl.CounterAction)
          .AddMethod(__Method_GetCounterState, serviceImpl.GetCounterState)
          .AddMethod(__Method_GetCounterGroupState, serviceImpl.GetCounterGroupState).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, LogicServiceBase serviceImpl)
    {
      // This overload accepts a null serviceImpl and then registers each method with a null
      // handler, so a binder can learn the list of methods without any implementation. The
      // explicit delegate creation gives the conditional expression a type, which lets overload
      // resolution pick the matching AddMethod; a bare null would fit more than one overload.
      serviceBinder.AddMethod(__Method_ListMacros, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Logic.ListMacrosRequest, global::Norvivio.Bl.Logic.ListMacrosResponse>(serviceImpl.ListMacros));
      // The delegate kind must match the MethodType in the descriptor. The types alone do not
      // enforce this, because Method<TRequest, TResponse> does not carry the call kind in its
      // type.
      serviceBinder.AddMethod(__Method_ListMacrosV2, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Logic.ListMacrosRequest, global::Norvivio.Bl.Logic.ListMacrosResponse>(serviceImpl.ListMacrosV2));
      serviceBinder.AddMethod(__Method_BatchGetMacros, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Logic.BatchGetMacrosRequest, global::Norvivio.Bl.Logic.BatchGetMacrosResponse>(serviceImpl.BatchGetMacros));
      serviceBinder.AddMethod(__Method_ChangeMacros, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Logic.ChangeMacrosRequest, global::Norvivio.Bl.Logic.ChangeMacrosResponse>(serviceImpl.ChangeMacros));
      serviceBinder.AddMethod(__Method_LaunchMacro, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Logic.LaunchMacroRequest, global::Norvivio.Bl.Logic.LaunchMacroResponse>(serviceImpl.LaunchMacro));
      serviceBinder.AddMethod(__Method_ChangeArmState, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Logic.ChangeArmStateRequest, global::Norvivio.Bl.Logic.ChangeArmStateResponse>(serviceImpl.ChangeArmState));
      serviceBinder.AddMethod(__Method_GetActiveAlerts, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Logic.GetActiveAlertsRequest, global::Norvivio.Bl.Logic.GetActiveAlertsResponse>(serviceImpl.GetActiveAlerts));
      // Second streaming registration, paired with __Method_BatchGetActiveAlerts and its
      // ServerStreaming kind.
      serviceBinder.AddMethod(__Method_BatchGetActiveAlerts, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Logic.BatchGetActiveAlertsRequest, global::Norvivio.Bl.Logic.BatchGetActiveAlertsResponse>(serviceImpl.BatchGetActiveAlerts));
      serviceBinder.AddMethod(__Method_RaiseAlert, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Logic.RaiseAlertRequest, global::Norvivio.Bl.Logic.RaiseAlertResponse>(serviceImpl.RaiseAlert));
      serviceBinder.AddMethod(__Method_BeginAlertReview, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Logic.BeginAlertReviewRequest, global::Norvivio.Bl.Logic.BeginAlertReviewResponse>(serviceImpl.BeginAlertReview));
      serviceBinder.AddMethod(__Method_CancelAlertReview, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Logic.CancelAlertReviewRequest, global::Norvivio.Bl.Logic.CancelAlertReviewResponse>(serviceImpl.CancelAlertReview));
      serviceBinder.AddMethod(__Method_ContinueAlertReview, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Logic.ContinueAlertReviewRequest, global::Norvivio.Bl.Logic.ContinueAlertReviewResponse>(serviceImpl.ContinueAlertReview));
      serviceBinder.AddMethod(__Method_CompleteAlertReview, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Logic.CompleteAlertReviewRequest, global::Norvivio.Bl.Logic.CompleteAlertReviewResponse>(serviceImpl.CompleteAlertReview));
      serviceBinder.AddMethod(__Method_EscalateAlert, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Logic.EscalateAlertRequest, global::Norvivio.Bl.Logic.EscalateAlertResponse>(serviceImpl.EscalateAlert));
      serviceBinder.AddMethod(__Method_ChangeConfig, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Logic.ChangeConfigRequest, global::Norvivio.Bl.Logic.ChangeConfigResponse>(serviceImpl.ChangeConfig));
      serviceBinder.AddMethod(__Method_GetConfig, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Logic.GetConfigRequest, global::Norvivio.Bl.Logic.GetConfigResponse>(serviceImpl.GetConfig));
      serviceBinder.AddMethod(__Method_ListCounters, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Logic.ListCountersRequest, global::Norvivio.Bl.Logic.ListCountersResponse>(serviceImpl.ListCounters));
      // Binds BatchGetCounters with ListCountersResponse as its response type, matching both its
      // descriptor and its handler.
      serviceBinder.AddMethod(__Method_BatchGetCounters, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Logic.BatchGetCountersRequest, global::Norvivio.Bl.Logic.ListCountersResponse>(serviceImpl.BatchGetCounters));
      serviceBinder.AddMethod(__Method_ChangeCounters, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Logic.ChangeCountersRequest, global::Norvivio.Bl.Logic.ChangeCountersResponse>(serviceImpl.ChangeCounters));
      serviceBinder.AddMethod(__Method_CounterAction, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Logic.CounterActionRequest, global::Norvivio.Bl.Logic.CounterActionResponse>(serviceImpl.CounterAction));
      serviceBinder.AddMethod(__Method_GetCounterState, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Logic.GetCounterStateRequest, global::Norvivio.Bl.Logic.GetCounterStateResponse>(serviceImpl.GetCounterState));
      // Each descriptor is registered once in this list. A call left out of the list is not
      // registered with the binder, even when the implementation overrides its handler.
      serviceBinder.AddMethod(__Method_GetCounterGroupState, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Logic.GetCounterGroupStateRequest, global::Norvivio.Bl.Logic.GetCounterGroupStateResponse>(serviceImpl.GetCounterGroupState));
    }

  }
}
#endregion
