#pragma warning disable 0414, 1591, 8981
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Norvivio.Bl.Ptz {
  /// <summary>
  /// Сервис телеметрии
  /// </summary>
  public static partial class TelemetryService
  {
    /// <summary>
    /// Clients and servers match calls on this fully qualified name together with each method name,
    /// giving paths like "/norvivio.bl.ptz.TelemetryService/Move". If this string is changed on one
    /// side only, every call fails with Unimplemented.
    /// </summary>
    static readonly string __ServiceName = "norvivio.bl.ptz.TelemetryService";

    /// <summary>
    /// Serializer shared by every marshaller below: it writes one protobuf message into the
    /// outgoing gRPC payload. It picks a path that writes straight into the transport's buffer for
    /// messages implementing IBufferMessage and a byte-array path for all others, and on either
    /// path it calls Complete once before returning.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
    {
      // The test is made on the runtime type of the message, so two messages of different
      // generated types can take different paths through the same marshaller helper.
      if (message is global::Google.Protobuf.IBufferMessage)
      {
        // The payload length is announced before any bytes are written so the context can prepare
        // a buffer of that size; CalculateSize gives the encoded byte count, for example 12 for a
        // message whose fields encode to 12 bytes, and WriteTo then fills exactly those 12 bytes.
        context.SetPayloadLength(message.CalculateSize());
        // WriteTo encodes the message into the context's IBufferWriter, so no intermediate byte
        // array is allocated on this path.
        global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
        // The parameterless Complete closes a payload that was written through the buffer writer;
        // it is the counterpart of the byte-array Complete overload used by the fallback.
        context.Complete();
        // Returning here stops control from falling into the fallback, which would call Complete a
        // second time on the same context.
        return;
      }
      // Fallback for messages without buffer support: ToByteArray allocates one array holding the
      // whole encoding and Complete takes it as the payload in a single step.
      context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
    }

    /// <summary>
    /// Deserializer shared by every marshaller below: the parser argument fixes the concrete
    /// message type T, and the per-type flag in __Helper_MessageCache decides whether the received
    /// payload is parsed in place or copied into a new array first.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
    {
      // The flag is a static readonly value computed once per closed T, so this branch costs no
      // reflection on each received message.
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        // PayloadAsReadOnlySequence exposes the received bytes without copying them; ParseFrom
        // throws on malformed input, and that exception leaves this helper unhandled.
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      // Types without buffer support get a fresh copy of the payload, one allocation per received
      // message, which ParseFrom then reads as a byte array.
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

    /// <summary>
    /// Each marshaller pairs the shared serializer with a lambda that binds the shared deserializer
    /// to one type's static Parser. Static fields initialize in the order written, and the Method
    /// descriptors further down read these fields, so the marshallers must stay above them. This
    /// one is the request side of AcquireSessionId.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.AcquireSessionRequest> __Marshaller_norvivio_bl_ptz_AcquireSessionRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.AcquireSessionRequest.Parser));
    /// <summary>
    /// Response side of AcquireSessionId; no other method in the service replies with this type.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.AcquireSessionResponse> __Marshaller_norvivio_bl_ptz_AcquireSessionResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.AcquireSessionResponse.Parser));
    /// <summary>
    /// SessionRequest is the request type of both KeepAlive and ReleaseSessionId, so this one
    /// marshaller instance is shared by both descriptors.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.SessionRequest> __Marshaller_norvivio_bl_ptz_SessionRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.SessionRequest.Parser));
    /// <summary>
    /// Reply type of KeepAlive only; ReleaseSessionId takes the same request but answers with
    /// Empty.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.KeepAliveResponse> __Marshaller_norvivio_bl_ptz_KeepAliveResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.KeepAliveResponse.Parser));
    /// <summary>
    /// Empty is the fieldless well-known protobuf type, so these replies carry only the call
    /// status. This marshaller is the reply side of 15 methods: ReleaseSessionId, Move, Zoom,
    /// Focus, FocusAuto, Iris, IrisAuto, both absolute moves, the four preset commands, PointMove
    /// and AreaZoom.
    /// </summary>
    static readonly grpc::Marshaller<global::Google.Protobuf.WellKnownTypes.Empty> __Marshaller_google_protobuf_Empty = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Google.Protobuf.WellKnownTypes.Empty.Parser));
    /// <summary>
    /// Request side of IsSessionAvailable, which, unlike KeepAlive and ReleaseSessionId, has a
    /// request type of its own.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.IsSessionAvailableRequest> __Marshaller_norvivio_bl_ptz_IsSessionAvailableRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.IsSessionAvailableRequest.Parser));
    /// <summary>
    /// Response side of IsSessionAvailable.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.IsSessionAvailableResponse> __Marshaller_norvivio_bl_ptz_IsSessionAvailableResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.IsSessionAvailableResponse.Parser));
    /// <summary>
    /// MoveRequest is used only by the Move call.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.MoveRequest> __Marshaller_norvivio_bl_ptz_MoveRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.MoveRequest.Parser));
    /// <summary>
    /// CommonRequest is the request of Zoom, Focus and Iris alike; since the three share one
    /// message type, the server tells them apart only by the method path of the call.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.CommonRequest> __Marshaller_norvivio_bl_ptz_CommonRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.CommonRequest.Parser));
    /// <summary>
    /// SessionID is the whole request of FocusAuto and IrisAuto; those two calls carry no dedicated
    /// request message.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.SessionID> __Marshaller_norvivio_bl_ptz_SessionID = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.SessionID.Parser));
    /// <summary>
    /// Request side of AbsoluteMove; the normalized variant below uses a separate type.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.AbsoluteMoveRequest> __Marshaller_norvivio_bl_ptz_AbsoluteMoveRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.AbsoluteMoveRequest.Parser));
    /// <summary>
    /// Request side of AbsoluteMoveNormalized.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.AbsoluteMoveNormalizedRequest> __Marshaller_norvivio_bl_ptz_AbsoluteMoveNormalizedRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.AbsoluteMoveNormalizedRequest.Parser));
    /// <summary>
    /// GetPositionInformationRequest is the request of both position queries; the method path
    /// decides whether the reply uses the plain or the normalized response type below.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.GetPositionInformationRequest> __Marshaller_norvivio_bl_ptz_GetPositionInformationRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.GetPositionInformationRequest.Parser));
    /// <summary>
    /// Reply of GetPositionInformation.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.GetPositionInformationResponse> __Marshaller_norvivio_bl_ptz_GetPositionInformationResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.GetPositionInformationResponse.Parser));
    /// <summary>
    /// Reply of GetPositionInformationNormalized, which shares its request type with
    /// GetPositionInformation.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.GetPositionInformationNormalizedResponse> __Marshaller_norvivio_bl_ptz_GetPositionInformationNormalizedResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.GetPositionInformationNormalizedResponse.Parser));
    /// <summary>
    /// Each of the four preset commands has its own request type, while all four reply with Empty;
    /// this one belongs to SetPreset.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.SetPresetRequest> __Marshaller_norvivio_bl_ptz_SetPresetRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.SetPresetRequest.Parser));
    /// <summary>
    /// Request of ConfigurePreset.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.ConfigurePresetRequest> __Marshaller_norvivio_bl_ptz_ConfigurePresetRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.ConfigurePresetRequest.Parser));
    /// <summary>
    /// Request of GoPreset.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.GoPresetRequest> __Marshaller_norvivio_bl_ptz_GoPresetRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.GoPresetRequest.Parser));
    /// <summary>
    /// Request of RemovePreset.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.RemovePresetRequest> __Marshaller_norvivio_bl_ptz_RemovePresetRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.RemovePresetRequest.Parser));
    /// <summary>
    /// Request of PointMove, which replies with Empty.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.PointMoveRequest> __Marshaller_norvivio_bl_ptz_PointMoveRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.PointMoveRequest.Parser));
    /// <summary>
    /// Request of AreaZoom, which replies with Empty.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.AreaZoomRequest> __Marshaller_norvivio_bl_ptz_AreaZoomRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.AreaZoomRequest.Parser));
    /// <summary>
    /// Request of GetPresetsInfo.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.GetPresetsInfoRequest> __Marshaller_norvivio_bl_ptz_GetPresetsInfoRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.GetPresetsInfoRequest.Parser));
    /// <summary>
    /// Reply of GetPresetsInfo; its name does not follow the method name, so look up the method by
    /// its descriptor rather than by type name.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.PresetCollectionResponse> __Marshaller_norvivio_bl_ptz_PresetCollectionResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.PresetCollectionResponse.Parser));
    /// <summary>
    /// Request of GetAuxiliaryOperations.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.GetAuxiliaryOperationsRequest> __Marshaller_norvivio_bl_ptz_GetAuxiliaryOperationsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.GetAuxiliaryOperationsRequest.Parser));
    /// <summary>
    /// Reply of GetAuxiliaryOperations.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.GetAuxiliaryOperationsResponse> __Marshaller_norvivio_bl_ptz_GetAuxiliaryOperationsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.GetAuxiliaryOperationsResponse.Parser));
    /// <summary>
    /// Request of PerformAuxiliaryOperation.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.PerformAuxiliaryOperationRequest> __Marshaller_norvivio_bl_ptz_PerformAuxiliaryOperationRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.PerformAuxiliaryOperationRequest.Parser));
    /// <summary>
    /// Reply of PerformAuxiliaryOperation; unlike the preset commands, this command returns a
    /// message of its own rather than Empty.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.PerformAuxiliaryOperationResponse> __Marshaller_norvivio_bl_ptz_PerformAuxiliaryOperationResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.PerformAuxiliaryOperationResponse.Parser));
    /// <summary>
    /// From here on, each of the seven tour calls has a request and response pair used by no other
    /// method; this pair belongs to GetTours.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.GetToursRequest> __Marshaller_norvivio_bl_ptz_GetToursRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.GetToursRequest.Parser));
    /// <summary>
    /// Reply of GetTours.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.GetToursResponse> __Marshaller_norvivio_bl_ptz_GetToursResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.GetToursResponse.Parser));
    /// <summary>
    /// Request of GetTourPoints.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.GetTourPointsRequest> __Marshaller_norvivio_bl_ptz_GetTourPointsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.GetTourPointsRequest.Parser));
    /// <summary>
    /// Reply of GetTourPoints.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.GetTourPointsResponse> __Marshaller_norvivio_bl_ptz_GetTourPointsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.GetTourPointsResponse.Parser));
    /// <summary>
    /// Request of PlayTour.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.PlayTourRequest> __Marshaller_norvivio_bl_ptz_PlayTourRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.PlayTourRequest.Parser));
    /// <summary>
    /// Reply of PlayTour.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.PlayTourResponse> __Marshaller_norvivio_bl_ptz_PlayTourResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.PlayTourResponse.Parser));
    /// <summary>
    /// Request of StopTour.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.StopTourRequest> __Marshaller_norvivio_bl_ptz_StopTourRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.StopTourRequest.Parser));
    /// <summary>
    /// Reply of StopTour.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.StopTourResponse> __Marshaller_norvivio_bl_ptz_StopTourResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.StopTourResponse.Parser));
    /// <summary>
    /// Request of StartFillTour.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.StartFillTourRequest> __Marshaller_norvivio_bl_ptz_StartFillTourRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.StartFillTourRequest.Parser));
    /// <summary>
    /// Reply of StartFillTour.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.StartFillTourResponse> __Marshaller_norvivio_bl_ptz_StartFillTourResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.StartFillTourResponse.Parser));
    /// <summary>
    /// Request of SetTourPoint.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.SetTourPointRequest> __Marshaller_norvivio_bl_ptz_SetTourPointRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.SetTourPointRequest.Parser));
    /// <summary>
    /// Reply of SetTourPoint.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.SetTourPointResponse> __Marshaller_norvivio_bl_ptz_SetTourPointResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.SetTourPointResponse.Parser));
    /// <summary>
    /// Request of StopFillTour.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.StopFillTourRequest> __Marshaller_norvivio_bl_ptz_StopFillTourRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.StopFillTourRequest.Parser));
    /// <summary>
    /// Reply of StopFillTour.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.StopFillTourResponse> __Marshaller_norvivio_bl_ptz_StopFillTourResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.StopFillTourResponse.Parser));
    /// <summary>
    /// Request of RemoveTour.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.RemoveTourRequest> __Marshaller_norvivio_bl_ptz_RemoveTourRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.RemoveTourRequest.Parser));
    /// <summary>
    /// Reply of RemoveTour, the last marshaller; every descriptor below refers only to fields
    /// declared above it.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.RemoveTourResponse> __Marshaller_norvivio_bl_ptz_RemoveTourResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Ptz.RemoveTourResponse.Parser));

    /// <summary>
    /// Each descriptor fixes the call type, the service name, the method name and both marshallers;
    /// the client hands it to CallInvoker and BindService registers it, so both sides derive the
    /// path "/norvivio.bl.ptz.TelemetryService/AcquireSessionId" from this one object. Its
    /// initializer reads __ServiceName and marshaller fields, which must already be set when it
    /// runs.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Ptz.AcquireSessionRequest, global::Norvivio.Bl.Ptz.AcquireSessionResponse> __Method_AcquireSessionId = new grpc::Method<global::Norvivio.Bl.Ptz.AcquireSessionRequest, global::Norvivio.Bl.Ptz.AcquireSessionResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "AcquireSessionId",
        __Marshaller_norvivio_bl_ptz_AcquireSessionRequest,
        __Marshaller_norvivio_bl_ptz_AcquireSessionResponse);

    /// <summary>
    /// Path "/norvivio.bl.ptz.TelemetryService/KeepAlive", SessionRequest in and KeepAliveResponse
    /// out; the request marshaller is the same instance ReleaseSessionId uses.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Ptz.SessionRequest, global::Norvivio.Bl.Ptz.KeepAliveResponse> __Method_KeepAlive = new grpc::Method<global::Norvivio.Bl.Ptz.SessionRequest, global::Norvivio.Bl.Ptz.KeepAliveResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "KeepAlive",
        __Marshaller_norvivio_bl_ptz_SessionRequest,
        __Marshaller_norvivio_bl_ptz_KeepAliveResponse);

    /// <summary>
    /// Path ".../ReleaseSessionId": the same request type as KeepAlive with the Empty reply, so a
    /// successful call returns nothing beyond status OK.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Ptz.SessionRequest, global::Google.Protobuf.WellKnownTypes.Empty> __Method_ReleaseSessionId = new grpc::Method<global::Norvivio.Bl.Ptz.SessionRequest, global::Google.Protobuf.WellKnownTypes.Empty>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ReleaseSessionId",
        __Marshaller_norvivio_bl_ptz_SessionRequest,
        __Marshaller_google_protobuf_Empty);

    /// <summary>
    /// Path ".../IsSessionAvailable" with its own request and response pair; being Unary, it sends
    /// exactly one request and gets one reply or an error status.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Ptz.IsSessionAvailableRequest, global::Norvivio.Bl.Ptz.IsSessionAvailableResponse> __Method_IsSessionAvailable = new grpc::Method<global::Norvivio.Bl.Ptz.IsSessionAvailableRequest, global::Norvivio.Bl.Ptz.IsSessionAvailableResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "IsSessionAvailable",
        __Marshaller_norvivio_bl_ptz_IsSessionAvailableRequest,
        __Marshaller_norvivio_bl_ptz_IsSessionAvailableResponse);

    /// <summary>
    /// Path ".../Move", MoveRequest in and Empty out; the method name string is part of the wire
    /// contract, so renaming it on one side alone makes every Move call fail with Unimplemented.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Ptz.MoveRequest, global::Google.Protobuf.WellKnownTypes.Empty> __Method_Move = new grpc::Method<global::Norvivio.Bl.Ptz.MoveRequest, global::Google.Protobuf.WellKnownTypes.Empty>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Move",
        __Marshaller_norvivio_bl_ptz_MoveRequest,
        __Marshaller_google_protobuf_Empty);

    /// <summary>
    /// Path ".../Zoom" with CommonRequest; this descriptor and those of Focus and Iris differ only
    /// in the name string, so a wrong name would send the same payload to a different handler
    /// without any type error.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Ptz.CommonRequest, global::Google.Protobuf.WellKnownTypes.Empty> __Method_Zoom = new grpc::Method<global::Norvivio.Bl.Ptz.CommonRequest, global::Google.Protobuf.WellKnownTypes.Empty>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Zoom",
        __Marshaller_norvivio_bl_ptz_CommonRequest,
        __Marshaller_google_protobuf_Empty);

    /// <summary>
    /// Path ".../Focus"; same request and reply marshallers as Zoom and Iris.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Ptz.CommonRequest, global::Google.Protobuf.WellKnownTypes.Empty> __Method_Focus = new grpc::Method<global::Norvivio.Bl.Ptz.CommonRequest, global::Google.Protobuf.WellKnownTypes.Empty>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Focus",
        __Marshaller_norvivio_bl_ptz_CommonRequest,
        __Marshaller_google_protobuf_Empty);

    /// <summary>
    /// Path ".../FocusAuto": SessionID is the whole request and Empty the reply.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Ptz.SessionID, global::Google.Protobuf.WellKnownTypes.Empty> __Method_FocusAuto = new grpc::Method<global::Norvivio.Bl.Ptz.SessionID, global::Google.Protobuf.WellKnownTypes.Empty>(
        grpc::MethodType.Unary,
        __ServiceName,
        "FocusAuto",
        __Marshaller_norvivio_bl_ptz_SessionID,
        __Marshaller_google_protobuf_Empty);

    /// <summary>
    /// Path ".../Iris"; third user of the CommonRequest marshaller, with the Empty reply.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Ptz.CommonRequest, global::Google.Protobuf.WellKnownTypes.Empty> __Method_Iris = new grpc::Method<global::Norvivio.Bl.Ptz.CommonRequest, global::Google.Protobuf.WellKnownTypes.Empty>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Iris",
        __Marshaller_norvivio_bl_ptz_CommonRequest,
        __Marshaller_google_protobuf_Empty);

    /// <summary>
    /// Path ".../IrisAuto", paired like FocusAuto with SessionID in and Empty out.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Ptz.SessionID, global::Google.Protobuf.WellKnownTypes.Empty> __Method_IrisAuto = new grpc::Method<global::Norvivio.Bl.Ptz.SessionID, global::Google.Protobuf.WellKnownTypes.Empty>(
        grpc::MethodType.Unary,
        __ServiceName,
        "IrisAuto",
        __Marshaller_norvivio_bl_ptz_SessionID,
        __Marshaller_google_protobuf_Empty);

    /// <summary>
    /// Path ".../AbsoluteMove", AbsoluteMoveRequest in and Empty out.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Ptz.AbsoluteMoveRequest, global::Google.Protobuf.WellKnownTypes.Empty> __Method_AbsoluteMove = new grpc::Method<global::Norvivio.Bl.Ptz.AbsoluteMoveRequest, global::Google.Protobuf.WellKnownTypes.Empty>(
        grpc::MethodType.Unary,
        __ServiceName,
        "AbsoluteMove",
        __Marshaller_norvivio_bl_ptz_AbsoluteMoveRequest,
        __Marshaller_google_protobuf_Empty);

    /// <summary>
    /// Path ".../AbsoluteMoveNormalized"; its own request type keeps it apart from AbsoluteMove at
    /// compile time on both client and server.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Ptz.AbsoluteMoveNormalizedRequest, global::Google.Protobuf.WellKnownTypes.Empty> __Method_AbsoluteMoveNormalized = new grpc::Method<global::Norvivio.Bl.Ptz.AbsoluteMoveNormalizedRequest, global::Google.Protobuf.WellKnownTypes.Empty>(
        grpc::MethodType.Unary,
        __ServiceName,
        "AbsoluteMoveNormalized",
        __Marshaller_norvivio_bl_ptz_AbsoluteMoveNormalizedRequest,
        __Marshaller_google_protobuf_Empty);

    /// <summary>
    /// Path ".../GetPositionInformation"; it shares its request marshaller with the normalized
    /// query and differs in the reply marshaller.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Ptz.GetPositionInformationRequest, global::Norvivio.Bl.Ptz.GetPositionInformationResponse> __Method_GetPositionInformation = new grpc::Method<global::Norvivio.Bl.Ptz.GetPositionInformationRequest, global::Norvivio.Bl.Ptz.GetPositionInformationResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetPositionInformation",
        __Marshaller_norvivio_bl_ptz_GetPositionInformationRequest,
        __Marshaller_norvivio_bl_ptz_GetPositionInformationResponse);

    /// <summary>
    /// Path ".../GetPositionInformationNormalized": same request type as GetPositionInformation,
    /// answered with GetPositionInformationNormalizedResponse.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Ptz.GetPositionInformationRequest, global::Norvivio.Bl.Ptz.GetPositionInformationNormalizedResponse> __Method_GetPositionInformationNormalized = new grpc::Method<global::Norvivio.Bl.Ptz.GetPositionInformationRequest, global::Norvivio.Bl.Ptz.GetPositionInformationNormalizedResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetPositionInformationNormalized",
        __Marshaller_norvivio_bl_ptz_GetPositionInformationRequest,
        __Marshaller_norvivio_bl_ptz_GetPositionInformationNormalizedResponse);

    /// <summary>
    /// Path ".../SetPreset", SetPresetRequest in and Empty out.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Ptz.SetPresetRequest, global::Google.Protobuf.WellKnownTypes.Empty> __Method_SetPreset = new grpc::Method<global::Norvivio.Bl.Ptz.SetPresetRequest, global::Google.Protobuf.WellKnownTypes.Empty>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetPreset",
        __Marshaller_norvivio_bl_ptz_SetPresetRequest,
        __Marshaller_google_protobuf_Empty);

    /// <summary>
    /// Path ".../ConfigurePreset", ConfigurePresetRequest in and Empty out.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Ptz.ConfigurePresetRequest, global::Google.Protobuf.WellKnownTypes.Empty> __Method_ConfigurePreset = new grpc::Method<global::Norvivio.Bl.Ptz.ConfigurePresetRequest, global::Google.Protobuf.WellKnownTypes.Empty>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ConfigurePreset",
        __Marshaller_norvivio_bl_ptz_ConfigurePresetRequest,
        __Marshaller_google_protobuf_Empty);

    /// <summary>
    /// Path ".../GoPreset", GoPresetRequest in and Empty out.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Ptz.GoPresetRequest, global::Google.Protobuf.WellKnownTypes.Empty> __Method_GoPreset = new grpc::Method<global::Norvivio.Bl.Ptz.GoPresetRequest, global::Google.Protobuf.WellKnownTypes.Empty>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GoPreset",
        __Marshaller_norvivio_bl_ptz_GoPresetRequest,
        __Marshaller_google_protobuf_Empty);

    /// <summary>
    /// Path ".../RemovePreset", RemovePresetRequest in and Empty out.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Ptz.RemovePresetRequest, global::Google.Protobuf.WellKnownTypes.Empty> __Method_RemovePreset = new grpc::Method<global::Norvivio.Bl.Ptz.RemovePresetRequest, global::Google.Protobuf.WellKnownTypes.Empty>(
        grpc::MethodType.Unary,
        __ServiceName,
        "RemovePreset",
        __Marshaller_norvivio_bl_ptz_RemovePresetRequest,
        __Marshaller_google_protobuf_Empty);

    /// <summary>
    /// Path ".../PointMove", PointMoveRequest in and Empty out.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Ptz.PointMoveRequest, global::Google.Protobuf.WellKnownTypes.Empty> __Method_PointMove = new grpc::Method<global::Norvivio.Bl.Ptz.PointMoveRequest, global::Google.Protobuf.WellKnownTypes.Empty>(
        grpc::MethodType.Unary,
        __ServiceName,
        "PointMove",
        __Marshaller_norvivio_bl_ptz_PointMoveRequest,
        __Marshaller_google_protobuf_Empty);

    /// <summary>
    /// Path ".../AreaZoom", AreaZoomRequest in and Empty out.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Ptz.AreaZoomRequest, global::Google.Protobuf.WellKnownTypes.Empty> __Method_AreaZoom = new grpc::Method<global::Norvivio.Bl.Ptz.AreaZoomRequest, global::Google.Protobuf.WellKnownTypes.Empty>(
        grpc::MethodType.Unary,
        __ServiceName,
        "AreaZoom",
        __Marshaller_norvivio_bl_ptz_AreaZoomRequest,
        __Marshaller_google_protobuf_Empty);

    /// <summary>
    /// Path ".../GetPresetsInfo"; the reply type is PresetCollectionResponse, not a type named
    /// after the method.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Ptz.GetPresetsInfoRequest, global::Norvivio.Bl.Ptz.PresetCollectionResponse> __Method_GetPresetsInfo = new grpc::Method<global::Norvivio.Bl.Ptz.GetPresetsInfoRequest, global::Norvivio.Bl.Ptz.PresetCollectionResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetPresetsInfo",
        __Marshaller_norvivio_bl_ptz_GetPresetsInfoRequest,
        __Marshaller_norvivio_bl_ptz_PresetCollectionResponse);

    /// <summary>
    /// Path ".../GetAuxiliaryOperations" with its own request and response pair.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Ptz.GetAuxiliaryOperationsRequest, global::Norvivio.Bl.Ptz.GetAuxiliaryOperationsResponse> __Method_GetAuxiliaryOperations = new grpc::Method<global::Norvivio.Bl.Ptz.GetAuxiliaryOperationsRequest, global::Norvivio.Bl.Ptz.GetAuxiliaryOperationsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetAuxiliaryOperations",
        __Marshaller_norvivio_bl_ptz_GetAuxiliaryOperationsRequest,
        __Marshaller_norvivio_bl_ptz_GetAuxiliaryOperationsResponse);

    /// <summary>
    /// Path ".../PerformAuxiliaryOperation" with its own request and response pair.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Ptz.PerformAuxiliaryOperationRequest, global::Norvivio.Bl.Ptz.PerformAuxiliaryOperationResponse> __Method_PerformAuxiliaryOperation = new grpc::Method<global::Norvivio.Bl.Ptz.PerformAuxiliaryOperationRequest, global::Norvivio.Bl.Ptz.PerformAuxiliaryOperationResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "PerformAuxiliaryOperation",
        __Marshaller_norvivio_bl_ptz_PerformAuxiliaryOperationRequest,
        __Marshaller_norvivio_bl_ptz_PerformAuxiliaryOperationResponse);

    /// <summary>
    /// Path ".../GetTours" with its own request and response pair.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Ptz.GetToursRequest, global::Norvivio.Bl.Ptz.GetToursResponse> __Method_GetTours = new grpc::Method<global::Norvivio.Bl.Ptz.GetToursRequest, global::Norvivio.Bl.Ptz.GetToursResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetTours",
        __Marshaller_norvivio_bl_ptz_GetToursRequest,
        __Marshaller_norvivio_bl_ptz_GetToursResponse);

    /// <summary>
    /// Path ".../GetTourPoints" with its own request and response pair.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Ptz.GetTourPointsRequest, global::Norvivio.Bl.Ptz.GetTourPointsResponse> __Method_GetTourPoints = new grpc::Method<global::Norvivio.Bl.Ptz.GetTourPointsRequest, global::Norvivio.Bl.Ptz.GetTourPointsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetTourPoints",
        __Marshaller_norvivio_bl_ptz_GetTourPointsRequest,
        __Marshaller_norvivio_bl_ptz_GetTourPointsResponse);

    /// <summary>
    /// Path ".../PlayTour" with its own request and response pair.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Ptz.PlayTourRequest, global::Norvivio.Bl.Ptz.PlayTourResponse> __Method_PlayTour = new grpc::Method<global::Norvivio.Bl.Ptz.PlayTourRequest, global::Norvivio.Bl.Ptz.PlayTourResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "PlayTour",
        __Marshaller_norvivio_bl_ptz_PlayTourRequest,
        __Marshaller_norvivio_bl_ptz_PlayTourResponse);

    /// <summary>
    /// Path ".../StopTour" with its own request and response pair.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Ptz.StopTourRequest, global::Norvivio.Bl.Ptz.StopTourResponse> __Method_StopTour = new grpc::Method<global::Norvivio.Bl.Ptz.StopTourRequest, global::Norvivio.Bl.Ptz.StopTourResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "StopTour",
        __Marshaller_norvivio_bl_ptz_StopTourRequest,
        __Marshaller_norvivio_bl_ptz_StopTourResponse);

    /// <summary>
    /// Path ".../StartFillTour" with its own request and response pair.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Ptz.StartFillTourRequest, global::Norvivio.Bl.Ptz.StartFillTourResponse> __Method_StartFillTour = new grpc::Method<global::Norvivio.Bl.Ptz.StartFillTourRequest, global::Norvivio.Bl.Ptz.StartFillTourResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "StartFillTour",
        __Marshaller_norvivio_bl_ptz_StartFillTourRequest,
        __Marshaller_norvivio_bl_ptz_StartFillTourResponse);

    /// <summary>
    /// Path ".../SetTourPoint" with its own request and response pair.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Ptz.SetTourPointRequest, global::Norvivio.Bl.Ptz.SetTourPointResponse> __Method_SetTourPoint = new grpc::Method<global::Norvivio.Bl.Ptz.SetTourPointRequest, global::Norvivio.Bl.Ptz.SetTourPointResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetTourPoint",
        __Marshaller_norvivio_bl_ptz_SetTourPointRequest,
        __Marshaller_norvivio_bl_ptz_SetTourPointResponse);

    /// <summary>
    /// Path ".../StopFillTour" with its own request and response pair.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Ptz.StopFillTourRequest, global::Norvivio.Bl.Ptz.StopFillTourResponse> __Method_StopFillTour = new grpc::Method<global::Norvivio.Bl.Ptz.StopFillTourRequest, global::Norvivio.Bl.Ptz.StopFillTourResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "StopFillTour",
        __Marshaller_norvivio_bl_ptz_StopFillTourRequest,
        __Marshaller_norvivio_bl_ptz_StopFillTourResponse);

    /// <summary>
    /// Path ".../RemoveTour", the last of the 31 descriptors; both BindService overloads list all
    /// 31 in this same order.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Ptz.RemoveTourRequest, global::Norvivio.Bl.Ptz.RemoveTourResponse> __Method_RemoveTour = new grpc::Method<global::Norvivio.Bl.Ptz.RemoveTourRequest, global::Norvivio.Bl.Ptz.RemoveTourResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "RemoveTour",
        __Marshaller_norvivio_bl_ptz_RemoveTourRequest,
        __Marshaller_norvivio_bl_ptz_RemoveTourResponse);

    /// <summary>Descriptor for this service.</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Reads the first service of the file descriptor exposed by TelemetryReflection, so it
      // relies on this service sitting at index 0 of that descriptor's service list;
      // reflection-based tooling sees the service through this value.
      get { return global::Norvivio.Bl.Ptz.TelemetryReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of TelemetryService</summary>
    [grpc::BindServiceMethod(typeof(TelemetryService), "BindService")]
    public abstract partial class TelemetryServiceBase
    {
      /// <summary>
      /// Сессия для телеметрии
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Ptz.AcquireSessionResponse> AcquireSessionId(global::Norvivio.Bl.Ptz.AcquireSessionRequest request, grpc::ServerCallContext context)
      {
        // Default body of every server method: with no override, the call ends with
        // StatusCode.Unimplemented and an empty detail string. The exception is thrown when the
        // method is invoked, before any Task exists, and the server turns it into that status for
        // the caller.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Ptz.KeepAliveResponse> KeepAlive(global::Norvivio.Bl.Ptz.SessionRequest request, grpc::ServerCallContext context)
      {
        // KeepAlive receives the same SessionRequest type as ReleaseSessionId but must return a
        // KeepAliveResponse; without an override, clients get Unimplemented.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ReleaseSessionId(global::Norvivio.Bl.Ptz.SessionRequest request, grpc::ServerCallContext context)
      {
        // An override returns an Empty message on success; a failure is signalled by throwing
        // RpcException with another status, since Empty has no fields to carry an error.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Ptz.IsSessionAvailableResponse> IsSessionAvailable(global::Norvivio.Bl.Ptz.IsSessionAvailableRequest request, grpc::ServerCallContext context)
      {
        // Without an override, IsSessionAvailable answers Unimplemented, like every other method
        // of this base class.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      /// <summary>
      /// Команда управления PTZ устройством
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Move(global::Norvivio.Bl.Ptz.MoveRequest request, grpc::ServerCallContext context)
      {
        // Move overrides get the decoded MoveRequest and the ServerCallContext, which holds the
        // caller's headers, deadline and cancellation token.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Zoom(global::Norvivio.Bl.Ptz.CommonRequest request, grpc::ServerCallContext context)
      {
        // Zoom, Focus and Iris all receive CommonRequest, so an implementation can share one
        // helper for the three and branch by which override was called.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Focus(global::Norvivio.Bl.Ptz.CommonRequest request, grpc::ServerCallContext context)
      {
        // Focus shares its request type with Zoom and Iris.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> FocusAuto(global::Norvivio.Bl.Ptz.SessionID request, grpc::ServerCallContext context)
      {
        // FocusAuto receives a bare SessionID rather than a request message of its own.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Iris(global::Norvivio.Bl.Ptz.CommonRequest request, grpc::ServerCallContext context)
      {
        // Iris shares its request type with Zoom and Focus.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> IrisAuto(global::Norvivio.Bl.Ptz.SessionID request, grpc::ServerCallContext context)
      {
        // IrisAuto receives a bare SessionID, like FocusAuto.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      /// <summary>
      /// Команда абсолютного позиционирования PTZ устройства
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> AbsoluteMove(global::Norvivio.Bl.Ptz.AbsoluteMoveRequest request, grpc::ServerCallContext context)
      {
        // AbsoluteMove replies with Empty; outcome is carried only by the call status.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      /// <summary>
      /// Команда абсолютного позиционирования PTZ устройства в нормализованных координатах
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> AbsoluteMoveNormalized(global::Norvivio.Bl.Ptz.AbsoluteMoveNormalizedRequest request, grpc::ServerCallContext context)
      {
        // AbsoluteMoveNormalized replies with Empty, like AbsoluteMove.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      /// <summary>
      /// Получение информации о положении устройства
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Ptz.GetPositionInformationResponse> GetPositionInformation(global::Norvivio.Bl.Ptz.GetPositionInformationRequest request, grpc::ServerCallContext context)
      {
        // GetPositionInformation must return a GetPositionInformationResponse on success.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      /// <summary>
      /// Получение информации о положении устройства в нормализованных координатах
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Ptz.GetPositionInformationNormalizedResponse> GetPositionInformationNormalized(global::Norvivio.Bl.Ptz.GetPositionInformationRequest request, grpc::ServerCallContext context)
      {
        // Shares its request type with GetPositionInformation but returns the normalized response
        // type.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      /// <summary>
      /// Команды работы с пресетами
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetPreset(global::Norvivio.Bl.Ptz.SetPresetRequest request, grpc::ServerCallContext context)
      {
        // SetPreset replies with Empty.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ConfigurePreset(global::Norvivio.Bl.Ptz.ConfigurePresetRequest request, grpc::ServerCallContext context)
      {
        // ConfigurePreset replies with Empty.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> GoPreset(global::Norvivio.Bl.Ptz.GoPresetRequest request, grpc::ServerCallContext context)
      {
        // GoPreset replies with Empty.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> RemovePreset(global::Norvivio.Bl.Ptz.RemovePresetRequest request, grpc::ServerCallContext context)
      {
        // RemovePreset replies with Empty.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      /// <summary>
      /// Управление поворотной камерой
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> PointMove(global::Norvivio.Bl.Ptz.PointMoveRequest request, grpc::ServerCallContext context)
      {
        // PointMove replies with Empty.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> AreaZoom(global::Norvivio.Bl.Ptz.AreaZoomRequest request, grpc::ServerCallContext context)
      {
        // AreaZoom replies with Empty.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      /// <summary>
      /// Получение списка пресетов
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Ptz.PresetCollectionResponse> GetPresetsInfo(global::Norvivio.Bl.Ptz.GetPresetsInfoRequest request, grpc::ServerCallContext context)
      {
        // GetPresetsInfo returns a PresetCollectionResponse.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      /// <summary>
      /// Получение списка дополнительных вспомогательных операций
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Ptz.GetAuxiliaryOperationsResponse> GetAuxiliaryOperations(global::Norvivio.Bl.Ptz.GetAuxiliaryOperationsRequest request, grpc::ServerCallContext context)
      {
        // GetAuxiliaryOperations returns its own response type.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      /// <summary>
      /// Выполнение дополнительной вспомогательной операции
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Ptz.PerformAuxiliaryOperationResponse> PerformAuxiliaryOperation(global::Norvivio.Bl.Ptz.PerformAuxiliaryOperationRequest request, grpc::ServerCallContext context)
      {
        // PerformAuxiliaryOperation returns its own response type rather than Empty.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      /// <summary>
      /// Получение списка туров 
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Ptz.GetToursResponse> GetTours(global::Norvivio.Bl.Ptz.GetToursRequest request, grpc::ServerCallContext context)
      {
        // GetTours returns its own response type.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      /// <summary>
      /// Получение списка точек тура
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Ptz.GetTourPointsResponse> GetTourPoints(global::Norvivio.Bl.Ptz.GetTourPointsRequest request, grpc::ServerCallContext context)
      {
        // GetTourPoints returns its own response type.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Ptz.PlayTourResponse> PlayTour(global::Norvivio.Bl.Ptz.PlayTourRequest request, grpc::ServerCallContext context)
      {
        // PlayTour returns its own response type.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Ptz.StopTourResponse> StopTour(global::Norvivio.Bl.Ptz.StopTourRequest request, grpc::ServerCallContext context)
      {
        // StopTour returns its own response type.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Ptz.StartFillTourResponse> StartFillTour(global::Norvivio.Bl.Ptz.StartFillTourRequest request, grpc::ServerCallContext context)
      {
        // StartFillTour returns its own response type.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Ptz.SetTourPointResponse> SetTourPoint(global::Norvivio.Bl.Ptz.SetTourPointRequest request, grpc::ServerCallContext context)
      {
        // SetTourPoint returns its own response type.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Ptz.StopFillTourResponse> StopFillTour(global::Norvivio.Bl.Ptz.StopFillTourRequest request, grpc::ServerCallContext context)
      {
        // StopFillTour returns its own response type.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Ptz.RemoveTourResponse> RemoveTour(global::Norvivio.Bl.Ptz.RemoveTourRequest request, grpc::ServerCallContext context)
      {
        // RemoveTour is the last virtual method; both BindService overloads hand its method group
        // to the server as the RemoveTour handler.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for TelemetryService</summary>
    public partial class TelemetryServiceClient : grpc::ClientBase<TelemetryServiceClient>
    {
      /// <summary>Creates a new client for TelemetryService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public TelemetryServiceClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for TelemetryService that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public TelemetryServiceClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected TelemetryServiceClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected TelemetryServiceClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// Сессия для телеметрии
      /// </summary>
      public virtual global::Norvivio.Bl.Ptz.AcquireSessionResponse AcquireSessionId(global::Norvivio.Bl.Ptz.AcquireSessionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Every overload taking headers, deadline and cancellationToken packs them into
        // CallOptions and forwards to the CallOptions overload. A null deadline leaves the call
        // without one; a deadline is an absolute time, so DateTime.UtcNow.AddSeconds(5) makes the
        // call fail with DeadlineExceeded if no reply arrives within five seconds.
        return AcquireSessionId(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Сессия для телеметрии
      /// </summary>
      public virtual global::Norvivio.Bl.Ptz.AcquireSessionResponse AcquireSessionId(global::Norvivio.Bl.Ptz.AcquireSessionRequest request, grpc::CallOptions options)
      {
        // BlockingUnaryCall sends the request and blocks the calling thread until the reply or an
        // error status arrives; a non-OK status surfaces as RpcException. The null argument is the
        // host, so the channel's own target is used.
        return CallInvoker.BlockingUnaryCall(__Method_AcquireSessionId, null, options, request);
      }
      /// <summary>
      /// Сессия для телеметрии
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.AcquireSessionResponse> AcquireSessionIdAsync(global::Norvivio.Bl.Ptz.AcquireSessionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Async counterpart of the wrapper above, packing the same three optional arguments into
        // CallOptions.
        return AcquireSessionIdAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Сессия для телеметрии
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.AcquireSessionResponse> AcquireSessionIdAsync(global::Norvivio.Bl.Ptz.AcquireSessionRequest request, grpc::CallOptions options)
      {
        // AsyncUnaryCall returns at once with a call object; awaiting it, or its ResponseAsync,
        // yields the reply or throws RpcException, and disposing it cancels a call still in
        // progress.
        return CallInvoker.AsyncUnaryCall(__Method_AcquireSessionId, null, options, request);
      }
      public virtual global::Norvivio.Bl.Ptz.KeepAliveResponse KeepAlive(global::Norvivio.Bl.Ptz.SessionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of KeepAlive.
        return KeepAlive(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Ptz.KeepAliveResponse KeepAlive(global::Norvivio.Bl.Ptz.SessionRequest request, grpc::CallOptions options)
      {
        // Blocks for the KeepAliveResponse; the request type is the same one ReleaseSessionId
        // takes.
        return CallInvoker.BlockingUnaryCall(__Method_KeepAlive, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.KeepAliveResponse> KeepAliveAsync(global::Norvivio.Bl.Ptz.SessionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of KeepAliveAsync.
        return KeepAliveAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.KeepAliveResponse> KeepAliveAsync(global::Norvivio.Bl.Ptz.SessionRequest request, grpc::CallOptions options)
      {
        // Returns the KeepAlive call object at once without waiting for the reply.
        return CallInvoker.AsyncUnaryCall(__Method_KeepAlive, null, options, request);
      }
      public virtual global::Google.Protobuf.WellKnownTypes.Empty ReleaseSessionId(global::Norvivio.Bl.Ptz.SessionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of ReleaseSessionId.
        return ReleaseSessionId(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Google.Protobuf.WellKnownTypes.Empty ReleaseSessionId(global::Norvivio.Bl.Ptz.SessionRequest request, grpc::CallOptions options)
      {
        // The returned Empty carries no data, so a normal return alone reports success; failure
        // arrives as RpcException.
        return CallInvoker.BlockingUnaryCall(__Method_ReleaseSessionId, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> ReleaseSessionIdAsync(global::Norvivio.Bl.Ptz.SessionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of ReleaseSessionIdAsync.
        return ReleaseSessionIdAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> ReleaseSessionIdAsync(global::Norvivio.Bl.Ptz.SessionRequest request, grpc::CallOptions options)
      {
        // Async ReleaseSessionId; awaiting the call object yields an Empty or throws RpcException.
        return CallInvoker.AsyncUnaryCall(__Method_ReleaseSessionId, null, options, request);
      }
      public virtual global::Norvivio.Bl.Ptz.IsSessionAvailableResponse IsSessionAvailable(global::Norvivio.Bl.Ptz.IsSessionAvailableRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of IsSessionAvailable.
        return IsSessionAvailable(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Ptz.IsSessionAvailableResponse IsSessionAvailable(global::Norvivio.Bl.Ptz.IsSessionAvailableRequest request, grpc::CallOptions options)
      {
        // Blocks for the IsSessionAvailableResponse.
        return CallInvoker.BlockingUnaryCall(__Method_IsSessionAvailable, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.IsSessionAvailableResponse> IsSessionAvailableAsync(global::Norvivio.Bl.Ptz.IsSessionAvailableRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of IsSessionAvailableAsync.
        return IsSessionAvailableAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.IsSessionAvailableResponse> IsSessionAvailableAsync(global::Norvivio.Bl.Ptz.IsSessionAvailableRequest request, grpc::CallOptions options)
      {
        // Async IsSessionAvailable; the call object can be awaited or disposed to cancel.
        return CallInvoker.AsyncUnaryCall(__Method_IsSessionAvailable, null, options, request);
      }
      /// <summary>
      /// Команда управления PTZ устройством
      /// </summary>
      public virtual global::Google.Protobuf.WellKnownTypes.Empty Move(global::Norvivio.Bl.Ptz.MoveRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of Move.
        return Move(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Команда управления PTZ устройством
      /// </summary>
      public virtual global::Google.Protobuf.WellKnownTypes.Empty Move(global::Norvivio.Bl.Ptz.MoveRequest request, grpc::CallOptions options)
      {
        // Blocking Move; the Empty reply means the server returned status OK.
        return CallInvoker.BlockingUnaryCall(__Method_Move, null, options, request);
      }
      /// <summary>
      /// Команда управления PTZ устройством
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> MoveAsync(global::Norvivio.Bl.Ptz.MoveRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of MoveAsync.
        return MoveAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Команда управления PTZ устройством
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> MoveAsync(global::Norvivio.Bl.Ptz.MoveRequest request, grpc::CallOptions options)
      {
        // Async Move over the same descriptor as the blocking call, so both reach the same server
        // handler.
        return CallInvoker.AsyncUnaryCall(__Method_Move, null, options, request);
      }
      public virtual global::Google.Protobuf.WellKnownTypes.Empty Zoom(global::Norvivio.Bl.Ptz.CommonRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of Zoom.
        return Zoom(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Google.Protobuf.WellKnownTypes.Empty Zoom(global::Norvivio.Bl.Ptz.CommonRequest request, grpc::CallOptions options)
      {
        // Blocking Zoom; the CommonRequest sent here is the same type that Focus and Iris send.
        return CallInvoker.BlockingUnaryCall(__Method_Zoom, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> ZoomAsync(global::Norvivio.Bl.Ptz.CommonRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of ZoomAsync.
        return ZoomAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> ZoomAsync(global::Norvivio.Bl.Ptz.CommonRequest request, grpc::CallOptions options)
      {
        // Async Zoom over the Zoom descriptor.
        return CallInvoker.AsyncUnaryCall(__Method_Zoom, null, options, request);
      }
      public virtual global::Google.Protobuf.WellKnownTypes.Empty Focus(global::Norvivio.Bl.Ptz.CommonRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of Focus.
        return Focus(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Google.Protobuf.WellKnownTypes.Empty Focus(global::Norvivio.Bl.Ptz.CommonRequest request, grpc::CallOptions options)
      {
        // Blocking Focus over the Focus descriptor; only the descriptor, not the request type,
        // separates it from Zoom and Iris.
        return CallInvoker.BlockingUnaryCall(__Method_Focus, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> FocusAsync(global::Norvivio.Bl.Ptz.CommonRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of FocusAsync.
        return FocusAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> FocusAsync(global::Norvivio.Bl.Ptz.CommonRequest request, grpc::CallOptions options)
      {
        // Async Focus.
        return CallInvoker.AsyncUnaryCall(__Method_Focus, null, options, request);
      }
      public virtual global::Google.Protobuf.WellKnownTypes.Empty FocusAuto(global::Norvivio.Bl.Ptz.SessionID request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of FocusAuto.
        return FocusAuto(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Google.Protobuf.WellKnownTypes.Empty FocusAuto(global::Norvivio.Bl.Ptz.SessionID request, grpc::CallOptions options)
      {
        // Blocking FocusAuto; the request is a bare SessionID.
        return CallInvoker.BlockingUnaryCall(__Method_FocusAuto, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> FocusAutoAsync(global::Norvivio.Bl.Ptz.SessionID request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of FocusAutoAsync.
        return FocusAutoAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> FocusAutoAsync(global::Norvivio.Bl.Ptz.SessionID request, grpc::CallOptions options)
      {
        // Async FocusAuto.
        return CallInvoker.AsyncUnaryCall(__Method_FocusAuto, null, options, request);
      }
      public virtual global::Google.Protobuf.WellKnownTypes.Empty Iris(global::Norvivio.Bl.Ptz.CommonRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of Iris.
        return Iris(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Google.Protobuf.WellKnownTypes.Empty Iris(global::Norvivio.Bl.Ptz.CommonRequest request, grpc::CallOptions options)
      {
        // Blocking Iris with a CommonRequest.
        return CallInvoker.BlockingUnaryCall(__Method_Iris, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> IrisAsync(global::Norvivio.Bl.Ptz.CommonRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of IrisAsync.
        return IrisAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> IrisAsync(global::Norvivio.Bl.Ptz.CommonRequest request, grpc::CallOptions options)
      {
        // Async Iris.
        return CallInvoker.AsyncUnaryCall(__Method_Iris, null, options, request);
      }
      /// <summary>
      /// Автоматическое управление диафрагмой
      /// </summary>
      public virtual global::Google.Protobuf.WellKnownTypes.Empty IrisAuto(global::Norvivio.Bl.Ptz.SessionID request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of IrisAuto.
        return IrisAuto(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Автоматическое управление диафрагмой
      /// </summary>
      public virtual global::Google.Protobuf.WellKnownTypes.Empty IrisAuto(global::Norvivio.Bl.Ptz.SessionID request, grpc::CallOptions options)
      {
        // Blocking IrisAuto; like FocusAuto it sends a bare SessionID.
        return CallInvoker.BlockingUnaryCall(__Method_IrisAuto, null, options, request);
      }
      /// <summary>
      /// Автоматическое управление диафрагмой
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> IrisAutoAsync(global::Norvivio.Bl.Ptz.SessionID request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of IrisAutoAsync.
        return IrisAutoAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Автоматическое управление диафрагмой
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> IrisAutoAsync(global::Norvivio.Bl.Ptz.SessionID request, grpc::CallOptions options)
      {
        // Async IrisAuto.
        return CallInvoker.AsyncUnaryCall(__Method_IrisAuto, null, options, request);
      }
      /// <summary>
      /// Команда абсолютного позиционирования PTZ устройства
      /// </summary>
      public virtual global::Google.Protobuf.WellKnownTypes.Empty AbsoluteMove(global::Norvivio.Bl.Ptz.AbsoluteMoveRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of AbsoluteMove.
        return AbsoluteMove(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Команда абсолютного позиционирования PTZ устройства
      /// </summary>
      public virtual global::Google.Protobuf.WellKnownTypes.Empty AbsoluteMove(global::Norvivio.Bl.Ptz.AbsoluteMoveRequest request, grpc::CallOptions options)
      {
        // Blocking AbsoluteMove; the Empty reply reports only success.
        return CallInvoker.BlockingUnaryCall(__Method_AbsoluteMove, null, options, request);
      }
      /// <summary>
      /// Команда абсолютного позиционирования PTZ устройства
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> AbsoluteMoveAsync(global::Norvivio.Bl.Ptz.AbsoluteMoveRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of AbsoluteMoveAsync.
        return AbsoluteMoveAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Команда абсолютного позиционирования PTZ устройства
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> AbsoluteMoveAsync(global::Norvivio.Bl.Ptz.AbsoluteMoveRequest request, grpc::CallOptions options)
      {
        // Async AbsoluteMove.
        return CallInvoker.AsyncUnaryCall(__Method_AbsoluteMove, null, options, request);
      }
      /// <summary>
      /// Команда абсолютного позиционирования PTZ устройства в нормализованных координатах
      /// </summary>
      public virtual global::Google.Protobuf.WellKnownTypes.Empty AbsoluteMoveNormalized(global::Norvivio.Bl.Ptz.AbsoluteMoveNormalizedRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of AbsoluteMoveNormalized.
        return AbsoluteMoveNormalized(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Команда абсолютного позиционирования PTZ устройства в нормализованных координатах
      /// </summary>
      public virtual global::Google.Protobuf.WellKnownTypes.Empty AbsoluteMoveNormalized(global::Norvivio.Bl.Ptz.AbsoluteMoveNormalizedRequest request, grpc::CallOptions options)
      {
        // Blocking AbsoluteMoveNormalized over its own descriptor and request type.
        return CallInvoker.BlockingUnaryCall(__Method_AbsoluteMoveNormalized, null, options, request);
      }
      /// <summary>
      /// Команда абсолютного позиционирования PTZ устройства в нормализованных координатах
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> AbsoluteMoveNormalizedAsync(global::Norvivio.Bl.Ptz.AbsoluteMoveNormalizedRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of AbsoluteMoveNormalizedAsync.
        return AbsoluteMoveNormalizedAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Команда абсолютного позиционирования PTZ устройства в нормализованных координатах
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> AbsoluteMoveNormalizedAsync(global::Norvivio.Bl.Ptz.AbsoluteMoveNormalizedRequest request, grpc::CallOptions options)
      {
        // Async AbsoluteMoveNormalized.
        return CallInvoker.AsyncUnaryCall(__Method_AbsoluteMoveNormalized, null, options, request);
      }
      /// <summary>
      /// Получение информации о положении устройства
      /// </summary>
      public virtual global::Norvivio.Bl.Ptz.GetPositionInformationResponse GetPositionInformation(global::Norvivio.Bl.Ptz.GetPositionInformationRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of GetPositionInformation.
        return GetPositionInformation(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Получение информации о положении устройства
      /// </summary>
      public virtual global::Norvivio.Bl.Ptz.GetPositionInformationResponse GetPositionInformation(global::Norvivio.Bl.Ptz.GetPositionInformationRequest request, grpc::CallOptions options)
      {
        // Blocks for the GetPositionInformationResponse.
        return CallInvoker.BlockingUnaryCall(__Method_GetPositionInformation, null, options, request);
      }
      /// <summary>
      /// Получение информации о положении устройства
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.GetPositionInformationResponse> GetPositionInformationAsync(global::Norvivio.Bl.Ptz.GetPositionInformationRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of GetPositionInformationAsync.
        return GetPositionInformationAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Получение информации о положении устройства
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.GetPositionInformationResponse> GetPositionInformationAsync(global::Norvivio.Bl.Ptz.GetPositionInformationRequest request, grpc::CallOptions options)
      {
        // Async GetPositionInformation.
        return CallInvoker.AsyncUnaryCall(__Method_GetPositionInformation, null, options, request);
      }
      /// <summary>
      /// Получение информации о положении устройства в нормализованных координатах
      /// </summary>
      public virtual global::Norvivio.Bl.Ptz.GetPositionInformationNormalizedResponse GetPositionInformationNormalized(global::Norvivio.Bl.Ptz.GetPositionInformationRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of GetPositionInformationNormalized; the request
        // type is the one GetPositionInformation takes.
        return GetPositionInformationNormalized(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Получение информации о положении устройства в нормализованных координатах
      /// </summary>
      public virtual global::Norvivio.Bl.Ptz.GetPositionInformationNormalizedResponse GetPositionInformationNormalized(global::Norvivio.Bl.Ptz.GetPositionInformationRequest request, grpc::CallOptions options)
      {
        // Blocks for the normalized response; the same request object could be passed to
        // GetPositionInformation to get the plain form.
        return CallInvoker.BlockingUnaryCall(__Method_GetPositionInformationNormalized, null, options, request);
      }
      /// <summary>
      /// Получение информации о положении устройства в нормализованных координатах
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.GetPositionInformationNormalizedResponse> GetPositionInformationNormalizedAsync(global::Norvivio.Bl.Ptz.GetPositionInformationRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of GetPositionInformationNormalizedAsync.
        return GetPositionInformationNormalizedAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Получение информации о положении устройства в нормализованных координатах
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.GetPositionInformationNormalizedResponse> GetPositionInformationNormalizedAsync(global::Norvivio.Bl.Ptz.GetPositionInformationRequest request, grpc::CallOptions options)
      {
        // Async GetPositionInformationNormalized.
        return CallInvoker.AsyncUnaryCall(__Method_GetPositionInformationNormalized, null, options, request);
      }
      /// <summary>
      /// Команды работы с пресетами
      /// </summary>
      public virtual global::Google.Protobuf.WellKnownTypes.Empty SetPreset(global::Norvivio.Bl.Ptz.SetPresetRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of SetPreset.
        return SetPreset(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Команды работы с пресетами
      /// </summary>
      public virtual global::Google.Protobuf.WellKnownTypes.Empty SetPreset(global::Norvivio.Bl.Ptz.SetPresetRequest request, grpc::CallOptions options)
      {
        // Blocking SetPreset; the Empty reply reports only success.
        return CallInvoker.BlockingUnaryCall(__Method_SetPreset, null, options, request);
      }
      /// <summary>
      /// Команды работы с пресетами
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> SetPresetAsync(global::Norvivio.Bl.Ptz.SetPresetRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of SetPresetAsync.
        return SetPresetAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Команды работы с пресетами
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> SetPresetAsync(global::Norvivio.Bl.Ptz.SetPresetRequest request, grpc::CallOptions options)
      {
        // Async SetPreset.
        return CallInvoker.AsyncUnaryCall(__Method_SetPreset, null, options, request);
      }
      public virtual global::Google.Protobuf.WellKnownTypes.Empty ConfigurePreset(global::Norvivio.Bl.Ptz.ConfigurePresetRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of ConfigurePreset.
        return ConfigurePreset(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Google.Protobuf.WellKnownTypes.Empty ConfigurePreset(global::Norvivio.Bl.Ptz.ConfigurePresetRequest request, grpc::CallOptions options)
      {
        // Blocking ConfigurePreset.
        return CallInvoker.BlockingUnaryCall(__Method_ConfigurePreset, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> ConfigurePresetAsync(global::Norvivio.Bl.Ptz.ConfigurePresetRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of ConfigurePresetAsync.
        return ConfigurePresetAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> ConfigurePresetAsync(global::Norvivio.Bl.Ptz.ConfigurePresetRequest request, grpc::CallOptions options)
      {
        // Async ConfigurePreset.
        return CallInvoker.AsyncUnaryCall(__Method_ConfigurePreset, null, options, request);
      }
      public virtual global::Google.Protobuf.WellKnownTypes.Empty GoPreset(global::Norvivio.Bl.Ptz.GoPresetRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of GoPreset.
        return GoPreset(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Google.Protobuf.WellKnownTypes.Empty GoPreset(global::Norvivio.Bl.Ptz.GoPresetRequest request, grpc::CallOptions options)
      {
        // Blocking GoPreset.
        return CallInvoker.BlockingUnaryCall(__Method_GoPreset, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> GoPresetAsync(global::Norvivio.Bl.Ptz.GoPresetRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of GoPresetAsync.
        return GoPresetAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> GoPresetAsync(global::Norvivio.Bl.Ptz.GoPresetRequest request, grpc::CallOptions options)
      {
        // Async GoPreset.
        return CallInvoker.AsyncUnaryCall(__Method_GoPreset, null, options, request);
      }
      public virtual global::Google.Protobuf.WellKnownTypes.Empty RemovePreset(global::Norvivio.Bl.Ptz.RemovePresetRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of RemovePreset.
        return RemovePreset(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Google.Protobuf.WellKnownTypes.Empty RemovePreset(global::Norvivio.Bl.Ptz.RemovePresetRequest request, grpc::CallOptions options)
      {
        // Blocking RemovePreset.
        return CallInvoker.BlockingUnaryCall(__Method_RemovePreset, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> RemovePresetAsync(global::Norvivio.Bl.Ptz.RemovePresetRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of RemovePresetAsync.
        return RemovePresetAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> RemovePresetAsync(global::Norvivio.Bl.Ptz.RemovePresetRequest request, grpc::CallOptions options)
      {
        // Async RemovePreset.
        return CallInvoker.AsyncUnaryCall(__Method_RemovePreset, null, options, request);
      }
      /// <summary>
      /// Управление поворотной камерой
      /// </summary>
      public virtual global::Google.Protobuf.WellKnownTypes.Empty PointMove(global::Norvivio.Bl.Ptz.PointMoveRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of PointMove.
        return PointMove(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Управление поворотной камерой
      /// </summary>
      public virtual global::Google.Protobuf.WellKnownTypes.Empty PointMove(global::Norvivio.Bl.Ptz.PointMoveRequest request, grpc::CallOptions options)
      {
        // Blocking PointMove; the Empty reply reports only success.
        return CallInvoker.BlockingUnaryCall(__Method_PointMove, null, options, request);
      }
      /// <summary>
      /// Управление поворотной камерой
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> PointMoveAsync(global::Norvivio.Bl.Ptz.PointMoveRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of PointMoveAsync.
        return PointMoveAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Управление поворотной камерой
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> PointMoveAsync(global::Norvivio.Bl.Ptz.PointMoveRequest request, grpc::CallOptions options)
      {
        // Async PointMove.
        return CallInvoker.AsyncUnaryCall(__Method_PointMove, null, options, request);
      }
      public virtual global::Google.Protobuf.WellKnownTypes.Empty AreaZoom(global::Norvivio.Bl.Ptz.AreaZoomRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of AreaZoom.
        return AreaZoom(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Google.Protobuf.WellKnownTypes.Empty AreaZoom(global::Norvivio.Bl.Ptz.AreaZoomRequest request, grpc::CallOptions options)
      {
        // Blocking AreaZoom.
        return CallInvoker.BlockingUnaryCall(__Method_AreaZoom, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> AreaZoomAsync(global::Norvivio.Bl.Ptz.AreaZoomRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of AreaZoomAsync.
        return AreaZoomAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> AreaZoomAsync(global::Norvivio.Bl.Ptz.AreaZoomRequest request, grpc::CallOptions options)
      {
        // Async AreaZoom.
        return CallInvoker.AsyncUnaryCall(__Method_AreaZoom, null, options, request);
      }
      /// <summary>
      /// Получение списка пресетов
      /// </summary>
      public virtual global::Norvivio.Bl.Ptz.PresetCollectionResponse GetPresetsInfo(global::Norvivio.Bl.Ptz.GetPresetsInfoRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of GetPresetsInfo.
        return GetPresetsInfo(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Получение списка пресетов
      /// </summary>
      public virtual global::Norvivio.Bl.Ptz.PresetCollectionResponse GetPresetsInfo(global::Norvivio.Bl.Ptz.GetPresetsInfoRequest request, grpc::CallOptions options)
      {
        // Blocks for the PresetCollectionResponse.
        return CallInvoker.BlockingUnaryCall(__Method_GetPresetsInfo, null, options, request);
      }
      /// <summary>
      /// Получение списка пресетов
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.PresetCollectionResponse> GetPresetsInfoAsync(global::Norvivio.Bl.Ptz.GetPresetsInfoRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of GetPresetsInfoAsync.
        return GetPresetsInfoAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Получение списка пресетов
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.PresetCollectionResponse> GetPresetsInfoAsync(global::Norvivio.Bl.Ptz.GetPresetsInfoRequest request, grpc::CallOptions options)
      {
        // Async GetPresetsInfo.
        return CallInvoker.AsyncUnaryCall(__Method_GetPresetsInfo, null, options, request);
      }
      /// <summary>
      /// Получение списка дополнительных вспомогательных операций
      /// </summary>
      public virtual global::Norvivio.Bl.Ptz.GetAuxiliaryOperationsResponse GetAuxiliaryOperations(global::Norvivio.Bl.Ptz.GetAuxiliaryOperationsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of GetAuxiliaryOperations.
        return GetAuxiliaryOperations(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Получение списка дополнительных вспомогательных операций
      /// </summary>
      public virtual global::Norvivio.Bl.Ptz.GetAuxiliaryOperationsResponse GetAuxiliaryOperations(global::Norvivio.Bl.Ptz.GetAuxiliaryOperationsRequest request, grpc::CallOptions options)
      {
        // Blocks for the GetAuxiliaryOperationsResponse.
        return CallInvoker.BlockingUnaryCall(__Method_GetAuxiliaryOperations, null, options, request);
      }
      /// <summary>
      /// Получение списка дополнительных вспомогательных операций
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.GetAuxiliaryOperationsResponse> GetAuxiliaryOperationsAsync(global::Norvivio.Bl.Ptz.GetAuxiliaryOperationsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of GetAuxiliaryOperationsAsync.
        return GetAuxiliaryOperationsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Получение списка дополнительных вспомогательных операций
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.GetAuxiliaryOperationsResponse> GetAuxiliaryOperationsAsync(global::Norvivio.Bl.Ptz.GetAuxiliaryOperationsRequest request, grpc::CallOptions options)
      {
        // Async GetAuxiliaryOperations.
        return CallInvoker.AsyncUnaryCall(__Method_GetAuxiliaryOperations, null, options, request);
      }
      /// <summary>
      /// Выполнение дополнительной вспомогательной операции
      /// </summary>
      public virtual global::Norvivio.Bl.Ptz.PerformAuxiliaryOperationResponse PerformAuxiliaryOperation(global::Norvivio.Bl.Ptz.PerformAuxiliaryOperationRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of PerformAuxiliaryOperation.
        return PerformAuxiliaryOperation(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Выполнение дополнительной вспомогательной операции
      /// </summary>
      public virtual global::Norvivio.Bl.Ptz.PerformAuxiliaryOperationResponse PerformAuxiliaryOperation(global::Norvivio.Bl.Ptz.PerformAuxiliaryOperationRequest request, grpc::CallOptions options)
      {
        // Blocks for the PerformAuxiliaryOperationResponse.
        return CallInvoker.BlockingUnaryCall(__Method_PerformAuxiliaryOperation, null, options, request);
      }
      /// <summary>
      /// Выполнение дополнительной вспомогательной операции
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.PerformAuxiliaryOperationResponse> PerformAuxiliaryOperationAsync(global::Norvivio.Bl.Ptz.PerformAuxiliaryOperationRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of PerformAuxiliaryOperationAsync.
        return PerformAuxiliaryOperationAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Выполнение дополнительной вспомогательной операции
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.PerformAuxiliaryOperationResponse> PerformAuxiliaryOperationAsync(global::Norvivio.Bl.Ptz.PerformAuxiliaryOperationRequest request, grpc::CallOptions options)
      {
        // Async PerformAuxiliaryOperation.
        return CallInvoker.AsyncUnaryCall(__Method_PerformAuxiliaryOperation, null, options, request);
      }
      /// <summary>
      /// Получение списка туров 
      /// </summary>
      public virtual global::Norvivio.Bl.Ptz.GetToursResponse GetTours(global::Norvivio.Bl.Ptz.GetToursRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of GetTours.
        return GetTours(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Получение списка туров 
      /// </summary>
      public virtual global::Norvivio.Bl.Ptz.GetToursResponse GetTours(global::Norvivio.Bl.Ptz.GetToursRequest request, grpc::CallOptions options)
      {
        // Blocks for the GetToursResponse.
        return CallInvoker.BlockingUnaryCall(__Method_GetTours, null, options, request);
      }
      /// <summary>
      /// Получение списка туров 
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.GetToursResponse> GetToursAsync(global::Norvivio.Bl.Ptz.GetToursRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of GetToursAsync.
        return GetToursAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Получение списка туров 
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.GetToursResponse> GetToursAsync(global::Norvivio.Bl.Ptz.GetToursRequest request, grpc::CallOptions options)
      {
        // Async GetTours.
        return CallInvoker.AsyncUnaryCall(__Method_GetTours, null, options, request);
      }
      /// <summary>
      /// Получение списка точек тура
      /// </summary>
      public virtual global::Norvivio.Bl.Ptz.GetTourPointsResponse GetTourPoints(global::Norvivio.Bl.Ptz.GetTourPointsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of GetTourPoints.
        return GetTourPoints(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Получение списка точек тура
      /// </summary>
      public virtual global::Norvivio.Bl.Ptz.GetTourPointsResponse GetTourPoints(global::Norvivio.Bl.Ptz.GetTourPointsRequest request, grpc::CallOptions options)
      {
        // Blocks for the GetTourPointsResponse.
        return CallInvoker.BlockingUnaryCall(__Method_GetTourPoints, null, options, request);
      }
      /// <summary>
      /// Получение списка точек тура
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.GetTourPointsResponse> GetTourPointsAsync(global::Norvivio.Bl.Ptz.GetTourPointsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of GetTourPointsAsync.
        return GetTourPointsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Получение списка точек тура
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.GetTourPointsResponse> GetTourPointsAsync(global::Norvivio.Bl.Ptz.GetTourPointsRequest request, grpc::CallOptions options)
      {
        // Async GetTourPoints.
        return CallInvoker.AsyncUnaryCall(__Method_GetTourPoints, null, options, request);
      }
      /// <summary>
      /// Опции запуска тура
      /// </summary>
      public virtual global::Norvivio.Bl.Ptz.PlayTourResponse PlayTour(global::Norvivio.Bl.Ptz.PlayTourRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of PlayTour.
        return PlayTour(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Опции запуска тура
      /// </summary>
      public virtual global::Norvivio.Bl.Ptz.PlayTourResponse PlayTour(global::Norvivio.Bl.Ptz.PlayTourRequest request, grpc::CallOptions options)
      {
        // Blocks for the PlayTourResponse.
        return CallInvoker.BlockingUnaryCall(__Method_PlayTour, null, options, request);
      }
      /// <summary>
      /// Опции запуска тура
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.PlayTourResponse> PlayTourAsync(global::Norvivio.Bl.Ptz.PlayTourRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of PlayTourAsync.
        return PlayTourAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Опции запуска тура
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.PlayTourResponse> PlayTourAsync(global::Norvivio.Bl.Ptz.PlayTourRequest request, grpc::CallOptions options)
      {
        // Async PlayTour.
        return CallInvoker.AsyncUnaryCall(__Method_PlayTour, null, options, request);
      }
      /// <summary>
      /// Опции остановки тура
      /// </summary>
      public virtual global::Norvivio.Bl.Ptz.StopTourResponse StopTour(global::Norvivio.Bl.Ptz.StopTourRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of StopTour.
        return StopTour(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Опции остановки тура
      /// </summary>
      public virtual global::Norvivio.Bl.Ptz.StopTourResponse StopTour(global::Norvivio.Bl.Ptz.StopTourRequest request, grpc::CallOptions options)
      {
        // Blocks for the StopTourResponse.
        return CallInvoker.BlockingUnaryCall(__Method_StopTour, null, options, request);
      }
      /// <summary>
      /// Опции остановки тура
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.StopTourResponse> StopTourAsync(global::Norvivio.Bl.Ptz.StopTourRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of StopTourAsync.
        return StopTourAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Опции остановки тура
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.StopTourResponse> StopTourAsync(global::Norvivio.Bl.Ptz.StopTourRequest request, grpc::CallOptions options)
      {
        // Async StopTour.
        return CallInvoker.AsyncUnaryCall(__Method_StopTour, null, options, request);
      }
      /// <summary>
      /// Опции заполнения тура
      /// </summary>
      public virtual global::Norvivio.Bl.Ptz.StartFillTourResponse StartFillTour(global::Norvivio.Bl.Ptz.StartFillTourRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of StartFillTour.
        return StartFillTour(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Опции заполнения тура
      /// </summary>
      public virtual global::Norvivio.Bl.Ptz.StartFillTourResponse StartFillTour(global::Norvivio.Bl.Ptz.StartFillTourRequest request, grpc::CallOptions options)
      {
        // Blocks for the StartFillTourResponse.
        return CallInvoker.BlockingUnaryCall(__Method_StartFillTour, null, options, request);
      }
      /// <summary>
      /// Опции заполнения тура
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.StartFillTourResponse> StartFillTourAsync(global::Norvivio.Bl.Ptz.StartFillTourRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of StartFillTourAsync.
        return StartFillTourAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Опции заполнения тура
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.StartFillTourResponse> StartFillTourAsync(global::Norvivio.Bl.Ptz.StartFillTourRequest request, grpc::CallOptions options)
      {
        // Async StartFillTour.
        return CallInvoker.AsyncUnaryCall(__Method_StartFillTour, null, options, request);
      }
      /// <summary>
      /// Опции добавления точки
      /// </summary>
      public virtual global::Norvivio.Bl.Ptz.SetTourPointResponse SetTourPoint(global::Norvivio.Bl.Ptz.SetTourPointRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of SetTourPoint.
        return SetTourPoint(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Опции добавления точки
      /// </summary>
      public virtual global::Norvivio.Bl.Ptz.SetTourPointResponse SetTourPoint(global::Norvivio.Bl.Ptz.SetTourPointRequest request, grpc::CallOptions options)
      {
        // Blocks for the SetTourPointResponse.
        return CallInvoker.BlockingUnaryCall(__Method_SetTourPoint, null, options, request);
      }
      /// <summary>
      /// Опции добавления точки
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.SetTourPointResponse> SetTourPointAsync(global::Norvivio.Bl.Ptz.SetTourPointRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of SetTourPointAsync.
        return SetTourPointAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Опции добавления точки
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.SetTourPointResponse> SetTourPointAsync(global::Norvivio.Bl.Ptz.SetTourPointRequest request, grpc::CallOptions options)
      {
        // Async SetTourPoint.
        return CallInvoker.AsyncUnaryCall(__Method_SetTourPoint, null, options, request);
      }
      /// <summary>
      /// Опции остановки заполнения тура
      /// </summary>
      public virtual global::Norvivio.Bl.Ptz.StopFillTourResponse StopFillTour(global::Norvivio.Bl.Ptz.StopFillTourRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of StopFillTour.
        return StopFillTour(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Опции остановки заполнения тура
      /// </summary>
      public virtual global::Norvivio.Bl.Ptz.StopFillTourResponse StopFillTour(global::Norvivio.Bl.Ptz.StopFillTourRequest request, grpc::CallOptions options)
      {
        // Blocks for the StopFillTourResponse.
        return CallInvoker.BlockingUnaryCall(__Method_StopFillTour, null, options, request);
      }
      /// <summary>
      /// Опции остановки заполнения тура
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.StopFillTourResponse> StopFillTourAsync(global::Norvivio.Bl.Ptz.StopFillTourRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of StopFillTourAsync.
        return StopFillTourAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Опции остановки заполнения тура
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.StopFillTourResponse> StopFillTourAsync(global::Norvivio.Bl.Ptz.StopFillTourRequest request, grpc::CallOptions options)
      {
        // Async StopFillTour.
        return CallInvoker.AsyncUnaryCall(__Method_StopFillTour, null, options, request);
      }
      /// <summary>
      /// Опции удаления тура
      /// </summary>
      public virtual global::Norvivio.Bl.Ptz.RemoveTourResponse RemoveTour(global::Norvivio.Bl.Ptz.RemoveTourRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of RemoveTour.
        return RemoveTour(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Опции удаления тура
      /// </summary>
      public virtual global::Norvivio.Bl.Ptz.RemoveTourResponse RemoveTour(global::Norvivio.Bl.Ptz.RemoveTourRequest request, grpc::CallOptions options)
      {
        // Blocks for the RemoveTourResponse.
        return CallInvoker.BlockingUnaryCall(__Method_RemoveTour, null, options, request);
      }
      /// <summary>
      /// Опции удаления тура
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.RemoveTourResponse> RemoveTourAsync(global::Norvivio.Bl.Ptz.RemoveTourRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload of RemoveTourAsync.
        return RemoveTourAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Опции удаления тура
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.RemoveTourResponse> RemoveTourAsync(global::Norvivio.Bl.Ptz.RemoveTourRequest request, grpc::CallOptions options)
      {
        // Async RemoveTour, the last of the 124 call wrappers, four for each of the 31 methods.
        return CallInvoker.AsyncUnaryCall(__Method_RemoveTour, null, options, request);
      }
      /// <summary>
      /// ClientBase calls this when it derives a client with changed settings, as WithHost does, so
      /// the derived client is again a TelemetryServiceClient; a subclass that does not override it
      /// gets copies of this base type.
      /// </summary>
      protected override TelemetryServiceClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new TelemetryServiceClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(TelemetryServiceBase serviceImpl)
    {
      // Builds the definition in one chain, adding each descriptor with the matching method group
      // of serviceImpl, so all 31 methods are registered whether or not they are overridden. There
      // is no null check here, so this overload needs a real implementation object; the binder
      // overload below accepts null.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_AcquireSessionId, serviceImpl.AcquireSessionId)
          .AddMethod(__Method_KeepAlive, serviceImpl.KeepAlive)
          .AddMethod(__Method_ReleaseSessionId, serviceImpl.ReleaseSessionId)
          .AddMethod(__Method_IsSessionAvailable, serviceImpl.IsSessionAvailable)
          .AddMethod(__Method_Move, serviceImpl.Move)
          .AddMethod(__Method_Zoom, serviceImpl.Zoom)
          .AddMethod(__Method_Focus, serviceImpl.Focus)
          .AddMethod(__Method_FocusAuto, serviceImpl.FocusAuto)
          .AddMethod(__Method_Iris, serviceImpl.Iris)
          .AddMethod(__Method_IrisAuto, serviceImpl.IrisAuto)
          .AddMethod(__Method_AbsoluteMove, serviceImpl.AbsoluteMove)
          .AddMethod(__Method_AbsoluteMoveNormalized, serviceImpl.AbsoluteMoveNormalized)
          .AddMethod(__Method_GetPositionInformation, serviceImpl.GetPositionInformation)
          .AddMethod(__Method_GetPositionInformationNormalized, serviceImpl.GetPositionInformationNormalized)
          .AddMethod(__Method_SetPreset, serviceImpl.SetPreset)
          .AddMethod(__Method_ConfigurePreset, serviceImpl.ConfigurePreset)
          .AddMethod(__Method_GoPreset, serviceImpl.GoPreset)
          .AddMethod(__Method_RemovePreset, serviceImpl.RemovePreset)
          .AddMethod(__Method_PointMove, serviceImpl.PointMove)
          .AddMethod(__Method_AreaZoom, serviceImpl.AreaZoom)
          .AddMethod(__Method_GetPresetsInfo, serviceImpl.GetPresetsInfo)
          .AddMethod(__Method_GetAuxiliaryOperations, serviceImpl.GetAuxiliaryOperations)
          .AddMethod(__Method_PerformAuxiliaryOperation, serviceImpl.PerformAuxiliaryOperation)
          .AddMethod(__Method_GetTours, serviceImpl.GetTours)
          .AddMethod(__Method_GetTourPoints, serviceImpl.GetTourPoints)
          .AddMethod(__Method_PlayTour, serviceImpl.PlayTour)
          .AddMethod(__Method_StopTour, serviceImpl.StopTour)
          .AddMethod(__Method_StartFillTour, serviceImpl.StartFillTour)
          .AddMethod(__Method_SetTourPoint, serviceImpl.SetTourPoint)
          .AddMethod(__Method_StopFillTour, serviceImpl.StopFillTour)
          .AddMethod(__Method_RemoveTour, serviceImpl.RemoveTour).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, TelemetryServiceBase serviceImpl)
    {
      // For each descriptor, serviceImpl being null passes a null handler, so the binder receives
      // every method's name and types without an implementation. The explicit UnaryServerMethod
      // delegate spells out request and response types, so a method whose signature differed from
      // its descriptor would fail to compile here.
      serviceBinder.AddMethod(__Method_AcquireSessionId, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Ptz.AcquireSessionRequest, global::Norvivio.Bl.Ptz.AcquireSessionResponse>(serviceImpl.AcquireSessionId));
      // KeepAlive handler: SessionRequest in, KeepAliveResponse out.
      serviceBinder.AddMethod(__Method_KeepAlive, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Ptz.SessionRequest, global::Norvivio.Bl.Ptz.KeepAliveResponse>(serviceImpl.KeepAlive));
      // ReleaseSessionId handler: SessionRequest in, Empty out.
      serviceBinder.AddMethod(__Method_ReleaseSessionId, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Ptz.SessionRequest, global::Google.Protobuf.WellKnownTypes.Empty>(serviceImpl.ReleaseSessionId));
      // IsSessionAvailable handler.
      serviceBinder.AddMethod(__Method_IsSessionAvailable, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Ptz.IsSessionAvailableRequest, global::Norvivio.Bl.Ptz.IsSessionAvailableResponse>(serviceImpl.IsSessionAvailable));
      // Move handler: MoveRequest in, Empty out.
      serviceBinder.AddMethod(__Method_Move, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Ptz.MoveRequest, global::Google.Protobuf.WellKnownTypes.Empty>(serviceImpl.Move));
      // Zoom handler, typed on CommonRequest like the Focus and Iris handlers.
      serviceBinder.AddMethod(__Method_Zoom, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Ptz.CommonRequest, global::Google.Protobuf.WellKnownTypes.Empty>(serviceImpl.Zoom));
      // Focus handler on CommonRequest.
      serviceBinder.AddMethod(__Method_Focus, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Ptz.CommonRequest, global::Google.Protobuf.WellKnownTypes.Empty>(serviceImpl.Focus));
      // FocusAuto handler on a bare SessionID.
      serviceBinder.AddMethod(__Method_FocusAuto, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Ptz.SessionID, global::Google.Protobuf.WellKnownTypes.Empty>(serviceImpl.FocusAuto));
      // Iris handler on CommonRequest.
      serviceBinder.AddMethod(__Method_Iris, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Ptz.CommonRequest, global::Google.Protobuf.WellKnownTypes.Empty>(serviceImpl.Iris));
      // IrisAuto handler on a bare SessionID.
      serviceBinder.AddMethod(__Method_IrisAuto, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Ptz.SessionID, global::Google.Protobuf.WellKnownTypes.Empty>(serviceImpl.IrisAuto));
      // AbsoluteMove handler.
      serviceBinder.AddMethod(__Method_AbsoluteMove, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Ptz.AbsoluteMoveRequest, global::Google.Protobuf.WellKnownTypes.Empty>(serviceImpl.AbsoluteMove));
      // AbsoluteMoveNormalized handler.
      serviceBinder.AddMethod(__Method_AbsoluteMoveNormalized, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Ptz.AbsoluteMoveNormalizedRequest, global::Google.Protobuf.WellKnownTypes.Empty>(serviceImpl.AbsoluteMoveNormalized));
      // GetPositionInformation handler.
      serviceBinder.AddMethod(__Method_GetPositionInformation, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Ptz.GetPositionInformationRequest, global::Norvivio.Bl.Ptz.GetPositionInformationResponse>(serviceImpl.GetPositionInformation));
      // GetPositionInformationNormalized handler; the same request type as the line above with a
      // different response type.
      serviceBinder.AddMethod(__Method_GetPositionInformationNormalized, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Ptz.GetPositionInformationRequest, global::Norvivio.Bl.Ptz.GetPositionInformationNormalizedResponse>(serviceImpl.GetPositionInformationNormalized));
      // SetPreset handler.
      serviceBinder.AddMethod(__Method_SetPreset, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Ptz.SetPresetRequest, global::Google.Protobuf.WellKnownTypes.Empty>(serviceImpl.SetPreset));
      // ConfigurePreset handler.
      serviceBinder.AddMethod(__Method_ConfigurePreset, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Ptz.ConfigurePresetRequest, global::Google.Protobuf.WellKnownTypes.Empty>(serviceImpl.ConfigurePreset));
      // GoPreset handler.
      serviceBinder.AddMethod(__Method_GoPreset, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Ptz.GoPresetRequest, global::Google.Protobuf.WellKnownTypes.Empty>(serviceImpl.GoPreset));
      // RemovePreset handler.
      serviceBinder.AddMethod(__Method_RemovePreset, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Ptz.RemovePresetRequest, global::Google.Protobuf.WellKnownTypes.Empty>(serviceImpl.RemovePreset));
      // PointMove handler.
      serviceBinder.AddMethod(__Method_PointMove, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Ptz.PointMoveRequest, global::Google.Protobuf.WellKnownTypes.Empty>(serviceImpl.PointMove));
      // AreaZoom handler.
      serviceBinder.AddMethod(__Method_AreaZoom, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Ptz.AreaZoomRequest, global::Google.Protobuf.WellKnownTypes.Empty>(serviceImpl.AreaZoom));
      // GetPresetsInfo handler, returning PresetCollectionResponse.
      serviceBinder.AddMethod(__Method_GetPresetsInfo, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Ptz.GetPresetsInfoRequest, global::Norvivio.Bl.Ptz.PresetCollectionResponse>(serviceImpl.GetPresetsInfo));
      // GetAuxiliaryOperations handler.
      serviceBinder.AddMethod(__Method_GetAuxiliaryOperations, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Ptz.GetAuxiliaryOperationsRequest, global::Norvivio.Bl.Ptz.GetAuxiliaryOperationsResponse>(serviceImpl.GetAuxiliaryOperations));
      // PerformAuxiliaryOperation handler.
      serviceBinder.AddMethod(__Method_PerformAuxiliaryOperation, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Ptz.PerformAuxiliaryOperationRequest, global::Norvivio.Bl.Ptz.PerformAuxiliaryOperationResponse>(serviceImpl.PerformAuxiliaryOperation));
      // GetTours handler.
      serviceBinder.AddMethod(__Method_GetTours, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Ptz.GetToursRequest, global::Norvivio.Bl.Ptz.GetToursResponse>(serviceImpl.GetTours));
      // GetTourPoints handler.
      serviceBinder.AddMethod(__Method_GetTourPoints, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Ptz.GetTourPointsRequest, global::Norvivio.Bl.Ptz.GetTourPointsResponse>(serviceImpl.GetTourPoints));
      // PlayTour handler.
      serviceBinder.AddMethod(__Method_PlayTour, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Ptz.PlayTourRequest, global::Norvivio.Bl.Ptz.PlayTourResponse>(serviceImpl.PlayTour));
      // StopTour handler.
      serviceBinder.AddMethod(__Method_StopTour, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Ptz.StopTourRequest, global::Norvivio.Bl.Ptz.StopTourResponse>(serviceImpl.StopTour));
      // StartFillTour handler.
      serviceBinder.AddMethod(__Method_StartFillTour, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Ptz.StartFillTourRequest, global::Norvivio.Bl.Ptz.StartFillTourResponse>(serviceImpl.StartFillTour));
      // SetTourPoint handler.
      serviceBinder.AddMethod(__Method_SetTourPoint, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Ptz.SetTourPointRequest, global::Norvivio.Bl.Ptz.SetTourPointResponse>(serviceImpl.SetTourPoint));
      // StopFillTour handler.
      serviceBinder.AddMethod(__Method_StopFillTour, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Ptz.StopFillTourRequest, global::Norvivio.Bl.Ptz.StopFillTourResponse>(serviceImpl.StopFillTour));
      // RemoveTour handler, the last of 31; the order matches the builder overload.
      serviceBinder.AddMethod(__Method_RemoveTour, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Ptz.RemoveTourRequest, global::Norvivio.Bl.Ptz.RemoveTourResponse>(serviceImpl.RemoveTour));
    }

    /// <summary>
    /// Generic static holder: the runtime creates one closed class per message type T, so each type
    /// gets its own field, set once the first time that closed type is used.
    /// </summary>
    static class __Helper_MessageCache<T>
    {
      /// <summary>
      /// True when T implements IBufferMessage; IsAssignableFrom on the interface's TypeInfo checks
      /// this once per T, and __Helper_DeserializeMessage reads the result to choose between the
      /// in-place sequence path and the copied-array path.
      /// </summary>
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

  }
}
#endregion
