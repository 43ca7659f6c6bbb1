#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using grpc = global::Grpc.Core;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Norvivio.Bl.Ptz
{
/// <summary>Service descriptor</summary>
public static class TelemetryService
{
	/// <summary>
	/// Server-side base for the service. It is abstract but declares no abstract members, so a
	/// subclass overrides only the calls it supports and inherits the Unimplemented reply for the
	/// rest. Each handler gets the decoded request and the ServerCallContext, which carries the
	/// caller's headers, deadline and cancellation token. It returns a Task whose result the
	/// matching response marshaller serializes back to the caller.
	/// </summary>
	public abstract class TelemetryServiceBase
	{
		/// <summary>
		/// Override to answer AcquireSessionId. Its request and response types belong to this call
		/// alone, unlike SessioneRequest, which KeepAlive and ReleaseSessionId share.
		/// </summary>
		public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Ptz.AcquireSessionResponse> AcquireSessionId(global::Norvivio.Bl.Ptz.AcquireSessionRequest request, global::Grpc.Core.ServerCallContext context)
		{
			// The handler throws RpcException with StatusCode.Unimplemented and an empty detail
			// string instead of returning a faulted Task. The gRPC server turns that exception
			// into the status it carries, so a client calling a handler that was never overridden
			// gets an Unimplemented error. It does not get a missing-method failure, because
			// BindService registers all nineteen handlers whether they are overridden or not.
			throw new global::Grpc.Core.RpcException(new global::Grpc.Core.Status(global::Grpc.Core.StatusCode.Unimplemented, ""));
		}

		/// <summary>
		/// KeepAlive takes the same SessioneRequest message as ReleaseSessionId. A change to that
		/// message therefore reaches both handlers, and of the two only KeepAlive answers with a
		/// message carrying data.
		/// </summary>
		public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Ptz.KeepAliveResponse> KeepAlive(global::Norvivio.Bl.Ptz.SessioneRequest request, global::Grpc.Core.ServerCallContext context)
		{
			throw new global::Grpc.Core.RpcException(new global::Grpc.Core.Status(global::Grpc.Core.StatusCode.Unimplemented, ""));
		}

		/// <summary>
		/// ReleaseSessionId replies with google.protobuf.Empty. An override reports success by
		/// completing the Task with a new Empty instance, and reports failure by throwing
		/// RpcException with a chosen status.
		/// </summary>
		public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ReleaseSessionId(global::Norvivio.Bl.Ptz.SessioneRequest request, global::Grpc.Core.ServerCallContext context)
		{
			throw new global::Grpc.Core.RpcException(new global::Grpc.Core.Status(global::Grpc.Core.StatusCode.Unimplemented, ""));
		}

		/// <summary>
		/// IsSessionAvailable has its own request type rather than reusing SessioneRequest or
		/// SessionID. Code that checks availability and code that holds a session therefore build
		/// different messages.
		/// </summary>
		public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Ptz.IsSessionAvailableResponse> IsSessionAvailable(global::Norvivio.Bl.Ptz.IsSessionAvailableRequest request, global::Grpc.Core.ServerCallContext context)
		{
			throw new global::Grpc.Core.RpcException(new global::Grpc.Core.Status(global::Grpc.Core.StatusCode.Unimplemented, ""));
		}

		/// <summary>
		/// Move takes a MoveRequest and replies Empty. The outcome reaches the caller only through
		/// the call's status, so an override signals a rejected move by throwing RpcException.
		/// </summary>
		public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Move(global::Norvivio.Bl.Ptz.MoveRequest request, global::Grpc.Core.ServerCallContext context)
		{
			throw new global::Grpc.Core.RpcException(new global::Grpc.Core.Status(global::Grpc.Core.StatusCode.Unimplemented, ""));
		}

		/// <summary>
		/// Zoom, Focus and Iris all take CommonRequest, so their three handlers receive messages of
		/// the same shape. The server tells them apart only by the wire method name that picked the
		/// handler.
		/// </summary>
		public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Zoom(global::Norvivio.Bl.Ptz.CommonRequest request, global::Grpc.Core.ServerCallContext context)
		{
			throw new global::Grpc.Core.RpcException(new global::Grpc.Core.Status(global::Grpc.Core.StatusCode.Unimplemented, ""));
		}

		/// <summary>
		/// Focus uses the same CommonRequest as Zoom and Iris. An override that validates that
		/// message can share its checks with those two handlers.
		/// </summary>
		public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Focus(global::Norvivio.Bl.Ptz.CommonRequest request, global::Grpc.Core.ServerCallContext context)
		{
			throw new global::Grpc.Core.RpcException(new global::Grpc.Core.Status(global::Grpc.Core.StatusCode.Unimplemented, ""));
		}

		/// <summary>
		/// FocusAuto, and IrisAuto below, take the SessionID message directly instead of a wrapping
		/// request type, and both reply Empty.
		/// </summary>
		public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> FocusAuto(global::Norvivio.Bl.Ptz.SessionID request, global::Grpc.Core.ServerCallContext context)
		{
			throw new global::Grpc.Core.RpcException(new global::Grpc.Core.Status(global::Grpc.Core.StatusCode.Unimplemented, ""));
		}

		/// <summary>
		/// Iris is the third handler fed by CommonRequest. Its reply is Empty, so any value it
		/// needs to report back must travel in the status or trailers.
		/// </summary>
		public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Iris(global::Norvivio.Bl.Ptz.CommonRequest request, global::Grpc.Core.ServerCallContext context)
		{
			throw new global::Grpc.Core.RpcException(new global::Grpc.Core.Status(global::Grpc.Core.StatusCode.Unimplemented, ""));
		}

		/// <summary>
		/// IrisAuto uses the same SessionID message as FocusAuto. Both go through the single
		/// SessionID marshaller declared further down.
		/// </summary>
		public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> IrisAuto(global::Norvivio.Bl.Ptz.SessionID request, global::Grpc.Core.ServerCallContext context)
		{
			throw new global::Grpc.Core.RpcException(new global::Grpc.Core.Status(global::Grpc.Core.StatusCode.Unimplemented, ""));
		}

		/// <summary>
		/// AbsoluteMove has its own request type, AbsoluteMoveRequest, which is separate from the
		/// MoveRequest used by Move. It replies Empty.
		/// </summary>
		public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> AbsoluteMove(global::Norvivio.Bl.Ptz.AbsoluteMoveRequest request, global::Grpc.Core.ServerCallContext context)
		{
			throw new global::Grpc.Core.RpcException(new global::Grpc.Core.Status(global::Grpc.Core.StatusCode.Unimplemented, ""));
		}

		/// <summary>
		/// GetPositionInformation is one of the five calls whose reply carries data. The others are
		/// AcquireSessionId, KeepAlive, IsSessionAvailable and GetPresetsInfo. The remaining
		/// fourteen calls all reply Empty.
		/// </summary>
		public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Ptz.GetPositionInformationResponse> GetPositionInformation(global::Norvivio.Bl.Ptz.GetPositionInformationRequest request, global::Grpc.Core.ServerCallContext context)
		{
			throw new global::Grpc.Core.RpcException(new global::Grpc.Core.Status(global::Grpc.Core.StatusCode.Unimplemented, ""));
		}

		/// <summary>
		/// SetPreset, ConfigurePreset, GoPreset and RemovePreset each have their own request type
		/// and all reply Empty. A failed preset operation is visible to the caller only as a non-OK
		/// status.
		/// </summary>
		public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetPreset(global::Norvivio.Bl.Ptz.SetPresetRequest request, global::Grpc.Core.ServerCallContext context)
		{
			throw new global::Grpc.Core.RpcException(new global::Grpc.Core.Status(global::Grpc.Core.StatusCode.Unimplemented, ""));
		}

		/// <summary>
		/// ConfigurePreset takes ConfigurePresetRequest, which is separate from the
		/// SetPresetRequest above. The two calls can therefore change their message fields
		/// independently.
		/// </summary>
		public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ConfigurePreset(global::Norvivio.Bl.Ptz.ConfigurePresetRequest request, global::Grpc.Core.ServerCallContext context)
		{
			throw new global::Grpc.Core.RpcException(new global::Grpc.Core.Status(global::Grpc.Core.StatusCode.Unimplemented, ""));
		}

		/// <summary>
		/// GoPreset replies Empty. Completing the Task tells the caller only that the handler
		/// finished without throwing.
		/// </summary>
		public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> GoPreset(global::Norvivio.Bl.Ptz.GoPresetRequest request, global::Grpc.Core.ServerCallContext context)
		{
			throw new global::Grpc.Core.RpcException(new global::Grpc.Core.Status(global::Grpc.Core.StatusCode.Unimplemented, ""));
		}

		/// <summary>
		/// RemovePreset has its own request type and marshaller, like the other three preset calls.
		/// </summary>
		public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> RemovePreset(global::Norvivio.Bl.Ptz.RemovePresetRequest request, global::Grpc.Core.ServerCallContext context)
		{
			throw new global::Grpc.Core.RpcException(new global::Grpc.Core.Status(global::Grpc.Core.StatusCode.Unimplemented, ""));
		}

		/// <summary>
		/// PointMove and AreaZoom, which follows, each take their own request type and reply Empty,
		/// so the caller learns the result only from the call status.
		/// </summary>
		public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> PointMove(global::Norvivio.Bl.Ptz.PointMoveRequest request, global::Grpc.Core.ServerCallContext context)
		{
			throw new global::Grpc.Core.RpcException(new global::Grpc.Core.Status(global::Grpc.Core.StatusCode.Unimplemented, ""));
		}

		/// <summary>
		/// AreaZoom uses AreaZoomRequest rather than the CommonRequest that Zoom takes. The two
		/// zoom-related handlers therefore decode different messages.
		/// </summary>
		public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> AreaZoom(global::Norvivio.Bl.Ptz.AreaZoomRequest request, global::Grpc.Core.ServerCallContext context)
		{
			throw new global::Grpc.Core.RpcException(new global::Grpc.Core.Status(global::Grpc.Core.StatusCode.Unimplemented, ""));
		}

		/// <summary>
		/// GetPresetsInfo replies with PresetCollectionResponse. Its name does not follow the
		/// request's naming, so its marshaller is the field named after PresetCollectionResponse,
		/// not one named after GetPresetsInfo.
		/// </summary>
		public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Ptz.PresetCollectionResponse> GetPresetsInfo(global::Norvivio.Bl.Ptz.GetPresetsInfoRequest request, global::Grpc.Core.ServerCallContext context)
		{
			throw new global::Grpc.Core.RpcException(new global::Grpc.Core.Status(global::Grpc.Core.StatusCode.Unimplemented, ""));
		}
	}

	/// <summary>
	/// Client stub for the service. Each of the nineteen calls comes in four overloads: blocking or
	/// async, and each of those taking either separate headers, deadline and token or a ready
	/// CallOptions. The class keeps no fields of its own. Per-call settings travel in CallOptions,
	/// and the transport is whatever CallInvoker the base class holds, such as a channel or an
	/// interceptor chain. All call methods are virtual so a test double can replace them.
	/// </summary>
	public class TelemetryServiceClient : grpc::ClientBase<TelemetryServiceClient>
	{
		/// <summary>Creates a new client for TelemetryService</summary>
		/// <param name="channel">The channel to use to make remote calls.</param>
		public TelemetryServiceClient(grpc::Channel channel) : base(channel)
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
		protected TelemetryServiceClient(grpc::ClientBase.ClientBaseConfiguration configuration) : base(configuration)
		{
		}

		/// <summary>
		/// Convenience overload that packs the optional arguments into CallOptions. Null headers
		/// send no extra metadata, a null deadline sets no time limit, and the default token cannot
		/// cancel the call.
		/// </summary>
		public virtual global::Norvivio.Bl.Ptz.AcquireSessionResponse AcquireSessionId(global::Norvivio.Bl.Ptz.AcquireSessionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			// This calls the virtual CallOptions overload, so a subclass that overrides only that
			// overload also intercepts calls made through this one.
			return AcquireSessionId(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		/// <summary>
		/// Overload for callers that already hold CallOptions, for example options reused across
		/// several calls with the same headers and deadline.
		/// </summary>
		public virtual global::Norvivio.Bl.Ptz.AcquireSessionResponse AcquireSessionId(global::Norvivio.Bl.Ptz.AcquireSessionRequest request, grpc::CallOptions options)
		{
			// BlockingUnaryCall holds the calling thread until the reply arrives. A non-OK status,
			// including DeadlineExceeded when the deadline passes, is thrown as RpcException. The
			// null host argument sends the call to the target the invoker was created for.
			return CallInvoker.BlockingUnaryCall(__Method_AcquireSessionId, null, options, request);
		}

		/// <summary>
		/// Async form of AcquireSessionId. It returns at once without waiting for the server.
		/// </summary>
		public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.AcquireSessionResponse> AcquireSessionIdAsync(global::Norvivio.Bl.Ptz.AcquireSessionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return AcquireSessionIdAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		/// <summary>
		/// CallOptions variant of the async form. Like the blocking pair, the convenience overload
		/// above funnels into it.
		/// </summary>
		public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.AcquireSessionResponse> AcquireSessionIdAsync(global::Norvivio.Bl.Ptz.AcquireSessionRequest request, grpc::CallOptions options)
		{
			// AsyncUnaryCall can be awaited directly or through ResponseAsync. Response headers,
			// the final status and trailers are read from the same object. Disposing it before the
			// reply arrives cancels the call.
			return CallInvoker.AsyncUnaryCall(__Method_AcquireSessionId, null, options, request);
		}

		/// <summary>
		/// Blocking KeepAlive sends the SessioneRequest and waits for a KeepAliveResponse. Called
		/// from a thread that must stay responsive, it stalls that thread for the full round trip,
		/// which KeepAliveAsync avoids.
		/// </summary>
		public virtual global::Norvivio.Bl.Ptz.KeepAliveResponse KeepAlive(global::Norvivio.Bl.Ptz.SessioneRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return KeepAlive(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual global::Norvivio.Bl.Ptz.KeepAliveResponse KeepAlive(global::Norvivio.Bl.Ptz.SessioneRequest request, grpc::CallOptions options)
		{
			// This uses the same __Method_KeepAlive descriptor that BindService registers on the
			// server. The call path therefore ends at
			// "/norvivio.bl.ptz.TelemetryService/KeepAlive".
			return CallInvoker.BlockingUnaryCall(__Method_KeepAlive, null, options, request);
		}

		/// <summary>
		/// Async KeepAlive. When a session has to be renewed repeatedly, this form avoids holding a
		/// thread for each renewal.
		/// </summary>
		public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.KeepAliveResponse> KeepAliveAsync(global::Norvivio.Bl.Ptz.SessioneRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return KeepAliveAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.KeepAliveResponse> KeepAliveAsync(global::Norvivio.Bl.Ptz.SessioneRequest request, grpc::CallOptions options)
		{
			return CallInvoker.AsyncUnaryCall(__Method_KeepAlive, null, options, request);
		}

		/// <summary>
		/// ReleaseSessionId returns an Empty with no fields. The useful outcome is that the method
		/// returns at all: a refusal from the server arrives as RpcException instead.
		/// </summary>
		public virtual global::Google.Protobuf.WellKnownTypes.Empty ReleaseSessionId(global::Norvivio.Bl.Ptz.SessioneRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return ReleaseSessionId(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual global::Google.Protobuf.WellKnownTypes.Empty ReleaseSessionId(global::Norvivio.Bl.Ptz.SessioneRequest request, grpc::CallOptions options)
		{
			return CallInvoker.BlockingUnaryCall(__Method_ReleaseSessionId, null, options, request);
		}

		/// <summary>
		/// Async ReleaseSessionId. Awaiting the call rethrows a non-OK status as RpcException, just
		/// as the blocking form throws it.
		/// </summary>
		public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> ReleaseSessionIdAsync(global::Norvivio.Bl.Ptz.SessioneRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return ReleaseSessionIdAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> ReleaseSessionIdAsync(global::Norvivio.Bl.Ptz.SessioneRequest request, grpc::CallOptions options)
		{
			return CallInvoker.AsyncUnaryCall(__Method_ReleaseSessionId, null, options, request);
		}

		/// <summary>
		/// IsSessionAvailable sends its own request type and returns IsSessionAvailableResponse,
		/// read from the wire by that type's Parser.
		/// </summary>
		public virtual global::Norvivio.Bl.Ptz.IsSessionAvailableResponse IsSessionAvailable(global::Norvivio.Bl.Ptz.IsSessionAvailableRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return IsSessionAvailable(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual global::Norvivio.Bl.Ptz.IsSessionAvailableResponse IsSessionAvailable(global::Norvivio.Bl.Ptz.IsSessionAvailableRequest request, grpc::CallOptions options)
		{
			return CallInvoker.BlockingUnaryCall(__Method_IsSessionAvailable, null, options, request);
		}

		/// <summary>
		/// Async IsSessionAvailable. Its deadline and cancellation apply only to this call and do
		/// not carry over to later calls made with the same client.
		/// </summary>
		public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.IsSessionAvailableResponse> IsSessionAvailableAsync(global::Norvivio.Bl.Ptz.IsSessionAvailableRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return IsSessionAvailableAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.IsSessionAvailableResponse> IsSessionAvailableAsync(global::Norvivio.Bl.Ptz.IsSessionAvailableRequest request, grpc::CallOptions options)
		{
			return CallInvoker.AsyncUnaryCall(__Method_IsSessionAvailable, null, options, request);
		}

		/// <summary>
		/// Move returns Empty. Any failure from the server surfaces as RpcException out of this
		/// blocking call.
		/// </summary>
		public virtual global::Google.Protobuf.WellKnownTypes.Empty Move(global::Norvivio.Bl.Ptz.MoveRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return Move(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual global::Google.Protobuf.WellKnownTypes.Empty Move(global::Norvivio.Bl.Ptz.MoveRequest request, grpc::CallOptions options)
		{
			return CallInvoker.BlockingUnaryCall(__Method_Move, null, options, request);
		}

		/// <summary>
		/// Async Move. The returned AsyncUnaryCall completes once the server's handler finishes or
		/// the deadline expires.
		/// </summary>
		public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> MoveAsync(global::Norvivio.Bl.Ptz.MoveRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return MoveAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> MoveAsync(global::Norvivio.Bl.Ptz.MoveRequest request, grpc::CallOptions options)
		{
			return CallInvoker.AsyncUnaryCall(__Method_Move, null, options, request);
		}

		/// <summary>
		/// Zoom, Focus and Iris all send a CommonRequest. Only the Method descriptor chosen here
		/// decides which server handler receives it.
		/// </summary>
		public virtual global::Google.Protobuf.WellKnownTypes.Empty Zoom(global::Norvivio.Bl.Ptz.CommonRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return Zoom(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual global::Google.Protobuf.WellKnownTypes.Empty Zoom(global::Norvivio.Bl.Ptz.CommonRequest request, grpc::CallOptions options)
		{
			return CallInvoker.BlockingUnaryCall(__Method_Zoom, null, options, request);
		}

		public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> ZoomAsync(global::Norvivio.Bl.Ptz.CommonRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return ZoomAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> ZoomAsync(global::Norvivio.Bl.Ptz.CommonRequest request, grpc::CallOptions options)
		{
			return CallInvoker.AsyncUnaryCall(__Method_Zoom, null, options, request);
		}

		/// <summary>
		/// Focus serializes its CommonRequest with the same marshaller as Zoom and Iris. It differs
		/// from them only in the wire name carried by __Method_Focus.
		/// </summary>
		public virtual global::Google.Protobuf.WellKnownTypes.Empty Focus(global::Norvivio.Bl.Ptz.CommonRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return Focus(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual global::Google.Protobuf.WellKnownTypes.Empty Focus(global::Norvivio.Bl.Ptz.CommonRequest request, grpc::CallOptions options)
		{
			return CallInvoker.BlockingUnaryCall(__Method_Focus, null, options, request);
		}

		public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> FocusAsync(global::Norvivio.Bl.Ptz.CommonRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return FocusAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> FocusAsync(global::Norvivio.Bl.Ptz.CommonRequest request, grpc::CallOptions options)
		{
			return CallInvoker.AsyncUnaryCall(__Method_Focus, null, options, request);
		}

		/// <summary>
		/// FocusAuto sends the bare SessionID message and gets Empty back.
		/// </summary>
		public virtual global::Google.Protobuf.WellKnownTypes.Empty FocusAuto(global::Norvivio.Bl.Ptz.SessionID request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return FocusAuto(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual global::Google.Protobuf.WellKnownTypes.Empty FocusAuto(global::Norvivio.Bl.Ptz.SessionID request, grpc::CallOptions options)
		{
			return CallInvoker.BlockingUnaryCall(__Method_FocusAuto, null, options, request);
		}

		public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> FocusAutoAsync(global::Norvivio.Bl.Ptz.SessionID request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return FocusAutoAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> FocusAutoAsync(global::Norvivio.Bl.Ptz.SessionID request, grpc::CallOptions options)
		{
			return CallInvoker.AsyncUnaryCall(__Method_FocusAuto, null, options, request);
		}

		/// <summary>
		/// Iris is the third caller of the CommonRequest marshaller. Its reply is the shared Empty.
		/// </summary>
		public virtual global::Google.Protobuf.WellKnownTypes.Empty Iris(global::Norvivio.Bl.Ptz.CommonRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return Iris(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual global::Google.Protobuf.WellKnownTypes.Empty Iris(global::Norvivio.Bl.Ptz.CommonRequest request, grpc::CallOptions options)
		{
			return CallInvoker.BlockingUnaryCall(__Method_Iris, null, options, request);
		}

		public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> IrisAsync(global::Norvivio.Bl.Ptz.CommonRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return IrisAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> IrisAsync(global::Norvivio.Bl.Ptz.CommonRequest request, grpc::CallOptions options)
		{
			return CallInvoker.AsyncUnaryCall(__Method_Iris, null, options, request);
		}

		/// <summary>
		/// IrisAuto, like FocusAuto, sends a SessionID directly without a wrapping request type.
		/// </summary>
		public virtual global::Google.Protobuf.WellKnownTypes.Empty IrisAuto(global::Norvivio.Bl.Ptz.SessionID request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return IrisAuto(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual global::Google.Protobuf.WellKnownTypes.Empty IrisAuto(global::Norvivio.Bl.Ptz.SessionID request, grpc::CallOptions options)
		{
			return CallInvoker.BlockingUnaryCall(__Method_IrisAuto, null, options, request);
		}

		public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> IrisAutoAsync(global::Norvivio.Bl.Ptz.SessionID request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return IrisAutoAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> IrisAutoAsync(global::Norvivio.Bl.Ptz.SessionID request, grpc::CallOptions options)
		{
			return CallInvoker.AsyncUnaryCall(__Method_IrisAuto, null, options, request);
		}

		/// <summary>
		/// AbsoluteMove sends AbsoluteMoveRequest and waits for Empty. It is separate from Move,
		/// which uses MoveRequest and its own descriptor.
		/// </summary>
		public virtual global::Google.Protobuf.WellKnownTypes.Empty AbsoluteMove(global::Norvivio.Bl.Ptz.AbsoluteMoveRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return AbsoluteMove(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual global::Google.Protobuf.WellKnownTypes.Empty AbsoluteMove(global::Norvivio.Bl.Ptz.AbsoluteMoveRequest request, grpc::CallOptions options)
		{
			return CallInvoker.BlockingUnaryCall(__Method_AbsoluteMove, null, options, request);
		}

		public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> AbsoluteMoveAsync(global::Norvivio.Bl.Ptz.AbsoluteMoveRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return AbsoluteMoveAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> AbsoluteMoveAsync(global::Norvivio.Bl.Ptz.AbsoluteMoveRequest request, grpc::CallOptions options)
		{
			return CallInvoker.AsyncUnaryCall(__Method_AbsoluteMove, null, options, request);
		}

		/// <summary>
		/// GetPositionInformation blocks until a GetPositionInformationResponse arrives. It is one
		/// of the five calls whose reply carries data.
		/// </summary>
		public virtual global::Norvivio.Bl.Ptz.GetPositionInformationResponse GetPositionInformation(global::Norvivio.Bl.Ptz.GetPositionInformationRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return GetPositionInformation(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual global::Norvivio.Bl.Ptz.GetPositionInformationResponse GetPositionInformation(global::Norvivio.Bl.Ptz.GetPositionInformationRequest request, grpc::CallOptions options)
		{
			return CallInvoker.BlockingUnaryCall(__Method_GetPositionInformation, null, options, request);
		}

		/// <summary>
		/// Async GetPositionInformation. The decoded reply is available from ResponseAsync or by
		/// awaiting the call.
		/// </summary>
		public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.GetPositionInformationResponse> GetPositionInformationAsync(global::Norvivio.Bl.Ptz.GetPositionInformationRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return GetPositionInformationAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.GetPositionInformationResponse> GetPositionInformationAsync(global::Norvivio.Bl.Ptz.GetPositionInformationRequest request, grpc::CallOptions options)
		{
			return CallInvoker.AsyncUnaryCall(__Method_GetPositionInformation, null, options, request);
		}

		/// <summary>
		/// SetPreset returns Empty, so the caller learns only whether the server completed the call
		/// with an OK status.
		/// </summary>
		public virtual global::Google.Protobuf.WellKnownTypes.Empty SetPreset(global::Norvivio.Bl.Ptz.SetPresetRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return SetPreset(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual global::Google.Protobuf.WellKnownTypes.Empty SetPreset(global::Norvivio.Bl.Ptz.SetPresetRequest request, grpc::CallOptions options)
		{
			return CallInvoker.BlockingUnaryCall(__Method_SetPreset, null, options, request);
		}

		public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> SetPresetAsync(global::Norvivio.Bl.Ptz.SetPresetRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return SetPresetAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> SetPresetAsync(global::Norvivio.Bl.Ptz.SetPresetRequest request, grpc::CallOptions options)
		{
			return CallInvoker.AsyncUnaryCall(__Method_SetPreset, null, options, request);
		}

		/// <summary>
		/// ConfigurePreset sends ConfigurePresetRequest, which has its own marshaller, and returns
		/// Empty.
		/// </summary>
		public virtual global::Google.Protobuf.WellKnownTypes.Empty ConfigurePreset(global::Norvivio.Bl.Ptz.ConfigurePresetRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return ConfigurePreset(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual global::Google.Protobuf.WellKnownTypes.Empty ConfigurePreset(global::Norvivio.Bl.Ptz.ConfigurePresetRequest request, grpc::CallOptions options)
		{
			return CallInvoker.BlockingUnaryCall(__Method_ConfigurePreset, null, options, request);
		}

		public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> ConfigurePresetAsync(global::Norvivio.Bl.Ptz.ConfigurePresetRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return ConfigurePresetAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> ConfigurePresetAsync(global::Norvivio.Bl.Ptz.ConfigurePresetRequest request, grpc::CallOptions options)
		{
			return CallInvoker.AsyncUnaryCall(__Method_ConfigurePreset, null, options, request);
		}

		/// <summary>
		/// GoPreset returns once the server's handler completes. The Empty result carries no data
		/// beyond that.
		/// </summary>
		public virtual global::Google.Protobuf.WellKnownTypes.Empty GoPreset(global::Norvivio.Bl.Ptz.GoPresetRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return GoPreset(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual global::Google.Protobuf.WellKnownTypes.Empty GoPreset(global::Norvivio.Bl.Ptz.GoPresetRequest request, grpc::CallOptions options)
		{
			return CallInvoker.BlockingUnaryCall(__Method_GoPreset, null, options, request);
		}

		public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> GoPresetAsync(global::Norvivio.Bl.Ptz.GoPresetRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return GoPresetAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> GoPresetAsync(global::Norvivio.Bl.Ptz.GoPresetRequest request, grpc::CallOptions options)
		{
			return CallInvoker.AsyncUnaryCall(__Method_GoPreset, null, options, request);
		}

		/// <summary>
		/// RemovePreset sends RemovePresetRequest and gets Empty back. A non-OK status is thrown as
		/// RpcException.
		/// </summary>
		public virtual global::Google.Protobuf.WellKnownTypes.Empty RemovePreset(global::Norvivio.Bl.Ptz.RemovePresetRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return RemovePreset(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual global::Google.Protobuf.WellKnownTypes.Empty RemovePreset(global::Norvivio.Bl.Ptz.RemovePresetRequest request, grpc::CallOptions options)
		{
			return CallInvoker.BlockingUnaryCall(__Method_RemovePreset, null, options, request);
		}

		public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> RemovePresetAsync(global::Norvivio.Bl.Ptz.RemovePresetRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return RemovePresetAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> RemovePresetAsync(global::Norvivio.Bl.Ptz.RemovePresetRequest request, grpc::CallOptions options)
		{
			return CallInvoker.AsyncUnaryCall(__Method_RemovePreset, null, options, request);
		}

		/// <summary>
		/// PointMove sends PointMoveRequest through its own marshaller and returns Empty.
		/// </summary>
		public virtual global::Google.Protobuf.WellKnownTypes.Empty PointMove(global::Norvivio.Bl.Ptz.PointMoveRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return PointMove(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual global::Google.Protobuf.WellKnownTypes.Empty PointMove(global::Norvivio.Bl.Ptz.PointMoveRequest request, grpc::CallOptions options)
		{
			return CallInvoker.BlockingUnaryCall(__Method_PointMove, null, options, request);
		}

		public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> PointMoveAsync(global::Norvivio.Bl.Ptz.PointMoveRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return PointMoveAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> PointMoveAsync(global::Norvivio.Bl.Ptz.PointMoveRequest request, grpc::CallOptions options)
		{
			return CallInvoker.AsyncUnaryCall(__Method_PointMove, null, options, request);
		}

		/// <summary>
		/// AreaZoom sends AreaZoomRequest, not the CommonRequest that Zoom uses. Its descriptor
		/// routes it to the AreaZoom handler.
		/// </summary>
		public virtual global::Google.Protobuf.WellKnownTypes.Empty AreaZoom(global::Norvivio.Bl.Ptz.AreaZoomRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return AreaZoom(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual global::Google.Protobuf.WellKnownTypes.Empty AreaZoom(global::Norvivio.Bl.Ptz.AreaZoomRequest request, grpc::CallOptions options)
		{
			return CallInvoker.BlockingUnaryCall(__Method_AreaZoom, null, options, request);
		}

		public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> AreaZoomAsync(global::Norvivio.Bl.Ptz.AreaZoomRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return AreaZoomAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> AreaZoomAsync(global::Norvivio.Bl.Ptz.AreaZoomRequest request, grpc::CallOptions options)
		{
			return CallInvoker.AsyncUnaryCall(__Method_AreaZoom, null, options, request);
		}

		/// <summary>
		/// GetPresetsInfo sends GetPresetsInfoRequest and returns the PresetCollectionResponse
		/// decoded by that type's Parser.
		/// </summary>
		public virtual global::Norvivio.Bl.Ptz.PresetCollectionResponse GetPresetsInfo(global::Norvivio.Bl.Ptz.GetPresetsInfoRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return GetPresetsInfo(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual global::Norvivio.Bl.Ptz.PresetCollectionResponse GetPresetsInfo(global::Norvivio.Bl.Ptz.GetPresetsInfoRequest request, grpc::CallOptions options)
		{
			return CallInvoker.BlockingUnaryCall(__Method_GetPresetsInfo, null, options, request);
		}

		/// <summary>
		/// Async GetPresetsInfo, the last of the nineteen call groups. It follows the same pattern
		/// of delegating to the CallOptions overload as all the others.
		/// </summary>
		public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.PresetCollectionResponse> GetPresetsInfoAsync(global::Norvivio.Bl.Ptz.GetPresetsInfoRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			return GetPresetsInfoAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
		}
		public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Ptz.PresetCollectionResponse> GetPresetsInfoAsync(global::Norvivio.Bl.Ptz.GetPresetsInfoRequest request, grpc::CallOptions options)
		{
			return CallInvoker.AsyncUnaryCall(__Method_GetPresetsInfo, null, options, request);
		}
		/// <summary>
		/// ClientBase calls this when it needs a copy of the client with changed configuration, for
		/// example from WithHost. A subclass of this client that does not override it gets plain
		/// TelemetryServiceClient copies, which lose the subclass's overrides.
		/// </summary>
		protected override TelemetryServiceClient NewInstance(grpc::ClientBase.ClientBaseConfiguration configuration)
		{
			// This goes through the protected configuration constructor, so the copy keeps the
			// same call invoker settings with the requested change applied.
			return new TelemetryServiceClient(configuration);
		}
	}

	/// <summary>
	/// The service name is half of every method's wire path, for example
	/// "/norvivio.bl.ptz.TelemetryService/Move", and must match the package and service name the
	/// server registers. Changing it here alone makes every call from this client fail as
	/// unimplemented, even though the code still compiles.
	/// </summary>
	static readonly string __ServiceName = "norvivio.bl.ptz.TelemetryService";

	/// <summary>
	/// Each marshaller writes a message with MessageExtensions.ToByteArray and reads it with that
	/// type's Parser.ParseFrom over the received bytes. Malformed bytes make ParseFrom throw
	/// instead of yielding a partial message. Static field initializers run in textual order, so
	/// these fields must stay above the Method fields that read them. Moved below, they would still
	/// be null when those Method objects are built.
	/// </summary>
	static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.AcquireSessionRequest> __Marshaller_norvivio_bl_ptz_AcquireSessionRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Ptz.AcquireSessionRequest.Parser.ParseFrom);
	/// <summary>
	/// Response marshaller for AcquireSessionId, used only by __Method_AcquireSessionId.
	/// </summary>
	static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.AcquireSessionResponse> __Marshaller_norvivio_bl_ptz_AcquireSessionResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Ptz.AcquireSessionResponse.Parser.ParseFrom);
	/// <summary>
	/// One marshaller serves both KeepAlive and ReleaseSessionId, because both calls send
	/// SessioneRequest.
	/// </summary>
	static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.SessioneRequest> __Marshaller_norvivio_bl_ptz_SessioneRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Ptz.SessioneRequest.Parser.ParseFrom);
	/// <summary>
	/// Reads the KeepAliveResponse returned by the KeepAlive call.
	/// </summary>
	static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.KeepAliveResponse> __Marshaller_norvivio_bl_ptz_KeepAliveResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Ptz.KeepAliveResponse.Parser.ParseFrom);
	/// <summary>
	/// The shared Empty marshaller is the response marshaller for fourteen of the nineteen Method
	/// fields. Every call that replies Empty reuses this one instance.
	/// </summary>
	static readonly grpc::Marshaller<global::Google.Protobuf.WellKnownTypes.Empty> __Marshaller_google_protobuf_Empty = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Google.Protobuf.WellKnownTypes.Empty.Parser.ParseFrom);
	/// <summary>
	/// Request marshaller for IsSessionAvailable, separate from the SessioneRequest and SessionID
	/// marshallers.
	/// </summary>
	static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.IsSessionAvailableRequest> __Marshaller_norvivio_bl_ptz_IsSessionAvailableRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Ptz.IsSessionAvailableRequest.Parser.ParseFrom);
	static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.IsSessionAvailableResponse> __Marshaller_norvivio_bl_ptz_IsSessionAvailableResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Ptz.IsSessionAvailableResponse.Parser.ParseFrom);
	/// <summary>
	/// Request marshaller for Move. AbsoluteMove and PointMove each have their own.
	/// </summary>
	static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.MoveRequest> __Marshaller_norvivio_bl_ptz_MoveRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Ptz.MoveRequest.Parser.ParseFrom);
	/// <summary>
	/// CommonRequest is marshalled by this single field for Zoom, Focus and Iris, which is why
	/// their three descriptors below name the same request marshaller.
	/// </summary>
	static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.CommonRequest> __Marshaller_norvivio_bl_ptz_CommonRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Ptz.CommonRequest.Parser.ParseFrom);
	/// <summary>
	/// SessionID is sent directly as the request of FocusAuto and IrisAuto, and both reference this
	/// marshaller.
	/// </summary>
	static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.SessionID> __Marshaller_norvivio_bl_ptz_SessionID = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Ptz.SessionID.Parser.ParseFrom);
	static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.AbsoluteMoveRequest> __Marshaller_norvivio_bl_ptz_AbsoluteMoveRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Ptz.AbsoluteMoveRequest.Parser.ParseFrom);
	/// <summary>
	/// The GetPositionInformation request and response marshallers, here and on the next line, are
	/// each used by one call only.
	/// </summary>
	static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.GetPositionInformationRequest> __Marshaller_norvivio_bl_ptz_GetPositionInformationRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Ptz.GetPositionInformationRequest.Parser.ParseFrom);
	static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.GetPositionInformationResponse> __Marshaller_norvivio_bl_ptz_GetPositionInformationResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Ptz.GetPositionInformationResponse.Parser.ParseFrom);
	/// <summary>
	/// The four preset calls each get their own request marshaller. The four fields start here with
	/// SetPresetRequest.
	/// </summary>
	static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.SetPresetRequest> __Marshaller_norvivio_bl_ptz_SetPresetRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Ptz.SetPresetRequest.Parser.ParseFrom);
	static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.ConfigurePresetRequest> __Marshaller_norvivio_bl_ptz_ConfigurePresetRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Ptz.ConfigurePresetRequest.Parser.ParseFrom);
	static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.GoPresetRequest> __Marshaller_norvivio_bl_ptz_GoPresetRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Ptz.GoPresetRequest.Parser.ParseFrom);
	static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.RemovePresetRequest> __Marshaller_norvivio_bl_ptz_RemovePresetRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Ptz.RemovePresetRequest.Parser.ParseFrom);
	/// <summary>
	/// Request marshaller for PointMove. It is unrelated to the MoveRequest marshaller above.
	/// </summary>
	static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.PointMoveRequest> __Marshaller_norvivio_bl_ptz_PointMoveRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Ptz.PointMoveRequest.Parser.ParseFrom);
	static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.AreaZoomRequest> __Marshaller_norvivio_bl_ptz_AreaZoomRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Ptz.AreaZoomRequest.Parser.ParseFrom);
	/// <summary>
	/// Request marshaller for GetPresetsInfo. Its response comes from the PresetCollectionResponse
	/// marshaller on the next line.
	/// </summary>
	static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.GetPresetsInfoRequest> __Marshaller_norvivio_bl_ptz_GetPresetsInfoRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Ptz.GetPresetsInfoRequest.Parser.ParseFrom);
	/// <summary>
	/// The last marshaller. Every Method field below reads only marshallers declared above this
	/// point.
	/// </summary>
	static readonly grpc::Marshaller<global::Norvivio.Bl.Ptz.PresetCollectionResponse> __Marshaller_norvivio_bl_ptz_PresetCollectionResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Ptz.PresetCollectionResponse.Parser.ParseFrom);

	/// <summary>
	/// Each Method pairs the service name with a wire name, here forming the path
	/// "/norvivio.bl.ptz.TelemetryService/AcquireSessionId". MethodType.Unary means one request and
	/// one response per call. Renaming the C# method leaves the wire path unchanged, but editing
	/// the string changes it and breaks matching with the other side.
	/// </summary>
	static readonly grpc::Method<global::Norvivio.Bl.Ptz.AcquireSessionRequest, global::Norvivio.Bl.Ptz.AcquireSessionResponse> __Method_AcquireSessionId = new grpc::Method<global::Norvivio.Bl.Ptz.AcquireSessionRequest, global::Norvivio.Bl.Ptz.AcquireSessionResponse>(
		grpc::MethodType.Unary,
		__ServiceName,
		"AcquireSessionId",
		__Marshaller_norvivio_bl_ptz_AcquireSessionRequest,
		__Marshaller_norvivio_bl_ptz_AcquireSessionResponse);

	/// <summary>
	/// KeepAlive and ReleaseSessionId read their requests with the same SessioneRequest marshaller.
	/// The server tells them apart only by path, ".../KeepAlive" versus ".../ReleaseSessionId".
	/// </summary>
	static readonly grpc::Method<global::Norvivio.Bl.Ptz.SessioneRequest, global::Norvivio.Bl.Ptz.KeepAliveResponse> __Method_KeepAlive = new grpc::Method<global::Norvivio.Bl.Ptz.SessioneRequest, global::Norvivio.Bl.Ptz.KeepAliveResponse>(
		grpc::MethodType.Unary,
		__ServiceName,
		"KeepAlive",
		__Marshaller_norvivio_bl_ptz_SessioneRequest,
		__Marshaller_norvivio_bl_ptz_KeepAliveResponse);

	/// <summary>
	/// ReleaseSessionId pairs the SessioneRequest marshaller with the shared Empty marshaller for
	/// its reply.
	/// </summary>
	static readonly grpc::Method<global::Norvivio.Bl.Ptz.SessioneRequest, global::Google.Protobuf.WellKnownTypes.Empty> __Method_ReleaseSessionId = new grpc::Method<global::Norvivio.Bl.Ptz.SessioneRequest, global::Google.Protobuf.WellKnownTypes.Empty>(
		grpc::MethodType.Unary,
		__ServiceName,
		"ReleaseSessionId",
		__Marshaller_norvivio_bl_ptz_SessioneRequest,
		__Marshaller_google_protobuf_Empty);

	/// <summary>
	/// IsSessionAvailable has a dedicated marshaller on both sides of the call.
	/// </summary>
	static readonly grpc::Method<global::Norvivio.Bl.Ptz.IsSessionAvailableRequest, global::Norvivio.Bl.Ptz.IsSessionAvailableResponse> __Method_IsSessionAvailable = new grpc::Method<global::Norvivio.Bl.Ptz.IsSessionAvailableRequest, global::Norvivio.Bl.Ptz.IsSessionAvailableResponse>(
		grpc::MethodType.Unary,
		__ServiceName,
		"IsSessionAvailable",
		__Marshaller_norvivio_bl_ptz_IsSessionAvailableRequest,
		__Marshaller_norvivio_bl_ptz_IsSessionAvailableResponse);

	/// <summary>
	/// Move, path ".../Move", decodes MoveRequest and encodes Empty.
	/// </summary>
	static readonly grpc::Method<global::Norvivio.Bl.Ptz.MoveRequest, global::Google.Protobuf.WellKnownTypes.Empty> __Method_Move = new grpc::Method<global::Norvivio.Bl.Ptz.MoveRequest, global::Google.Protobuf.WellKnownTypes.Empty>(
		grpc::MethodType.Unary,
		__ServiceName,
		"Move",
		__Marshaller_norvivio_bl_ptz_MoveRequest,
		__Marshaller_google_protobuf_Empty);

	/// <summary>
	/// Zoom, Focus and Iris below have identical marshaller pairs. Only their wire names "Zoom",
	/// "Focus" and "Iris" keep their handlers apart.
	/// </summary>
	static readonly grpc::Method<global::Norvivio.Bl.Ptz.CommonRequest, global::Google.Protobuf.WellKnownTypes.Empty> __Method_Zoom = new grpc::Method<global::Norvivio.Bl.Ptz.CommonRequest, global::Google.Protobuf.WellKnownTypes.Empty>(
		grpc::MethodType.Unary,
		__ServiceName,
		"Zoom",
		__Marshaller_norvivio_bl_ptz_CommonRequest,
		__Marshaller_google_protobuf_Empty);

	static readonly grpc::Method<global::Norvivio.Bl.Ptz.CommonRequest, global::Google.Protobuf.WellKnownTypes.Empty> __Method_Focus = new grpc::Method<global::Norvivio.Bl.Ptz.CommonRequest, global::Google.Protobuf.WellKnownTypes.Empty>(
		grpc::MethodType.Unary,
		__ServiceName,
		"Focus",
		__Marshaller_norvivio_bl_ptz_CommonRequest,
		__Marshaller_google_protobuf_Empty);

	/// <summary>
	/// FocusAuto and IrisAuto share the SessionID request marshaller and the Empty reply
	/// marshaller, so only their name strings differ.
	/// </summary>
	static readonly grpc::Method<global::Norvivio.Bl.Ptz.SessionID, global::Google.Protobuf.WellKnownTypes.Empty> __Method_FocusAuto = new grpc::Method<global::Norvivio.Bl.Ptz.SessionID, global::Google.Protobuf.WellKnownTypes.Empty>(
		grpc::MethodType.Unary,
		__ServiceName,
		"FocusAuto",
		__Marshaller_norvivio_bl_ptz_SessionID,
		__Marshaller_google_protobuf_Empty);

	static readonly grpc::Method<global::Norvivio.Bl.Ptz.CommonRequest, global::Google.Protobuf.WellKnownTypes.Empty> __Method_Iris = new grpc::Method<global::Norvivio.Bl.Ptz.CommonRequest, global::Google.Protobuf.WellKnownTypes.Empty>(
		grpc::MethodType.Unary,
		__ServiceName,
		"Iris",
		__Marshaller_norvivio_bl_ptz_CommonRequest,
		__Marshaller_google_protobuf_Empty);

	static readonly grpc::Method<global::Norvivio.Bl.Ptz.SessionID, global::Google.Protobuf.WellKnownTypes.Empty> __Method_IrisAuto = new grpc::Method<global::Norvivio.Bl.Ptz.SessionID, global::Google.Protobuf.WellKnownTypes.Empty>(
		grpc::MethodType.Unary,
		__ServiceName,
		"IrisAuto",
		__Marshaller_norvivio_bl_ptz_SessionID,
		__Marshaller_google_protobuf_Empty);

	/// <summary>
	/// AbsoluteMove is its own wire method, with a request marshaller separate from Move's.
	/// </summary>
	static readonly grpc::Method<global::Norvivio.Bl.Ptz.AbsoluteMoveRequest, global::Google.Protobuf.WellKnownTypes.Empty> __Method_AbsoluteMove = new grpc::Method<global::Norvivio.Bl.Ptz.AbsoluteMoveRequest, global::Google.Protobuf.WellKnownTypes.Empty>(
		grpc::MethodType.Unary,
		__ServiceName,
		"AbsoluteMove",
		__Marshaller_norvivio_bl_ptz_AbsoluteMoveRequest,
		__Marshaller_google_protobuf_Empty);

	/// <summary>
	/// GetPositionInformation is one of the five descriptors whose response marshaller is not the
	/// shared Empty.
	/// </summary>
	static readonly grpc::Method<global::Norvivio.Bl.Ptz.GetPositionInformationRequest, global::Norvivio.Bl.Ptz.GetPositionInformationResponse> __Method_GetPositionInformation = new grpc::Method<global::Norvivio.Bl.Ptz.GetPositionInformationRequest, global::Norvivio.Bl.Ptz.GetPositionInformationResponse>(
		grpc::MethodType.Unary,
		__ServiceName,
		"GetPositionInformation",
		__Marshaller_norvivio_bl_ptz_GetPositionInformationRequest,
		__Marshaller_norvivio_bl_ptz_GetPositionInformationResponse);

	/// <summary>
	/// The four preset descriptors start here. Each has its own request marshaller and the shared
	/// Empty reply.
	/// </summary>
	static readonly grpc::Method<global::Norvivio.Bl.Ptz.SetPresetRequest, global::Google.Protobuf.WellKnownTypes.Empty> __Method_SetPreset = new grpc::Method<global::Norvivio.Bl.Ptz.SetPresetRequest, global::Google.Protobuf.WellKnownTypes.Empty>(
		grpc::MethodType.Unary,
		__ServiceName,
		"SetPreset",
		__Marshaller_norvivio_bl_ptz_SetPresetRequest,
		__Marshaller_google_protobuf_Empty);

	static readonly grpc::Method<global::Norvivio.Bl.Ptz.ConfigurePresetRequest, global::Google.Protobuf.WellKnownTypes.Empty> __Method_ConfigurePreset = new grpc::Method<global::Norvivio.Bl.Ptz.ConfigurePresetRequest, global::Google.Protobuf.WellKnownTypes.Empty>(
		grpc::MethodType.Unary,
		__ServiceName,
		"ConfigurePreset",
		__Marshaller_norvivio_bl_ptz_ConfigurePresetRequest,
		__Marshaller_google_protobuf_Empty);

	/// <summary>
	/// GoPreset decodes GoPresetRequest. Its wire name must match the server's "GoPreset" exactly,
	/// because method names are case sensitive.
	/// </summary>
	static readonly grpc::Method<global::Norvivio.Bl.Ptz.GoPresetRequest, global::Google.Protobuf.WellKnownTypes.Empty> __Method_GoPreset = new grpc::Method<global::Norvivio.Bl.Ptz.GoPresetRequest, global::Google.Protobuf.WellKnownTypes.Empty>(
		grpc::MethodType.Unary,
		__ServiceName,
		"GoPreset",
		__Marshaller_norvivio_bl_ptz_GoPresetRequest,
		__Marshaller_google_protobuf_Empty);

	static readonly grpc::Method<global::Norvivio.Bl.Ptz.RemovePresetRequest, global::Google.Protobuf.WellKnownTypes.Empty> __Method_RemovePreset = new grpc::Method<global::Norvivio.Bl.Ptz.RemovePresetRequest, global::Google.Protobuf.WellKnownTypes.Empty>(
		grpc::MethodType.Unary,
		__ServiceName,
		"RemovePreset",
		__Marshaller_norvivio_bl_ptz_RemovePresetRequest,
		__Marshaller_google_protobuf_Empty);

	/// <summary>
	/// PointMove, path ".../PointMove", has a request marshaller of its own.
	/// </summary>
	static readonly grpc::Method<global::Norvivio.Bl.Ptz.PointMoveRequest, global::Google.Protobuf.WellKnownTypes.Empty> __Method_PointMove = new grpc::Method<global::Norvivio.Bl.Ptz.PointMoveRequest, global::Google.Protobuf.WellKnownTypes.Empty>(
		grpc::MethodType.Unary,
		__ServiceName,
		"PointMove",
		__Marshaller_norvivio_bl_ptz_PointMoveRequest,
		__Marshaller_google_protobuf_Empty);

	/// <summary>
	/// AreaZoom is separate from Zoom on the wire and in its request message.
	/// </summary>
	static readonly grpc::Method<global::Norvivio.Bl.Ptz.AreaZoomRequest, global::Google.Protobuf.WellKnownTypes.Empty> __Method_AreaZoom = new grpc::Method<global::Norvivio.Bl.Ptz.AreaZoomRequest, global::Google.Protobuf.WellKnownTypes.Empty>(
		grpc::MethodType.Unary,
		__ServiceName,
		"AreaZoom",
		__Marshaller_norvivio_bl_ptz_AreaZoomRequest,
		__Marshaller_google_protobuf_Empty);

	/// <summary>
	/// GetPresetsInfo is the last descriptor. Both BindService overloads register it last as well.
	/// </summary>
	static readonly grpc::Method<global::Norvivio.Bl.Ptz.GetPresetsInfoRequest, global::Norvivio.Bl.Ptz.PresetCollectionResponse> __Method_GetPresetsInfo = new grpc::Method<global::Norvivio.Bl.Ptz.GetPresetsInfoRequest, global::Norvivio.Bl.Ptz.PresetCollectionResponse>(
		grpc::MethodType.Unary,
		__ServiceName,
		"GetPresetsInfo",
		__Marshaller_norvivio_bl_ptz_GetPresetsInfoRequest,
		__Marshaller_norvivio_bl_ptz_PresetCollectionResponse);

	/// <summary>Service descriptor</summary>
	public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
	{
		// This returns the first service declared in the file descriptor exposed by
		// TelemetryReflection. The index counts services in declaration order, so if another
		// service were declared before this one, index 0 would return that service instead.
		get { return global::Norvivio.Bl.Ptz.TelemetryReflection.Descriptor.Services[0]; }
	}

	/// <summary>
	/// With Just My Code enabled, the debugger steps over this method.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public static grpc::ServerServiceDefinition BindService(TelemetryServiceBase serviceImpl)
	{
		// The builder registers each Method with a delegate bound to serviceImpl. A delegate made
		// from a virtual method group binds to the most-derived override, so subclass handlers are
		// picked up here. The same instance then handles every call, including concurrent ones, so
		// any fields it keeps are shared across calls.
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
			.AddMethod(__Method_GetPositionInformation, serviceImpl.GetPositionInformation)
			.AddMethod(__Method_SetPreset, serviceImpl.SetPreset)
			.AddMethod(__Method_ConfigurePreset, serviceImpl.ConfigurePreset)
			.AddMethod(__Method_GoPreset, serviceImpl.GoPreset)
			.AddMethod(__Method_RemovePreset, serviceImpl.RemovePreset)
			.AddMethod(__Method_PointMove, serviceImpl.PointMove)
			.AddMethod(__Method_AreaZoom, serviceImpl.AreaZoom)
			.AddMethod(__Method_GetPresetsInfo, serviceImpl.GetPresetsInfo).Build();
	}

	/// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
	/// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
	/// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
	/// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
	public static void BindService(grpc::ServiceBinderBase serviceBinder, TelemetryServiceBase serviceImpl)
	{
		// This overload registers the same nineteen Method and handler pairs, in the same order,
		// through a ServiceBinderBase instead of building a definition. Adding a call means
		// extending both lists, plus the client stub, a Method field and any new marshaller.
		serviceBinder.AddMethod(__Method_AcquireSessionId, serviceImpl.AcquireSessionId);
		serviceBinder.AddMethod(__Method_KeepAlive, serviceImpl.KeepAlive);
		serviceBinder.AddMethod(__Method_ReleaseSessionId, serviceImpl.ReleaseSessionId);
		serviceBinder.AddMethod(__Method_IsSessionAvailable, serviceImpl.IsSessionAvailable);
		// Move, Zoom, Focus, FocusAuto, Iris and IrisAuto are registered back to back, in the same
		// order as their Method fields are declared.
		serviceBinder.AddMethod(__Method_Move, serviceImpl.Move);
		serviceBinder.AddMethod(__Method_Zoom, serviceImpl.Zoom);
		serviceBinder.AddMethod(__Method_Focus, serviceImpl.Focus);
		serviceBinder.AddMethod(__Method_FocusAuto, serviceImpl.FocusAuto);
		serviceBinder.AddMethod(__Method_Iris, serviceImpl.Iris);
		serviceBinder.AddMethod(__Method_IrisAuto, serviceImpl.IrisAuto);
		// From AbsoluteMove onward, the registrations follow the declaration order of the
		// remaining Method fields.
		serviceBinder.AddMethod(__Method_AbsoluteMove, serviceImpl.AbsoluteMove);
		serviceBinder.AddMethod(__Method_GetPositionInformation, serviceImpl.GetPositionInformation);
		serviceBinder.AddMethod(__Method_SetPreset, serviceImpl.SetPreset);
		serviceBinder.AddMethod(__Method_ConfigurePreset, serviceImpl.ConfigurePreset);
		serviceBinder.AddMethod(__Method_GoPreset, serviceImpl.GoPreset);
		serviceBinder.AddMethod(__Method_RemovePreset, serviceImpl.RemovePreset);
		serviceBinder.AddMethod(__Method_PointMove, serviceImpl.PointMove);
		serviceBinder.AddMethod(__Method_AreaZoom, serviceImpl.AreaZoom);
		// GetPresetsInfo is registered last. After this line all nineteen handlers are bound,
		// including any that still throw Unimplemented.
		serviceBinder.AddMethod(__Method_GetPresetsInfo, serviceImpl.GetPresetsInfo);
	}

}
}
#endregion
