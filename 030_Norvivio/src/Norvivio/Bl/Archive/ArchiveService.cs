#pragma warning disable 0414, 1591, 8981
#region Designer generated code

using grpc = global::Grpc.Core;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Norvivio.Bl.Archive {
  public static class ArchiveService
  {
    static readonly string __ServiceName = "norvivio.bl.archive.ArchiveService";

    static readonly grpc::Marshaller<global::Norvivio.Bl.Archive.ChangeBookmarksRequest> __Marshaller_norvivio_bl_archive_ChangeBookmarksRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Archive.ChangeBookmarksRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Archive.ChangeBookmarksResponse> __Marshaller_norvivio_bl_archive_ChangeBookmarksResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Archive.ChangeBookmarksResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Archive.RecInfoRequest> __Marshaller_norvivio_bl_archive_RecInfoRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Archive.RecInfoRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Archive.RecInfoResponse> __Marshaller_norvivio_bl_archive_RecInfoResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Archive.RecInfoResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Archive.CreateReaderEndpointRequest> __Marshaller_norvivio_bl_archive_CreateReaderEndpointRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Archive.CreateReaderEndpointRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Archive.CreateReaderEndpointResponse> __Marshaller_norvivio_bl_archive_CreateReaderEndpointResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Archive.CreateReaderEndpointResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Archive.GetHistoryRequest> __Marshaller_norvivio_bl_archive_GetHistoryRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Archive.GetHistoryRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Archive.GetHistoryResponse> __Marshaller_norvivio_bl_archive_GetHistoryResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Archive.GetHistoryResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Archive.GetHistory2Request> __Marshaller_norvivio_bl_archive_GetHistory2Request = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Archive.GetHistory2Request.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Archive.GetHistory2Response> __Marshaller_norvivio_bl_archive_GetHistory2Response = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Archive.GetHistory2Response.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Archive.GetCalendarRequest> __Marshaller_norvivio_bl_archive_GetCalendarRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Archive.GetCalendarRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Archive.GetCalendarResponse> __Marshaller_norvivio_bl_archive_GetCalendarResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Archive.GetCalendarResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Archive.GetSizeRequest> __Marshaller_norvivio_bl_archive_GetSizeRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Archive.GetSizeRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Archive.GetSizeResponse> __Marshaller_norvivio_bl_archive_GetSizeResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Archive.GetSizeResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Archive.SeekRequest> __Marshaller_norvivio_bl_archive_SeekRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Archive.SeekRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Archive.SeekResponse> __Marshaller_norvivio_bl_archive_SeekResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Archive.SeekResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Archive.ResizeRequest> __Marshaller_norvivio_bl_archive_ResizeRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Archive.ResizeRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Archive.ResizeResponse> __Marshaller_norvivio_bl_archive_ResizeResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Archive.ResizeResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Archive.ClearIntervalRequest> __Marshaller_norvivio_bl_archive_ClearIntervalRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Archive.ClearIntervalRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Archive.ClearIntervalResponse> __Marshaller_norvivio_bl_archive_ClearIntervalResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Archive.ClearIntervalResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Archive.GetVolumesStateRequest> __Marshaller_norvivio_bl_archive_GetVolumesStateRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Archive.GetVolumesStateRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Archive.GetVolumesStateResponse> __Marshaller_norvivio_bl_archive_GetVolumesStateResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Archive.GetVolumesStateResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Archive.FormatVolumesRequest> __Marshaller_norvivio_bl_archive_FormatVolumesRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Archive.FormatVolumesRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Archive.FormatVolumesResponse> __Marshaller_norvivio_bl_archive_FormatVolumesResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Archive.FormatVolumesResponse.Parser));

    static readonly grpc::Method<global::Norvivio.Bl.Archive.ChangeBookmarksRequest, global::Norvivio.Bl.Archive.ChangeBookmarksResponse> __Method_ChangeBookmarks = new grpc::Method<global::Norvivio.Bl.Archive.ChangeBookmarksRequest, global::Norvivio.Bl.Archive.ChangeBookmarksResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ChangeBookmarks",
        __Marshaller_norvivio_bl_archive_ChangeBookmarksRequest,
        __Marshaller_norvivio_bl_archive_ChangeBookmarksResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Archive.RecInfoRequest, global::Norvivio.Bl.Archive.RecInfoResponse> __Method_GetRecordingInfo = new grpc::Method<global::Norvivio.Bl.Archive.RecInfoRequest, global::Norvivio.Bl.Archive.RecInfoResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetRecordingInfo",
        __Marshaller_norvivio_bl_archive_RecInfoRequest,
        __Marshaller_norvivio_bl_archive_RecInfoResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Archive.CreateReaderEndpointRequest, global::Norvivio.Bl.Archive.CreateReaderEndpointResponse> __Method_CreateReaderEndpoint = new grpc::Method<global::Norvivio.Bl.Archive.CreateReaderEndpointRequest, global::Norvivio.Bl.Archive.CreateReaderEndpointResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "CreateReaderEndpoint",
        __Marshaller_norvivio_bl_archive_CreateReaderEndpointRequest,
        __Marshaller_norvivio_bl_archive_CreateReaderEndpointResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Archive.GetHistoryRequest, global::Norvivio.Bl.Archive.GetHistoryResponse> __Method_GetHistory = new grpc::Method<global::Norvivio.Bl.Archive.GetHistoryRequest, global::Norvivio.Bl.Archive.GetHistoryResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetHistory",
        __Marshaller_norvivio_bl_archive_GetHistoryRequest,
        __Marshaller_norvivio_bl_archive_GetHistoryResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Archive.GetHistory2Request, global::Norvivio.Bl.Archive.GetHistory2Response> __Method_GetHistory2 = new grpc::Method<global::Norvivio.Bl.Archive.GetHistory2Request, global::Norvivio.Bl.Archive.GetHistory2Response>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetHistory2",
        __Marshaller_norvivio_bl_archive_GetHistory2Request,
        __Marshaller_norvivio_bl_archive_GetHistory2Response);

    static readonly grpc::Method<global::Norvivio.Bl.Archive.GetCalendarRequest, global::Norvivio.Bl.Archive.GetCalendarResponse> __Method_GetCalendar = new grpc::Method<global::Norvivio.Bl.Archive.GetCalendarRequest, global::Norvivio.Bl.Archive.GetCalendarResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetCalendar",
        __Marshaller_norvivio_bl_archive_GetCalendarRequest,
        __Marshaller_norvivio_bl_archive_GetCalendarResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Archive.GetSizeRequest, global::Norvivio.Bl.Archive.GetSizeResponse> __Method_GetSize = new grpc::Method<global::Norvivio.Bl.Archive.GetSizeRequest, global::Norvivio.Bl.Archive.GetSizeResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetSize",
        __Marshaller_norvivio_bl_archive_GetSizeRequest,
        __Marshaller_norvivio_bl_archive_GetSizeResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Archive.SeekRequest, global::Norvivio.Bl.Archive.SeekResponse> __Method_Seek = new grpc::Method<global::Norvivio.Bl.Archive.SeekRequest, global::Norvivio.Bl.Archive.SeekResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Seek",
        __Marshaller_norvivio_bl_archive_SeekRequest,
        __Marshaller_norvivio_bl_archive_SeekResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Archive.ResizeRequest, global::Norvivio.Bl.Archive.ResizeResponse> __Method_Resize = new grpc::Method<global::Norvivio.Bl.Archive.ResizeRequest, global::Norvivio.Bl.Archive.ResizeResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Resize",
        __Marshaller_norvivio_bl_archive_ResizeRequest,
        __Marshaller_norvivio_bl_archive_ResizeResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Archive.ClearIntervalRequest, global::Norvivio.Bl.Archive.ClearIntervalResponse> __Method_ClearInterval = new grpc::Method<global::Norvivio.Bl.Archive.ClearIntervalRequest, global::Norvivio.Bl.Archive.ClearIntervalResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ClearInterval",
        __Marshaller_norvivio_bl_archive_ClearIntervalRequest,
        __Marshaller_norvivio_bl_archive_ClearIntervalResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Archive.GetVolumesStateRequest, global::Norvivio.Bl.Archive.GetVolumesStateResponse> __Method_GetVolumesState = new grpc::Method<global::Norvivio.Bl.Archive.GetVolumesStateRequest, global::Norvivio.Bl.Archive.GetVolumesStateResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetVolumesState",
        __Marshaller_norvivio_bl_archive_GetVolumesStateRequest,
        __Marshaller_norvivio_bl_archive_GetVolumesStateResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Archive.FormatVolumesRequest, global::Norvivio.Bl.Archive.FormatVolumesResponse> __Method_FormatVolumes = new grpc::Method<global::Norvivio.Bl.Archive.FormatVolumesRequest, global::Norvivio.Bl.Archive.FormatVolumesResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "FormatVolumes",
        __Marshaller_norvivio_bl_archive_FormatVolumesRequest,
        __Marshaller_norvivio_bl_archive_FormatVolumesResponse);

    /// <summary>Service descriptor</summary>
    public static pbr::ServiceDescriptor Descriptor
    {
      get { return global::Norvivio.Bl.Archive.ArchiveSupportReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of ArchiveService</summary>
    [grpc::BindServiceMethod(typeof(ArchiveService), "BindService")]
    public abstract class ArchiveServiceBase
    {
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Archive.ChangeBookmarksResponse> ChangeBookmarks(global::Norvivio.Bl.Archive.ChangeBookmarksRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Получение информации об архиве
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Archive.RecInfoResponse> GetRecordingInfo(global::Norvivio.Bl.Archive.RecInfoRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary> 
      /// Создание точки публикации архива. Расширенные версии нужны для поддержки TLS.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Archive.CreateReaderEndpointResponse> CreateReaderEndpoint(global::Norvivio.Bl.Archive.CreateReaderEndpointRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Получение истории архива
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Archive.GetHistoryResponse> GetHistory(global::Norvivio.Bl.Archive.GetHistoryRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Archive.GetHistory2Response> GetHistory2(global::Norvivio.Bl.Archive.GetHistory2Request request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Получение списка смещений часов для актуального списка времён запроса.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Archive.GetCalendarResponse> GetCalendar(global::Norvivio.Bl.Archive.GetCalendarRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Получение размера архива
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Archive.GetSizeResponse> GetSize(global::Norvivio.Bl.Archive.GetSizeRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Запрос данных архива (закладки, архивные файлы, список статичных изображений)
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Archive.SeekResponse> Seek(global::Norvivio.Bl.Archive.SeekRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Обрезание архива
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Archive.ResizeResponse> Resize(global::Norvivio.Bl.Archive.ResizeRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Удаление отрезка архива
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Archive.ClearIntervalResponse> ClearInterval(global::Norvivio.Bl.Archive.ClearIntervalRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Получить список томов и их состояние.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Archive.GetVolumesStateResponse> GetVolumesState(global::Norvivio.Bl.Archive.GetVolumesStateRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Отформатировать тома (перезапускает видеоархивы и сбоящие транслирующие сервера).
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Archive.FormatVolumesResponse> FormatVolumes(global::Norvivio.Bl.Archive.FormatVolumesRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for ArchiveService</summary>
    public class ArchiveServiceClient : grpc::ClientBase<ArchiveServiceClient>
    {
      /// <summary>Creates a new client for ArchiveService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public ArchiveServiceClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for ArchiveService that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public ArchiveServiceClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected ArchiveServiceClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected ArchiveServiceClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      public virtual global::Norvivio.Bl.Archive.ChangeBookmarksResponse ChangeBookmarks(global::Norvivio.Bl.Archive.ChangeBookmarksRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeBookmarks(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Archive.ChangeBookmarksResponse ChangeBookmarks(global::Norvivio.Bl.Archive.ChangeBookmarksRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ChangeBookmarks, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Archive.ChangeBookmarksResponse> ChangeBookmarksAsync(global::Norvivio.Bl.Archive.ChangeBookmarksRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeBookmarksAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Archive.ChangeBookmarksResponse> ChangeBookmarksAsync(global::Norvivio.Bl.Archive.ChangeBookmarksRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ChangeBookmarks, null, options, request);
      }
      /// <summary>
      /// Получение информации об архиве
      /// </summary>
      public virtual global::Norvivio.Bl.Archive.RecInfoResponse GetRecordingInfo(global::Norvivio.Bl.Archive.RecInfoRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetRecordingInfo(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Получение информации об архиве
      /// </summary>
      public virtual global::Norvivio.Bl.Archive.RecInfoResponse GetRecordingInfo(global::Norvivio.Bl.Archive.RecInfoRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetRecordingInfo, null, options, request);
      }
      /// <summary>
      /// Получение информации об архиве
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Archive.RecInfoResponse> GetRecordingInfoAsync(global::Norvivio.Bl.Archive.RecInfoRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetRecordingInfoAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Получение информации об архиве
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Archive.RecInfoResponse> GetRecordingInfoAsync(global::Norvivio.Bl.Archive.RecInfoRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetRecordingInfo, null, options, request);
      }
      /// <summary> 
      /// Создание точки публикации архива. Расширенные версии нужны для поддержки TLS.
      /// </summary>
      public virtual global::Norvivio.Bl.Archive.CreateReaderEndpointResponse CreateReaderEndpoint(global::Norvivio.Bl.Archive.CreateReaderEndpointRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CreateReaderEndpoint(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary> 
      /// Создание точки публикации архива. Расширенные версии нужны для поддержки TLS.
      /// </summary>
      public virtual global::Norvivio.Bl.Archive.CreateReaderEndpointResponse CreateReaderEndpoint(global::Norvivio.Bl.Archive.CreateReaderEndpointRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_CreateReaderEndpoint, null, options, request);
      }
      /// <summary> 
      /// Создание точки публикации архива. Расширенные версии нужны для поддержки TLS.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Archive.CreateReaderEndpointResponse> CreateReaderEndpointAsync(global::Norvivio.Bl.Archive.CreateReaderEndpointRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CreateReaderEndpointAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary> 
      /// Создание точки публикации архива. Расширенные версии нужны для поддержки TLS.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Archive.CreateReaderEndpointResponse> CreateReaderEndpointAsync(global::Norvivio.Bl.Archive.CreateReaderEndpointRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_CreateReaderEndpoint, null, options, request);
      }
      /// <summary>
      /// Получение истории архива
      /// </summary>
      public virtual global::Norvivio.Bl.Archive.GetHistoryResponse GetHistory(global::Norvivio.Bl.Archive.GetHistoryRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetHistory(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Получение истории архива
      /// </summary>
      public virtual global::Norvivio.Bl.Archive.GetHistoryResponse GetHistory(global::Norvivio.Bl.Archive.GetHistoryRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetHistory, null, options, request);
      }
      /// <summary>
      /// Получение истории архива
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Archive.GetHistoryResponse> GetHistoryAsync(global::Norvivio.Bl.Archive.GetHistoryRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetHistoryAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Получение истории архива
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Archive.GetHistoryResponse> GetHistoryAsync(global::Norvivio.Bl.Archive.GetHistoryRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetHistory, null, options, request);
      }
      public virtual global::Norvivio.Bl.Archive.GetHistory2Response GetHistory2(global::Norvivio.Bl.Archive.GetHistory2Request request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetHistory2(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Archive.GetHistory2Response GetHistory2(global::Norvivio.Bl.Archive.GetHistory2Request request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetHistory2, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Archive.GetHistory2Response> GetHistory2Async(global::Norvivio.Bl.Archive.GetHistory2Request request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetHistory2Async(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Archive.GetHistory2Response> GetHistory2Async(global::Norvivio.Bl.Archive.GetHistory2Request request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetHistory2, null, options, request);
      }
      /// <summary>
      /// Получение списка смещений часов для актуального списка времён запроса.
      /// </summary>
      public virtual global::Norvivio.Bl.Archive.GetCalendarResponse GetCalendar(global::Norvivio.Bl.Archive.GetCalendarRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetCalendar(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Получение списка смещений часов для актуального списка времён запроса.
      /// </summary>
      public virtual global::Norvivio.Bl.Archive.GetCalendarResponse GetCalendar(global::Norvivio.Bl.Archive.GetCalendarRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetCalendar, null, options, request);
      }
      /// <summary>
      /// Получение списка смещений часов для актуального списка времён запроса.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Archive.GetCalendarResponse> GetCalendarAsync(global::Norvivio.Bl.Archive.GetCalendarRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetCalendarAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Получение списка смещений часов для актуального списка времён запроса.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Archive.GetCalendarResponse> GetCalendarAsync(global::Norvivio.Bl.Archive.GetCalendarRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetCalendar, null, options, request);
      }
      /// <summary>
      /// Получение размера архива
      /// </summary>
      public virtual global::Norvivio.Bl.Archive.GetSizeResponse GetSize(global::Norvivio.Bl.Archive.GetSizeRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSize(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Получение размера архива
      /// </summary>
      public virtual global::Norvivio.Bl.Archive.GetSizeResponse GetSize(global::Norvivio.Bl.Archive.GetSizeRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetSize, null, options, request);
      }
      /// <summary>
      /// Получение размера архива
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Archive.GetSizeResponse> GetSizeAsync(global::Norvivio.Bl.Archive.GetSizeRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetSizeAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Получение размера архива
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Archive.GetSizeResponse> GetSizeAsync(global::Norvivio.Bl.Archive.GetSizeRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetSize, null, options, request);
      }
      /// <summary>
      /// Запрос данных архива (закладки, архивные файлы, список статичных изображений)
      /// </summary>
      public virtual global::Norvivio.Bl.Archive.SeekResponse Seek(global::Norvivio.Bl.Archive.SeekRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return Seek(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Запрос данных архива (закладки, архивные файлы, список статичных изображений)
      /// </summary>
      public virtual global::Norvivio.Bl.Archive.SeekResponse Seek(global::Norvivio.Bl.Archive.SeekRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_Seek, null, options, request);
      }
      /// <summary>
      /// Запрос данных архива (закладки, архивные файлы, список статичных изображений)
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Archive.SeekResponse> SeekAsync(global::Norvivio.Bl.Archive.SeekRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SeekAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Запрос данных архива (закладки, архивные файлы, список статичных изображений)
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Archive.SeekResponse> SeekAsync(global::Norvivio.Bl.Archive.SeekRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_Seek, null, options, request);
      }
      /// <summary>
      /// Обрезание архива
      /// </summary>
      public virtual global::Norvivio.Bl.Archive.ResizeResponse Resize(global::Norvivio.Bl.Archive.ResizeRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return Resize(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Обрезание архива
      /// </summary>
      public virtual global::Norvivio.Bl.Archive.ResizeResponse Resize(global::Norvivio.Bl.Archive.ResizeRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_Resize, null, options, request);
      }
      /// <summary>
      /// Обрезание архива
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Archive.ResizeResponse> ResizeAsync(global::Norvivio.Bl.Archive.ResizeRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ResizeAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Обрезание архива
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Archive.ResizeResponse> ResizeAsync(global::Norvivio.Bl.Archive.ResizeRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_Resize, null, options, request);
      }
      /// <summary>
      /// Удаление отрезка архива
      /// </summary>
      public virtual global::Norvivio.Bl.Archive.ClearIntervalResponse ClearInterval(global::Norvivio.Bl.Archive.ClearIntervalRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ClearInterval(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Удаление отрезка архива
      /// </summary>
      public virtual global::Norvivio.Bl.Archive.ClearIntervalResponse ClearInterval(global::Norvivio.Bl.Archive.ClearIntervalRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ClearInterval, null, options, request);
      }
      /// <summary>
      /// Удаление отрезка архива
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Archive.ClearIntervalResponse> ClearIntervalAsync(global::Norvivio.Bl.Archive.ClearIntervalRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ClearIntervalAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Удаление отрезка архива
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Archive.ClearIntervalResponse> ClearIntervalAsync(global::Norvivio.Bl.Archive.ClearIntervalRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ClearInterval, null, options, request);
      }
      /// <summary>
      /// Получить список томов и их состояние.
      /// </summary>
      public virtual global::Norvivio.Bl.Archive.GetVolumesStateResponse GetVolumesState(global::Norvivio.Bl.Archive.GetVolumesStateRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetVolumesState(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Получить список томов и их состояние.
      /// </summary>
      public virtual global::Norvivio.Bl.Archive.GetVolumesStateResponse GetVolumesState(global::Norvivio.Bl.Archive.GetVolumesStateRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetVolumesState, null, options, request);
      }
      /// <summary>
      /// Получить список томов и их состояние.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Archive.GetVolumesStateResponse> GetVolumesStateAsync(global::Norvivio.Bl.Archive.GetVolumesStateRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetVolumesStateAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Получить список томов и их состояние.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Archive.GetVolumesStateResponse> GetVolumesStateAsync(global::Norvivio.Bl.Archive.GetVolumesStateRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetVolumesState, null, options, request);
      }
      /// <summary>
      /// Отформатировать тома (перезапускает видеоархивы и сбоящие транслирующие сервера).
      /// </summary>
      public virtual global::Norvivio.Bl.Archive.FormatVolumesResponse FormatVolumes(global::Norvivio.Bl.Archive.FormatVolumesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return FormatVolumes(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Отформатировать тома (перезапускает видеоархивы и сбоящие транслирующие сервера).
      /// </summary>
      public virtual global::Norvivio.Bl.Archive.FormatVolumesResponse FormatVolumes(global::Norvivio.Bl.Archive.FormatVolumesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_FormatVolumes, null, options, request);
      }
      /// <summary>
      /// Отформатировать тома (перезапускает видеоархивы и сбоящие транслирующие сервера).
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Archive.FormatVolumesResponse> FormatVolumesAsync(global::Norvivio.Bl.Archive.FormatVolumesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return FormatVolumesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Отформатировать тома (перезапускает видеоархивы и сбоящие транслирующие сервера).
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Archive.FormatVolumesResponse> FormatVolumesAsync(global::Norvivio.Bl.Archive.FormatVolumesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_FormatVolumes, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override ArchiveServiceClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new ArchiveServiceClient(configuration);
      }
    }

    private static class __Helper_MessageCache<T>
    {
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(pb::IBufferMessage)).IsAssignableFrom(typeof(T));
    }

    private static void __Helper_SerializeMessage(pb::IMessage message, grpc::SerializationContext context)
    {
      #if !GRPC_DISABLE_FAST_SERIALIZATION
      if (message is pb::IBufferMessage)
      {
        context.SetPayloadLength(message.CalculateSize());
        pb::MessageExtensions.WriteTo(message, context.GetBufferWriter());
        context.Complete();
        return;
      }
      #endif
      context.Complete(pb::MessageExtensions.ToByteArray(message));
    }

    private static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, pb::MessageParser<T> parser) where T : pb::IMessage<T>
    {
      #if !GRPC_DISABLE_FAST_SERIALIZATION
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      #endif
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(ArchiveServiceBase serviceImpl)
    {
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_ChangeBookmarks, serviceImpl.ChangeBookmarks)
          .AddMethod(__Method_GetRecordingInfo, serviceImpl.GetRecordingInfo)
          .AddMethod(__Method_CreateReaderEndpoint, serviceImpl.CreateReaderEndpoint)
          .AddMethod(__Method_GetHistory, serviceImpl.GetHistory)
          .AddMethod(__Method_GetHistory2, serviceImpl.GetHistory2)
          .AddMethod(__Method_GetCalendar, serviceImpl.GetCalendar)
          .AddMethod(__Method_GetSize, serviceImpl.GetSize)
          .AddMethod(__Method_Seek, serviceImpl.Seek)
          .AddMethod(__Method_Resize, serviceImpl.Resize)
          .AddMethod(__Method_ClearInterval, serviceImpl.ClearInterval)
          .AddMethod(__Method_GetVolumesState, serviceImpl.GetVolumesState)
          .AddMethod(__Method_FormatVolumes, serviceImpl.FormatVolumes).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, ArchiveServiceBase serviceImpl)
    {
      serviceBinder.AddMethod(__Method_ChangeBookmarks, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Archive.ChangeBookmarksRequest, global::Norvivio.Bl.Archive.ChangeBookmarksResponse>(serviceImpl.ChangeBookmarks));
      serviceBinder.AddMethod(__Method_GetRecordingInfo, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Archive.RecInfoRequest, global::Norvivio.Bl.Archive.RecInfoResponse>(serviceImpl.GetRecordingInfo));
      serviceBinder.AddMethod(__Method_CreateReaderEndpoint, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Archive.CreateReaderEndpointRequest, global::Norvivio.Bl.Archive.CreateReaderEndpointResponse>(serviceImpl.CreateReaderEndpoint));
      serviceBinder.AddMethod(__Method_GetHistory, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Archive.GetHistoryRequest, global::Norvivio.Bl.Archive.GetHistoryResponse>(serviceImpl.GetHistory));
      serviceBinder.AddMethod(__Method_GetHistory2, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Archive.GetHistory2Request, global::Norvivio.Bl.Archive.GetHistory2Response>(serviceImpl.GetHistory2));
      serviceBinder.AddMethod(__Method_GetCalendar, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Archive.GetCalendarRequest, global::Norvivio.Bl.Archive.GetCalendarResponse>(serviceImpl.GetCalendar));
      serviceBinder.AddMethod(__Method_GetSize, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Archive.GetSizeRequest, global::Norvivio.Bl.Archive.GetSizeResponse>(serviceImpl.GetSize));
      serviceBinder.AddMethod(__Method_Seek, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Archive.SeekRequest, global::Norvivio.Bl.Archive.SeekResponse>(serviceImpl.Seek));
      serviceBinder.AddMethod(__Method_Resize, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Archive.ResizeRequest, global::Norvivio.Bl.Archive.ResizeResponse>(serviceImpl.Resize));
      serviceBinder.AddMethod(__Method_ClearInterval, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Archive.ClearIntervalRequest, global::Norvivio.Bl.Archive.ClearIntervalResponse>(serviceImpl.ClearInterval));
      serviceBinder.AddMethod(__Method_GetVolumesState, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Archive.GetVolumesStateRequest, global::Norvivio.Bl.Archive.GetVolumesStateResponse>(serviceImpl.GetVolumesState));
      serviceBinder.AddMethod(__Method_FormatVolumes, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Archive.FormatVolumesRequest, global::Norvivio.Bl.Archive.FormatVolumesResponse>(serviceImpl.FormatVolumes));
    }

  }
}
#endregion
