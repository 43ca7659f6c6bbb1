/*
 * Defines the protobuf message for a detector event and its nested payload messages. Each message
 * can parse itself from a CodedInputStream, write itself, compute its encoded size, merge, clone
 * and compare by value. A DetectorEvent holds shared event metadata and a repeated Details list.
 * Each Details carries at most one payload chosen through a oneof: a rectangle, an auto
 * recognition result with hypotheses, a face recognition result, a listed item match or a queue
 * result. WriteTo and CalculateSize must agree byte for byte. Default values (empty string, zero,
 * null) are skipped when writing, hashing and merging, and unrecognized tags are kept in
 * _unknownFields and written back.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Events {

  /// <summary>
  /// Generic metadata for Detector events 
  /// All event propertties that are not specific to a particular detector are listed (Detector event rules).
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class DetectorEvent : pb::IMessage<DetectorEvent> {
    /// <summary>
    /// Shared, stateless parser whose factory creates a fresh empty DetectorEvent for every parse.
    /// It is exposed through Parser, so callers can turn bytes into an event with Parser.ParseFrom
    /// and never need to construct and merge by hand.
    /// </summary>
    private static readonly pb::MessageParser<DetectorEvent> _parser = new pb::MessageParser<DetectorEvent>(() => new DetectorEvent());
    /// <summary>
    /// Collects every field read from the wire whose tag the switch in MergeFrom(CodedInputStream)
    /// does not handle. It starts null and is only created once such a field arrives. It is cloned,
    /// merged, compared, hashed and written back, so data from a newer schema survives a read and
    /// rewrite through this class.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<DetectorEvent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is picked by position, index 3 of the message types that EventsReflection
      // exposes. The index has to match where this message sits in that descriptor, because
      // reflection and JSON formatting take field names and types from whatever descriptor this
      // returns.
      get { return global::Norvivio.Bl.Events.EventsReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit IMessage implementation forwards to the static descriptor. Code that only
      // holds an IMessage, such as JsonFormatter in ToString, sees the same schema as code that
      // names the type.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DetectorEvent() {
    }

    /// <summary>
    /// Copy constructor behind Clone. Strings and the enum are assigned directly because strings
    /// are immutable and the enum is a value. Each nested message field is cloned so the copy does
    /// not share mutable sub-objects with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DetectorEvent(DetectorEvent other) : this() {
      guid_ = other.guid_;
      timestamp_ = other.timestamp_;
      state_ = other.state_;
      originDeprecated_ = other.originDeprecated_;
      // A missing sub-message stays null in the copy rather than becoming an empty instance. That
      // matters because WriteTo, CalculateSize and GetHashCode treat null as absent but an empty
      // instance as present; an empty ComponentRef would still cost two bytes on the wire.
      originExt_ = other.originExt_ != null ? other.originExt_.Clone() : null;
      detectorDeprecated_ = other.detectorDeprecated_;
      detectorExt_ = other.detectorExt_ != null ? other.detectorExt_.Clone() : null;
      nodeInfo_ = other.nodeInfo_ != null ? other.nodeInfo_.Clone() : null;
      eventType_ = other.eventType_;
      multiPhaseId_ = other.multiPhaseId_;
      // details_ is a readonly field initialized at declaration, so it can never be null and is
      // cloned without a check. The copy gets its own list, so adding to one event's Details does
      // not change the other.
      details_ = other.details_.Clone();
      // Unknown fields go with the copy, so a cloned event writes the same bytes as its source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DetectorEvent Clone() {
      // Returns a copy that Equals reports as equal to this event until either side is changed.
      return new DetectorEvent(this);
    }

    /// <summary>Field number for the "guid" field.</summary>
    public const int GuidFieldNumber = 1;
    /// <summary>
    /// The empty string stands for unset. WriteTo, CalculateSize and GetHashCode skip a Guid of
    /// length 0, and MergeFrom does not copy it, so an empty Guid cannot be told apart from one
    /// that was never set.
    /// </summary>
    private string guid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Guid {
      get { return guid_; }
      set {
        // CheckNotNull rejects null with an exception. This keeps the rule that every string field
        // of this message is non-null, which the bare Length checks in WriteTo, CalculateSize,
        // GetHashCode and MergeFrom rely on.
        guid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "timestamp" field.</summary>
    public const int TimestampFieldNumber = 2;
    /// <summary>
    /// Timestamp is an opaque string: nothing in this class parses, validates or normalizes it. Two
    /// events with the same instant written in different text forms are therefore unequal, and any
    /// text round-trips unchanged.
    /// </summary>
    private string timestamp_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Timestamp {
      get { return timestamp_; }
      set {
        timestamp_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 3;
    /// <summary>
    /// Zero is Happened, so Happened is also the unset value. An event in state Happened writes no
    /// field 3 at all, and a reader that finds no field 3 gets Happened back.
    /// </summary>
    private global::Norvivio.Bl.Events.DetectorEvent.Types.AlertState state_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Norvivio.Bl.Events.DetectorEvent.Types.AlertState State {
      get { return state_; }
      set {
        // No range check: any integer cast to AlertState is stored and later written as that
        // number.
        state_ = value;
      }
    }

    /// <summary>Field number for the "origin" field.</summary>
    public const int OriginDeprecatedFieldNumber = 4;
    /// <summary>
    /// Field number 4 on the wire. It is written as a plain string and sits beside OriginExt (field
    /// 10); the two are stored, merged and written independently of each other.
    /// </summary>
    private string originDeprecated_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string OriginDeprecated {
      get { return originDeprecated_; }
      set {
        originDeprecated_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "originExt" field.</summary>
    public const int OriginExtFieldNumber = 10;
    /// <summary>
    /// Null means absent. Only a non-null value adds a field 10 to the output or takes part in the
    /// hash.
    /// </summary>
    private global::Norvivio.Bl.Events.ComponentRef originExt_;
    /// <summary>
    /// Extended information about origin (replaces field 4, OPTIONAL)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Norvivio.Bl.Events.ComponentRef OriginExt {
      get { return originExt_; }
      set {
        // Assigning null clears the field. The stored object is held by reference, so changing it
        // after assignment changes this event too.
        originExt_ = value;
      }
    }

    /// <summary>Field number for the "detector" field.</summary>
    public const int DetectorDeprecatedFieldNumber = 5;
    /// <summary>
    /// Field number 5 on the wire. It is independent of DetectorExt (field 11), and both can be set
    /// at the same time.
    /// </summary>
    private string detectorDeprecated_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string DetectorDeprecated {
      get { return detectorDeprecated_; }
      set {
        detectorDeprecated_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "detectorExt" field.</summary>
    public const int DetectorExtFieldNumber = 11;
    /// <summary>
    /// Null means absent, as with OriginExt. A non-null value is written under field 11 and merged
    /// field by field by MergeFrom.
    /// </summary>
    private global::Norvivio.Bl.Events.ComponentRef detectorExt_;
    /// <summary>
    /// Extended information about detector (replaces field 5, OPTIONAL)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Norvivio.Bl.Events.ComponentRef DetectorExt {
      get { return detectorExt_; }
      set {
        detectorExt_ = value;
      }
    }

    /// <summary>Field number for the "nodeInfo" field.</summary>
    public const int NodeInfoFieldNumber = 12;
    /// <summary>
    /// The node reference is held as a sub-message. Null means absent, and reading a second field
    /// 12 merges into the existing instance instead of replacing it.
    /// </summary>
    private global::Norvivio.Bl.Events.NodeRef nodeInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Norvivio.Bl.Events.NodeRef NodeInfo {
      get { return nodeInfo_; }
      set {
        // The value is stored by reference without copying, so callers that reuse the object after
        // assigning it share it with this event.
        nodeInfo_ = value;
      }
    }

    /// <summary>Field number for the "eventType" field.</summary>
    public const int EventTypeFieldNumber = 6;
    /// <summary>
    /// A free-form string with no check against a list of known types. An empty value is treated as
    /// unset and is not written.
    /// </summary>
    private string eventType_ = "";
    /// <summary>
    /// For example: 'motion_in_zone', 'line_crossing', 'object_in_zone', ...
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string EventType {
      get { return eventType_; }
      set {
        eventType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "multiphaseId" field.</summary>
    public const int MultiPhaseIdFieldNumber = 8;
    /// <summary>
    /// Stored and compared like any other string; nothing in this class enforces that it is set
    /// only for BEGAN or ENDED states.
    /// </summary>
    private string multiPhaseId_ = "";
    /// <summary>
    /// set only for events with State = BEGAN or ENDED
    /// UUID that groups BEGAN and ENDED events together
    /// no reference in code to data from db, used only for visual grouping of events in client app
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string MultiPhaseId {
      get { return multiPhaseId_; }
      set {
        multiPhaseId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "details" field.</summary>
    public const int DetailsFieldNumber = 7;
    /// <summary>
    /// Codec used to write and read each Details element. Tag 58 is (7 &lt;&lt; 3) | 2: field 7
    /// with the length-delimited wire type. Every element is written as its own tag 58 followed by
    /// its length and bytes.
    /// </summary>
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Events.DetectorEvent.Types.Details> _repeated_details_codec
        = pb::FieldCodec.ForMessage(58, global::Norvivio.Bl.Events.DetectorEvent.Types.Details.Parser);
    /// <summary>
    /// The list has no setter and is never replaced. Callers add and remove items in place, and
    /// Clone and MergeFrom operate on the list's contents.
    /// </summary>
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Events.DetectorEvent.Types.Details> details_ = new pbc::RepeatedField<global::Norvivio.Bl.Events.DetectorEvent.Types.Details>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Norvivio.Bl.Events.DetectorEvent.Types.Details> Details {
      // Returns the live list, so changes through it change this event directly.
      get { return details_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The as-cast turns any non-DetectorEvent argument into null, and the typed overload then
      // returns false for it.
      return Equals(other as DetectorEvent);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(DetectorEvent other) {
      // Null is never equal to an existing instance.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same reference is equal without comparing fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings are compared with ordinal equality, so case and whitespace differences make events
      // unequal.
      if (Guid != other.Guid) return false;
      if (Timestamp != other.Timestamp) return false;
      if (State != other.State) return false;
      if (OriginDeprecated != other.OriginDeprecated) return false;
      // object.Equals treats two nulls as equal and null against a value as unequal, then falls
      // back to ComponentRef's own Equals. An absent OriginExt therefore differs from an empty
      // one.
      if (!object.Equals(OriginExt, other.OriginExt)) return false;
      if (DetectorDeprecated != other.DetectorDeprecated) return false;
      if (!object.Equals(DetectorExt, other.DetectorExt)) return false;
      if (!object.Equals(NodeInfo, other.NodeInfo)) return false;
      if (EventType != other.EventType) return false;
      if (MultiPhaseId != other.MultiPhaseId) return false;
      // The lists are compared element by element in order, so the same Details in a different
      // order make the events unequal.
      if(!details_.Equals(other.details_)) return false;
      // Unknown fields take part in equality, so two events that differ only in fields this class
      // cannot read still compare unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // The hash starts at 1 and each field present is XORed in. Fields at their default value are
      // skipped, matching what WriteTo leaves out.
      int hash = 1;
      if (Guid.Length != 0) hash ^= Guid.GetHashCode();
      if (Timestamp.Length != 0) hash ^= Timestamp.GetHashCode();
      // Happened (0) contributes nothing, just as it is not written.
      if (State != 0) hash ^= State.GetHashCode();
      if (OriginDeprecated.Length != 0) hash ^= OriginDeprecated.GetHashCode();
      if (originExt_ != null) hash ^= OriginExt.GetHashCode();
      if (DetectorDeprecated.Length != 0) hash ^= DetectorDeprecated.GetHashCode();
      if (detectorExt_ != null) hash ^= DetectorExt.GetHashCode();
      if (nodeInfo_ != null) hash ^= NodeInfo.GetHashCode();
      if (EventType.Length != 0) hash ^= EventType.GetHashCode();
      if (MultiPhaseId.Length != 0) hash ^= MultiPhaseId.GetHashCode();
      // The list hash is XORed in unconditionally, even when the list is empty.
      hash ^= details_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Formats the message as JSON through the descriptor, for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes set fields in ascending field-number order (1 to 8, then 10 to 12), each preceded by
    /// its tag. Readers accept any order, but this order is what CalculateSize must account for
    /// byte for byte.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Guid.Length != 0) {
        // Tag 10 is (1 << 3) | 2: field 1, length-delimited. WriteString then adds the UTF-8 byte
        // length and the bytes.
        output.WriteRawTag(10);
        output.WriteString(Guid);
      }
      if (Timestamp.Length != 0) {
        // Tag 18 is (2 << 3) | 2: field 2 as a length-delimited string.
        output.WriteRawTag(18);
        output.WriteString(Timestamp);
      }
      if (State != 0) {
        // Tag 24 is (3 << 3) | 0: field 3 as a varint. For example, Ended (2) is written as the
        // two bytes 24, 2.
        output.WriteRawTag(24);
        // The enum goes out as its raw integer, so a value outside the declared members is written
        // unchanged.
        output.WriteEnum((int) State);
      }
      if (OriginDeprecated.Length != 0) {
        // Tag 34 is (4 << 3) | 2 for the origin string.
        output.WriteRawTag(34);
        output.WriteString(OriginDeprecated);
      }
      if (DetectorDeprecated.Length != 0) {
        // Tag 42 is (5 << 3) | 2 for the detector string.
        output.WriteRawTag(42);
        output.WriteString(DetectorDeprecated);
      }
      if (EventType.Length != 0) {
        // Tag 50 is (6 << 3) | 2 for the event type string.
        output.WriteRawTag(50);
        output.WriteString(EventType);
      }
      // Field 7 falls between fields 6 and 8 in the output. An empty list writes nothing;
      // otherwise each Details element is written under tag 58 with its own length prefix.
      details_.WriteTo(output, _repeated_details_codec);
      if (MultiPhaseId.Length != 0) {
        // Tag 66 is (8 << 3) | 2 for the multi-phase id.
        output.WriteRawTag(66);
        output.WriteString(MultiPhaseId);
      }
      if (originExt_ != null) {
        // Tag 82 is (10 << 3) | 2. WriteMessage writes the sub-message's size first and then its
        // fields.
        output.WriteRawTag(82);
        output.WriteMessage(OriginExt);
      }
      if (detectorExt_ != null) {
        // Tag 90 is (11 << 3) | 2 for the detector component reference.
        output.WriteRawTag(90);
        output.WriteMessage(DetectorExt);
      }
      if (nodeInfo_ != null) {
        // Tag 98 is (12 << 3) | 2 for the node reference.
        output.WriteRawTag(98);
        output.WriteMessage(NodeInfo);
      }
      if (_unknownFields != null) {
        // Unknown fields are written last, after all known fields, with their original tags.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Each "1 +" below is the one-byte tag. All field numbers here are below 16, so (n << 3) |
      // type stays under 128 and fits in one varint byte; field 12 gives 98. A field numbered 16
      // or higher would need two tag bytes and a different constant.
      int size = 0;
      if (Guid.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. A 36-character ASCII
        // Guid gives 1 + 36 = 37, plus the tag byte makes 38.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Guid);
      }
      if (Timestamp.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Timestamp);
      }
      if (State != 0) {
        // An enum is sized as a varint. Ended (2) takes one byte, so the field costs 2 bytes;
        // Happened adds nothing because it is skipped.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) State);
      }
      if (OriginDeprecated.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OriginDeprecated);
      }
      if (originExt_ != null) {
        // ComputeMessageSize includes the sub-message's length prefix as well as its content,
        // matching what WriteMessage emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(OriginExt);
      }
      if (DetectorDeprecated.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DetectorDeprecated);
      }
      if (detectorExt_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DetectorExt);
      }
      if (nodeInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NodeInfo);
      }
      if (EventType.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EventType);
      }
      if (MultiPhaseId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MultiPhaseId);
      }
      // Adds each element's tag byte, length prefix and content. An empty list adds 0.
      size += details_.CalculateSize(_repeated_details_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      // The total has to equal the bytes WriteTo produces, because a parent message writes this
      // number as the length prefix before this message's bytes.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(DetectorEvent other) {
      if (other == null) {
        // Merging null is a no-op.
        return;
      }
      // Only non-empty values overwrite, so a merge cannot clear a field. If this Guid is "a" and
      // the other's is empty, the result keeps "a"; if the other's is "b", the result is "b".
      if (other.Guid.Length != 0) {
        Guid = other.Guid;
      }
      if (other.Timestamp.Length != 0) {
        Timestamp = other.Timestamp;
      }
      // State Happened (0) in the other event is treated as unset and does not overwrite a Began
      // or Ended here.
      if (other.State != 0) {
        State = other.State;
      }
      if (other.OriginDeprecated.Length != 0) {
        OriginDeprecated = other.OriginDeprecated;
      }
      // A present sub-message is merged rather than replaced. If this event has none yet, an empty
      // one is created first, so the result is the other's values copied into a fresh instance
      // that does not share the other's object.
      if (other.originExt_ != null) {
        if (originExt_ == null) {
          originExt_ = new global::Norvivio.Bl.Events.ComponentRef();
        }
        // Fields set in the other ComponentRef overwrite, and fields it leaves unset keep this
        // side's values.
        OriginExt.MergeFrom(other.OriginExt);
      }
      if (other.DetectorDeprecated.Length != 0) {
        DetectorDeprecated = other.DetectorDeprecated;
      }
      if (other.detectorExt_ != null) {
        if (detectorExt_ == null) {
          detectorExt_ = new global::Norvivio.Bl.Events.ComponentRef();
        }
        DetectorExt.MergeFrom(other.DetectorExt);
      }
      if (other.nodeInfo_ != null) {
        if (nodeInfo_ == null) {
          nodeInfo_ = new global::Norvivio.Bl.Events.NodeRef();
        }
        NodeInfo.MergeFrom(other.NodeInfo);
      }
      if (other.EventType.Length != 0) {
        EventType = other.EventType;
      }
      if (other.MultiPhaseId.Length != 0) {
        MultiPhaseId = other.MultiPhaseId;
      }
      // Entries are appended with no de-duplication. Merging an event with 3 Details into one with
      // 2 leaves 5, in this-then-other order.
      details_.Add(other.details_);
      // Unknown fields from both sides are combined into this event.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not matched below, including a known field number arriving with an
            // unexpected wire type, is stored in _unknownFields instead of failing the parse.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Assigned through the property. ReadString yields a string, so the null check passes
            // and the invariant holds.
            Guid = input.ReadString();
            break;
          }
          case 18: {
            Timestamp = input.ReadString();
            break;
          }
          case 24: {
            // The backing field is set directly from the raw number, so a value with no member,
            // say 7, is kept as (AlertState)7 and written back as 7.
            state_ = (global::Norvivio.Bl.Events.DetectorEvent.Types.AlertState) input.ReadEnum();
            break;
          }
          case 34: {
            OriginDeprecated = input.ReadString();
            break;
          }
          case 42: {
            DetectorDeprecated = input.ReadString();
            break;
          }
          case 50: {
            EventType = input.ReadString();
            break;
          }
          case 58: {
            // Each occurrence of tag 58 adds one parsed Details to the list.
            details_.AddEntriesFrom(input, _repeated_details_codec);
            break;
          }
          case 66: {
            MultiPhaseId = input.ReadString();
            break;
          }
          case 82: {
            // An existing instance is reused, so a field 10 that appears twice in the input ends
            // up as the merge of both occurrences instead of only the last.
            if (originExt_ == null) {
              originExt_ = new global::Norvivio.Bl.Events.ComponentRef();
            }
            // ReadMessage reads the length prefix and parses exactly that many bytes into the
            // given instance.
            input.ReadMessage(originExt_);
            break;
          }
          case 90: {
            // Same reuse-then-merge pattern for the detector component reference under tag 90.
            if (detectorExt_ == null) {
              detectorExt_ = new global::Norvivio.Bl.Events.ComponentRef();
            }
            input.ReadMessage(detectorExt_);
            break;
          }
          case 98: {
            // Same reuse-then-merge pattern for the node reference under tag 98.
            if (nodeInfo_ == null) {
              nodeInfo_ = new global::Norvivio.Bl.Events.NodeRef();
            }
            input.ReadMessage(nodeInfo_);
            break;
          }
        }
      }
    }

    #region Nested types

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// The numbers are the wire values. Happened at 0 is the default, so it is the state a reader
      /// sees when field 3 is absent.
      /// </summary>
      public enum AlertState {
        /// <summary>
        /// односекундное событие
        /// </summary>
        [pbr::OriginalName("HAPPENED")] Happened = 0,
        /// <summary>
        /// начало длинного события
        /// </summary>
        [pbr::OriginalName("BEGAN")] Began = 1,
        /// <summary>
        /// конец длинного события
        /// </summary>
        [pbr::OriginalName("ENDED")] Ended = 2,
        /// <summary>
        /// длинное событие для архива, не меняются в реальном времени
        /// </summary>
        [pbr::OriginalName("SPECIFIED")] Specified = 3,
      }

      /// <summary>
      /// Results de.facerecognizer
      /// </summary>
      public sealed class FaceRecognitionResult : pb::IMessage<FaceRecognitionResult> {
        /// <summary>
        /// Shared parser that builds empty FaceRecognitionResult instances for parsing.
        /// </summary>
        private static readonly pb::MessageParser<FaceRecognitionResult> _parser = new pb::MessageParser<FaceRecognitionResult>(() => new FaceRecognitionResult());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<FaceRecognitionResult> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          // The descriptor is the nested type at index 2 of DetectorEvent's descriptor; it must
          // match this message's position there.
          get { return global::Norvivio.Bl.Events.DetectorEvent.Descriptor.NestedTypes[2]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public FaceRecognitionResult() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public FaceRecognitionResult(FaceRecognitionResult other) : this() {
          // Every field is a string, a number or an enum, so direct assignment produces an
          // independent copy.
          faceId_ = other.faceId_;
          beginTime_ = other.beginTime_;
          bestQuality_ = other.bestQuality_;
          age_ = other.age_;
          gender_ = other.gender_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public FaceRecognitionResult Clone() {
          return new FaceRecognitionResult(this);
        }

        /// <summary>Field number for the "faceId" field.</summary>
        public const int FaceIdFieldNumber = 1;
        /// <summary>
        /// An empty FaceId is the unset value and is left out of output, hash and merge.
        /// </summary>
        private string faceId_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string FaceId {
          get { return faceId_; }
          set {
            faceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "beginTime" field.</summary>
        public const int BeginTimeFieldNumber = 2;
        /// <summary>
        /// Zero means unset: a BeginTime of 0 is not written and does not overwrite in MergeFrom.
        /// </summary>
        private ulong beginTime_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ulong BeginTime {
          get { return beginTime_; }
          set {
            beginTime_ = value;
          }
        }

        /// <summary>Field number for the "bestQuality" field.</summary>
        public const int BestQualityFieldNumber = 3;
        /// <summary>
        /// 0.0 is the unset value. A -0.0 also compares equal to 0D in the checks below, so it is
        /// not written either and reads back as 0.0.
        /// </summary>
        private double bestQuality_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double BestQuality {
          get { return bestQuality_; }
          set {
            bestQuality_ = value;
          }
        }

        /// <summary>Field number for the "age" field.</summary>
        public const int AgeFieldNumber = 4;
        /// <summary>
        /// Sent as a signed varint. A negative Age costs ten bytes on the wire because int32 values
        /// are sign-extended to 64 bits, while 0 to 127 take one byte.
        /// </summary>
        private int age_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Age {
          get { return age_; }
          set {
            age_ = value;
          }
        }

        /// <summary>Field number for the "gender" field.</summary>
        public const int GenderFieldNumber = 5;
        /// <summary>
        /// Unknown (0) is the default and is never written. Any other raw integer is stored as
        /// given.
        /// </summary>
        private global::Norvivio.Bl.Events.DetectorEvent.Types.FaceRecognitionResult.Types.EGender gender_ = 0;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Norvivio.Bl.Events.DetectorEvent.Types.FaceRecognitionResult.Types.EGender Gender {
          get { return gender_; }
          set {
            gender_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
          // Non-FaceRecognitionResult arguments become null and compare unequal.
          return Equals(other as FaceRecognitionResult);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(FaceRecognitionResult other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (FaceId != other.FaceId) return false;
          if (BeginTime != other.BeginTime) return false;
          // Doubles are compared by bit pattern, so NaN equals the same NaN, and 0.0 and -0.0
          // count as different here even though == treats them as equal.
          if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(BestQuality, other.BestQuality)) return false;
          if (Age != other.Age) return false;
          if (Gender != other.Gender) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          int hash = 1;
          if (FaceId.Length != 0) hash ^= FaceId.GetHashCode();
          if (BeginTime != 0UL) hash ^= BeginTime.GetHashCode();
          // Uses the same bitwise comparer for hashing, so values that Equals treats as equal hash
          // alike.
          if (BestQuality != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(BestQuality);
          if (Age != 0) hash ^= Age.GetHashCode();
          if (Gender != 0) hash ^= Gender.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
          // Formats the message as JSON through the descriptor, for logs and debugging.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Writes fields 1 to 5 in order, skipping defaults, then any unknown fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
          if (FaceId.Length != 0) {
            // Tag 10 is (1 << 3) | 2 for the face id string.
            output.WriteRawTag(10);
            output.WriteString(FaceId);
          }
          if (BeginTime != 0UL) {
            // Tag 16 is (2 << 3) | 0: an unsigned varint, one to ten bytes depending on magnitude.
            output.WriteRawTag(16);
            output.WriteUInt64(BeginTime);
          }
          if (BestQuality != 0D) {
            // Tag 25 is (3 << 3) | 1: the 64-bit fixed wire type, always eight bytes after the
            // tag.
            output.WriteRawTag(25);
            output.WriteDouble(BestQuality);
          }
          if (Age != 0) {
            // Tag 32 is (4 << 3) | 0 for the age varint.
            output.WriteRawTag(32);
            output.WriteInt32(Age);
          }
          if (Gender != 0) {
            // Tag 40 is (5 << 3) | 0 for the gender enum.
            output.WriteRawTag(40);
            output.WriteEnum((int) Gender);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          // Sums one tag byte plus the encoded value for each non-default field, mirroring
          // WriteTo.
          int size = 0;
          if (FaceId.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(FaceId);
          }
          if (BeginTime != 0UL) {
            size += 1 + pb::CodedOutputStream.ComputeUInt64Size(BeginTime);
          }
          if (BestQuality != 0D) {
            // A double is always 8 bytes on the wire, so a set BestQuality costs exactly 9 bytes.
            size += 1 + 8;
          }
          if (Age != 0) {
            // ComputeInt32Size returns 10 for negative values and 1 to 5 for non-negative ones.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Age);
          }
          if (Gender != 0) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Gender);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(FaceRecognitionResult other) {
          if (other == null) {
            return;
          }
          if (other.FaceId.Length != 0) {
            FaceId = other.FaceId;
          }
          if (other.BeginTime != 0UL) {
            BeginTime = other.BeginTime;
          }
          // A BestQuality of 0.0 in the other result cannot reset a non-zero value here.
          if (other.BestQuality != 0D) {
            BestQuality = other.BestQuality;
          }
          if (other.Age != 0) {
            Age = other.Age;
          }
          if (other.Gender != 0) {
            Gender = other.Gender;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // Reads until the end of the input, last value winning for repeated scalar tags.
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                // Unmatched tags are kept so they are written back later.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              case 10: {
                FaceId = input.ReadString();
                break;
              }
              case 16: {
                BeginTime = input.ReadUInt64();
                break;
              }
              case 25: {
                // Eight raw bytes are read as a double with no range or NaN check.
                BestQuality = input.ReadDouble();
                break;
              }
              case 32: {
                Age = input.ReadInt32();
                break;
              }
              case 40: {
                // Assigned to the backing field from the raw integer, so numbers outside the
                // declared genders are kept as given.
                gender_ = (global::Norvivio.Bl.Events.DetectorEvent.Types.FaceRecognitionResult.Types.EGender) input.ReadEnum();
                break;
              }
            }
          }
        }

        #region Nested types

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static class Types {
          /// <summary>
          /// Wire values for gender. Unknown at 0 is both the default and the value a reader sees
          /// when field 5 is absent.
          /// </summary>
          public enum EGender {
            [pbr::OriginalName("UNKNOWN")] Unknown = 0,
            [pbr::OriginalName("FEMALE")] Female = 1,
            [pbr::OriginalName("MALE")] Male = 2,
          }

        }
        #endregion

      }

      /// <summary>
      /// De.ListedObjectDetector details
      /// </summary>
      public sealed class ListedFaceDetectedInfo : pb::IMessage<ListedFaceDetectedInfo> {
        /// <summary>
        /// Shared parser that builds empty ListedFaceDetectedInfo instances.
        /// </summary>
        private static readonly pb::MessageParser<ListedFaceDetectedInfo> _parser = new pb::MessageParser<ListedFaceDetectedInfo>(() => new ListedFaceDetectedInfo());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<ListedFaceDetectedInfo> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          // The descriptor is DetectorEvent's nested type at index 3.
          get { return global::Norvivio.Bl.Events.DetectorEvent.Descriptor.NestedTypes[3]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ListedFaceDetectedInfo() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ListedFaceDetectedInfo(ListedFaceDetectedInfo other) : this() {
          // The only field is a double, so assignment copies it fully.
          score_ = other.score_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ListedFaceDetectedInfo Clone() {
          return new ListedFaceDetectedInfo(this);
        }

        /// <summary>Field number for the "score" field.</summary>
        public const int ScoreFieldNumber = 1;
        /// <summary>
        /// 0.0 is the unset value, so a score of exactly zero is not sent and reads back as 0.0
        /// either way.
        /// </summary>
        private double score_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double Score {
          get { return score_; }
          set {
            score_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
          return Equals(other as ListedFaceDetectedInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(ListedFaceDetectedInfo other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Bitwise double comparison: NaN matches the same NaN, and 0.0 differs from -0.0.
          if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Score, other.Score)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          int hash = 1;
          if (Score != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Score);
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
          // Formats the message as JSON through the descriptor, for logs and debugging.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
          if (Score != 0D) {
            // Tag 9 is (1 << 3) | 1, a fixed 64-bit field, so a set score always takes 1 + 8 = 9
            // bytes, as CalculateSize counts.
            output.WriteRawTag(9);
            output.WriteDouble(Score);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          int size = 0;
          if (Score != 0D) {
            // One tag byte plus eight fixed bytes for the double.
            size += 1 + 8;
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(ListedFaceDetectedInfo other) {
          if (other == null) {
            return;
          }
          // A zero score in the other message does not overwrite a score already set here.
          if (other.Score != 0D) {
            Score = other.Score;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              // Reads eight raw bytes as the score; a later field 1 in the same input replaces an
              // earlier one.
              case 9: {
                Score = input.ReadDouble();
                break;
              }
            }
          }
        }

      }

      /// <summary>
      /// Pairs a plate string with an optional rectangle. Null means no rectangle, and an empty
      /// plate means no plate.
      /// </summary>
      public sealed class ListedPlateDetectedInfo : pb::IMessage<ListedPlateDetectedInfo> {
        /// <summary>
        /// Shared parser that builds empty ListedPlateDetectedInfo instances.
        /// </summary>
        private static readonly pb::MessageParser<ListedPlateDetectedInfo> _parser = new pb::MessageParser<ListedPlateDetectedInfo>(() => new ListedPlateDetectedInfo());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<ListedPlateDetectedInfo> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          // The descriptor is DetectorEvent's nested type at index 4.
          get { return global::Norvivio.Bl.Events.DetectorEvent.Descriptor.NestedTypes[4]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ListedPlateDetectedInfo() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ListedPlateDetectedInfo(ListedPlateDetectedInfo other) : this() {
          // The plate string is copied directly because strings are immutable.
          plate_ = other.plate_;
          // The rectangle is cloned when present so the copy does not share it. Null stays null.
          rectangle_ = other.rectangle_ != null ? other.rectangle_.Clone() : null;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ListedPlateDetectedInfo Clone() {
          return new ListedPlateDetectedInfo(this);
        }

        /// <summary>Field number for the "plate" field.</summary>
        public const int PlateFieldNumber = 1;
        /// <summary>
        /// An empty Plate is treated as unset everywhere in this class.
        /// </summary>
        private string plate_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Plate {
          get { return plate_; }
          set {
            plate_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "rectangle" field.</summary>
        public const int RectangleFieldNumber = 2;
        /// <summary>
        /// Null means no rectangle. The object is stored by reference, so the caller shares it
        /// after assignment.
        /// </summary>
        private global::Norvivio.Bl.Primitive.Rectangle rectangle_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Norvivio.Bl.Primitive.Rectangle Rectangle {
          get { return rectangle_; }
          set {
            rectangle_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
          return Equals(other as ListedPlateDetectedInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(ListedPlateDetectedInfo other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Plate != other.Plate) return false;
          // object.Equals makes two absent rectangles equal and an absent one unequal to an empty
          // one.
          if (!object.Equals(Rectangle, other.Rectangle)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          int hash = 1;
          if (Plate.Length != 0) hash ^= Plate.GetHashCode();
          if (rectangle_ != null) hash ^= Rectangle.GetHashCode();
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
          if (Plate.Length != 0) {
            // Tag 10 is (1 << 3) | 2 for the plate string.
            output.WriteRawTag(10);
            output.WriteString(Plate);
          }
          if (rectangle_ != null) {
            // Tag 18 is (2 << 3) | 2. The rectangle is written with its own length prefix.
            output.WriteRawTag(18);
            output.WriteMessage(Rectangle);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          int size = 0;
          if (Plate.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Plate);
          }
          if (rectangle_ != null) {
            // Includes the rectangle's length prefix along with its content.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Rectangle);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(ListedPlateDetectedInfo other) {
          if (other == null) {
            return;
          }
          if (other.Plate.Length != 0) {
            Plate = other.Plate;
          }
          // A present rectangle in the other message is merged field by field into this one,
          // creating an empty target first when none exists.
          if (other.rectangle_ != null) {
            if (rectangle_ == null) {
              rectangle_ = new global::Norvivio.Bl.Primitive.Rectangle();
            }
            Rectangle.MergeFrom(other.Rectangle);
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              case 10: {
                Plate = input.ReadString();
                break;
              }
              case 18: {
                // The existing rectangle is reused, so a repeated tag 18 merges both occurrences.
                if (rectangle_ == null) {
                  rectangle_ = new global::Norvivio.Bl.Primitive.Rectangle();
                }
                input.ReadMessage(rectangle_);
                break;
              }
            }
          }
        }

      }

      /// <summary>
      /// Listed Object Detector detail
      /// </summary>
      public sealed class ListedItemDetectedInfo : pb::IMessage<ListedItemDetectedInfo> {
        /// <summary>
        /// Shared parser that builds empty ListedItemDetectedInfo instances.
        /// </summary>
        private static readonly pb::MessageParser<ListedItemDetectedInfo> _parser = new pb::MessageParser<ListedItemDetectedInfo>(() => new ListedItemDetectedInfo());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<ListedItemDetectedInfo> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          // The descriptor is DetectorEvent's nested type at index 5.
          get { return global::Norvivio.Bl.Events.DetectorEvent.Descriptor.NestedTypes[5]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ListedItemDetectedInfo() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ListedItemDetectedInfo(ListedItemDetectedInfo other) : this() {
          // The four id and time strings are copied directly.
          listId_ = other.listId_;
          listedItemId_ = other.listedItemId_;
          matchedEventId_ = other.matchedEventId_;
          matchedEventTime_ = other.matchedEventTime_;
          // Only the active oneof member is cloned; with ValueCase None, neither branch runs and
          // the copy has no value.
          switch (other.ValueCase) {
            case ValueOneofCase.ListedFaceInfo:
              ListedFaceInfo = other.ListedFaceInfo.Clone();
              break;
            case ValueOneofCase.ListedPlateInfo:
              ListedPlateInfo = other.ListedPlateInfo.Clone();
              break;
          }

          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ListedItemDetectedInfo Clone() {
          return new ListedItemDetectedInfo(this);
        }

        /// <summary>Field number for the "listId" field.</summary>
        public const int ListIdFieldNumber = 1;
        /// <summary>
        /// Empty means unset. List and item ids are plain strings with no format check here.
        /// </summary>
        private string listId_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ListId {
          get { return listId_; }
          set {
            listId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "listedItemId" field.</summary>
        public const int ListedItemIdFieldNumber = 2;
        /// <summary>
        /// Empty means unset, as with ListId.
        /// </summary>
        private string listedItemId_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ListedItemId {
          get { return listedItemId_; }
          set {
            listedItemId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "matchedEventId" field.</summary>
        public const int MatchedEventIdFieldNumber = 3;
        private string matchedEventId_ = "";
        /// <summary>
        /// History event Id that matched with ListedItem
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string MatchedEventId {
          get { return matchedEventId_; }
          set {
            matchedEventId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "matchedEventTime" field.</summary>
        public const int MatchedEventTimeFieldNumber = 4;
        /// <summary>
        /// Kept as text; nothing here parses it, so it round-trips exactly as received.
        /// </summary>
        private string matchedEventTime_ = "";
        /// <summary>
        /// History event creation timestamp in UTC
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string MatchedEventTime {
          get { return matchedEventTime_; }
          set {
            matchedEventTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "listedFaceInfo" field.</summary>
        public const int ListedFaceInfoFieldNumber = 5;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Norvivio.Bl.Events.DetectorEvent.Types.ListedFaceDetectedInfo ListedFaceInfo {
          // Returns the stored object only while the face case is active, otherwise null. Reading
          // it never switches the case.
          get { return valueCase_ == ValueOneofCase.ListedFaceInfo ? (global::Norvivio.Bl.Events.DetectorEvent.Types.ListedFaceDetectedInfo) value_ : null; }
          set {
            // Setting a value replaces whatever the oneof held, so assigning ListedFaceInfo drops
            // an existing ListedPlateInfo. Assigning null clears the oneof to None rather than
            // only this member.
            value_ = value;
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.ListedFaceInfo;
          }
        }

        /// <summary>Field number for the "listedPlateInfo" field.</summary>
        public const int ListedPlateInfoFieldNumber = 6;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Norvivio.Bl.Events.DetectorEvent.Types.ListedPlateDetectedInfo ListedPlateInfo {
          // Returns null unless the plate case is active.
          get { return valueCase_ == ValueOneofCase.ListedPlateInfo ? (global::Norvivio.Bl.Events.DetectorEvent.Types.ListedPlateDetectedInfo) value_ : null; }
          set {
            // Setting the plate member replaces a face value, and null clears the oneof.
            value_ = value;
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.ListedPlateInfo;
          }
        }

        /// <summary>
        /// One slot shared by both oneof members. valueCase_ records which type it holds, and the
        /// getters cast only when the case matches.
        /// </summary>
        private object value_;
        /// <summary>Enum of possible cases for the "value" oneof.</summary>
        public enum ValueOneofCase {
          None = 0,
          /// <summary>
          /// Case values equal the field numbers, 5 and 6, and GetHashCode XORs in that number.
          /// </summary>
          ListedFaceInfo = 5,
          ListedPlateInfo = 6,
        }
        private ValueOneofCase valueCase_ = ValueOneofCase.None;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ValueOneofCase ValueCase {
          get { return valueCase_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void ClearValue() {
          // Resets to None and drops the stored object, so both getters return null afterwards.
          valueCase_ = ValueOneofCase.None;
          value_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
          // Non-ListedItemDetectedInfo arguments compare unequal.
          return Equals(other as ListedItemDetectedInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(ListedItemDetectedInfo other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (ListId != other.ListId) return false;
          if (ListedItemId != other.ListedItemId) return false;
          if (MatchedEventId != other.MatchedEventId) return false;
          if (MatchedEventTime != other.MatchedEventTime) return false;
          // The getter for an inactive member returns null, so comparing both members in turn
          // works whichever case each side holds.
          if (!object.Equals(ListedFaceInfo, other.ListedFaceInfo)) return false;
          if (!object.Equals(ListedPlateInfo, other.ListedPlateInfo)) return false;
          // Also compares the case itself, for completeness alongside the member checks.
          if (ValueCase != other.ValueCase) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          int hash = 1;
          if (ListId.Length != 0) hash ^= ListId.GetHashCode();
          if (ListedItemId.Length != 0) hash ^= ListedItemId.GetHashCode();
          if (MatchedEventId.Length != 0) hash ^= MatchedEventId.GetHashCode();
          if (MatchedEventTime.Length != 0) hash ^= MatchedEventTime.GetHashCode();
          // Only the active member is hashed; the inactive getter would return null.
          if (valueCase_ == ValueOneofCase.ListedFaceInfo) hash ^= ListedFaceInfo.GetHashCode();
          if (valueCase_ == ValueOneofCase.ListedPlateInfo) hash ^= ListedPlateInfo.GetHashCode();
          // The case number is mixed in, so ListedPlateInfo adds 6 and ListedFaceInfo adds 5 on
          // top of their member hashes.
          hash ^= (int) valueCase_;
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
          // Formats the message as JSON through the descriptor, for logs and debugging.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
          if (ListId.Length != 0) {
            output.WriteRawTag(10);
            output.WriteString(ListId);
          }
          if (ListedItemId.Length != 0) {
            output.WriteRawTag(18);
            output.WriteString(ListedItemId);
          }
          if (MatchedEventId.Length != 0) {
            // Tag 26 is (3 << 3) | 2 for the matched event id.
            output.WriteRawTag(26);
            output.WriteString(MatchedEventId);
          }
          if (MatchedEventTime.Length != 0) {
            // Tag 34 is (4 << 3) | 2 for the matched event time.
            output.WriteRawTag(34);
            output.WriteString(MatchedEventTime);
          }
          if (valueCase_ == ValueOneofCase.ListedFaceInfo) {
            // Tag 42 is (5 << 3) | 2. A face member that is present but empty is still written as
            // two bytes, tag and zero length, because only the case decides.
            output.WriteRawTag(42);
            output.WriteMessage(ListedFaceInfo);
          }
          if (valueCase_ == ValueOneofCase.ListedPlateInfo) {
            // Tag 50 is (6 << 3) | 2 for the plate member.
            output.WriteRawTag(50);
            output.WriteMessage(ListedPlateInfo);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          int size = 0;
          if (ListId.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(ListId);
          }
          if (ListedItemId.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(ListedItemId);
          }
          if (MatchedEventId.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(MatchedEventId);
          }
          if (MatchedEventTime.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(MatchedEventTime);
          }
          // Counted by case, mirroring WriteTo; an active empty member still adds 1 + 1 bytes.
          if (valueCase_ == ValueOneofCase.ListedFaceInfo) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(ListedFaceInfo);
          }
          if (valueCase_ == ValueOneofCase.ListedPlateInfo) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(ListedPlateInfo);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(ListedItemDetectedInfo other) {
          if (other == null) {
            return;
          }
          // Non-empty strings from the other message overwrite; empty ones leave this side alone.
          if (other.ListId.Length != 0) {
            ListId = other.ListId;
          }
          if (other.ListedItemId.Length != 0) {
            ListedItemId = other.ListedItemId;
          }
          if (other.MatchedEventId.Length != 0) {
            MatchedEventId = other.MatchedEventId;
          }
          if (other.MatchedEventTime.Length != 0) {
            MatchedEventTime = other.MatchedEventTime;
          }
          // Takes the other's case. If this holds a plate and the other a face, the ListedFaceInfo
          // getter returns null, so a new face is created and assigned, and that assignment
          // discards the plate. If the cases match, the values merge field by field.
          switch (other.ValueCase) {
            case ValueOneofCase.ListedFaceInfo:
              if (ListedFaceInfo == null) {
                ListedFaceInfo = new global::Norvivio.Bl.Events.DetectorEvent.Types.ListedFaceDetectedInfo();
              }
              // The other side is known to hold this case, so its getter is non-null here.
              ListedFaceInfo.MergeFrom(other.ListedFaceInfo);
              break;
            case ValueOneofCase.ListedPlateInfo:
              if (ListedPlateInfo == null) {
                ListedPlateInfo = new global::Norvivio.Bl.Events.DetectorEvent.Types.ListedPlateDetectedInfo();
              }
              ListedPlateInfo.MergeFrom(other.ListedPlateInfo);
              break;
          }

          // Unknown fields from both sides are combined.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              // Reads until the end of the input; unmatched tags go to _unknownFields.
              case 10: {
                ListId = input.ReadString();
                break;
              }
              case 18: {
                ListedItemId = input.ReadString();
                break;
              }
              case 26: {
                MatchedEventId = input.ReadString();
                break;
              }
              case 34: {
                MatchedEventTime = input.ReadString();
                break;
              }
              case 42: {
                // A fresh face info is built, pre-filled from the current value only when the face
                // case is already active, then filled from the input. A second tag 42 therefore
                // merges, while a tag 42 after a plate replaces the plate.
                global::Norvivio.Bl.Events.DetectorEvent.Types.ListedFaceDetectedInfo subBuilder = new global::Norvivio.Bl.Events.DetectorEvent.Types.ListedFaceDetectedInfo();
                if (valueCase_ == ValueOneofCase.ListedFaceInfo) {
                  subBuilder.MergeFrom(ListedFaceInfo);
                }
                input.ReadMessage(subBuilder);
                // Assigning through the property sets the case to ListedFaceInfo.
                ListedFaceInfo = subBuilder;
                break;
              }
              case 50: {
                // Same pattern for the plate member: merge if the plate case is active, otherwise
                // start empty and replace whatever was held.
                global::Norvivio.Bl.Events.DetectorEvent.Types.ListedPlateDetectedInfo subBuilder = new global::Norvivio.Bl.Events.DetectorEvent.Types.ListedPlateDetectedInfo();
                if (valueCase_ == ValueOneofCase.ListedPlateInfo) {
                  subBuilder.MergeFrom(ListedPlateInfo);
                }
                input.ReadMessage(subBuilder);
                ListedPlateInfo = subBuilder;
                break;
              }
            }
          }
        }

      }

      /// <summary>
      /// Queue Detector details
      /// </summary>
      public sealed class QueueDetectedInfo : pb::IMessage<QueueDetectedInfo> {
        /// <summary>
        /// Shared parser that builds empty QueueDetectedInfo instances.
        /// </summary>
        private static readonly pb::MessageParser<QueueDetectedInfo> _parser = new pb::MessageParser<QueueDetectedInfo>(() => new QueueDetectedInfo());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<QueueDetectedInfo> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          // The descriptor is DetectorEvent's nested type at index 6.
          get { return global::Norvivio.Bl.Events.DetectorEvent.Descriptor.NestedTypes[6]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public QueueDetectedInfo() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public QueueDetectedInfo(QueueDetectedInfo other) : this() {
          // Both fields are ints, so assignment copies them fully.
          queueMin_ = other.queueMin_;
          queueMax_ = other.queueMax_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public QueueDetectedInfo Clone() {
          return new QueueDetectedInfo(this);
        }

        /// <summary>Field number for the "queueMin" field.</summary>
        public const int QueueMinFieldNumber = 1;
        /// <summary>
        /// Zero is the unset value, so a queue minimum of 0 is not sent and reads back as 0 anyway.
        /// </summary>
        private int queueMin_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int QueueMin {
          get { return queueMin_; }
          set {
            queueMin_ = value;
          }
        }

        /// <summary>Field number for the "queueMax" field.</summary>
        public const int QueueMaxFieldNumber = 2;
        /// <summary>
        /// No check ties QueueMax to QueueMin; any pair of ints is stored and written as given.
        /// </summary>
        private int queueMax_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int QueueMax {
          get { return queueMax_; }
          set {
            queueMax_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
          // Non-QueueDetectedInfo arguments compare unequal.
          return Equals(other as QueueDetectedInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(QueueDetectedInfo other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (QueueMin != other.QueueMin) return false;
          if (QueueMax != other.QueueMax) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          int hash = 1;
          if (QueueMin != 0) hash ^= QueueMin.GetHashCode();
          if (QueueMax != 0) hash ^= QueueMax.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
          // Formats the message as JSON through the descriptor, for logs and debugging.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
          if (QueueMin != 0) {
            // Tag 8 is (1 << 3) | 0, a varint. Negative values take ten bytes.
            output.WriteRawTag(8);
            output.WriteInt32(QueueMin);
          }
          if (QueueMax != 0) {
            // Tag 16 is (2 << 3) | 0 for the maximum.
            output.WriteRawTag(16);
            output.WriteInt32(QueueMax);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          int size = 0;
          if (QueueMin != 0) {
            // For example, QueueMin 5 costs 1 + 1 = 2 bytes, and QueueMin -1 costs 1 + 10 = 11.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(QueueMin);
          }
          if (QueueMax != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(QueueMax);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(QueueDetectedInfo other) {
          if (other == null) {
            return;
          }
          // Zero in the other message never overwrites, so merging cannot reset a bound to 0.
          if (other.QueueMin != 0) {
            QueueMin = other.QueueMin;
          }
          if (other.QueueMax != 0) {
            QueueMax = other.QueueMax;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              // A later field 1 in the input replaces an earlier one.
              case 8: {
                QueueMin = input.ReadInt32();
                break;
              }
              case 16: {
                QueueMax = input.ReadInt32();
                break;
              }
            }
          }
        }

      }

      /// <summary>
      /// Wraps exactly one detector-specific payload in a oneof, or none. DetectorEvent stores a
      /// list of these, so one event can carry several payloads of different kinds.
      /// </summary>
      public sealed class Details : pb::IMessage<Details> {
        /// <summary>
        /// Shared parser that builds empty Details instances, also used by DetectorEvent's details
        /// codec.
        /// </summary>
        private static readonly pb::MessageParser<Details> _parser = new pb::MessageParser<Details>(() => new Details());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<Details> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          // The descriptor is DetectorEvent's nested type at index 7.
          get { return global::Norvivio.Bl.Events.DetectorEvent.Descriptor.NestedTypes[7]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Details() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Details(Details other) : this() {
          // Clones only the active member; a Details with case None copies to another empty
          // Details.
          switch (other.ValueCase) {
            case ValueOneofCase.Rectangle:
              Rectangle = other.Rectangle.Clone();
              break;
            case ValueOneofCase.AutoRecognitionResult:
              AutoRecognitionResult = other.AutoRecognitionResult.Clone();
              break;
            case ValueOneofCase.FaceRecognitionResult:
              FaceRecognitionResult = other.FaceRecognitionResult.Clone();
              break;
            case ValueOneofCase.ListedItemDetectedResult:
              ListedItemDetectedResult = other.ListedItemDetectedResult.Clone();
              break;
            case ValueOneofCase.QueueDetectedResult:
              QueueDetectedResult = other.QueueDetectedResult.Clone();
              break;
          }

          // Unknown fields are copied along with the payload.
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Details Clone() {
          return new Details(this);
        }

        /// <summary>Field number for the "rectangle" field.</summary>
        public const int RectangleFieldNumber = 8;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Norvivio.Bl.Primitive.Rectangle Rectangle {
          // Returns the rectangle only while that case is active, otherwise null.
          get { return valueCase_ == ValueOneofCase.Rectangle ? (global::Norvivio.Bl.Primitive.Rectangle) value_ : null; }
          set {
            // Any assignment replaces the current payload; null resets the case to None.
            value_ = value;
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.Rectangle;
          }
        }

        /// <summary>Field number for the "autoRecognitionResult" field.</summary>
        public const int AutoRecognitionResultFieldNumber = 10;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Norvivio.Bl.Events.DetectorEvent.Types.AutoRecognitionResult AutoRecognitionResult {
          // Returns null unless the auto recognition case is active.
          get { return valueCase_ == ValueOneofCase.AutoRecognitionResult ? (global::Norvivio.Bl.Events.DetectorEvent.Types.AutoRecognitionResult) value_ : null; }
          set {
            value_ = value;
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.AutoRecognitionResult;
          }
        }

        /// <summary>Field number for the "faceRecognitionResult" field.</summary>
        public const int FaceRecognitionResultFieldNumber = 11;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Norvivio.Bl.Events.DetectorEvent.Types.FaceRecognitionResult FaceRecognitionResult {
          // Returns null unless the face recognition case is active.
          get { return valueCase_ == ValueOneofCase.FaceRecognitionResult ? (global::Norvivio.Bl.Events.DetectorEvent.Types.FaceRecognitionResult) value_ : null; }
          set {
            value_ = value;
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.FaceRecognitionResult;
          }
        }

        /// <summary>Field number for the "listedItemDetectedResult" field.</summary>
        public const int ListedItemDetectedResultFieldNumber = 12;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Norvivio.Bl.Events.DetectorEvent.Types.ListedItemDetectedInfo ListedItemDetectedResult {
          // Returns null unless the listed item case is active.
          get { return valueCase_ == ValueOneofCase.ListedItemDetectedResult ? (global::Norvivio.Bl.Events.DetectorEvent.Types.ListedItemDetectedInfo) value_ : null; }
          set {
            value_ = value;
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.ListedItemDetectedResult;
          }
        }

        /// <summary>Field number for the "queueDetectedResult" field.</summary>
        public const int QueueDetectedResultFieldNumber = 13;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Norvivio.Bl.Events.DetectorEvent.Types.QueueDetectedInfo QueueDetectedResult {
          // Returns null unless the queue case is active.
          get { return valueCase_ == ValueOneofCase.QueueDetectedResult ? (global::Norvivio.Bl.Events.DetectorEvent.Types.QueueDetectedInfo) value_ : null; }
          set {
            value_ = value;
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.QueueDetectedResult;
          }
        }

        /// <summary>
        /// Single storage slot for whichever payload is active; valueCase_ says which type to cast
        /// it to.
        /// </summary>
        private object value_;
        /// <summary>Enum of possible cases for the "value" oneof.</summary>
        public enum ValueOneofCase {
          None = 0,
          /// <summary>
          /// Case values equal the field numbers 8 and 10 to 13, so each case's number also appears
          /// in its wire tag, (n &lt;&lt; 3) | 2.
          /// </summary>
          Rectangle = 8,
          AutoRecognitionResult = 10,
          FaceRecognitionResult = 11,
          ListedItemDetectedResult = 12,
          QueueDetectedResult = 13,
        }
        private ValueOneofCase valueCase_ = ValueOneofCase.None;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ValueOneofCase ValueCase {
          get { return valueCase_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void ClearValue() {
          // After clearing, every payload getter returns null and nothing but unknown fields is
          // written.
          valueCase_ = ValueOneofCase.None;
          value_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
          // Non-Details arguments compare unequal.
          return Equals(other as Details);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(Details other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Inactive getters return null on both sides, so the chain compares only the active
          // payloads.
          if (!object.Equals(Rectangle, other.Rectangle)) return false;
          if (!object.Equals(AutoRecognitionResult, other.AutoRecognitionResult)) return false;
          if (!object.Equals(FaceRecognitionResult, other.FaceRecognitionResult)) return false;
          if (!object.Equals(ListedItemDetectedResult, other.ListedItemDetectedResult)) return false;
          if (!object.Equals(QueueDetectedResult, other.QueueDetectedResult)) return false;
          if (ValueCase != other.ValueCase) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          int hash = 1;
          if (valueCase_ == ValueOneofCase.Rectangle) hash ^= Rectangle.GetHashCode();
          if (valueCase_ == ValueOneofCase.AutoRecognitionResult) hash ^= AutoRecognitionResult.GetHashCode();
          if (valueCase_ == ValueOneofCase.FaceRecognitionResult) hash ^= FaceRecognitionResult.GetHashCode();
          if (valueCase_ == ValueOneofCase.ListedItemDetectedResult) hash ^= ListedItemDetectedResult.GetHashCode();
          if (valueCase_ == ValueOneofCase.QueueDetectedResult) hash ^= QueueDetectedResult.GetHashCode();
          // The case number is XORed in, for example 11 for a face recognition payload, so an
          // empty payload still hashes differently from no payload.
          hash ^= (int) valueCase_;
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
          // Formats the message as JSON through the descriptor, for logs and debugging.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
          if (valueCase_ == ValueOneofCase.Rectangle) {
            // Tag 66 is (8 << 3) | 2 for the rectangle payload.
            output.WriteRawTag(66);
            output.WriteMessage(Rectangle);
          }
          if (valueCase_ == ValueOneofCase.AutoRecognitionResult) {
            // Tag 82 is (10 << 3) | 2 for the auto recognition payload.
            output.WriteRawTag(82);
            output.WriteMessage(AutoRecognitionResult);
          }
          if (valueCase_ == ValueOneofCase.FaceRecognitionResult) {
            // Tag 90 is (11 << 3) | 2 for the face recognition payload.
            output.WriteRawTag(90);
            output.WriteMessage(FaceRecognitionResult);
          }
          if (valueCase_ == ValueOneofCase.ListedItemDetectedResult) {
            // Tag 98 is (12 << 3) | 2 for the listed item payload.
            output.WriteRawTag(98);
            output.WriteMessage(ListedItemDetectedResult);
          }
          if (valueCase_ == ValueOneofCase.QueueDetectedResult) {
            // Tag 106 is (13 << 3) | 2, still below 128, so one tag byte is enough, as
            // CalculateSize assumes.
            output.WriteRawTag(106);
            output.WriteMessage(QueueDetectedResult);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          int size = 0;
          if (valueCase_ == ValueOneofCase.Rectangle) {
            // At most one of these branches runs, because valueCase_ has a single value.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Rectangle);
          }
          if (valueCase_ == ValueOneofCase.AutoRecognitionResult) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(AutoRecognitionResult);
          }
          if (valueCase_ == ValueOneofCase.FaceRecognitionResult) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(FaceRecognitionResult);
          }
          if (valueCase_ == ValueOneofCase.ListedItemDetectedResult) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(ListedItemDetectedResult);
          }
          if (valueCase_ == ValueOneofCase.QueueDetectedResult) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(QueueDetectedResult);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(Details other) {
          if (other == null) {
            return;
          }
          // With the same case on both sides, the payloads merge field by field. With a different
          // case, the getter here returns null, so a new payload of the other's type is created
          // and replaces this one. With None on the other side, only unknown fields change.
          switch (other.ValueCase) {
            case ValueOneofCase.Rectangle:
              if (Rectangle == null) {
                Rectangle = new global::Norvivio.Bl.Primitive.Rectangle();
              }
              Rectangle.MergeFrom(other.Rectangle);
              break;
            case ValueOneofCase.AutoRecognitionResult:
              if (AutoRecognitionResult == null) {
                AutoRecognitionResult = new global::Norvivio.Bl.Events.DetectorEvent.Types.AutoRecognitionResult();
              }
              AutoRecognitionResult.MergeFrom(other.AutoRecognitionResult);
              break;
            case ValueOneofCase.FaceRecognitionResult:
              if (FaceRecognitionResult == null) {
                FaceRecognitionResult = new global::Norvivio.Bl.Events.DetectorEvent.Types.FaceRecognitionResult();
              }
              FaceRecognitionResult.MergeFrom(other.FaceRecognitionResult);
              break;
            case ValueOneofCase.ListedItemDetectedResult:
              if (ListedItemDetectedResult == null) {
                ListedItemDetectedResult = new global::Norvivio.Bl.Events.DetectorEvent.Types.ListedItemDetectedInfo();
              }
              ListedItemDetectedResult.MergeFrom(other.ListedItemDetectedResult);
              break;
            case ValueOneofCase.QueueDetectedResult:
              if (QueueDetectedResult == null) {
                QueueDetectedResult = new global::Norvivio.Bl.Events.DetectorEvent.Types.QueueDetectedInfo();
              }
              QueueDetectedResult.MergeFrom(other.QueueDetectedResult);
              break;
          }

          // Unknown fields are combined after the payload.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // Reads until the end of the input. Each payload tag uses the subBuilder pattern below,
          // so the last payload type seen wins.
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              case 66: {
                // A fresh rectangle is pre-filled from the current one only when the rectangle
                // case is active, then read from the input and assigned. A repeated tag 66
                // therefore merges, and any other payload is replaced.
                global::Norvivio.Bl.Primitive.Rectangle subBuilder = new global::Norvivio.Bl.Primitive.Rectangle();
                if (valueCase_ == ValueOneofCase.Rectangle) {
                  subBuilder.MergeFrom(Rectangle);
                }
                input.ReadMessage(subBuilder);
                Rectangle = subBuilder;
                break;
              }
              case 82: {
                // Same merge-or-replace step for an auto recognition payload under tag 82.
                global::Norvivio.Bl.Events.DetectorEvent.Types.AutoRecognitionResult subBuilder = new global::Norvivio.Bl.Events.DetectorEvent.Types.AutoRecognitionResult();
                if (valueCase_ == ValueOneofCase.AutoRecognitionResult) {
                  subBuilder.MergeFrom(AutoRecognitionResult);
                }
                input.ReadMessage(subBuilder);
                AutoRecognitionResult = subBuilder;
                break;
              }
              case 90: {
                // Same merge-or-replace step for a face recognition payload under tag 90.
                global::Norvivio.Bl.Events.DetectorEvent.Types.FaceRecognitionResult subBuilder = new global::Norvivio.Bl.Events.DetectorEvent.Types.FaceRecognitionResult();
                if (valueCase_ == ValueOneofCase.FaceRecognitionResult) {
                  subBuilder.MergeFrom(FaceRecognitionResult);
                }
                input.ReadMessage(subBuilder);
                FaceRecognitionResult = subBuilder;
                break;
              }
              case 98: {
                // Same merge-or-replace step for a listed item payload under tag 98.
                global::Norvivio.Bl.Events.DetectorEvent.Types.ListedItemDetectedInfo subBuilder = new global::Norvivio.Bl.Events.DetectorEvent.Types.ListedItemDetectedInfo();
                if (valueCase_ == ValueOneofCase.ListedItemDetectedResult) {
                  subBuilder.MergeFrom(ListedItemDetectedResult);
                }
                input.ReadMessage(subBuilder);
                ListedItemDetectedResult = subBuilder;
                break;
              }
              case 106: {
                // Same merge-or-replace step for a queue payload under tag 106.
                global::Norvivio.Bl.Events.DetectorEvent.Types.QueueDetectedInfo subBuilder = new global::Norvivio.Bl.Events.DetectorEvent.Types.QueueDetectedInfo();
                if (valueCase_ == ValueOneofCase.QueueDetectedResult) {
                  subBuilder.MergeFrom(QueueDetectedResult);
                }
                input.ReadMessage(subBuilder);
                QueueDetectedResult = subBuilder;
                break;
              }
            }
          }
        }

      }

      /// <summary>
      /// Auto Recognition Event v2.0
      /// </summary>
      public sealed class AutoRecognitionResult : pb::IMessage<AutoRecognitionResult> {
        /// <summary>
        /// Shared parser that builds empty AutoRecognitionResult instances.
        /// </summary>
        private static readonly pb::MessageParser<AutoRecognitionResult> _parser = new pb::MessageParser<AutoRecognitionResult>(() => new AutoRecognitionResult());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<AutoRecognitionResult> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          // The descriptor is DetectorEvent's nested type at index 1.
          get { return global::Norvivio.Bl.Events.DetectorEvent.Descriptor.NestedTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public AutoRecognitionResult() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public AutoRecognitionResult(AutoRecognitionResult other) : this() {
          // Direction and the two time strings are copied directly.
          direction_ = other.direction_;
          timeBegin_ = other.timeBegin_;
          timeEnd_ = other.timeEnd_;
          // The hypotheses list is cloned, so the copy has its own list.
          hypotheses_ = other.hypotheses_.Clone();
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public AutoRecognitionResult Clone() {
          return new AutoRecognitionResult(this);
        }

        /// <summary>Field number for the "direction" field.</summary>
        public const int DirectionFieldNumber = 1;
        /// <summary>
        /// A plain int with no declared range here. Zero is the unset value and is not written.
        /// </summary>
        private int direction_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Direction {
          get { return direction_; }
          set {
            direction_ = value;
          }
        }

        /// <summary>Field number for the "timeBegin" field.</summary>
        public const int TimeBeginFieldNumber = 2;
        /// <summary>
        /// The begin time is kept as text without parsing, and empty means unset.
        /// </summary>
        private string timeBegin_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TimeBegin {
          get { return timeBegin_; }
          set {
            timeBegin_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "timeEnd" field.</summary>
        public const int TimeEndFieldNumber = 3;
        /// <summary>
        /// The end time is kept as text. Nothing here checks that it comes after TimeBegin.
        /// </summary>
        private string timeEnd_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TimeEnd {
          get { return timeEnd_; }
          set {
            timeEnd_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "hypotheses" field.</summary>
        public const int HypothesesFieldNumber = 8;
        /// <summary>
        /// Tag 66 is (8 &lt;&lt; 3) | 2: field 8 is length-delimited. Each hypothesis is written
        /// under its own tag 66.
        /// </summary>
        private static readonly pb::FieldCodec<global::Norvivio.Bl.Events.DetectorEvent.Types.AutoRecognitionHypotheses> _repeated_hypotheses_codec
            = pb::FieldCodec.ForMessage(66, global::Norvivio.Bl.Events.DetectorEvent.Types.AutoRecognitionHypotheses.Parser);
        /// <summary>
        /// A readonly list that is never null and is modified in place through Hypotheses.
        /// </summary>
        private readonly pbc::RepeatedField<global::Norvivio.Bl.Events.DetectorEvent.Types.AutoRecognitionHypotheses> hypotheses_ = new pbc::RepeatedField<global::Norvivio.Bl.Events.DetectorEvent.Types.AutoRecognitionHypotheses>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<global::Norvivio.Bl.Events.DetectorEvent.Types.AutoRecognitionHypotheses> Hypotheses {
          get { return hypotheses_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
          // Non-AutoRecognitionResult arguments compare unequal.
          return Equals(other as AutoRecognitionResult);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(AutoRecognitionResult other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Direction != other.Direction) return false;
          if (TimeBegin != other.TimeBegin) return false;
          if (TimeEnd != other.TimeEnd) return false;
          // Hypotheses are compared element by element in order, so reordering them makes results
          // unequal.
          if(!hypotheses_.Equals(other.hypotheses_)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          int hash = 1;
          if (Direction != 0) hash ^= Direction.GetHashCode();
          if (TimeBegin.Length != 0) hash ^= TimeBegin.GetHashCode();
          if (TimeEnd.Length != 0) hash ^= TimeEnd.GetHashCode();
          hash ^= hypotheses_.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
          // Formats the message as JSON through the descriptor, for logs and debugging.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
          if (Direction != 0) {
            // Tag 8 is (1 << 3) | 0 for the direction varint; negative directions take ten bytes.
            output.WriteRawTag(8);
            output.WriteInt32(Direction);
          }
          if (TimeBegin.Length != 0) {
            output.WriteRawTag(18);
            // Tag 18 is (2 << 3) | 2 for the begin time.
            output.WriteString(TimeBegin);
          }
          if (TimeEnd.Length != 0) {
            output.WriteRawTag(26);
            // Tag 26 is (3 << 3) | 2 for the end time.
            output.WriteString(TimeEnd);
          }
          // Nothing is written for an empty list; fields 4 to 7 are not used, so the hypotheses
          // follow field 3 directly.
          hypotheses_.WriteTo(output, _repeated_hypotheses_codec);
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          int size = 0;
          if (Direction != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Direction);
          }
          if (TimeBegin.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(TimeBegin);
          }
          if (TimeEnd.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(TimeEnd);
          }
          // Adds one tag byte, a length prefix and the content for each hypothesis.
          size += hypotheses_.CalculateSize(_repeated_hypotheses_codec);
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(AutoRecognitionResult other) {
          if (other == null) {
            return;
          }
          // Non-zero and non-empty values from the other result overwrite; defaults leave this
          // side untouched.
          if (other.Direction != 0) {
            Direction = other.Direction;
          }
          if (other.TimeBegin.Length != 0) {
            TimeBegin = other.TimeBegin;
          }
          if (other.TimeEnd.Length != 0) {
            TimeEnd = other.TimeEnd;
          }
          // Appends the other's hypotheses after the existing ones without removing duplicates: 2
          // and 1 give 3.
          hypotheses_.Add(other.hypotheses_);
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              case 8: {
                Direction = input.ReadInt32();
                break;
              }
              case 18: {
                TimeBegin = input.ReadString();
                break;
              }
              case 26: {
                TimeEnd = input.ReadString();
                break;
              }
              case 66: {
                // Each tag 66 in the input adds one hypothesis to the end of the list.
                hypotheses_.AddEntriesFrom(input, _repeated_hypotheses_codec);
                break;
              }
            }
          }
        }

      }

      /// <summary>
      /// One candidate reading of a plate, with its quality, text, location, best time and country.
      /// AutoRecognitionResult keeps several of these in a list.
      /// </summary>
      public sealed class AutoRecognitionHypotheses : pb::IMessage<AutoRecognitionHypotheses> {
        /// <summary>
        /// Shared parser that builds empty AutoRecognitionHypotheses instances, also used by the
        /// hypotheses codec.
        /// </summary>
        private static readonly pb::MessageParser<AutoRecognitionHypotheses> _parser = new pb::MessageParser<AutoRecognitionHypotheses>(() => new AutoRecognitionHypotheses());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<AutoRecognitionHypotheses> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          // The descriptor is DetectorEvent's nested type at index 0.
          get { return global::Norvivio.Bl.Events.DetectorEvent.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public AutoRecognitionHypotheses() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public AutoRecognitionHypotheses(AutoRecognitionHypotheses other) : this() {
          // Scalar and string fields are copied directly.
          ocrQuality_ = other.ocrQuality_;
          plateFull_ = other.plateFull_;
          // The plate rectangle is cloned when present, so the copy does not share it; null stays
          // null.
          plateRectangle_ = other.plateRectangle_ != null ? other.plateRectangle_.Clone() : null;
          timeBest_ = other.timeBest_;
          country_ = other.country_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public AutoRecognitionHypotheses Clone() {
          return new AutoRecognitionHypotheses(this);
        }

        /// <summary>Field number for the "ocrQuality" field.</summary>
        public const int OcrQualityFieldNumber = 1;
        /// <summary>
        /// A plain int with no range check here. Zero is the unset value.
        /// </summary>
        private int ocrQuality_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int OcrQuality {
          get { return ocrQuality_; }
          set {
            ocrQuality_ = value;
          }
        }

        /// <summary>Field number for the "plateFull" field.</summary>
        public const int PlateFullFieldNumber = 2;
        /// <summary>
        /// Empty means no plate text; an empty value is not written.
        /// </summary>
        private string plateFull_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PlateFull {
          get { return plateFull_; }
          set {
            plateFull_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "plateRectangle" field.</summary>
        public const int PlateRectangleFieldNumber = 3;
        /// <summary>
        /// Null means no rectangle; a present but empty rectangle is still written as two bytes.
        /// </summary>
        private global::Norvivio.Bl.Primitive.Rectangle plateRectangle_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Norvivio.Bl.Primitive.Rectangle PlateRectangle {
          get { return plateRectangle_; }
          set {
            plateRectangle_ = value;
          }
        }

        /// <summary>Field number for the "timeBest" field.</summary>
        public const int TimeBestFieldNumber = 4;
        /// <summary>
        /// The best time is kept as text without parsing.
        /// </summary>
        private string timeBest_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TimeBest {
          get { return timeBest_; }
          set {
            timeBest_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "country" field.</summary>
        public const int CountryFieldNumber = 5;
        /// <summary>
        /// The country is a plain string with no format check; empty means unset.
        /// </summary>
        private string country_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Country {
          get { return country_; }
          set {
            country_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
          // Non-AutoRecognitionHypotheses arguments compare unequal.
          return Equals(other as AutoRecognitionHypotheses);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(AutoRecognitionHypotheses other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (OcrQuality != other.OcrQuality) return false;
          if (PlateFull != other.PlateFull) return false;
          // Two missing rectangles are equal, and a missing one differs from an empty one.
          if (!object.Equals(PlateRectangle, other.PlateRectangle)) return false;
          if (TimeBest != other.TimeBest) return false;
          if (Country != other.Country) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          int hash = 1;
          if (OcrQuality != 0) hash ^= OcrQuality.GetHashCode();
          if (PlateFull.Length != 0) hash ^= PlateFull.GetHashCode();
          // Only a present rectangle is hashed, matching what WriteTo sends.
          if (plateRectangle_ != null) hash ^= PlateRectangle.GetHashCode();
          if (TimeBest.Length != 0) hash ^= TimeBest.GetHashCode();
          if (Country.Length != 0) hash ^= Country.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
          // Formats the message as JSON through the descriptor, for logs and debugging.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
          if (OcrQuality != 0) {
            // Tag 8 is (1 << 3) | 0 for the quality varint.
            output.WriteRawTag(8);
            output.WriteInt32(OcrQuality);
          }
          if (PlateFull.Length != 0) {
            // Tag 18 is (2 << 3) | 2 for the plate text.
            output.WriteRawTag(18);
            output.WriteString(PlateFull);
          }
          if (plateRectangle_ != null) {
            // Tag 26 is (3 << 3) | 2. The rectangle is written with its length prefix.
            output.WriteRawTag(26);
            output.WriteMessage(PlateRectangle);
          }
          if (TimeBest.Length != 0) {
            output.WriteRawTag(34);
            // Tag 34 is (4 << 3) | 2 for the best time.
            output.WriteString(TimeBest);
          }
          if (Country.Length != 0) {
            output.WriteRawTag(42);
            // Tag 42 is (5 << 3) | 2 for the country.
            output.WriteString(Country);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          int size = 0;
          if (OcrQuality != 0) {
            // For example, an OcrQuality of 90 costs 1 + 1 = 2 bytes, because values up to 127 fit
            // in one varint byte.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(OcrQuality);
          }
          if (PlateFull.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(PlateFull);
          }
          if (plateRectangle_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlateRectangle);
          }
          if (TimeBest.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(TimeBest);
          }
          if (Country.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Country);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(AutoRecognitionHypotheses other) {
          if (other == null) {
            return;
          }
          if (other.OcrQuality != 0) {
            OcrQuality = other.OcrQuality;
          }
          if (other.PlateFull.Length != 0) {
            PlateFull = other.PlateFull;
          }
          // A present rectangle in the other hypothesis is merged into this one field by field,
          // creating an empty target first when needed, so the result does not share the other's
          // object.
          if (other.plateRectangle_ != null) {
            if (plateRectangle_ == null) {
              plateRectangle_ = new global::Norvivio.Bl.Primitive.Rectangle();
            }
            PlateRectangle.MergeFrom(other.PlateRectangle);
          }
          if (other.TimeBest.Length != 0) {
            TimeBest = other.TimeBest;
          }
          if (other.Country.Length != 0) {
            Country = other.Country;
          }
          // Unknown fields from both hypotheses are combined.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // Reads until the end of the input, keeping unmatched tags in _unknownFields.
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              case 8: {
                OcrQuality = input.ReadInt32();
                break;
              }
              case 18: {
                PlateFull = input.ReadString();
                break;
              }
              case 26: {
                // The existing rectangle is reused, so a repeated tag 26 merges both occurrences
                // rather than keeping only the last.
                if (plateRectangle_ == null) {
                  plateRectangle_ = new global::Norvivio.Bl.Primitive.Rectangle();
                }
                // Parses exactly the length-prefixed bytes of the rectangle into the instance.
                input.ReadMessage(plateRectangle_);
                break;
              }
              case 34: {
                TimeBest = input.ReadString();
                break;
              }
              case 42: {
                Country = input.ReadString();
                break;
              }
            }
          }
        }

      }

    }
    #endregion

  }
}

#endregion Designer generated code
