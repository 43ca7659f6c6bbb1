/*
 * Connects the layout image service to gRPC. It builds one marshaller per request and response
 * type and four method descriptors that pair a call name and call shape with those marshallers. On
 * the server side, an abstract base's handlers reject calls until overridden, and two BindService
 * overloads register an implementation; on the client side, a client turns each method into calls
 * through its CallInvoker. Two methods are unary, UploadLayoutImage streams requests from the
 * client and returns one response, and DownloadLayoutImage answers one request with a stream of
 * DownloadLayoutImageResponse chunks. The service name, marshallers and method descriptors are
 * static and shared by both sides.
 */
#pragma warning disable 0414, 1591, 8981
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Norvivio.Bl.Layout {
  public static partial class LayoutImagesManager
  {
    /// <summary>
    /// Must match the package and service name in the schema. With the method name it forms the
    /// call path, e.g. /norvivio.bl.layout.LayoutImagesManager/ListLayoutImages, and a mismatch
    /// leaves the server unable to route calls.
    /// </summary>
    static readonly string __ServiceName = "norvivio.bl.layout.LayoutImagesManager";

    /// <summary>
    /// Serializes one message for the transport. For messages that support buffer writing, it first
    /// announces the exact payload length from CalculateSize and then writes straight into the
    /// context's buffer writer, with no intermediate array; other messages are serialized to a byte
    /// array that is handed over whole. Both paths call Complete, which tells the context the
    /// payload is finished.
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
    /// A static generic class gets its own fields for each type argument, so the IsAssignableFrom
    /// reflection check runs once per message type and later calls read a cached bool.
    /// </summary>
    static class __Helper_MessageCache<T>
    {
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
    {
      // Buffer-capable messages parse straight from the read-only byte sequence, which may span
      // several segments; other messages parse from the payload copied into a new array.
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

    /// <summary>
    /// Each marshaller pairs the shared serializer with a deserializer bound to that type's Parser.
    /// A method descriptor must use the marshallers of its own request and response types, or
    /// payloads would parse as the wrong message.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Layout.ListLayoutImagesRequest> __Marshaller_norvivio_bl_layout_ListLayoutImagesRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Layout.ListLayoutImagesRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Layout.ListLayoutImagesResponse> __Marshaller_norvivio_bl_layout_ListLayoutImagesResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Layout.ListLayoutImagesResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Layout.RemoveLayoutImagesRequest> __Marshaller_norvivio_bl_layout_RemoveLayoutImagesRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Layout.RemoveLayoutImagesRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Layout.RemoveLayoutImagesResponse> __Marshaller_norvivio_bl_layout_RemoveLayoutImagesResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Layout.RemoveLayoutImagesResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Layout.UploadLayoutImageRequest> __Marshaller_norvivio_bl_layout_UploadLayoutImageRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Layout.UploadLayoutImageRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Layout.UploadLayoutImageResponse> __Marshaller_norvivio_bl_layout_UploadLayoutImageResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Layout.UploadLayoutImageResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Layout.DownloadLayoutImageRequest> __Marshaller_norvivio_bl_layout_DownloadLayoutImageRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Layout.DownloadLayoutImageRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Layout.DownloadLayoutImageResponse> __Marshaller_norvivio_bl_layout_DownloadLayoutImageResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Layout.DownloadLayoutImageResponse.Parser));

    static readonly grpc::Method<global::Norvivio.Bl.Layout.ListLayoutImagesRequest, global::Norvivio.Bl.Layout.ListLayoutImagesResponse> __Method_ListLayoutImages = new grpc::Method<global::Norvivio.Bl.Layout.ListLayoutImagesRequest, global::Norvivio.Bl.Layout.ListLayoutImagesResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListLayoutImages",
        __Marshaller_norvivio_bl_layout_ListLayoutImagesRequest,
        __Marshaller_norvivio_bl_layout_ListLayoutImagesResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Layout.RemoveLayoutImagesRequest, global::Norvivio.Bl.Layout.RemoveLayoutImagesResponse> __Method_RemoveLayoutImages = new grpc::Method<global::Norvivio.Bl.Layout.RemoveLayoutImagesRequest, global::Norvivio.Bl.Layout.RemoveLayoutImagesResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "RemoveLayoutImages",
        __Marshaller_norvivio_bl_layout_RemoveLayoutImagesRequest,
        __Marshaller_norvivio_bl_layout_RemoveLayoutImagesResponse);

    /// <summary>
    /// ClientStreaming: the client writes any number of UploadLayoutImageRequest messages, and the
    /// server answers with one UploadLayoutImageResponse after that stream ends.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Layout.UploadLayoutImageRequest, global::Norvivio.Bl.Layout.UploadLayoutImageResponse> __Method_UploadLayoutImage = new grpc::Method<global::Norvivio.Bl.Layout.UploadLayoutImageRequest, global::Norvivio.Bl.Layout.UploadLayoutImageResponse>(
        grpc::MethodType.ClientStreaming,
        __ServiceName,
        "UploadLayoutImage",
        __Marshaller_norvivio_bl_layout_UploadLayoutImageRequest,
        __Marshaller_norvivio_bl_layout_UploadLayoutImageResponse);

    /// <summary>
    /// ServerStreaming: one request goes in, and the server writes a sequence of
    /// DownloadLayoutImageResponse messages, each carrying one chunk with its index, until it
    /// finishes the call.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Layout.DownloadLayoutImageRequest, global::Norvivio.Bl.Layout.DownloadLayoutImageResponse> __Method_DownloadLayoutImage = new grpc::Method<global::Norvivio.Bl.Layout.DownloadLayoutImageRequest, global::Norvivio.Bl.Layout.DownloadLayoutImageResponse>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "DownloadLayoutImage",
        __Marshaller_norvivio_bl_layout_DownloadLayoutImageRequest,
        __Marshaller_norvivio_bl_layout_DownloadLayoutImageResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Takes the first service in the reflection descriptor, the one these four methods are
      // defined under.
      get { return global::Norvivio.Bl.Layout.LayoutImagesManagerReflection.Descriptor.Services[0]; }
    }

    /// <summary>
    /// Manages the layout image resources.
    /// </summary>
    [grpc::BindServiceMethod(typeof(LayoutImagesManager), "BindService")]
    public abstract partial class LayoutImagesManagerBase
    {
      /// <summary>
      /// Every handler in this base throws RpcException with StatusCode.Unimplemented, so a client
      /// calling a method the subclass does not override receives that status instead of a result.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Layout.ListLayoutImagesResponse> ListLayoutImages(global::Norvivio.Bl.Layout.ListLayoutImagesRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Layout.RemoveLayoutImagesResponse> RemoveLayoutImages(global::Norvivio.Bl.Layout.RemoveLayoutImagesRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// The implementation reads uploads from requestStream until MoveNext returns false and then
      /// returns the single response.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Layout.UploadLayoutImageResponse> UploadLayoutImage(grpc::IAsyncStreamReader<global::Norvivio.Bl.Layout.UploadLayoutImageRequest> requestStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Returns a plain Task because the responses go out through responseStream rather than as a
      /// return value; the call ends when the returned task completes.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task DownloadLayoutImage(global::Norvivio.Bl.Layout.DownloadLayoutImageRequest request, grpc::IServerStreamWriter<global::Norvivio.Bl.Layout.DownloadLayoutImageResponse> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for LayoutImagesManager</summary>
    public partial class LayoutImagesManagerClient : grpc::ClientBase<LayoutImagesManagerClient>
    {
      /// <summary>
      /// Calls go through the channel's CallInvoker; the protected constructors serve subclasses
      /// and NewInstance.
      /// </summary>
      public LayoutImagesManagerClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      public LayoutImagesManagerClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      protected LayoutImagesManagerClient() : base()
      {
      }
      protected LayoutImagesManagerClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// Each unary method comes in four forms: blocking and Async, each taking either loose
      /// headers, deadline and cancellation token, or a ready CallOptions. The loose forms only
      /// pack their arguments into CallOptions and forward; a null deadline means none is set.
      /// </summary>
      public virtual global::Norvivio.Bl.Layout.ListLayoutImagesResponse ListLayoutImages(global::Norvivio.Bl.Layout.ListLayoutImagesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListLayoutImages(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Layout.ListLayoutImagesResponse ListLayoutImages(global::Norvivio.Bl.Layout.ListLayoutImagesRequest request, grpc::CallOptions options)
      {
        // The null argument is the host, so the channel's own target is used; BlockingUnaryCall
        // waits for the response and throws RpcException when the call ends with a non-OK status.
        return CallInvoker.BlockingUnaryCall(__Method_ListLayoutImages, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Layout.ListLayoutImagesResponse> ListLayoutImagesAsync(global::Norvivio.Bl.Layout.ListLayoutImagesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListLayoutImagesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Layout.ListLayoutImagesResponse> ListLayoutImagesAsync(global::Norvivio.Bl.Layout.ListLayoutImagesRequest request, grpc::CallOptions options)
      {
        // Returns without waiting; awaiting the returned AsyncUnaryCall yields the response, or
        // throws RpcException on a non-OK status.
        return CallInvoker.AsyncUnaryCall(__Method_ListLayoutImages, null, options, request);
      }

      public virtual global::Norvivio.Bl.Layout.RemoveLayoutImagesResponse RemoveLayoutImages(global::Norvivio.Bl.Layout.RemoveLayoutImagesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RemoveLayoutImages(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Layout.RemoveLayoutImagesResponse RemoveLayoutImages(global::Norvivio.Bl.Layout.RemoveLayoutImagesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_RemoveLayoutImages, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Layout.RemoveLayoutImagesResponse> RemoveLayoutImagesAsync(global::Norvivio.Bl.Layout.RemoveLayoutImagesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RemoveLayoutImagesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Layout.RemoveLayoutImagesResponse> RemoveLayoutImagesAsync(global::Norvivio.Bl.Layout.RemoveLayoutImagesRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_RemoveLayoutImages, null, options, request);
      }

      public virtual grpc::AsyncClientStreamingCall<global::Norvivio.Bl.Layout.UploadLayoutImageRequest, global::Norvivio.Bl.Layout.UploadLayoutImageResponse> UploadLayoutImage(grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return UploadLayoutImage(new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// The returned call exposes RequestStream for writing upload messages and ResponseAsync for
      /// the result. The caller must call RequestStream.CompleteAsync after the last message,
      /// because the server's single response only comes after the request stream ends.
      /// </summary>
      public virtual grpc::AsyncClientStreamingCall<global::Norvivio.Bl.Layout.UploadLayoutImageRequest, global::Norvivio.Bl.Layout.UploadLayoutImageResponse> UploadLayoutImage(grpc::CallOptions options)
      {
        return CallInvoker.AsyncClientStreamingCall(__Method_UploadLayoutImage, null, options);
      }

      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Layout.DownloadLayoutImageResponse> DownloadLayoutImage(global::Norvivio.Bl.Layout.DownloadLayoutImageRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DownloadLayoutImage(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncServerStreamingCall<global::Norvivio.Bl.Layout.DownloadLayoutImageResponse> DownloadLayoutImage(global::Norvivio.Bl.Layout.DownloadLayoutImageRequest request, grpc::CallOptions options)
      {
        // The request is sent at once; the caller reads chunks from the call's ResponseStream with
        // MoveNext until it returns false.
        return CallInvoker.AsyncServerStreamingCall(__Method_DownloadLayoutImage, null, options, request);
      }

      /// <summary>
      /// ClientBase calls this when it builds a copy with a changed configuration, for example
      /// through WithHost, so the copy keeps this client type.
      /// </summary>
      protected override LayoutImagesManagerClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new LayoutImagesManagerClient(configuration);
      }
    }

    /// <summary>
    /// Builds one definition holding all four methods with their handlers. Unlike the other
    /// overload, it has no branch for a null serviceImpl, so building the handler delegates needs a
    /// real instance.
    /// </summary>
    public static grpc::ServerServiceDefinition BindService(LayoutImagesManagerBase serviceImpl)
    {
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_ListLayoutImages, serviceImpl.ListLayoutImages)
          .AddMethod(__Method_RemoveLayoutImages, serviceImpl.RemoveLayoutImages)
          .AddMethod(__Method_UploadLayoutImage, serviceImpl.UploadLayoutImage)
          .AddMethod(__Method_DownloadLayoutImage, serviceImpl.DownloadLayoutImage).Build();
    }

    /// <summary>
    /// Serves binders that receive methods one at a time. With a null serviceImpl, each method is
    /// registered with a null handler, giving the binder only the method descriptors. Otherwise
    /// each delegate type matches its method's call shape: unary, client streaming or server
    /// streaming.
    /// </summary>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, LayoutImagesManagerBase serviceImpl)
    {
      serviceBinder.AddMethod(__Method_ListLayoutImages, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Layout.ListLayoutImagesRequest, global::Norvivio.Bl.Layout.ListLayoutImagesResponse>(serviceImpl.ListLayoutImages));
      serviceBinder.AddMethod(__Method_RemoveLayoutImages, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Layout.RemoveLayoutImagesRequest, global::Norvivio.Bl.Layout.RemoveLayoutImagesResponse>(serviceImpl.RemoveLayoutImages));
      serviceBinder.AddMethod(__Method_UploadLayoutImage, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::Norvivio.Bl.Layout.UploadLayoutImageRequest, global::Norvivio.Bl.Layout.UploadLayoutImageResponse>(serviceImpl.UploadLayoutImage));
      serviceBinder.AddMethod(__Method_DownloadLayoutImage, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Norvivio.Bl.Layout.DownloadLayoutImageRequest, global::Norvivio.Bl.Layout.DownloadLayoutImageResponse>(serviceImpl.DownloadLayoutImage));
    }

  }
}

#endregion
