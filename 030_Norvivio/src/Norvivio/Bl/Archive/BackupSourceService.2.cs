/*
 * Defines the wire contract for a backup service with four single-request, single-response calls:
 * starting a backup, cancelling it, asking whether one is running, and reading progress. Each
 * message type gets a marshaller that turns it into protobuf bytes and back. Each call gets a
 * method descriptor that joins the shared service name, the call's name and its two marshallers.
 * The client class sends requests through those descriptors, and the two BindService overloads
 * attach the same descriptors to a server implementation. Both sides therefore read the same
 * static readonly fields, and any call works only while the service name, the method names and the
 * message types match on both ends.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Norvivio.Bl.Archive {
  /// <summary>
  /// Holds only static descriptors and nested types, so it is never instantiated. Its static fields
  /// are set when the class is first used, in declaration order. The marshallers therefore exist
  /// before the method descriptors that refer to them, and __ServiceName is set before the
  /// descriptors read it.
  /// </summary>
  public static class BackupSourceService
  {
    /// <summary>
    /// Every call travels on the path "/" + this name + "/" + method name, for example
    /// "/norvivio.bl.archive.BackupSourceService/MakeBackup". Client and server must agree on the
    /// whole string, so changing it breaks calls between builds that differ.
    /// </summary>
    static readonly string __ServiceName = "norvivio.bl.archive.BackupSourceService";

    /// <summary>
    /// Each marshaller pairs serialization through ToByteArray with the matching message parser's
    /// ParseFrom. The request and response of every call are only bytes on the wire, so the two
    /// ends must use compatible message definitions; otherwise parsing fails or fields are lost.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Archive.MakeBackupRequest> __Marshaller_norvivio_bl_archive_MakeBackupRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Archive.MakeBackupRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Archive.MakeBackupResponse> __Marshaller_norvivio_bl_archive_MakeBackupResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Archive.MakeBackupResponse.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Archive.CancelBackupRequest> __Marshaller_norvivio_bl_archive_CancelBackupRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Archive.CancelBackupRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Archive.CancelBackupResponse> __Marshaller_norvivio_bl_archive_CancelBackupResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Archive.CancelBackupResponse.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Archive.IsBackupInProgressRequest> __Marshaller_norvivio_bl_archive_IsBackupInProgressRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Archive.IsBackupInProgressRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Archive.IsBackupInProgressResponse> __Marshaller_norvivio_bl_archive_IsBackupInProgressResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Archive.IsBackupInProgressResponse.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Archive.GetRestProgressRequest> __Marshaller_norvivio_bl_archive_GetRestProgressRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Archive.GetRestProgressRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Archive.GetRestProgressResponse> __Marshaller_norvivio_bl_archive_GetRestProgressResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Archive.GetRestProgressResponse.Parser.ParseFrom);

    /// <summary>
    /// Unary means exactly one request message and one response message per call, with no
    /// streaming. The name "MakeBackup" is appended to __ServiceName to form the call path, so
    /// renaming it on one side alone makes the other side answer Unimplemented.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Archive.MakeBackupRequest, global::Norvivio.Bl.Archive.MakeBackupResponse> __Method_MakeBackup = new grpc::Method<global::Norvivio.Bl.Archive.MakeBackupRequest, global::Norvivio.Bl.Archive.MakeBackupResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "MakeBackup",
        __Marshaller_norvivio_bl_archive_MakeBackupRequest,
        __Marshaller_norvivio_bl_archive_MakeBackupResponse);

    /// <summary>
    /// Uses the same layout as __Method_MakeBackup. The literal "CancelBackup" must match the
    /// server's method name exactly, including case, for the call to be routed.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Archive.CancelBackupRequest, global::Norvivio.Bl.Archive.CancelBackupResponse> __Method_CancelBackup = new grpc::Method<global::Norvivio.Bl.Archive.CancelBackupRequest, global::Norvivio.Bl.Archive.CancelBackupResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "CancelBackup",
        __Marshaller_norvivio_bl_archive_CancelBackupRequest,
        __Marshaller_norvivio_bl_archive_CancelBackupResponse);

    /// <summary>
    /// Descriptor for the progress check. It uses its own request and response marshallers, so the
    /// query and its answer are typed separately from the other calls.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Archive.IsBackupInProgressRequest, global::Norvivio.Bl.Archive.IsBackupInProgressResponse> __Method_IsBackupInProgress = new grpc::Method<global::Norvivio.Bl.Archive.IsBackupInProgressRequest, global::Norvivio.Bl.Archive.IsBackupInProgressResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "IsBackupInProgress",
        __Marshaller_norvivio_bl_archive_IsBackupInProgressRequest,
        __Marshaller_norvivio_bl_archive_IsBackupInProgressResponse);

    /// <summary>
    /// Descriptor for GetRestProgress. Like the other three, it is registered in both BindService
    /// overloads and used by both client overloads of its call.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Archive.GetRestProgressRequest, global::Norvivio.Bl.Archive.GetRestProgressResponse> __Method_GetRestProgress = new grpc::Method<global::Norvivio.Bl.Archive.GetRestProgressRequest, global::Norvivio.Bl.Archive.GetRestProgressResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetRestProgress",
        __Marshaller_norvivio_bl_archive_GetRestProgressRequest,
        __Marshaller_norvivio_bl_archive_GetRestProgressResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Takes the first service declared in the reflection file descriptor. The result stays
      // correct only while this service is listed first in its source definition; adding another
      // service ahead of it would make this property describe the wrong service.
      get { return global::Norvivio.Bl.Archive.BackupSourceReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of BackupSourceService</summary>
    public abstract class BackupSourceServiceBase
    {
      /// <summary>
      /// Every server method starts out rejecting the call. A subclass must override it; any call
      /// not overridden reaches the client as an RpcException with status Unimplemented and an
      /// empty detail message.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Archive.MakeBackupResponse> MakeBackup(global::Norvivio.Bl.Archive.MakeBackupRequest request, grpc::ServerCallContext context)
      {
        // The exception is thrown synchronously instead of being returned as a faulted Task. gRPC
        // turns it into the call's status either way.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Archive.CancelBackupResponse> CancelBackup(global::Norvivio.Bl.Archive.CancelBackupRequest request, grpc::ServerCallContext context)
      {
        // Until this is overridden, a cancel request gets Unimplemented, not a response.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Archive.IsBackupInProgressResponse> IsBackupInProgress(global::Norvivio.Bl.Archive.IsBackupInProgressRequest request, grpc::ServerCallContext context)
      {
        // Clients polling this call get Unimplemented until a subclass supplies the answer.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Archive.GetRestProgressResponse> GetRestProgress(global::Norvivio.Bl.Archive.GetRestProgressRequest request, grpc::ServerCallContext context)
      {
        // Same default as the other three: the status is Unimplemented and the detail string is
        // empty.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for BackupSourceService</summary>
    public class BackupSourceServiceClient : grpc::ClientBase<BackupSourceServiceClient>
    {
      /// <summary>Creates a new client for BackupSourceService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public BackupSourceServiceClient(grpc::Channel channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for BackupSourceService that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public BackupSourceServiceClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected BackupSourceServiceClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected BackupSourceServiceClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// This convenience overload packs the optional headers, deadline and cancellation token into
      /// a CallOptions and forwards the call. With all defaults, for example MakeBackup(request),
      /// there are no extra headers, no deadline and a token that never cancels.
      /// </summary>
      public virtual global::Norvivio.Bl.Archive.MakeBackupResponse MakeBackup(global::Norvivio.Bl.Archive.MakeBackupRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Delegates to the CallOptions overload so that one path performs the actual call.
        // Overriding only that overload in a test double therefore also covers this one.
        return MakeBackup(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Archive.MakeBackupResponse MakeBackup(global::Norvivio.Bl.Archive.MakeBackupRequest request, grpc::CallOptions options)
      {
        // Blocks the calling thread until the response arrives or the call fails; failure surfaces
        // as an RpcException. The null argument leaves the host at the channel's default.
        return CallInvoker.BlockingUnaryCall(__Method_MakeBackup, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Archive.MakeBackupResponse> MakeBackupAsync(global::Norvivio.Bl.Archive.MakeBackupRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Builds CallOptions the same way as the blocking overload, so both ways of calling
        // MakeBackupAsync behave identically.
        return MakeBackupAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Archive.MakeBackupResponse> MakeBackupAsync(global::Norvivio.Bl.Archive.MakeBackupRequest request, grpc::CallOptions options)
      {
        // Returns once the call has started, without waiting for the reply. The response comes
        // from the returned object's ResponseAsync, and disposing that object cancels the call if
        // it is still running.
        return CallInvoker.AsyncUnaryCall(__Method_MakeBackup, null, options, request);
      }
      public virtual global::Norvivio.Bl.Archive.CancelBackupResponse CancelBackup(global::Norvivio.Bl.Archive.CancelBackupRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload. A deadline or token passed here limits only this
        // cancel request, not the backup it targets.
        return CancelBackup(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Archive.CancelBackupResponse CancelBackup(global::Norvivio.Bl.Archive.CancelBackupRequest request, grpc::CallOptions options)
      {
        // Blocking cancel: the caller waits until the server replies or the call fails.
        return CallInvoker.BlockingUnaryCall(__Method_CancelBackup, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Archive.CancelBackupResponse> CancelBackupAsync(global::Norvivio.Bl.Archive.CancelBackupRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Same packing of headers, deadline and token as the other async wrappers.
        return CancelBackupAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Archive.CancelBackupResponse> CancelBackupAsync(global::Norvivio.Bl.Archive.CancelBackupRequest request, grpc::CallOptions options)
      {
        // Starts the cancel call without blocking; the result arrives through the returned call
        // object.
        return CallInvoker.AsyncUnaryCall(__Method_CancelBackup, null, options, request);
      }
      public virtual global::Norvivio.Bl.Archive.IsBackupInProgressResponse IsBackupInProgress(global::Norvivio.Bl.Archive.IsBackupInProgressRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload. Because this is a blocking query, a deadline keeps
        // a poller from waiting indefinitely on an unresponsive server.
        return IsBackupInProgress(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Archive.IsBackupInProgressResponse IsBackupInProgress(global::Norvivio.Bl.Archive.IsBackupInProgressRequest request, grpc::CallOptions options)
      {
        // Blocking query; the answer is read from the returned IsBackupInProgressResponse.
        return CallInvoker.BlockingUnaryCall(__Method_IsBackupInProgress, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Archive.IsBackupInProgressResponse> IsBackupInProgressAsync(global::Norvivio.Bl.Archive.IsBackupInProgressRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Async form of the progress check, built the same way as the other async wrappers.
        return IsBackupInProgressAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Archive.IsBackupInProgressResponse> IsBackupInProgressAsync(global::Norvivio.Bl.Archive.IsBackupInProgressRequest request, grpc::CallOptions options)
      {
        // Starts the query and returns the call object at once.
        return CallInvoker.AsyncUnaryCall(__Method_IsBackupInProgress, null, options, request);
      }
      public virtual global::Norvivio.Bl.Archive.GetRestProgressResponse GetRestProgress(global::Norvivio.Bl.Archive.GetRestProgressRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Forwards to the CallOptions overload, like every other simple overload in this class.
        return GetRestProgress(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Archive.GetRestProgressResponse GetRestProgress(global::Norvivio.Bl.Archive.GetRestProgressRequest request, grpc::CallOptions options)
      {
        // Blocks until the progress response arrives or the call fails with an RpcException.
        return CallInvoker.BlockingUnaryCall(__Method_GetRestProgress, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Archive.GetRestProgressResponse> GetRestProgressAsync(global::Norvivio.Bl.Archive.GetRestProgressRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Wraps the optional arguments into CallOptions for the async progress call.
        return GetRestProgressAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Archive.GetRestProgressResponse> GetRestProgressAsync(global::Norvivio.Bl.Archive.GetRestProgressRequest request, grpc::CallOptions options)
      {
        // Starts the progress request without waiting; ResponseAsync on the result yields the
        // response.
        return CallInvoker.AsyncUnaryCall(__Method_GetRestProgress, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override BackupSourceServiceClient NewInstance(ClientBaseConfiguration configuration)
      {
        // ClientBase calls this when deriving a client with a changed configuration, for example
        // through WithHost. Subclasses must return their own type here, or the derived client
        // falls back to this base class.
        return new BackupSourceServiceClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(BackupSourceServiceBase serviceImpl)
    {
      // Registers all four calls in one definition for a Grpc.Core server. Methods the
      // implementation did not override are still registered and reply Unimplemented instead of
      // being missing from the server.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_MakeBackup, serviceImpl.MakeBackup)
          .AddMethod(__Method_CancelBackup, serviceImpl.CancelBackup)
          .AddMethod(__Method_IsBackupInProgress, serviceImpl.IsBackupInProgress)
          .AddMethod(__Method_GetRestProgress, serviceImpl.GetRestProgress).Build();
    }

    /// <summary>Register service method with a service binder.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, BackupSourceServiceBase serviceImpl)
    {
      // This overload serves hosts that supply their own binder. Each handler is wrapped
      // explicitly in UnaryServerMethod so that AddMethod picks its unary form; the descriptors
      // are the same ones the client uses.
      serviceBinder.AddMethod(__Method_MakeBackup, new grpc::UnaryServerMethod<global::Norvivio.Bl.Archive.MakeBackupRequest, global::Norvivio.Bl.Archive.MakeBackupResponse>(serviceImpl.MakeBackup));
      serviceBinder.AddMethod(__Method_CancelBackup, new grpc::UnaryServerMethod<global::Norvivio.Bl.Archive.CancelBackupRequest, global::Norvivio.Bl.Archive.CancelBackupResponse>(serviceImpl.CancelBackup));
      serviceBinder.AddMethod(__Method_IsBackupInProgress, new grpc::UnaryServerMethod<global::Norvivio.Bl.Archive.IsBackupInProgressRequest, global::Norvivio.Bl.Archive.IsBackupInProgressResponse>(serviceImpl.IsBackupInProgress));
      serviceBinder.AddMethod(__Method_GetRestProgress, new grpc::UnaryServerMethod<global::Norvivio.Bl.Archive.GetRestProgressRequest, global::Norvivio.Bl.Archive.GetRestProgressResponse>(serviceImpl.GetRestProgress));
    }

  }
}
#endregion
