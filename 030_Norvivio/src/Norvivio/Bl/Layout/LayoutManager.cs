#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Norvivio.Bl.Layout {
  /// <summary>
  /// Service declaration.
  /// </summary>
  public static class LayoutManager
  {
    static readonly string __ServiceName = "norvivio.bl.layout.LayoutManager";

    static readonly grpc::Marshaller<global::Norvivio.Bl.Layout.ListLayoutsRequest> __Marshaller_norvivio_bl_layout_ListLayoutsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Layout.ListLayoutsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Layout.ListLayoutsResponse> __Marshaller_norvivio_bl_layout_ListLayoutsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Layout.ListLayoutsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Layout.BatchGetLayoutsRequest> __Marshaller_norvivio_bl_layout_BatchGetLayoutsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Layout.BatchGetLayoutsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Layout.BatchGetLayoutsResponse> __Marshaller_norvivio_bl_layout_BatchGetLayoutsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Layout.BatchGetLayoutsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Layout.UpdateRequest> __Marshaller_norvivio_bl_layout_UpdateRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Layout.UpdateRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Layout.UpdateResponse> __Marshaller_norvivio_bl_layout_UpdateResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Layout.UpdateResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Layout.LayoutsOnViewRequest> __Marshaller_norvivio_bl_layout_LayoutsOnViewRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Layout.LayoutsOnViewRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Layout.LayoutsOnViewResponse> __Marshaller_norvivio_bl_layout_LayoutsOnViewResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Layout.LayoutsOnViewResponse.Parser));

    static readonly grpc::Method<global::Norvivio.Bl.Layout.ListLayoutsRequest, global::Norvivio.Bl.Layout.ListLayoutsResponse> __Method_ListLayouts = new grpc::Method<global::Norvivio.Bl.Layout.ListLayoutsRequest, global::Norvivio.Bl.Layout.ListLayoutsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListLayouts",
        __Marshaller_norvivio_bl_layout_ListLayoutsRequest,
        __Marshaller_norvivio_bl_layout_ListLayoutsResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Layout.BatchGetLayoutsRequest, global::Norvivio.Bl.Layout.BatchGetLayoutsResponse> __Method_BatchGetLayouts = new grpc::Method<global::Norvivio.Bl.Layout.BatchGetLayoutsRequest, global::Norvivio.Bl.Layout.BatchGetLayoutsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "BatchGetLayouts",
        __Marshaller_norvivio_bl_layout_BatchGetLayoutsRequest,
        __Marshaller_norvivio_bl_layout_BatchGetLayoutsResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Layout.UpdateRequest, global::Norvivio.Bl.Layout.UpdateResponse> __Method_Update = new grpc::Method<global::Norvivio.Bl.Layout.UpdateRequest, global::Norvivio.Bl.Layout.UpdateResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Update",
        __Marshaller_norvivio_bl_layout_UpdateRequest,
        __Marshaller_norvivio_bl_layout_UpdateResponse);

    static readonly grpc::Method<global::Norvivio.Bl.Layout.LayoutsOnViewRequest, global::Norvivio.Bl.Layout.LayoutsOnViewResponse> __Method_LayoutsOnView = new grpc::Method<global::Norvivio.Bl.Layout.LayoutsOnViewRequest, global::Norvivio.Bl.Layout.LayoutsOnViewResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "LayoutsOnView",
        __Marshaller_norvivio_bl_layout_LayoutsOnViewRequest,
        __Marshaller_norvivio_bl_layout_LayoutsOnViewResponse);

    /// <summary>
    /// Base class for server-side implementations of LayoutManager
    /// </summary>
    [grpc::BindServiceMethod(typeof(LayoutManager), "BindService")]
    public abstract class LayoutManagerBase
    {
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Layout.ListLayoutsResponse> ListLayouts(global::Norvivio.Bl.Layout.ListLayoutsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Layout.BatchGetLayoutsResponse> BatchGetLayouts(global::Norvivio.Bl.Layout.BatchGetLayoutsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Layout.UpdateResponse> Update(global::Norvivio.Bl.Layout.UpdateRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Layout.LayoutsOnViewResponse> LayoutsOnView(global::Norvivio.Bl.Layout.LayoutsOnViewRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
    }

    /// <summary>Client for LayoutManager</summary>
    public class LayoutManagerClient : grpc::ClientBase<LayoutManagerClient>
    {
      /// <summary>Creates a new client for LayoutManager</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public LayoutManagerClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for LayoutManager that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public LayoutManagerClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected LayoutManagerClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected LayoutManagerClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      public virtual global::Norvivio.Bl.Layout.ListLayoutsResponse ListLayouts(global::Norvivio.Bl.Layout.ListLayoutsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListLayouts(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Layout.ListLayoutsResponse ListLayouts(global::Norvivio.Bl.Layout.ListLayoutsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ListLayouts, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Layout.ListLayoutsResponse> ListLayoutsAsync(global::Norvivio.Bl.Layout.ListLayoutsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListLayoutsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Layout.ListLayoutsResponse> ListLayoutsAsync(global::Norvivio.Bl.Layout.ListLayoutsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ListLayouts, null, options, request);
      }
      public virtual global::Norvivio.Bl.Layout.BatchGetLayoutsResponse BatchGetLayouts(global::Norvivio.Bl.Layout.BatchGetLayoutsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetLayouts(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Layout.BatchGetLayoutsResponse BatchGetLayouts(global::Norvivio.Bl.Layout.BatchGetLayoutsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_BatchGetLayouts, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Layout.BatchGetLayoutsResponse> BatchGetLayoutsAsync(global::Norvivio.Bl.Layout.BatchGetLayoutsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetLayoutsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Layout.BatchGetLayoutsResponse> BatchGetLayoutsAsync(global::Norvivio.Bl.Layout.BatchGetLayoutsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_BatchGetLayouts, null, options, request);
      }
      public virtual global::Norvivio.Bl.Layout.UpdateResponse Update(global::Norvivio.Bl.Layout.UpdateRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return Update(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Layout.UpdateResponse Update(global::Norvivio.Bl.Layout.UpdateRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_Update, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Layout.UpdateResponse> UpdateAsync(global::Norvivio.Bl.Layout.UpdateRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return UpdateAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Layout.UpdateResponse> UpdateAsync(global::Norvivio.Bl.Layout.UpdateRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_Update, null, options, request);
      }
      public virtual global::Norvivio.Bl.Layout.LayoutsOnViewResponse LayoutsOnView(global::Norvivio.Bl.Layout.LayoutsOnViewRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return LayoutsOnView(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Layout.LayoutsOnViewResponse LayoutsOnView(global::Norvivio.Bl.Layout.LayoutsOnViewRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_LayoutsOnView, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Layout.LayoutsOnViewResponse> LayoutsOnViewAsync(global::Norvivio.Bl.Layout.LayoutsOnViewRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return LayoutsOnViewAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Layout.LayoutsOnViewResponse> LayoutsOnViewAsync(global::Norvivio.Bl.Layout.LayoutsOnViewRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_LayoutsOnView, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override LayoutManagerClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new LayoutManagerClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(LayoutManagerBase serviceImpl)
    {
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_ListLayouts, serviceImpl.ListLayouts)
          .AddMethod(__Method_BatchGetLayouts, serviceImpl.BatchGetLayouts)
          .AddMethod(__Method_Update, serviceImpl.Update)
          .AddMethod(__Method_LayoutsOnView, serviceImpl.LayoutsOnView).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, LayoutManagerBase serviceImpl)
    {
      serviceBinder.AddMethod(__Method_ListLayouts, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Layout.ListLayoutsRequest, global::Norvivio.Bl.Layout.ListLayoutsResponse>(serviceImpl.ListLayouts));
      serviceBinder.AddMethod(__Method_BatchGetLayouts, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Layout.BatchGetLayoutsRequest, global::Norvivio.Bl.Layout.BatchGetLayoutsResponse>(serviceImpl.BatchGetLayouts));
      serviceBinder.AddMethod(__Method_Update, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Layout.UpdateRequest, global::Norvivio.Bl.Layout.UpdateResponse>(serviceImpl.Update));
      serviceBinder.AddMethod(__Method_LayoutsOnView, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Layout.LayoutsOnViewRequest, global::Norvivio.Bl.Layout.LayoutsOnViewResponse>(serviceImpl.LayoutsOnView));
    }

    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
    {
      #if !GRPC_DISABLE_MESSAGE_AS_BUFFER
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      #endif
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

    static class __Helper_MessageCache<T>
    {
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
    {
      #if !GRPC_DISABLE_MESSAGE_AS_BUFFER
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

    /// <summary>Gets service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      get { return global::Norvivio.Bl.Layout.LayoutManagerReflection.Descriptor.Services[0]; }
    }
  }
}
#endregion
