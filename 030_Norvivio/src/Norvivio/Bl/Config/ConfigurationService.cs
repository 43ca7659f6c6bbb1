#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Norvivio.Bl.Config {
  public static class ConfigurationService
  {
    static readonly string __ServiceName = "norvivio.bl.config.ConfigurationService";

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

    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.ListUnitsRequest> __Marshaller_norvivio_bl_config_ListUnitsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Config.ListUnitsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.ListUnitsResponse> __Marshaller_norvivio_bl_config_ListUnitsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Config.ListUnitsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.ListUnitsStreamRequest> __Marshaller_norvivio_bl_config_ListUnitsStreamRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Config.ListUnitsStreamRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.ListUnitsByAccessPointsRequest> __Marshaller_norvivio_bl_config_ListUnitsByAccessPointsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Config.ListUnitsByAccessPointsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.ListUnitsByAccessPointsStreamRequest> __Marshaller_norvivio_bl_config_ListUnitsByAccessPointsStreamRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Config.ListUnitsByAccessPointsStreamRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.ChangeConfigRequest> __Marshaller_norvivio_bl_config_ChangeConfigRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Config.ChangeConfigRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.ChangeConfigResponse> __Marshaller_norvivio_bl_config_ChangeConfigResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Config.ChangeConfigResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.ListTemplatesRequest> __Marshaller_norvivio_bl_config_ListTemplatesRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Config.ListTemplatesRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.ListTemplatesResponse> __Marshaller_norvivio_bl_config_ListTemplatesResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Config.ListTemplatesResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.ChangeTemplatesRequest> __Marshaller_norvivio_bl_config_ChangeTemplatesRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Config.ChangeTemplatesRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.ChangeTemplatesResponse> __Marshaller_norvivio_bl_config_ChangeTemplatesResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Config.ChangeTemplatesResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.SetTemplateAssignmentsRequest> __Marshaller_norvivio_bl_config_SetTemplateAssignmentsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Config.SetTemplateAssignmentsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.SetTemplateAssignmentsResponse> __Marshaller_norvivio_bl_config_SetTemplateAssignmentsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Config.SetTemplateAssignmentsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.BatchGetTemplatesRequest> __Marshaller_norvivio_bl_config_BatchGetTemplatesRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Config.BatchGetTemplatesRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.BatchGetTemplatesResponse> __Marshaller_norvivio_bl_config_BatchGetTemplatesResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Config.BatchGetTemplatesResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.BatchGetFactoriesRequest> __Marshaller_norvivio_bl_config_BatchGetFactoriesRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Config.BatchGetFactoriesRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Config.BatchGetFactoriesResponse> __Marshaller_norvivio_bl_config_BatchGetFactoriesResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Config.BatchGetFactoriesResponse.Parser));

    static readonly grpc::Method<global::Norvivio.Bl.Config.ListUnitsRequest, global::Norvivio.Bl.Config.ListUnitsResponse> __Method_ListUnits = new grpc::Method<global::Norvivio.Bl.Config.ListUnitsRequest, global::Norvivio.Bl.Config.ListUnitsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListUnits",
        __Marshaller_norvivio_bl_config_ListUnitsRequest,
        __Marshaller_norvivio_bl_config_ListUnitsResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Config.ListUnitsStreamRequest, global::Norvivio.Bl.Config.ListUnitsResponse> __Method_ListUnitsStream = new grpc::Method<global::Norvivio.Bl.Config.ListUnitsStreamRequest, global::Norvivio.Bl.Config.ListUnitsResponse>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "ListUnitsStream",
        __Marshaller_norvivio_bl_config_ListUnitsStreamRequest,
        __Marshaller_norvivio_bl_config_ListUnitsResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Config.ListUnitsByAccessPointsRequest, global::Norvivio.Bl.Config.ListUnitsResponse> __Method_ListUnitsByAccessPoints = new grpc::Method<global::Norvivio.Bl.Config.ListUnitsByAccessPointsRequest, global::Norvivio.Bl.Config.ListUnitsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListUnitsByAccessPoints",
        __Marshaller_norvivio_bl_config_ListUnitsByAccessPointsRequest,
        __Marshaller_norvivio_bl_config_ListUnitsResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Config.ListUnitsByAccessPointsStreamRequest, global::Norvivio.Bl.Config.ListUnitsResponse> __Method_ListUnitsByAccessPointsStream = new grpc::Method<global::Norvivio.Bl.Config.ListUnitsByAccessPointsStreamRequest, global::Norvivio.Bl.Config.ListUnitsResponse>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "ListUnitsByAccessPointsStream",
        __Marshaller_norvivio_bl_config_ListUnitsByAccessPointsStreamRequest,
        __Marshaller_norvivio_bl_config_ListUnitsResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Config.ChangeConfigRequest, global::Norvivio.Bl.Config.ChangeConfigResponse> __Method_ChangeConfig = new grpc::Method<global::Norvivio.Bl.Config.ChangeConfigRequest, global::Norvivio.Bl.Config.ChangeConfigResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ChangeConfig",
        __Marshaller_norvivio_bl_config_ChangeConfigRequest,
        __Marshaller_norvivio_bl_config_ChangeConfigResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Config.ListTemplatesRequest, global::Norvivio.Bl.Config.ListTemplatesResponse> __Method_ListTemplates = new grpc::Method<global::Norvivio.Bl.Config.ListTemplatesRequest, global::Norvivio.Bl.Config.ListTemplatesResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListTemplates",
        __Marshaller_norvivio_bl_config_ListTemplatesRequest,
        __Marshaller_norvivio_bl_config_ListTemplatesResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Config.ChangeTemplatesRequest, global::Norvivio.Bl.Config.ChangeTemplatesResponse> __Method_ChangeTemplates = new grpc::Method<global::Norvivio.Bl.Config.ChangeTemplatesRequest, global::Norvivio.Bl.Config.ChangeTemplatesResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ChangeTemplates",
        __Marshaller_norvivio_bl_config_ChangeTemplatesRequest,
        __Marshaller_norvivio_bl_config_ChangeTemplatesResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Config.SetTemplateAssignmentsRequest, global::Norvivio.Bl.Config.SetTemplateAssignmentsResponse> __Method_SetTemplateAssignments = new grpc::Method<global::Norvivio.Bl.Config.SetTemplateAssignmentsRequest, global::Norvivio.Bl.Config.SetTemplateAssignmentsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetTemplateAssignments",
        __Marshaller_norvivio_bl_config_SetTemplateAssignmentsRequest,
        __Marshaller_norvivio_bl_config_SetTemplateAssignmentsResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Config.BatchGetTemplatesRequest, global::Norvivio.Bl.Config.BatchGetTemplatesResponse> __Method_BatchGetTemplates = new grpc::Method<global::Norvivio.Bl.Config.BatchGetTemplatesRequest, global::Norvivio.Bl.Config.BatchGetTemplatesResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "BatchGetTemplates",
        __Marshaller_norvivio_bl_config_BatchGetTemplatesRequest,
        __Marshaller_norvivio_bl_config_BatchGetTemplatesResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Config.BatchGetFactoriesRequest, global::Norvivio.Bl.Config.BatchGetFactoriesResponse> __Method_BatchGetFactories = new grpc::Method<global::Norvivio.Bl.Config.BatchGetFactoriesRequest, global::Norvivio.Bl.Config.BatchGetFactoriesResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "BatchGetFactories",
        __Marshaller_norvivio_bl_config_BatchGetFactoriesRequest,
        __Marshaller_norvivio_bl_config_BatchGetFactoriesResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      get { return global::Norvivio.Bl.Config.ConfigurationServiceReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of ConfigurationService</summary>
    [grpc::BindServiceMethod(typeof(ConfigurationService), "BindService")]
    public abstract class ConfigurationServiceBase
    {
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Config.ListUnitsResponse> ListUnits(global::Norvivio.Bl.Config.ListUnitsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task ListUnitsStream(global::Norvivio.Bl.Config.ListUnitsStreamRequest request, grpc::IServerStreamWriter<global::Norvivio.Bl.Config.ListUnitsResponse> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Config.ListUnitsResponse> ListUnitsByAccessPoints(global::Norvivio.Bl.Config.ListUnitsByAccessPointsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task ListUnitsByAccessPointsStream(global::Norvivio.Bl.Config.ListUnitsByAccessPointsStreamRequest request, grpc::IServerStreamWriter<global::Norvivio.Bl.Config.ListUnitsResponse> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Config.ChangeConfigResponse> ChangeConfig(global::Norvivio.Bl.Config.ChangeConfigRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Config.ListTemplatesResponse> ListTemplates(global::Norvivio.Bl.Config.ListTemplatesRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Config.ChangeTemplatesResponse> ChangeTemplates(global::Norvivio.Bl.Config.ChangeTemplatesRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Config.SetTemplateAssignmentsResponse> SetTemplateAssignments(global::Norvivio.Bl.Config.SetTemplateAssignmentsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Config.BatchGetTemplatesResponse> BatchGetTemplates(global::Norvivio.Bl.Config.BatchGetTemplatesRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Config.BatchGetFactoriesResponse> BatchGetFactories(global::Norvivio.Bl.Config.BatchGetFactoriesRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for ConfigurationService</summary>
    public class ConfigurationServiceClient : grpc::ClientBase<ConfigurationServiceClient>
    {
      /// <summary>Creates a new client for ConfigurationService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public ConfigurationServiceClient(grpc::ChannelBase channel) : base(channel)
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

      public virtual global::Norvivio.Bl.Config.ListUnitsResponse ListUnits(global::Norvivio.Bl.Config.ListUnitsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListUnits(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Config.ListUnitsResponse ListUnits(global::Norvivio.Bl.Config.ListUnitsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ListUnits, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Config.ListUnitsResponse> ListUnitsAsync(global::Norvivio.Bl.Config.ListUnitsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListUnitsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Config.ListUnitsResponse> ListUnitsAsync(global::Norvivio.Bl.Config.ListUnitsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ListUnits, null, options, request);
      }
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Config.ListUnitsResponse> ListUnitsStream(global::Norvivio.Bl.Config.ListUnitsStreamRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListUnitsStream(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Config.ListUnitsResponse> ListUnitsStream(global::Norvivio.Bl.Config.ListUnitsStreamRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncServerStreamingCall(__Method_ListUnitsStream, null, options, request);
      }
      public virtual global::Norvivio.Bl.Config.ListUnitsResponse ListUnitsByAccessPoints(global::Norvivio.Bl.Config.ListUnitsByAccessPointsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListUnitsByAccessPoints(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Config.ListUnitsResponse ListUnitsByAccessPoints(global::Norvivio.Bl.Config.ListUnitsByAccessPointsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ListUnitsByAccessPoints, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Config.ListUnitsResponse> ListUnitsByAccessPointsAsync(global::Norvivio.Bl.Config.ListUnitsByAccessPointsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListUnitsByAccessPointsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Config.ListUnitsResponse> ListUnitsByAccessPointsAsync(global::Norvivio.Bl.Config.ListUnitsByAccessPointsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ListUnitsByAccessPoints, null, options, request);
      }
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Config.ListUnitsResponse> ListUnitsByAccessPointsStream(global::Norvivio.Bl.Config.ListUnitsByAccessPointsStreamRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListUnitsByAccessPointsStream(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Config.ListUnitsResponse> ListUnitsByAccessPointsStream(global::Norvivio.Bl.Config.ListUnitsByAccessPointsStreamRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncServerStreamingCall(__Method_ListUnitsByAccessPointsStream, null, options, request);
      }
      public virtual global::Norvivio.Bl.Config.ChangeConfigResponse ChangeConfig(global::Norvivio.Bl.Config.ChangeConfigRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeConfig(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Config.ChangeConfigResponse ChangeConfig(global::Norvivio.Bl.Config.ChangeConfigRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ChangeConfig, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Config.ChangeConfigResponse> ChangeConfigAsync(global::Norvivio.Bl.Config.ChangeConfigRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeConfigAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Config.ChangeConfigResponse> ChangeConfigAsync(global::Norvivio.Bl.Config.ChangeConfigRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ChangeConfig, null, options, request);
      }
      public virtual global::Norvivio.Bl.Config.ListTemplatesResponse ListTemplates(global::Norvivio.Bl.Config.ListTemplatesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListTemplates(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Config.ListTemplatesResponse ListTemplates(global::Norvivio.Bl.Config.ListTemplatesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ListTemplates, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Config.ListTemplatesResponse> ListTemplatesAsync(global::Norvivio.Bl.Config.ListTemplatesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListTemplatesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Config.ListTemplatesResponse> ListTemplatesAsync(global::Norvivio.Bl.Config.ListTemplatesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ListTemplates, null, options, request);
      }
      public virtual global::Norvivio.Bl.Config.ChangeTemplatesResponse ChangeTemplates(global::Norvivio.Bl.Config.ChangeTemplatesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeTemplates(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Config.ChangeTemplatesResponse ChangeTemplates(global::Norvivio.Bl.Config.ChangeTemplatesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ChangeTemplates, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Config.ChangeTemplatesResponse> ChangeTemplatesAsync(global::Norvivio.Bl.Config.ChangeTemplatesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeTemplatesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Config.ChangeTemplatesResponse> ChangeTemplatesAsync(global::Norvivio.Bl.Config.ChangeTemplatesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ChangeTemplates, null, options, request);
      }
      public virtual global::Norvivio.Bl.Config.SetTemplateAssignmentsResponse SetTemplateAssignments(global::Norvivio.Bl.Config.SetTemplateAssignmentsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetTemplateAssignments(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Config.SetTemplateAssignmentsResponse SetTemplateAssignments(global::Norvivio.Bl.Config.SetTemplateAssignmentsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SetTemplateAssignments, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Config.SetTemplateAssignmentsResponse> SetTemplateAssignmentsAsync(global::Norvivio.Bl.Config.SetTemplateAssignmentsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetTemplateAssignmentsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Config.SetTemplateAssignmentsResponse> SetTemplateAssignmentsAsync(global::Norvivio.Bl.Config.SetTemplateAssignmentsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SetTemplateAssignments, null, options, request);
      }
      public virtual global::Norvivio.Bl.Config.BatchGetTemplatesResponse BatchGetTemplates(global::Norvivio.Bl.Config.BatchGetTemplatesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetTemplates(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Config.BatchGetTemplatesResponse BatchGetTemplates(global::Norvivio.Bl.Config.BatchGetTemplatesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_BatchGetTemplates, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Config.BatchGetTemplatesResponse> BatchGetTemplatesAsync(global::Norvivio.Bl.Config.BatchGetTemplatesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetTemplatesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Config.BatchGetTemplatesResponse> BatchGetTemplatesAsync(global::Norvivio.Bl.Config.BatchGetTemplatesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_BatchGetTemplates, null, options, request);
      }
      public virtual global::Norvivio.Bl.Config.BatchGetFactoriesResponse BatchGetFactories(global::Norvivio.Bl.Config.BatchGetFactoriesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetFactories(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Config.BatchGetFactoriesResponse BatchGetFactories(global::Norvivio.Bl.Config.BatchGetFactoriesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_BatchGetFactories, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Config.BatchGetFactoriesResponse> BatchGetFactoriesAsync(global::Norvivio.Bl.Config.BatchGetFactoriesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetFactoriesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Config.BatchGetFactoriesResponse> BatchGetFactoriesAsync(global::Norvivio.Bl.Config.BatchGetFactoriesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_BatchGetFactories, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override ConfigurationServiceClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new ConfigurationServiceClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(ConfigurationServiceBase serviceImpl)
    {
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_ListUnits, serviceImpl.ListUnits)
          .AddMethod(__Method_ListUnitsStream, serviceImpl.ListUnitsStream)
          .AddMethod(__Method_ListUnitsByAccessPoints, serviceImpl.ListUnitsByAccessPoints)
          .AddMethod(__Method_ListUnitsByAccessPointsStream, serviceImpl.ListUnitsByAccessPointsStream)
          .AddMethod(__Method_ChangeConfig, serviceImpl.ChangeConfig)
          .AddMethod(__Method_ListTemplates, serviceImpl.ListTemplates)
          .AddMethod(__Method_ChangeTemplates, serviceImpl.ChangeTemplates)
          .AddMethod(__Method_SetTemplateAssignments, serviceImpl.SetTemplateAssignments)
          .AddMethod(__Method_BatchGetTemplates, serviceImpl.BatchGetTemplates)
          .AddMethod(__Method_BatchGetFactories, serviceImpl.BatchGetFactories).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, ConfigurationServiceBase serviceImpl)
    {
      serviceBinder.AddMethod(__Method_ListUnits, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Config.ListUnitsRequest, global::Norvivio.Bl.Config.ListUnitsResponse>(serviceImpl.ListUnits));
      serviceBinder.AddMethod(__Method_ListUnitsStream, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Config.ListUnitsStreamRequest, global::Norvivio.Bl.Config.ListUnitsResponse>(serviceImpl.ListUnitsStream));
      serviceBinder.AddMethod(__Method_ListUnitsByAccessPoints, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Config.ListUnitsByAccessPointsRequest, global::Norvivio.Bl.Config.ListUnitsResponse>(serviceImpl.ListUnitsByAccessPoints));
      serviceBinder.AddMethod(__Method_ListUnitsByAccessPointsStream, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Config.ListUnitsByAccessPointsStreamRequest, global::Norvivio.Bl.Config.ListUnitsResponse>(serviceImpl.ListUnitsByAccessPointsStream));
      serviceBinder.AddMethod(__Method_ChangeConfig, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Config.ChangeConfigRequest, global::Norvivio.Bl.Config.ChangeConfigResponse>(serviceImpl.ChangeConfig));
      serviceBinder.AddMethod(__Method_ListTemplates, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Config.ListTemplatesRequest, global::Norvivio.Bl.Config.ListTemplatesResponse>(serviceImpl.ListTemplates));
      serviceBinder.AddMethod(__Method_ChangeTemplates, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Config.ChangeTemplatesRequest, global::Norvivio.Bl.Config.ChangeTemplatesResponse>(serviceImpl.ChangeTemplates));
      serviceBinder.AddMethod(__Method_SetTemplateAssignments, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Config.SetTemplateAssignmentsRequest, global::Norvivio.Bl.Config.SetTemplateAssignmentsResponse>(serviceImpl.SetTemplateAssignments));
      serviceBinder.AddMethod(__Method_BatchGetTemplates, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Config.BatchGetTemplatesRequest, global::Norvivio.Bl.Config.BatchGetTemplatesResponse>(serviceImpl.BatchGetTemplates));
      serviceBinder.AddMethod(__Method_BatchGetFactories, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Config.BatchGetFactoriesRequest, global::Norvivio.Bl.Config.BatchGetFactoriesResponse>(serviceImpl.BatchGetFactories));
    }

  }
}
#endregion
