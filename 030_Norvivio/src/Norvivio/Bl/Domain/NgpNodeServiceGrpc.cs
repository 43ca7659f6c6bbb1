#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Norvivio.Bl.Domain {
  public static partial class NgpNodeService
  {
    static readonly string __ServiceName = "norvivio.bl.domain.NgpNodeService";

    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
    {
      #if !GRPC_DISABLE_PROTOBUF_BUFFER_SERIALIZATION
      if (message is global::Google.Protobuf.IBufferMessage)
      {
        context.SetPayloadLength(message.CalculateSize());
        global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
        context.Complete();
        return;
      }
      #endif
      context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
    }

    static class __Helper_MessageCache<T>
    {
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
    {
      #if !GRPC_DISABLE_PROTOBUF_BUFFER_SERIALIZATION
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      #endif
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.ListCamerasRequest> __Marshaller_norvivio_bl_domain_ListCamerasRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Domain.ListCamerasRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.ListCamerasResponse> __Marshaller_norvivio_bl_domain_ListCamerasResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Domain.ListCamerasResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.BatchGetCamerasRequest> __Marshaller_norvivio_bl_domain_BatchGetCamerasRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Domain.BatchGetCamerasRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.BatchGetCamerasResponse> __Marshaller_norvivio_bl_domain_BatchGetCamerasResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Domain.BatchGetCamerasResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.GetCamerasByComponentsRequest> __Marshaller_norvivio_bl_domain_GetCamerasByComponentsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Domain.GetCamerasByComponentsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.GetCamerasByComponentsResponse> __Marshaller_norvivio_bl_domain_GetCamerasByComponentsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Domain.GetCamerasByComponentsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.ListArchivesRequest> __Marshaller_norvivio_bl_domain_ListArchivesRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Domain.ListArchivesRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.ListArchivesResponse> __Marshaller_norvivio_bl_domain_ListArchivesResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Domain.ListArchivesResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.BatchGetArchivesRequest> __Marshaller_norvivio_bl_domain_BatchGetArchivesRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Domain.BatchGetArchivesRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.BatchGetArchivesResponse> __Marshaller_norvivio_bl_domain_BatchGetArchivesResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Domain.BatchGetArchivesResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.ListControlPanelsRequest> __Marshaller_norvivio_bl_domain_ListControlPanelsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Domain.ListControlPanelsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.ListControlPanelsResponse> __Marshaller_norvivio_bl_domain_ListControlPanelsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Domain.ListControlPanelsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.BatchGetControlPanelsRequest> __Marshaller_norvivio_bl_domain_BatchGetControlPanelsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Domain.BatchGetControlPanelsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.BatchGetControlPanelsResponse> __Marshaller_norvivio_bl_domain_BatchGetControlPanelsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Domain.BatchGetControlPanelsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.ListCommonDevicesRequest> __Marshaller_norvivio_bl_domain_ListCommonDevicesRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Domain.ListCommonDevicesRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.ListCommonDevicesResponse> __Marshaller_norvivio_bl_domain_ListCommonDevicesResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Domain.ListCommonDevicesResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.BatchGetCommonDevicesRequest> __Marshaller_norvivio_bl_domain_BatchGetCommonDevicesRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Domain.BatchGetCommonDevicesRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.BatchGetCommonDevicesResponse> __Marshaller_norvivio_bl_domain_BatchGetCommonDevicesResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Domain.BatchGetCommonDevicesResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.ListComponentsRequest> __Marshaller_norvivio_bl_domain_ListComponentsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Domain.ListComponentsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.ListComponentsResponse> __Marshaller_norvivio_bl_domain_ListComponentsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Domain.ListComponentsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.ListGlobalTrackerMapsRequest> __Marshaller_norvivio_bl_domain_ListGlobalTrackerMapsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Domain.ListGlobalTrackerMapsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.ListGlobalTrackerMapsResponse> __Marshaller_norvivio_bl_domain_ListGlobalTrackerMapsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Domain.ListGlobalTrackerMapsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.ListGlobalTrackersRequest> __Marshaller_norvivio_bl_domain_ListGlobalTrackersRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Domain.ListGlobalTrackersRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.ListGlobalTrackersResponse> __Marshaller_norvivio_bl_domain_ListGlobalTrackersResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Domain.ListGlobalTrackersResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.ListGlobalTrackerCamerasInternalRequest> __Marshaller_norvivio_bl_domain_ListGlobalTrackerCamerasInternalRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Domain.ListGlobalTrackerCamerasInternalRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.ListGlobalTrackerCamerasResponse> __Marshaller_norvivio_bl_domain_ListGlobalTrackerCamerasResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Domain.ListGlobalTrackerCamerasResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.GetSelfInfoRequest> __Marshaller_norvivio_bl_domain_GetSelfInfoRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Domain.GetSelfInfoRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.GetSelfInfoResponse> __Marshaller_norvivio_bl_domain_GetSelfInfoResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Domain.GetSelfInfoResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.ListAcfaComponentsRequest> __Marshaller_norvivio_bl_domain_ListAcfaComponentsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Domain.ListAcfaComponentsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Domain.ListAcfaComponentsResponse> __Marshaller_norvivio_bl_domain_ListAcfaComponentsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Domain.ListAcfaComponentsResponse.Parser));

    static readonly grpc::Method<global::Norvivio.Bl.Domain.ListCamerasRequest, global::Norvivio.Bl.Domain.ListCamerasResponse> __Method_ListCameras = new grpc::Method<global::Norvivio.Bl.Domain.ListCamerasRequest, global::Norvivio.Bl.Domain.ListCamerasResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListCameras",
        __Marshaller_norvivio_bl_domain_ListCamerasRequest,
        __Marshaller_norvivio_bl_domain_ListCamerasResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Domain.BatchGetCamerasRequest, global::Norvivio.Bl.Domain.BatchGetCamerasResponse> __Method_BatchGetCameras = new grpc::Method<global::Norvivio.Bl.Domain.BatchGetCamerasRequest, global::Norvivio.Bl.Domain.BatchGetCamerasResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "BatchGetCameras",
        __Marshaller_norvivio_bl_domain_BatchGetCamerasRequest,
        __Marshaller_norvivio_bl_domain_BatchGetCamerasResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Domain.GetCamerasByComponentsRequest, global::Norvivio.Bl.Domain.GetCamerasByComponentsResponse> __Method_GetCamerasByComponents = new grpc::Method<global::Norvivio.Bl.Domain.GetCamerasByComponentsRequest, global::Norvivio.Bl.Domain.GetCamerasByComponentsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetCamerasByComponents",
        __Marshaller_norvivio_bl_domain_GetCamerasByComponentsRequest,
        __Marshaller_norvivio_bl_domain_GetCamerasByComponentsResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Domain.ListArchivesRequest, global::Norvivio.Bl.Domain.ListArchivesResponse> __Method_ListArchives = new grpc::Method<global::Norvivio.Bl.Domain.ListArchivesRequest, global::Norvivio.Bl.Domain.ListArchivesResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListArchives",
        __Marshaller_norvivio_bl_domain_ListArchivesRequest,
        __Marshaller_norvivio_bl_domain_ListArchivesResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Domain.BatchGetArchivesRequest, global::Norvivio.Bl.Domain.BatchGetArchivesResponse> __Method_BatchGetArchives = new grpc::Method<global::Norvivio.Bl.Domain.BatchGetArchivesRequest, global::Norvivio.Bl.Domain.BatchGetArchivesResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "BatchGetArchives",
        __Marshaller_norvivio_bl_domain_BatchGetArchivesRequest,
        __Marshaller_norvivio_bl_domain_BatchGetArchivesResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Domain.ListControlPanelsRequest, global::Norvivio.Bl.Domain.ListControlPanelsResponse> __Method_ListControlPanels = new grpc::Method<global::Norvivio.Bl.Domain.ListControlPanelsRequest, global::Norvivio.Bl.Domain.ListControlPanelsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListControlPanels",
        __Marshaller_norvivio_bl_domain_ListControlPanelsRequest,
        __Marshaller_norvivio_bl_domain_ListControlPanelsResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Domain.BatchGetControlPanelsRequest, global::Norvivio.Bl.Domain.BatchGetControlPanelsResponse> __Method_BatchGetControlPanels = new grpc::Method<global::Norvivio.Bl.Domain.BatchGetControlPanelsRequest, global::Norvivio.Bl.Domain.BatchGetControlPanelsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "BatchGetControlPanels",
        __Marshaller_norvivio_bl_domain_BatchGetControlPanelsRequest,
        __Marshaller_norvivio_bl_domain_BatchGetControlPanelsResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Domain.ListCommonDevicesRequest, global::Norvivio.Bl.Domain.ListCommonDevicesResponse> __Method_ListCommonDevices = new grpc::Method<global::Norvivio.Bl.Domain.ListCommonDevicesRequest, global::Norvivio.Bl.Domain.ListCommonDevicesResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListCommonDevices",
        __Marshaller_norvivio_bl_domain_ListCommonDevicesRequest,
        __Marshaller_norvivio_bl_domain_ListCommonDevicesResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Domain.BatchGetCommonDevicesRequest, global::Norvivio.Bl.Domain.BatchGetCommonDevicesResponse> __Method_BatchGetCommonDevices = new grpc::Method<global::Norvivio.Bl.Domain.BatchGetCommonDevicesRequest, global::Norvivio.Bl.Domain.BatchGetCommonDevicesResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "BatchGetCommonDevices",
        __Marshaller_norvivio_bl_domain_BatchGetCommonDevicesRequest,
        __Marshaller_norvivio_bl_domain_BatchGetCommonDevicesResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Domain.ListComponentsRequest, global::Norvivio.Bl.Domain.ListComponentsResponse> __Method_ListComponents = new grpc::Method<global::Norvivio.Bl.Domain.ListComponentsRequest, global::Norvivio.Bl.Domain.ListComponentsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListComponents",
        __Marshaller_norvivio_bl_domain_ListComponentsRequest,
        __Marshaller_norvivio_bl_domain_ListComponentsResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Domain.ListGlobalTrackerMapsRequest, global::Norvivio.Bl.Domain.ListGlobalTrackerMapsResponse> __Method_ListGlobalTrackerMaps = new grpc::Method<global::Norvivio.Bl.Domain.ListGlobalTrackerMapsRequest, global::Norvivio.Bl.Domain.ListGlobalTrackerMapsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListGlobalTrackerMaps",
        __Marshaller_norvivio_bl_domain_ListGlobalTrackerMapsRequest,
        __Marshaller_norvivio_bl_domain_ListGlobalTrackerMapsResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Domain.ListGlobalTrackersRequest, global::Norvivio.Bl.Domain.ListGlobalTrackersResponse> __Method_ListGlobalTrackers = new grpc::Method<global::Norvivio.Bl.Domain.ListGlobalTrackersRequest, global::Norvivio.Bl.Domain.ListGlobalTrackersResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListGlobalTrackers",
        __Marshaller_norvivio_bl_domain_ListGlobalTrackersRequest,
        __Marshaller_norvivio_bl_domain_ListGlobalTrackersResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Domain.ListGlobalTrackerCamerasInternalRequest, global::Norvivio.Bl.Domain.ListGlobalTrackerCamerasResponse> __Method_ListGlobalTrackerCameras = new grpc::Method<global::Norvivio.Bl.Domain.ListGlobalTrackerCamerasInternalRequest, global::Norvivio.Bl.Domain.ListGlobalTrackerCamerasResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListGlobalTrackerCameras",
        __Marshaller_norvivio_bl_domain_ListGlobalTrackerCamerasInternalRequest,
        __Marshaller_norvivio_bl_domain_ListGlobalTrackerCamerasResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Domain.GetSelfInfoRequest, global::Norvivio.Bl.Domain.GetSelfInfoResponse> __Method_GetSelfInfo = new grpc::Method<global::Norvivio.Bl.Domain.GetSelfInfoRequest, global::Norvivio.Bl.Domain.GetSelfInfoResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetSelfInfo",
        __Marshaller_norvivio_bl_domain_GetSelfInfoRequest,
        __Marshaller_norvivio_bl_domain_GetSelfInfoResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Domain.ListAcfaComponentsRequest, global::Norvivio.Bl.Domain.ListAcfaComponentsResponse> __Method_ListAcfaComponents = new grpc::Method<global::Norvivio.Bl.Domain.ListAcfaComponentsRequest, global::Norvivio.Bl.Domain.ListAcfaComponentsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListAcfaComponents",
        __Marshaller_norvivio_bl_domain_ListAcfaComponentsRequest,
        __Marshaller_norvivio_bl_domain_ListAcfaComponentsResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      get { return global::Norvivio.Bl.Domain.DomainInternalReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of NgpNodeService</summary>
    [grpc::BindServiceMethod(typeof(NgpNodeService), "BindService")]
    public abstract partial class NgpNodeServiceBase
    {
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Domain.ListCamerasResponse> ListCameras(global::Norvivio.Bl.Domain.ListCamerasRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Domain.BatchGetCamerasResponse> BatchGetCameras(global::Norvivio.Bl.Domain.BatchGetCamerasRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Domain.GetCamerasByComponentsResponse> GetCamerasByComponents(global::Norvivio.Bl.Domain.GetCamerasByComponentsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Domain.ListArchivesResponse> ListArchives(global::Norvivio.Bl.Domain.ListArchivesRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Domain.BatchGetArchivesResponse> BatchGetArchives(global::Norvivio.Bl.Domain.BatchGetArchivesRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Domain.ListControlPanelsResponse> ListControlPanels(global::Norvivio.Bl.Domain.ListControlPanelsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Domain.BatchGetControlPanelsResponse> BatchGetControlPanels(global::Norvivio.Bl.Domain.BatchGetControlPanelsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Domain.ListCommonDevicesResponse> ListCommonDevices(global::Norvivio.Bl.Domain.ListCommonDevicesRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Domain.BatchGetCommonDevicesResponse> BatchGetCommonDevices(global::Norvivio.Bl.Domain.BatchGetCommonDevicesRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Domain.ListComponentsResponse> ListComponents(global::Norvivio.Bl.Domain.ListComponentsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Domain.ListGlobalTrackerMapsResponse> ListGlobalTrackerMaps(global::Norvivio.Bl.Domain.ListGlobalTrackerMapsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Domain.ListGlobalTrackersResponse> ListGlobalTrackers(global::Norvivio.Bl.Domain.ListGlobalTrackersRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Domain.ListGlobalTrackerCamerasResponse> ListGlobalTrackerCameras(global::Norvivio.Bl.Domain.ListGlobalTrackerCamerasInternalRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Domain.GetSelfInfoResponse> GetSelfInfo(global::Norvivio.Bl.Domain.GetSelfInfoRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Domain.ListAcfaComponentsResponse> ListAcfaComponents(global::Norvivio.Bl.Domain.ListAcfaComponentsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for NgpNodeService</summary>
    public partial class NgpNodeServiceClient : grpc::ClientBase<NgpNodeServiceClient>
    {
      /// <summary>Creates a new client for NgpNodeService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public NgpNodeServiceClient(grpc::ChannelBase channel) : base(channel)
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

      public virtual global::Norvivio.Bl.Domain.ListCamerasResponse ListCameras(global::Norvivio.Bl.Domain.ListCamerasRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListCameras(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Domain.ListCamerasResponse ListCameras(global::Norvivio.Bl.Domain.ListCamerasRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ListCameras, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.ListCamerasResponse> ListCamerasAsync(global::Norvivio.Bl.Domain.ListCamerasRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListCamerasAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.ListCamerasResponse> ListCamerasAsync(global::Norvivio.Bl.Domain.ListCamerasRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ListCameras, null, options, request);
      }
      public virtual global::Norvivio.Bl.Domain.BatchGetCamerasResponse BatchGetCameras(global::Norvivio.Bl.Domain.BatchGetCamerasRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetCameras(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Domain.BatchGetCamerasResponse BatchGetCameras(global::Norvivio.Bl.Domain.BatchGetCamerasRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_BatchGetCameras, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.BatchGetCamerasResponse> BatchGetCamerasAsync(global::Norvivio.Bl.Domain.BatchGetCamerasRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetCamerasAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.BatchGetCamerasResponse> BatchGetCamerasAsync(global::Norvivio.Bl.Domain.BatchGetCamerasRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_BatchGetCameras, null, options, request);
      }
      public virtual global::Norvivio.Bl.Domain.GetCamerasByComponentsResponse GetCamerasByComponents(global::Norvivio.Bl.Domain.GetCamerasByComponentsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetCamerasByComponents(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Domain.GetCamerasByComponentsResponse GetCamerasByComponents(global::Norvivio.Bl.Domain.GetCamerasByComponentsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetCamerasByComponents, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.GetCamerasByComponentsResponse> GetCamerasByComponentsAsync(global::Norvivio.Bl.Domain.GetCamerasByComponentsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetCamerasByComponentsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.GetCamerasByComponentsResponse> GetCamerasByComponentsAsync(global::Norvivio.Bl.Domain.GetCamerasByComponentsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetCamerasByComponents, null, options, request);
      }
      public virtual global::Norvivio.Bl.Domain.ListArchivesResponse ListArchives(global::Norvivio.Bl.Domain.ListArchivesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListArchives(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Domain.ListArchivesResponse ListArchives(global::Norvivio.Bl.Domain.ListArchivesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ListArchives, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.ListArchivesResponse> ListArchivesAsync(global::Norvivio.Bl.Domain.ListArchivesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListArchivesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.ListArchivesResponse> ListArchivesAsync(global::Norvivio.Bl.Domain.ListArchivesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ListArchives, null, options, request);
      }
      public virtual global::Norvivio.Bl.Domain.BatchGetArchivesResponse BatchGetArchives(global::Norvivio.Bl.Domain.BatchGetArchivesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetArchives(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Domain.BatchGetArchivesResponse BatchGetArchives(global::Norvivio.Bl.Domain.BatchGetArchivesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_BatchGetArchives, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.BatchGetArchivesResponse> BatchGetArchivesAsync(global::Norvivio.Bl.Domain.BatchGetArchivesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetArchivesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.BatchGetArchivesResponse> BatchGetArchivesAsync(global::Norvivio.Bl.Domain.BatchGetArchivesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_BatchGetArchives, null, options, request);
      }
      public virtual global::Norvivio.Bl.Domain.ListControlPanelsResponse ListControlPanels(global::Norvivio.Bl.Domain.ListControlPanelsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListControlPanels(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Domain.ListControlPanelsResponse ListControlPanels(global::Norvivio.Bl.Domain.ListControlPanelsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ListControlPanels, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.ListControlPanelsResponse> ListControlPanelsAsync(global::Norvivio.Bl.Domain.ListControlPanelsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListControlPanelsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.ListControlPanelsResponse> ListControlPanelsAsync(global::Norvivio.Bl.Domain.ListControlPanelsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ListControlPanels, null, options, request);
      }
      public virtual global::Norvivio.Bl.Domain.BatchGetControlPanelsResponse BatchGetControlPanels(global::Norvivio.Bl.Domain.BatchGetControlPanelsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetControlPanels(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Domain.BatchGetControlPanelsResponse BatchGetControlPanels(global::Norvivio.Bl.Domain.BatchGetControlPanelsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_BatchGetControlPanels, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.BatchGetControlPanelsResponse> BatchGetControlPanelsAsync(global::Norvivio.Bl.Domain.BatchGetControlPanelsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetControlPanelsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.BatchGetControlPanelsResponse> BatchGetControlPanelsAsync(global::Norvivio.Bl.Domain.BatchGetControlPanelsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_BatchGetControlPanels, null, options, request);
      }
      public virtual global::Norvivio.Bl.Domain.ListCommonDevicesResponse ListCommonDevices(global::Norvivio.Bl.Domain.ListCommonDevicesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListCommonDevices(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Domain.ListCommonDevicesResponse ListCommonDevices(global::Norvivio.Bl.Domain.ListCommonDevicesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ListCommonDevices, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.ListCommonDevicesResponse> ListCommonDevicesAsync(global::Norvivio.Bl.Domain.ListCommonDevicesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListCommonDevicesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.ListCommonDevicesResponse> ListCommonDevicesAsync(global::Norvivio.Bl.Domain.ListCommonDevicesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ListCommonDevices, null, options, request);
      }
      public virtual global::Norvivio.Bl.Domain.BatchGetCommonDevicesResponse BatchGetCommonDevices(global::Norvivio.Bl.Domain.BatchGetCommonDevicesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetCommonDevices(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Domain.BatchGetCommonDevicesResponse BatchGetCommonDevices(global::Norvivio.Bl.Domain.BatchGetCommonDevicesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_BatchGetCommonDevices, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.BatchGetCommonDevicesResponse> BatchGetCommonDevicesAsync(global::Norvivio.Bl.Domain.BatchGetCommonDevicesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetCommonDevicesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.BatchGetCommonDevicesResponse> BatchGetCommonDevicesAsync(global::Norvivio.Bl.Domain.BatchGetCommonDevicesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_BatchGetCommonDevices, null, options, request);
      }
      public virtual global::Norvivio.Bl.Domain.ListComponentsResponse ListComponents(global::Norvivio.Bl.Domain.ListComponentsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListComponents(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Domain.ListComponentsResponse ListComponents(global::Norvivio.Bl.Domain.ListComponentsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ListComponents, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.ListComponentsResponse> ListComponentsAsync(global::Norvivio.Bl.Domain.ListComponentsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListComponentsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.ListComponentsResponse> ListComponentsAsync(global::Norvivio.Bl.Domain.ListComponentsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ListComponents, null, options, request);
      }
      public virtual global::Norvivio.Bl.Domain.ListGlobalTrackerMapsResponse ListGlobalTrackerMaps(global::Norvivio.Bl.Domain.ListGlobalTrackerMapsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListGlobalTrackerMaps(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Domain.ListGlobalTrackerMapsResponse ListGlobalTrackerMaps(global::Norvivio.Bl.Domain.ListGlobalTrackerMapsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ListGlobalTrackerMaps, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.ListGlobalTrackerMapsResponse> ListGlobalTrackerMapsAsync(global::Norvivio.Bl.Domain.ListGlobalTrackerMapsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListGlobalTrackerMapsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.ListGlobalTrackerMapsResponse> ListGlobalTrackerMapsAsync(global::Norvivio.Bl.Domain.ListGlobalTrackerMapsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ListGlobalTrackerMaps, null, options, request);
      }
      public virtual global::Norvivio.Bl.Domain.ListGlobalTrackersResponse ListGlobalTrackers(global::Norvivio.Bl.Domain.ListGlobalTrackersRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListGlobalTrackers(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Domain.ListGlobalTrackersResponse ListGlobalTrackers(global::Norvivio.Bl.Domain.ListGlobalTrackersRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ListGlobalTrackers, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.ListGlobalTrackersResponse> ListGlobalTrackersAsync(global::Norvivio.Bl.Domain.ListGlobalTrackersRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListGlobalTrackersAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.ListGlobalTrackersResponse> ListGlobalTrackersAsync(global::Norvivio.Bl.Domain.ListGlobalTrackersRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ListGlobalTrackers, null, options, request);
      }
      public virtual global::Norvivio.Bl.Domain.ListGlobalTrackerCamerasResponse ListGlobalTrackerCameras(global::Norvivio.Bl.Domain.ListGlobalTrackerCamerasInternalRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListGlobalTrackerCameras(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Domain.ListGlobalTrackerCamerasResponse ListGlobalTrackerCameras(global::Norvivio.Bl.Domain.ListGlobalTrackerCamerasInternalRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ListGlobalTrackerCameras, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.ListGlobalTrackerCamerasResponse> ListGlobalTrackerCamerasAsync(global::Norvivio.Bl.Domain.ListGlobalTrackerCamerasInternalRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListGlobalTrackerCamerasAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.ListGlobalTrackerCamerasResponse> ListGlobalTrackerCamerasAsync(global::Norvivio.Bl.Domain.ListGlobalTrackerCamerasInternalRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ListGlobalTrackerCameras, null, options, request);
      }
      public virtual global::Norvivio.Bl.Domain.GetSelfInfoResponse GetSelfInfo(global::Norvivio.Bl.Domain.GetSelfInfoRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSelfInfo(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Domain.GetSelfInfoResponse GetSelfInfo(global::Norvivio.Bl.Domain.GetSelfInfoRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetSelfInfo, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.GetSelfInfoResponse> GetSelfInfoAsync(global::Norvivio.Bl.Domain.GetSelfInfoRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSelfInfoAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.GetSelfInfoResponse> GetSelfInfoAsync(global::Norvivio.Bl.Domain.GetSelfInfoRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetSelfInfo, null, options, request);
      }
      public virtual global::Norvivio.Bl.Domain.ListAcfaComponentsResponse ListAcfaComponents(global::Norvivio.Bl.Domain.ListAcfaComponentsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListAcfaComponents(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Domain.ListAcfaComponentsResponse ListAcfaComponents(global::Norvivio.Bl.Domain.ListAcfaComponentsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ListAcfaComponents, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.ListAcfaComponentsResponse> ListAcfaComponentsAsync(global::Norvivio.Bl.Domain.ListAcfaComponentsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListAcfaComponentsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Domain.ListAcfaComponentsResponse> ListAcfaComponentsAsync(global::Norvivio.Bl.Domain.ListAcfaComponentsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ListAcfaComponents, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override NgpNodeServiceClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new NgpNodeServiceClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(NgpNodeServiceBase serviceImpl)
    {
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_ListCameras, serviceImpl.ListCameras)
          .AddMethod(__Method_BatchGetCameras, serviceImpl.BatchGetCameras)
          .AddMethod(__Method_GetCamerasByComponents, serviceImpl.GetCamerasByComponents)
          .AddMethod(__Method_ListArchives, serviceImpl.ListArchives)
          .AddMethod(__Method_BatchGetArchives, serviceImpl.BatchGetArchives)
          .AddMethod(__Method_ListControlPanels, serviceImpl.ListControlPanels)
          .AddMethod(__Method_BatchGetControlPanels, serviceImpl.BatchGetControlPanels)
          .AddMethod(__Method_ListCommonDevices, serviceImpl.ListCommonDevices)
          .AddMethod(__Method_BatchGetCommonDevices, serviceImpl.BatchGetCommonDevices)
          .AddMethod(__Method_ListComponents, serviceImpl.ListComponents)
          .AddMethod(__Method_ListGlobalTrackerMaps, serviceImpl.ListGlobalTrackerMaps)
          .AddMethod(__Method_ListGlobalTrackers, serviceImpl.ListGlobalTrackers)
          .AddMethod(__Method_ListGlobalTrackerCameras, serviceImpl.ListGlobalTrackerCameras)
          .AddMethod(__Method_GetSelfInfo, serviceImpl.GetSelfInfo)
          .AddMethod(__Method_ListAcfaComponents, serviceImpl.ListAcfaComponents).Build();
    }

    /// <summary>Register service method implementations with a service binder. Useful when customizing the service binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, NgpNodeServiceBase serviceImpl)
    {
      serviceBinder.AddMethod(__Method_ListCameras, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Domain.ListCamerasRequest, global::Norvivio.Bl.Domain.ListCamerasResponse>(serviceImpl.ListCameras));
      serviceBinder.AddMethod(__Method_BatchGetCameras, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Domain.BatchGetCamerasRequest, global::Norvivio.Bl.Domain.BatchGetCamerasResponse>(serviceImpl.BatchGetCameras));
      serviceBinder.AddMethod(__Method_GetCamerasByComponents, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Domain.GetCamerasByComponentsRequest, global::Norvivio.Bl.Domain.GetCamerasByComponentsResponse>(serviceImpl.GetCamerasByComponents));
      serviceBinder.AddMethod(__Method_ListArchives, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Domain.ListArchivesRequest, global::Norvivio.Bl.Domain.ListArchivesResponse>(serviceImpl.ListArchives));
      serviceBinder.AddMethod(__Method_BatchGetArchives, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Domain.BatchGetArchivesRequest, global::Norvivio.Bl.Domain.BatchGetArchivesResponse>(serviceImpl.BatchGetArchives));
      serviceBinder.AddMethod(__Method_ListControlPanels, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Domain.ListControlPanelsRequest, global::Norvivio.Bl.Domain.ListControlPanelsResponse>(serviceImpl.ListControlPanels));
      serviceBinder.AddMethod(__Method_BatchGetControlPanels, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Domain.BatchGetControlPanelsRequest, global::Norvivio.Bl.Domain.BatchGetControlPanelsResponse>(serviceImpl.BatchGetControlPanels));
      serviceBinder.AddMethod(__Method_ListCommonDevices, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Domain.ListCommonDevicesRequest, global::Norvivio.Bl.Domain.ListCommonDevicesResponse>(serviceImpl.ListCommonDevices));
      serviceBinder.AddMethod(__Method_BatchGetCommonDevices, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Domain.BatchGetCommonDevicesRequest, global::Norvivio.Bl.Domain.BatchGetCommonDevicesResponse>(serviceImpl.BatchGetCommonDevices));
      serviceBinder.AddMethod(__Method_ListComponents, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Domain.ListComponentsRequest, global::Norvivio.Bl.Domain.ListComponentsResponse>(serviceImpl.ListComponents));
      serviceBinder.AddMethod(__Method_ListGlobalTrackerMaps, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Domain.ListGlobalTrackerMapsRequest, global::Norvivio.Bl.Domain.ListGlobalTrackerMapsResponse>(serviceImpl.ListGlobalTrackerMaps));
      serviceBinder.AddMethod(__Method_ListGlobalTrackers, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Domain.ListGlobalTrackersRequest, global::Norvivio.Bl.Domain.ListGlobalTrackersResponse>(serviceImpl.ListGlobalTrackers));
      serviceBinder.AddMethod(__Method_ListGlobalTrackerCameras, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Domain.ListGlobalTrackerCamerasInternalRequest, global::Norvivio.Bl.Domain.ListGlobalTrackerCamerasResponse>(serviceImpl.ListGlobalTrackerCameras));
      serviceBinder.AddMethod(__Method_GetSelfInfo, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Domain.GetSelfInfoRequest, global::Norvivio.Bl.Domain.GetSelfInfoResponse>(serviceImpl.GetSelfInfo));
      serviceBinder.AddMethod(__Method_ListAcfaComponents, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Domain.ListAcfaComponentsRequest, global::Norvivio.Bl.Domain.ListAcfaComponentsResponse>(serviceImpl.ListAcfaComponents));
    }

  }
}
#endregion
