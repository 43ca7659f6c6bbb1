/*
 * Holds one IP device state-change event as a Protocol Buffers message with three strings, a state
 * enum and two nested references. Incoming bytes reach the fields through Parser or
 * MergeFrom(CodedInputStream), and WriteTo and CalculateSize turn them back into bytes. Each of
 * these paths skips a field that holds its default (empty string, state zero, null reference), so
 * an absent field and a default field look the same. Any tag the reader does not recognize is kept
 * in _unknownFields and written out again after the known fields, so a round trip keeps data this
 * class cannot interpret.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Events {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class IpDeviceStateChangedEvent : pb::IMessage<IpDeviceStateChangedEvent> {
    /// <summary>
    /// Shared parser whose factory builds an empty instance for MergeFrom to fill; Parser returns
    /// this same object every time.
    /// </summary>
    private static readonly pb::MessageParser<IpDeviceStateChangedEvent> _parser = new pb::MessageParser<IpDeviceStateChangedEvent>(() => new IpDeviceStateChangedEvent());
    /// <summary>
    /// Stays null until an unrecognized tag is read or merged in; Equals, GetHashCode, WriteTo and
    /// CalculateSize each handle the null case.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Zero is the default. A message whose state is IpdsConnected carries no field 3 on the
      /// wire, and a reader that sees no field 3 gets IpdsConnected.
      /// </summary>
      public enum State {
        [pbr::OriginalName("IPDS_CONNECTED")] IpdsConnected = 0,
        [pbr::OriginalName("IPDS_IPINT_INTERNAL_FAILURE")] IpdsIpintInternalFailure = 1,
        [pbr::OriginalName("IPDS_DISCONNECTED")] IpdsDisconnected = 2,
        [pbr::OriginalName("IPDS_SIGNAL_RESTORED")] IpdsSignalRestored = 3,
        [pbr::OriginalName("IPDS_SIGNAL_LOST")] IpdsSignalLost = 4,
        [pbr::OriginalName("IPDS_AUTHORIZATION_FAILED")] IpdsAuthorizationFailed = 5,
        [pbr::OriginalName("IPDS_ACCEPT_SETTINGS_FAILURE")] IpdsAcceptSettingsFailure = 6,
        [pbr::OriginalName("IPDS_REBOOTED")] IpdsRebooted = 7,
        [pbr::OriginalName("IPDS_NETWORK_FAILURE")] IpdsNetworkFailure = 8,
        [pbr::OriginalName("IPDS_CONNECTION_ERROR")] IpdsConnectionError = 9,
      }

    }
    #region Fields
    /// <summary>
    /// Each field number is combined with a wire type to form the one-byte tags used in WriteTo and
    /// MergeFrom, as (number &lt;&lt; 3) | type. For example, field 1 with length-delimited type 2
    /// gives 10, and field 3 with varint type 0 gives 24.
    /// </summary>
    public const int ObjectIdDeprecatedFieldNumber = 1;
    private string objectIdDeprecated_ = "";

    public const int TimestampFieldNumber = 2;
    private string timestamp_ = "";

    public const int StateFieldNumber = 3;
    private global::Norvivio.Bl.Events.IpDeviceStateChangedEvent.Types.State state_ = global::Norvivio.Bl.Events.IpDeviceStateChangedEvent.Types.State.IpdsConnected;

    public const int GuidFieldNumber = 4;
    private string guid_ = "";

    public const int ObjectIdExtFieldNumber = 5;
    /// <summary>
    /// Nested messages start as null rather than empty, so "not set" can be told apart from "set
    /// but empty" by a null check.
    /// </summary>
    private global::Norvivio.Bl.Events.ComponentRef objectIdExt_;

    public const int NodeInfoFieldNumber = 6;
    private global::Norvivio.Bl.Events.NodeRef nodeInfo_;
    #endregion

    #region Constructors
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public IpDeviceStateChangedEvent() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public IpDeviceStateChangedEvent(IpDeviceStateChangedEvent other) : this() {
      objectIdDeprecated_ = other.objectIdDeprecated_;
      timestamp_ = other.timestamp_;
      state_ = other.state_;
      guid_ = other.guid_;
      objectIdExt_ = other.objectIdExt_ != null ? other.objectIdExt_.Clone() : null;
      nodeInfo_ = other.nodeInfo_ != null ? other.nodeInfo_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public IpDeviceStateChangedEvent Clone() {
      return new IpDeviceStateChangedEvent(this);
    }
    #endregion

    #region Properties
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<IpDeviceStateChangedEvent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is picked by its position in EventsReflection's message list, so it depends
      // on the order of messages there.
      get { return global::Norvivio.Bl.Events.EventsReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string ObjectIdDeprecated {
      get { return objectIdDeprecated_; }
      set {
        // Null is rejected here, which keeps the ".Length" checks in GetHashCode, WriteTo,
        // CalculateSize and MergeFrom from hitting a null string. The same holds for Timestamp and
        // Guid.
        objectIdDeprecated_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Timestamp {
      get { return timestamp_; }
      set {
        timestamp_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Norvivio.Bl.Events.IpDeviceStateChangedEvent.Types.State State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Guid {
      get { return guid_; }
      set {
        guid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Norvivio.Bl.Events.ComponentRef ObjectIdExt {
      get { return objectIdExt_; }
      set {
        // Unlike the string setters, null is accepted and means the reference is absent.
        objectIdExt_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Norvivio.Bl.Events.NodeRef NodeInfo {
      get { return nodeInfo_; }
      set {
        nodeInfo_ = value;
      }
    }

    #endregion

    #region Methods
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as IpDeviceStateChangedEvent);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(IpDeviceStateChangedEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != compares ordinally, so values that differ only in case are not equal.
      if (ObjectIdDeprecated != other.ObjectIdDeprecated) return false;
      if (Timestamp != other.Timestamp) return false;
      if (State != other.State) return false;
      if (Guid != other.Guid) return false;
      // object.Equals treats two nulls as equal and defers to the nested message's Equals
      // otherwise.
      if (!object.Equals(ObjectIdExt, other.ObjectIdExt)) return false;
      if (!object.Equals(NodeInfo, other.NodeInfo)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Default-valued fields are left out of the hash, matching WriteTo. Two messages that Equals
      // calls equal therefore hash alike.
      if (ObjectIdDeprecated.Length != 0) hash ^= ObjectIdDeprecated.GetHashCode();
      if (Timestamp.Length != 0) hash ^= Timestamp.GetHashCode();
      if (State != global::Norvivio.Bl.Events.IpDeviceStateChangedEvent.Types.State.IpdsConnected) hash ^= State.GetHashCode();
      if (Guid.Length != 0) hash ^= Guid.GetHashCode();
      if (objectIdExt_ != null) hash ^= ObjectIdExt.GetHashCode();
      if (nodeInfo_ != null) hash ^= NodeInfo.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ObjectIdDeprecated.Length != 0) {
        // Known fields are written in field-number order, each as its tag followed by its value. A
        // string is written as a length prefix followed by its UTF-8 bytes.
        output.WriteRawTag(10);
        output.WriteString(ObjectIdDeprecated);
      }
      if (Timestamp.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Timestamp);
      }
      if (State != global::Norvivio.Bl.Events.IpDeviceStateChangedEvent.Types.State.IpdsConnected) {
        output.WriteRawTag(24);
        output.WriteEnum((int) State);
      }
      if (Guid.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Guid);
      }
      if (objectIdExt_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(ObjectIdExt);
      }
      if (nodeInfo_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(NodeInfo);
      }
      // Unknown fields come last, after every known field.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (ObjectIdDeprecated.Length != 0) {
        // Every tag here is one byte, which gives the leading 1. For the string "abc",
        // ComputeStringSize gives 1 length byte plus 3 data bytes, so the field adds 5. Each
        // branch must match the condition in WriteTo, or the computed size will not fit the bytes
        // written.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ObjectIdDeprecated);
      }
      if (Timestamp.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Timestamp);
      }
      if (State != global::Norvivio.Bl.Events.IpDeviceStateChangedEvent.Types.State.IpdsConnected) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) State);
      }
      if (Guid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Guid);
      }
      if (objectIdExt_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ObjectIdExt);
      }
      if (nodeInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NodeInfo);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(IpDeviceStateChangedEvent other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values are copied. Merging therefore never clears a string to empty or
      // sets State back to IpdsConnected, and a source field left at its default keeps the
      // target's value.
      if (other.ObjectIdDeprecated.Length != 0) {
        ObjectIdDeprecated = other.ObjectIdDeprecated;
      }
      if (other.Timestamp.Length != 0) {
        Timestamp = other.Timestamp;
      }
      if (other.State != global::Norvivio.Bl.Events.IpDeviceStateChangedEvent.Types.State.IpdsConnected) {
        State = other.State;
      }
      if (other.Guid.Length != 0) {
        Guid = other.Guid;
      }
      // Nested references merge field by field into the existing object, creating it first if it
      // is absent, rather than replacing it.
      if (other.objectIdExt_ != null) {
        if (objectIdExt_ == null) {
          objectIdExt_ = new global::Norvivio.Bl.Events.ComponentRef();
        }
        ObjectIdExt.MergeFrom(other.ObjectIdExt);
      }
      if (other.nodeInfo_ != null) {
        if (nodeInfo_ == null) {
          nodeInfo_ = new global::Norvivio.Bl.Events.NodeRef();
        }
        NodeInfo.MergeFrom(other.NodeInfo);
      }
      // Unknown fields from the source are combined with this message's set rather than replacing
      // it.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 when the input is exhausted, which ends the loop. If a scalar tag
      // repeats, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags, including a known field number read with an unexpected wire type,
            // are kept so that WriteTo can emit them again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            ObjectIdDeprecated = input.ReadString();
            break;
          }
          case 18: {
            Timestamp = input.ReadString();
            break;
          }
          case 24: {
            // The integer read is cast without a range check, so a number outside the declared
            // State values is stored as it is.
            state_ = (global::Norvivio.Bl.Events.IpDeviceStateChangedEvent.Types.State) input.ReadEnum();
            break;
          }
          case 34: {
            Guid = input.ReadString();
            break;
          }
          case 42: {
            // A repeated tag 42 or 50 merges into the instance already present instead of starting
            // a new one.
            if (objectIdExt_ == null) {
              objectIdExt_ = new global::Norvivio.Bl.Events.ComponentRef();
            }
            input.ReadMessage(objectIdExt_);
            break;
          }
          case 50: {
            if (nodeInfo_ == null) {
              nodeInfo_ = new global::Norvivio.Bl.Events.NodeRef();
            }
            input.ReadMessage(nodeInfo_);
            break;
          }
        }
      }
    }

    #endregion

  }

}

#endregion Designer generated code
