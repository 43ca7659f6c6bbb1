/*
 * Builds the protobuf file descriptor for the internal notification messages and defines
 * PingRequest, a message with one int32 timeout field. The static constructor decodes an embedded
 * base64 descriptor and links it to NotificationReflection.Descriptor as a dependency. It also
 * maps each message type to its CLR class, parser and property names. PingRequest reads its
 * descriptor from MessageTypes[0], so the order of the type list must match the message order
 * inside the descriptor. Writing goes through WriteTo into InternalWriteTo, parsing goes through
 * MergeFrom into InternalMergeFrom, and unknown fields are kept through both.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Events {

  /// <summary>Holder for reflection information generated from the internal notification proto</summary>
  public static class NotificationInternalReflection {

    #region Descriptor
    /// <summary>File descriptor for the internal notification proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the value the static constructor stored, which the runtime sets before this getter
      // first runs.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per process. Touching NotificationReflection.Descriptor inside it forces that
    /// dependency to be built first.
    /// </summary>
    static NotificationInternalReflection() {
      // The base64 text is split into concatenated pieces and decoded in a single pass into the
      // serialized descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ci9heHhvbnNvZnQvYmwvZXZlbnRzL05vdGlmaWNhdGlvbi5JbnRlcm5hbC5w",
            "cm90bxITYXh4b25zb2Z0LmJsLmV2ZW50cxomYXh4b25zb2Z0L2JsL2V2ZW50",
            "cy9Ob3RpZmljYXRpb24ucHJvdG8iIAoLUGluZ1JlcXVlc3QSEQoJdGltZW91",
            "dE1zGAEgASgFIg4KDFBpbmdSZXNwb25zZSJ2CglKc29uRXZlbnQSCgoCaWQY",
            "ASABKAkSDAoEdHlwZRgCIAEoBRIRCgl0aW1lc3RhbXAYAyABKAkSEQoJb2Jq",
            "ZWN0X2lkGAQgASgJEhIKCmFueV92YWx1ZXMYBSABKAkSFQoNYmxvYl9kYXRh",
            "X3JhdxgGIAEoDCJMChpUcmFuc2Zvcm1Kc29uRXZlbnRzUmVxdWVzdBIuCgZl",
            "dmVudHMYASADKAsyHi5heHhvbnNvZnQuYmwuZXZlbnRzLkpzb25FdmVudCIU",
            "ChJTZW5kRXZlbnRzUmVzcG9uc2UiUwoRU2VuZEV2ZW50c1JlcXVlc3QSKwoG",
            "ZXZlbnRzGAEgASgLMhsuYXh4b25zb2Z0LmJsLmV2ZW50cy5FdmVudHMSEQoJ",
            "bW9yZV9kYXRhGAIgASgIMvIFCgxOb2RlTm90aWZpZXISUwoKUHVsbEV2ZW50",
            "cxImLmF4eG9uc29mdC5ibC5ldmVudHMuUHVsbEV2ZW50c1JlcXVlc3QaGy5h",
            "eHhvbnNvZnQuYmwuZXZlbnRzLkV2ZW50czABEnUKElVwZGF0ZVN1YnNjcmlw",
            "dGlvbhIuLmF4eG9uc29mdC5ibC5ldmVudHMuVXBkYXRlU3Vic2NyaXB0aW9u",
            "UmVxdWVzdBovLmF4eG9uc29mdC5ibC5ldmVudHMuVXBkYXRlU3Vic2NyaXB0",
            "aW9uUmVzcG9uc2USgQEKFkRpc2Nvbm5lY3RFdmVudENoYW5uZWwSMi5heHhv",
            "bnNvZnQuYmwuZXZlbnRzLkRpc2Nvbm5lY3RFdmVudENoYW5uZWxSZXF1ZXN0",
            "GjMuYXh4b25zb2Z0LmJsLmV2ZW50cy5EaXNjb25uZWN0RXZlbnRDaGFubmVs",
            "UmVzcG9uc2USTQoEUGluZxIgLmF4eG9uc29mdC5ibC5ldmVudHMuUGluZ1Jl",
            "cXVlc3QaIS5heHhvbnNvZnQuYmwuZXZlbnRzLlBpbmdSZXNwb25zZTABEmMK",
            "E1RyYW5zZm9ybUpzb25FdmVudHMSLy5heHhvbnNvZnQuYmwuZXZlbnRzLlRy",
            "YW5zZm9ybUpzb25FdmVudHNSZXF1ZXN0GhsuYXh4b25zb2Z0LmJsLmV2ZW50",
            "cy5FdmVudHMSYQoKU2VuZEV2ZW50cxImLmF4eG9uc29mdC5ibC5ldmVudHMu",
            "U2VuZEV2ZW50c1JlcXVlc3QaJy5heHhvbnNvZnQuYmwuZXZlbnRzLlNlbmRF",
            "dmVudHNSZXNwb25zZSgBMAESewoUUHVzaERpYWdub3N0aWNFdmVudHMSMC5h",
            "eHhvbnNvZnQuYmwuZXZlbnRzLlB1c2hEaWFnbm9zdGljRXZlbnRzUmVxdWVz",
            "dBoxLmF4eG9uc29mdC5ibC5ldmVudHMuUHVzaERpYWdub3N0aWNFdmVudHNS",
            "ZXNwb25zZUIjWiFiaXRidWNrZXQub3JnL0F4eG9uc29mdC9ibC9ldmVudHNi",
            "BnByb3RvMw=="));
      // Each GeneratedClrTypeInfo entry is matched by position to a message in the descriptor. Its
      // string array names the C# properties that reflection binds to the fields, so renaming a
      // property without updating this array breaks that binding.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Norvivio.Bl.Events.NotificationReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.PingRequest), global::Norvivio.Bl.Events.PingRequest.Parser, new[]{ "TimeoutMs" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.PingResponse), global::Norvivio.Bl.Events.PingResponse.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.JsonEvent), global::Norvivio.Bl.Events.JsonEvent.Parser, new[]{ "Id", "Type", "Timestamp", "ObjectId", "AnyValues", "BlobDataRaw" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.TransformJsonEventsRequest), global::Norvivio.Bl.Events.TransformJsonEventsRequest.Parser, new[]{ "Events" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.SendEventsResponse), global::Norvivio.Bl.Events.SendEventsResponse.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.SendEventsRequest), global::Norvivio.Bl.Events.SendEventsRequest.Parser, new[]{ "Events", "MoreData" }, null, null, null, null)
          }));
    }
    #endregion

  }

  #region Messages
  public sealed class PingRequest : pb::IMessage<PingRequest>, pb::IBufferMessage
  {
    /// <summary>
    /// Stays null until a parse meets a tag this class does not know. Such fields are then kept so
    /// they are written back out unchanged.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PingRequest> Parser { get { return _parser; } }
    /// <summary>
    /// The parser builds an empty PingRequest through this factory and then merges the input bytes
    /// into it.
    /// </summary>
    private static readonly pb::MessageParser<PingRequest> _parser = new pb::MessageParser<PingRequest>(() => new PingRequest());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 relies on PingRequest being the first entry in the type list above.
      get { return global::Norvivio.Bl.Events.NotificationInternalReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PingRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PingRequest(PingRequest other) : this() {
      // The int is copied by value and the unknown fields are cloned, so the copy and the original
      // never share a mutable set.
      timeoutMs_ = other.timeoutMs_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PingRequest Clone() {
      return new PingRequest(this);
    }

    /// <summary>Field number for the "timeoutMs" field.</summary>
    public const int TimeoutMsFieldNumber = 1;
    /// <summary>
    /// Zero is the default value and is never put on the wire, so a sent zero and an absent field
    /// read back the same way.
    /// </summary>
    private int timeoutMs_;
    /// <summary>
    ///Timeout in milliseconds
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TimeoutMs {
      get { return timeoutMs_; }
      set {
        timeoutMs_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PingRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PingRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances are equal only if both TimeoutMs and the unknown fields match.
      if (TimeoutMs != other.TimeoutMs) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1, and a zero timeout is skipped, which matches the way a zero value is
      // never written.
      int hash = 1;
      if (TimeoutMs != 0) hash ^= TimeoutMs.GetHashCode();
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
      // WriteRawMessage hands the work to InternalWriteTo below through the IBufferMessage
      // interface.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 8 is field 1 shifted left 3 bits with wire type 0 (varint). For example, TimeoutMs =
      // 300 writes the byte 8 and then the varint 0xAC 0x02, three bytes in all.
      if (TimeoutMs != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TimeoutMs);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TimeoutMs != 0) {
        // The 1 counts the single tag byte. For 300 this gives 1 + 2 = 3, which agrees with the
        // bytes InternalWriteTo writes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimeoutMs);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PingRequest other) {
      if (other == null) {
        return;
      }
      // Only a non-zero value overwrites the current one, so merging a default instance can never
      // reset TimeoutMs to 0.
      if (other.TimeoutMs != 0) {
        TimeoutMs = other.TimeoutMs;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag other than 8 is stored in _unknownFields instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // When the same field number appears more than once, the last value read wins.
            TimeoutMs = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
  #endregion

}

#endregion Designer generated code
