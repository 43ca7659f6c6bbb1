/*
 * Defines the StatsResponse message, which holds two repeated lists: StatPoint entries under field
 * 1 and StatPointKey entries under field 2. It also defines the gRPC glue for one unary
 * GetStatistics call. A client call serializes a StatsRequest through its marshaller and sends it
 * over the shared __Method_GetStatistics definition. On the server, BindService routes the request
 * to an overridden GetStatistics, and the reply comes back as bytes parsed with
 * StatsResponse.Parser. The descriptors of both the message and the service are fetched by
 * position from StatisticsReflection, so they depend on the order of types in that schema.
 */
#pragma warning disable 0414, 1591, 8981
#region Designer generated code

using grpc = global::Grpc.Core;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Norvivio.Bl.Statistics {
  public sealed class StatsResponse : pb::IMessage<StatsResponse>
  {
    /// <summary>
    /// The factory creates an empty instance, and the parser then fills it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<StatsResponse> _parser = new pb::MessageParser<StatsResponse>(() => new StatsResponse());
    /// <summary>
    /// This stays null until a tag with no matching case is read. The unrecognized data is kept so
    /// that writing the message back out preserves fields this class does not know.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StatsResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 selects the fourth message type in StatisticsReflection's schema. If types are
      // inserted or reordered there, this returns a different message's descriptor.
      get { return global::Norvivio.Bl.Statistics.StatisticsReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StatsResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StatsResponse(StatsResponse other) : this() {
      // Clone gives the copy its own lists, so adding entries to or removing entries from the copy
      // leaves the source's lists unchanged.
      stats_ = other.stats_.Clone();
      fails_ = other.fails_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StatsResponse Clone() {
      return new StatsResponse(this);
    }

    /// <summary>Field number for the "stats" field.</summary>
    public const int StatsFieldNumber = 1;
    /// <summary>
    /// The tag is 10 because field number 1 shifted left by 3 is 8, plus wire type 2
    /// (length-delimited) gives 10. Both writing and reading use this codec.
    /// </summary>
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Statistics.StatPoint> _repeated_stats_codec
        = pb::FieldCodec.ForMessage(10, global::Norvivio.Bl.Statistics.StatPoint.Parser);
    /// <summary>
    /// The field is readonly and exposed only through a getter. Callers can change its contents but
    /// cannot replace or null the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Statistics.StatPoint> stats_ = new pbc::RepeatedField<global::Norvivio.Bl.Statistics.StatPoint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Statistics.StatPoint> Stats {
      get { return stats_; }
    }

    /// <summary>Field number for the "fails" field.</summary>
    public const int FailsFieldNumber = 2;
    /// <summary>
    /// The tag is 18 because field number 2 times 8 is 16, plus wire type 2 gives 18.
    /// </summary>
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Statistics.StatPointKey> _repeated_fails_codec
        = pb::FieldCodec.ForMessage(18, global::Norvivio.Bl.Statistics.StatPointKey.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Statistics.StatPointKey> fails_ = new pbc::RepeatedField<global::Norvivio.Bl.Statistics.StatPointKey>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Statistics.StatPointKey> Fails {
      get { return fails_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null argument or an object of another type becomes null through the cast, so the typed
      // overload returns false.
      return Equals(other as StatsResponse);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StatsResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares elements pairwise in order, so two responses holding the
      // same points in a different order are not equal.
      if(!stats_.Equals(other.stats_)) return false;
      if(!fails_.Equals(other.fails_)) return false;
      // The static object.Equals treats two null unknown-field sets as equal and one null set as
      // unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR-ing the list hashes keeps equal messages hashing equally, because every part used by
      // Equals contributes here.
      hash ^= stats_.GetHashCode();
      hash ^= fails_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // All stats entries are written before all fails entries. Empty lists write nothing, so an
      // empty response serializes to zero bytes.
      stats_.WriteTo(output, _repeated_stats_codec);
      fails_.WriteTo(output, _repeated_fails_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += stats_.CalculateSize(_repeated_stats_codec);
      size += fails_.CalculateSize(_repeated_fails_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StatsResponse other) {
      // A null source is ignored, which leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Entries are appended, not replaced. Merging a source with 2 stats into a target with 3
      // leaves the target with 5.
      stats_.Add(other.stats_);
      fails_.Add(other.fails_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is exhausted, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags are stored instead of rejected, so input written with a newer
            // schema still parses.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Each occurrence of tag 10 adds parsed StatPoint entries, so entries split across the
            // stream accumulate in arrival order.
            stats_.AddEntriesFrom(input, _repeated_stats_codec);
            break;
          }
          case 18: {
            fails_.AddEntriesFrom(input, _repeated_fails_codec);
            break;
          }
        }
      }
    }
  }
}

#endregion Designer generated code
namespace Norvivio.Bl.Statistics {
  public static class StatisticService
  {
    /// <summary>
    /// Must match the package and service name the server registers. The full method path becomes
    /// norvivio.bl.statistics.StatisticService/GetStatistics.
    /// </summary>
    static readonly string __ServiceName = "norvivio.bl.statistics.StatisticService";

    /// <summary>
    /// Requests are serialized with ToByteArray and deserialized with the generated parser. Bytes
    /// that cannot be parsed throw InvalidProtocolBufferException during the call.
    /// </summary>
    static readonly grpc::Marshaller<global::Norvivio.Bl.Statistics.StatsRequest> __Marshaller_norvivio_bl_statistics_StatsRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Statistics.StatsRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Norvivio.Bl.Statistics.StatsResponse> __Marshaller_norvivio_bl_statistics_StatsResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Norvivio.Bl.Statistics.StatsResponse.Parser.ParseFrom);

    /// <summary>
    /// The Unary type means the call carries exactly one request and one response. Client and
    /// server both refer to this same object, so its service and method names form the path they
    /// must agree on.
    /// </summary>
    static readonly grpc::Method<global::Norvivio.Bl.Statistics.StatsRequest, global::Norvivio.Bl.Statistics.StatsResponse> __Method_GetStatistics = new grpc::Method<global::Norvivio.Bl.Statistics.StatsRequest, global::Norvivio.Bl.Statistics.StatsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetStatistics",
        __Marshaller_norvivio_bl_statistics_StatsRequest,
        __Marshaller_norvivio_bl_statistics_StatsResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Index 0 relies on this service being the first one declared in the statistics schema.
      get { return global::Norvivio.Bl.Statistics.StatisticsReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of StatisticService</summary>
    public abstract class StatisticServiceBase
    {
      public virtual global::System.Threading.Tasks.Task<global::Norvivio.Bl.Statistics.StatsResponse> GetStatistics(global::Norvivio.Bl.Statistics.StatsRequest request, grpc::ServerCallContext context)
      {
        // If a subclass does not override this method, the client receives an RpcException with
        // status Unimplemented and no detail text.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
    }

    /// <summary>Client for StatisticService</summary>
    public class StatisticServiceClient : grpc::ClientBase<StatisticServiceClient>
    {
      /// <summary>Creates a new client for StatisticService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public StatisticServiceClient(grpc::Channel channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for StatisticService that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public StatisticServiceClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected StatisticServiceClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected StatisticServiceClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      public virtual global::Norvivio.Bl.Statistics.StatsResponse GetStatistics(global::Norvivio.Bl.Statistics.StatsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // This overload packs headers, the deadline and the token into CallOptions. A null
        // deadline means the call has no deadline.
        return GetStatistics(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Norvivio.Bl.Statistics.StatsResponse GetStatistics(global::Norvivio.Bl.Statistics.StatsRequest request, grpc::CallOptions options)
      {
        // This blocks the calling thread until the response arrives. A failed call surfaces as an
        // RpcException. The null host means the channel's own target is used.
        return CallInvoker.BlockingUnaryCall(__Method_GetStatistics, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Statistics.StatsResponse> GetStatisticsAsync(global::Norvivio.Bl.Statistics.StatsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetStatisticsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Norvivio.Bl.Statistics.StatsResponse> GetStatisticsAsync(global::Norvivio.Bl.Statistics.StatsRequest request, grpc::CallOptions options)
      {
        // This returns at once. Awaiting the result yields the StatsResponse, and response headers
        // and status are also available on it.
        return CallInvoker.AsyncUnaryCall(__Method_GetStatistics, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override StatisticServiceClient NewInstance(ClientBaseConfiguration configuration)
      {
        // ClientBase calls this when it derives a reconfigured client, so the derived copy is
        // still a StatisticServiceClient.
        return new StatisticServiceClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(StatisticServiceBase serviceImpl)
    {
      // The definition contains only GetStatistics, bound to the given instance's override.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_GetStatistics, serviceImpl.GetStatistics).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, StatisticServiceBase serviceImpl)
    {
      // This variant adds the same method object to a binder supplied by the host instead of
      // building a definition.
      serviceBinder.AddMethod(__Method_GetStatistics, serviceImpl.GetStatistics);
    }

  }
}
#pragma warning restore 0414, 1591, 8981
