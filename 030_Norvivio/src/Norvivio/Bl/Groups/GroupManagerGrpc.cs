#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Norvivio.Bl.Groups {
  /// <summary>
  ///Служба управления группами объектов
  /// </summary>
  public static partial class GroupManager
  {
    /// <summary>
    /// Clients send each call to the path "/" + this name + "/" + method name, for example
    /// "/norvivio.bl.groups.GroupManager/ListGroups". Client and server must agree on it exactly,
    /// including case. If it changes on one side only, every call fails with status Unimplemented.
    /// </summary>
    static readonly string __ServiceName = "norvivio.bl.groups.GroupManager";

    /// <summary>
    /// Each message type needs its own marshaller because parsing is bound to that type's parser,
    /// while serialization is shared. The marshallers given to a method must match the message
    /// types the server uses, or the bytes are read as the wrong message.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Groups.ListGroupsRequest> __Marshaller_norvivio_bl_groups_ListGroupsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Groups.ListGroupsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Groups.ListGroupsResponse> __Marshaller_norvivio_bl_groups_ListGroupsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Groups.ListGroupsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Groups.BatchGetGroupsRequest> __Marshaller_norvivio_bl_groups_BatchGetGroupsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Groups.BatchGetGroupsRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Groups.BatchGetGroupsResponse> __Marshaller_norvivio_bl_groups_BatchGetGroupsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Groups.BatchGetGroupsResponse.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Groups.ChangeGroupsRequest> __Marshaller_norvivio_bl_groups_ChangeGroupsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Groups.ChangeGroupsRequest.Parser));
    /// <summary>
    /// Used for the ChangeGroups response. A successful call carries no data, so the caller learns
    /// of success only because no RpcException was thrown.
    /// </summary>
    static readonly grpc::Marshaller<global::Google.Protobuf.WellKnownTypes.Empty> __Marshaller_google_protobuf_Empty = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Google.Protobuf.WellKnownTypes.Empty.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Groups.SetObjectsMembershipRequest> __Marshaller_norvivio_bl_groups_SetObjectsMembershipRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Groups.SetObjectsMembershipRequest.Parser));
    static readonly grpc::Marshaller<global::Norvivio.Bl.Groups.SetObjectsMembershipResponse> __Marshaller_norvivio_bl_groups_SetObjectsMembershipResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Norvivio.Bl.Groups.SetObjectsMembershipResponse.Parser));

    /// <summary>
    /// A unary method: exactly one request and one response. The string "ListGroups" is the name
    /// sent to the server and must stay unchanged even if the C# method is renamed.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Groups.ListGroupsRequest, global::Norvivio.Bl.Groups.ListGroupsResponse> __Method_ListGroups = new grpc::Method<global::Norvivio.Bl.Groups.ListGroupsRequest, global::Norvivio.Bl.Groups.ListGroupsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListGroups",
        __Marshaller_norvivio_bl_groups_ListGroupsRequest,
        __Marshaller_norvivio_bl_groups_ListGroupsResponse);

    /// <summary>
    /// A unary method. The string "BatchGetGroups" is the name sent to the server and is
    /// independent of the C# method name.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Groups.BatchGetGroupsRequest, global::Norvivio.Bl.Groups.BatchGetGroupsResponse> __Method_BatchGetGroups = new grpc::Method<global::Norvivio.Bl.Groups.BatchGetGroupsRequest, global::Norvivio.Bl.Groups.BatchGetGroupsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "BatchGetGroups",
        __Marshaller_norvivio_bl_groups_BatchGetGroupsRequest,
        __Marshaller_norvivio_bl_groups_BatchGetGroupsResponse);

    /// <summary>
    /// A unary method whose response type is Empty, so it only reports success or an error status.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Groups.ChangeGroupsRequest, global::Google.Protobuf.WellKnownTypes.Empty> __Method_ChangeGroups = new grpc::Method<global::Norvivio.Bl.Groups.ChangeGroupsRequest, global::Google.Protobuf.WellKnownTypes.Empty>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ChangeGroups",
        __Marshaller_norvivio_bl_groups_ChangeGroupsRequest,
        __Marshaller_google_protobuf_Empty);

    /// <summary>
    /// A unary method. The string "SetObjectsMembership" must match the method name the server
    /// registers.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Groups.SetObjectsMembershipRequest, global::Norvivio.Bl.Groups.SetObjectsMembershipResponse> __Method_SetObjectsMembership = new grpc::Method<global::Norvivio.Bl.Groups.SetObjectsMembershipRequest, global::Norvivio.Bl.Groups.SetObjectsMembershipResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetObjectsMembership",
        __Marshaller_norvivio_bl_groups_SetObjectsMembershipRequest,
        __Marshaller_norvivio_bl_groups_SetObjectsMembershipResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Index 0 assumes GroupManager is the first service declared in the file that
      // GroupManagerReflection describes. Adding another service ahead of it would make this
      // property return the wrong service.
      get { return global::Norvivio.Bl.Groups.GroupManagerReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of GroupManager</summary>
    [grpc::BindServiceMethod(typeof(GroupManager), "BindService")]
    public abstract partial class GroupManagerBase
    {
      /// <summary>
      /// Выдает список групп, к которым принадлежит переданный объект
      ///В списке возвращаются ID групп, к которым относится переданный для изменения
      ///объект или любой из его дочерних объектов.
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Groups.ListGroupsResponse> ListGroups(global::Norvivio.Bl.Groups.ListGroupsRequest request, grpc::ServerCallContext context)
      {
        // The default bodies throw instead of returning. A server subclass that does not override
        // a method therefore answers with status Unimplemented and an empty detail string, not an
        // unhandled fault.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Выдает список групп по переданным ID
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Groups.BatchGetGroupsResponse> BatchGetGroups(global::Norvivio.Bl.Groups.BatchGetGroupsRequest request, grpc::ServerCallContext context)
      {
        // Same rule as ListGroups: BatchGetGroups is answered with Unimplemented until a subclass
        // overrides it.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Создает или изменяет группы. 
      /// Добавляет объекты группам, если для добавляемых объектов указаны группы,
      /// которые не назначены ранее. Считается, что параметр objects_membership
      /// устанавливается с объекта-владельца. Поэтому при изменении группы в дочерних
      /// по отношению к объекту, который был изменен или создан, никакие действия выполняться не будут.
      /// 
      /// В случае если любая из групп отсутствует или при создании или изменении 
      /// передается пустой список видимых объектов, 
      /// все объекты будут скопированы/перемещены в группу по умолчанию – 
      /// группу корневого объекта.
      /// 
      /// В случае если группа имеет пустой список видимых объектов, все объекты будут доступны в этой группе
      /// 
      /// Все новые объекты, которые непосредственно создаются в группе, автоматически в нее включаются.
      /// 
      /// После выбора группы в Video API методы предоставляют доступ ко всем объектам, которые входят в неё.
      /// 
      /// У каждой группы как минимум один видимый родительский объект
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ChangeGroups(global::Norvivio.Bl.Groups.ChangeGroupsRequest request, grpc::ServerCallContext context)
      {
        // Same rule: ChangeGroups stays Unimplemented until a subclass overrides it. An override
        // has to return an Empty instance, not null.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Выдает список видимых объектов, заменяет список видимых объектов
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Groups.SetObjectsMembershipResponse> SetObjectsMembership(global::Norvivio.Bl.Groups.SetObjectsMembershipRequest request, grpc::ServerCallContext context)
      {
        // Same rule: SetObjectsMembership is answered with Unimplemented until a subclass
        // overrides it.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for GroupManager</summary>
    public partial class GroupManagerClient : grpc::ClientBase<GroupManagerClient>
    {
      /// <summary>Creates a new client for GroupManager</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public GroupManagerClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for GroupManager that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public GroupManagerClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected GroupManagerClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected GroupManagerClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// Выдает список групп, к которым принадлежит переданный объект
      ///В списке возвращаются ID групп, к которым относится переданный для изменения
      ///объект или любой из его дочерних объектов.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Groups.ListGroupsResponse ListGroups(global::Norvivio.Bl.Groups.ListGroupsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // The optional arguments are folded into CallOptions. A null deadline means no deadline,
        // and the default token is never cancelled, so a call made without them can wait
        // indefinitely on a server that does not answer.
        return ListGroups(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Выдает список групп, к которым принадлежит переданный объект
      ///В списке возвращаются ID групп, к которым относится переданный для изменения
      ///объект или любой из его дочерних объектов.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Groups.ListGroupsResponse ListGroups(global::Norvivio.Bl.Groups.ListGroupsRequest request, grpc::CallOptions options)
      {
        // Blocks the calling thread until the response arrives. A non-OK status is thrown as
        // RpcException rather than returned. The null host leaves the target authority to the
        // channel.
        return CallInvoker.BlockingUnaryCall(__Method_ListGroups, null, options, request);
      }
      /// <summary>
      /// Выдает список групп, к которым принадлежит переданный объект
      ///В списке возвращаются ID групп, к которым относится переданный для изменения
      ///объект или любой из его дочерних объектов.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Groups.ListGroupsResponse> ListGroupsAsync(global::Norvivio.Bl.Groups.ListGroupsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListGroupsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Выдает список групп, к которым принадлежит переданный объект
      ///В списке возвращаются ID групп, к которым относится переданный для изменения
      ///объект или любой из его дочерних объектов.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Groups.ListGroupsResponse> ListGroupsAsync(global::Norvivio.Bl.Groups.ListGroupsRequest request, grpc::CallOptions options)
      {
        // Returns as soon as the call starts. The caller awaits the response from the returned
        // call, and disposing an unfinished call cancels it.
        return CallInvoker.AsyncUnaryCall(__Method_ListGroups, null, options, request);
      }
      /// <summary>
      /// Выдает список групп по переданным ID
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Groups.BatchGetGroupsResponse BatchGetGroups(global::Norvivio.Bl.Groups.BatchGetGroupsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetGroups(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Выдает список групп по переданным ID
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Groups.BatchGetGroupsResponse BatchGetGroups(global::Norvivio.Bl.Groups.BatchGetGroupsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_BatchGetGroups, null, options, request);
      }
      /// <summary>
      /// Выдает список групп по переданным ID
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Groups.BatchGetGroupsResponse> BatchGetGroupsAsync(global::Norvivio.Bl.Groups.BatchGetGroupsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return BatchGetGroupsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Выдает список групп по переданным ID
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Groups.BatchGetGroupsResponse> BatchGetGroupsAsync(global::Norvivio.Bl.Groups.BatchGetGroupsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_BatchGetGroups, null, options, request);
      }
      /// <summary>
      /// Создает или изменяет группы. 
      /// Добавляет объекты группам, если для добавляемых объектов указаны группы,
      /// которые не назначены ранее. Считается, что параметр objects_membership
      /// устанавливается с объекта-владельца. Поэтому при изменении группы в дочерних
      /// по отношению к объекту, который был изменен или создан, никакие действия выполняться не будут.
      /// 
      /// В случае если любая из групп отсутствует или при создании или изменении 
      /// передается пустой список видимых объектов, 
      /// все объекты будут скопированы/перемещены в группу по умолчанию – 
      /// группу корневого объекта.
      /// 
      /// В случае если группа имеет пустой список видимых объектов, все объекты будут доступны в этой группе
      /// 
      /// Все новые объекты, которые непосредственно создаются в группе, автоматически в нее включаются.
      /// 
      /// После выбора группы в Video API методы предоставляют доступ ко всем объектам, которые входят в неё.
      /// 
      /// У каждой группы как минимум один видимый родительский объект
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Google.Protobuf.WellKnownTypes.Empty ChangeGroups(global::Norvivio.Bl.Groups.ChangeGroupsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeGroups(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Создает или изменяет группы. 
      /// Добавляет объекты группам, если для добавляемых объектов указаны группы,
      /// которые не назначены ранее. Считается, что параметр objects_membership
      /// устанавливается с объекта-владельца. Поэтому при изменении группы в дочерних
      /// по отношению к объекту, который был изменен или создан, никакие действия выполняться не будут.
      /// 
      /// В случае если любая из групп отсутствует или при создании или изменении 
      /// передается пустой список видимых объектов, 
      /// все объекты будут скопированы/перемещены в группу по умолчанию – 
      /// группу корневого объекта.
      /// 
      /// В случае если группа имеет пустой список видимых объектов, все объекты будут доступны в этой группе
      /// 
      /// Все новые объекты, которые непосредственно создаются в группе, автоматически в нее включаются.
      /// 
      /// После выбора группы в Video API методы предоставляют доступ ко всем объектам, которые входят в неё.
      /// 
      /// У каждой группы как минимум один видимый родительский объект
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Google.Protobuf.WellKnownTypes.Empty ChangeGroups(global::Norvivio.Bl.Groups.ChangeGroupsRequest request, grpc::CallOptions options)
      {
        // This blocks until the server confirms the change. The Empty result carries nothing, and
        // any failure arrives as an RpcException.
        return CallInvoker.BlockingUnaryCall(__Method_ChangeGroups, null, options, request);
      }
      /// <summary>
      /// Создает или изменяет группы. 
      /// Добавляет объекты группам, если для добавляемых объектов указаны группы,
      /// которые не назначены ранее. Считается, что параметр objects_membership
      /// устанавливается с объекта-владельца. Поэтому при изменении группы в дочерних
      /// по отношению к объекту, который был изменен или создан, никакие действия выполняться не будут.
      /// 
      /// В случае если любая из групп отсутствует или при создании или изменении 
      /// передается пустой список видимых объектов, 
      /// все объекты будут скопированы/перемещены в группу по умолчанию – 
      /// группу корневого объекта.
      /// 
      /// В случае если группа имеет пустой список видимых объектов, все объекты будут доступны в этой группе
      /// 
      /// Все новые объекты, которые непосредственно создаются в группе, автоматически в нее включаются.
      /// 
      /// После выбора группы в Video API методы предоставляют доступ ко всем объектам, которые входят в неё.
      /// 
      /// У каждой группы как минимум один видимый родительский объект
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> ChangeGroupsAsync(global::Norvivio.Bl.Groups.ChangeGroupsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ChangeGroupsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Создает или изменяет группы. 
      /// Добавляет объекты группам, если для добавляемых объектов указаны группы,
      /// которые не назначены ранее. Считается, что параметр objects_membership
      /// устанавливается с объекта-владельца. Поэтому при изменении группы в дочерних
      /// по отношению к объекту, который был изменен или создан, никакие действия выполняться не будут.
      /// 
      /// В случае если любая из групп отсутствует или при создании или изменении 
      /// передается пустой список видимых объектов, 
      /// все объекты будут скопированы/перемещены в группу по умолчанию – 
      /// группу корневого объекта.
      /// 
      /// В случае если группа имеет пустой список видимых объектов, все объекты будут доступны в этой группе
      /// 
      /// Все новые объекты, которые непосредственно создаются в группе, автоматически в нее включаются.
      /// 
      /// После выбора группы в Video API методы предоставляют доступ ко всем объектам, которые входят в неё.
      /// 
      /// У каждой группы как минимум один видимый родительский объект
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> ChangeGroupsAsync(global::Norvivio.Bl.Groups.ChangeGroupsRequest request, grpc::CallOptions options)
      {
        // The returned call completes with Empty on success. Errors surface when its response is
        // awaited, not when this method returns.
        return CallInvoker.AsyncUnaryCall(__Method_ChangeGroups, null, options, request);
      }
      /// <summary>
      /// Выдает список видимых объектов, заменяет список видимых объектов
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Groups.SetObjectsMembershipResponse SetObjectsMembership(global::Norvivio.Bl.Groups.SetObjectsMembershipRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetObjectsMembership(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Выдает список видимых объектов, заменяет список видимых объектов
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Norvivio.Bl.Groups.SetObjectsMembershipResponse SetObjectsMembership(global::Norvivio.Bl.Groups.SetObjectsMembershipRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SetObjectsMembership, null, options, request);
      }
      /// <summary>
      /// Выдает список видимых объектов, заменяет список видимых объектов
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Groups.SetObjectsMembershipResponse> SetObjectsMembershipAsync(global::Norvivio.Bl.Groups.SetObjectsMembershipRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetObjectsMembershipAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Выдает список видимых объектов, заменяет список видимых объектов
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Groups.SetObjectsMembershipResponse> SetObjectsMembershipAsync(global::Norvivio.Bl.Groups.SetObjectsMembershipRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SetObjectsMembership, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override GroupManagerClient NewInstance(ClientBaseConfiguration configuration)
      {
        // ClientBase calls this to build a copy with altered configuration, for example when
        // switching the host. A subclass that adds its own state must override it, or the copy has
        // the base type and loses that state.
        return new GroupManagerClient(configuration);
      }
    }

    /// <summary>
    /// Chooses how each incoming payload is parsed, based on whether the target message type can
    /// read from a buffer sequence.
    /// </summary>
    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
    {
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        // Messages that implement IBufferMessage parse straight from the received sequence, which
        // avoids copying the payload.
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      // Other messages get the payload copied into a new array first, which costs one extra
      // allocation the size of the message.
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

    /// <summary>
    /// This is a static generic class, so the interface check runs once per message type, when
    /// IsBufferMessage is first read, and not for every message.
    /// </summary>
    static class __Helper_MessageCache<T>
    {
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
    {
      // Buffer messages are written directly into the transport's buffer, with no intermediate
      // array.
      if (message is global::Google.Protobuf.IBufferMessage)
      {
        // The length must be set before the buffer writer is requested so the writer can be sized
        // for the whole message. The size from CalculateSize must match the bytes WriteTo
        // produces.
        context.SetPayloadLength(message.CalculateSize());
        global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
        // The payload counts as finished only after Complete is called. The early return keeps the
        // fallback path below from completing it a second time.
        context.Complete();
        return;
      }
      // The fallback serializes the whole message into a new array of its full size and hands that
      // array over in one step.
      context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(GroupManagerBase serviceImpl)
    {
      // Every RPC must be added here. A method left out is unknown to the server, and clients
      // calling it get status Unimplemented even if the subclass overrides it.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_ListGroups, serviceImpl.ListGroups)
          .AddMethod(__Method_BatchGetGroups, serviceImpl.BatchGetGroups)
          .AddMethod(__Method_ChangeGroups, serviceImpl.ChangeGroups)
          .AddMethod(__Method_SetObjectsMembership, serviceImpl.SetObjectsMembership).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the services binding.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, GroupManagerBase serviceImpl)
    {
      // A null serviceImpl registers each method description with no handler. This lets a binder
      // list the service's methods without an implementation instance.
      serviceBinder.AddMethod(__Method_ListGroups, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Groups.ListGroupsRequest, global::Norvivio.Bl.Groups.ListGroupsResponse>(serviceImpl.ListGroups));
      serviceBinder.AddMethod(__Method_BatchGetGroups, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Groups.BatchGetGroupsRequest, global::Norvivio.Bl.Groups.BatchGetGroupsResponse>(serviceImpl.BatchGetGroups));
      serviceBinder.AddMethod(__Method_ChangeGroups, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Groups.ChangeGroupsRequest, global::Google.Protobuf.WellKnownTypes.Empty>(serviceImpl.ChangeGroups));
      serviceBinder.AddMethod(__Method_SetObjectsMembership, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Norvivio.Bl.Groups.SetObjectsMembershipRequest, global::Norvivio.Bl.Groups.SetObjectsMembershipResponse>(serviceImpl.SetObjectsMembership));
    }

  }
}
#endregion
