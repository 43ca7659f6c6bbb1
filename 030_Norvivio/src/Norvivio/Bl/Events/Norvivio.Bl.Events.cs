/*
 * Defines three protobuf messages for events: WithdrawCachedEvent carries two strings,
 * EventFilters holds include and exclude lists of EventFilter, and PullEventsRequest pairs a
 * subscription id with an optional EventFilters. Public WriteTo and MergeFrom(CodedInputStream)
 * hand off to Google.Protobuf's buffer machinery, which calls back into InternalWriteTo and
 * InternalMergeFrom. CalculateSize has to match InternalWriteTo byte for byte, because
 * PullEventsRequest uses the size of its EventFilters to write a length prefix. Tags that the
 * switches don't recognize are kept in _unknownFields, so a read followed by a write carries them
 * through. Each class finds its descriptor in NotificationReflection by position.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Events {

  #region Messages
  /// <summary>
  /// Carries tag (field 1) and id (field 2). Both start as "" and can never be null, because their
  /// setters reject null.
  /// </summary>
  public sealed class WithdrawCachedEvent : pb::IMessage<WithdrawCachedEvent>
      , pb::IBufferMessage
      {
    /// <summary>
    /// One parser is shared by all callers. Its factory creates an empty instance, and parsing then
    /// fills it in.
    /// </summary>
    private static readonly pb::MessageParser<WithdrawCachedEvent> _parser = new pb::MessageParser<WithdrawCachedEvent>(() => new WithdrawCachedEvent());
    /// <summary>
    /// Stays null until an unrecognized field is read or merged in, which is why every method below
    /// checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<WithdrawCachedEvent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 is this message's position in the descriptor's message list; EventFilters and
      // PullEventsRequest use 7 and 8 the same way, so the three indexes must follow the schema's
      // declaration order.
      get { return global::Norvivio.Bl.Events.NotificationReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public WithdrawCachedEvent() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public WithdrawCachedEvent(WithdrawCachedEvent other) : this() {
      // Strings are immutable, so copying the reference is enough to make the copy independent.
      tag_ = other.tag_;
      id_ = other.id_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public WithdrawCachedEvent Clone() {
      return new WithdrawCachedEvent(this);
    }

    /// <summary>Field number for the "tag" field.</summary>
    public const int TagFieldNumber = 1;
    private string tag_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Tag {
      get { return tag_; }
      set {
        // CheckNotNull throws ArgumentNullException for null. Assign "" to clear the field; an
        // empty value is also what keeps it off the wire.
        tag_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 2;
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Id {
      get { return id_; }
      set {
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as WithdrawCachedEvent);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(WithdrawCachedEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The string == compares ordinally. Unknown fields count too, so two messages with the same
      // Tag and Id but different unrecognized data are not equal.
      if (Tag != other.Tag) return false;
      if (Id != other.Id) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Fields at their default add nothing, so a fresh instance with no unknown fields hashes to
      // 1.
      if (Tag.Length != 0) hash ^= Tag.GetHashCode();
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Produces a JSON rendering for logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage sets up a WriteContext and calls InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Tag.Length != 0) {
        // Raw tag 10 is (field 1 << 3) | wire type 2 (length-delimited), that is 8 + 2. Field 2
        // gives 16 + 2 = 18. Empty strings are skipped, and a reader sees "" either way.
        output.WriteRawTag(10);
        output.WriteString(Tag);
      }
      if (Id.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Id);
      }
      if (_unknownFields != null) {
        // Unknown fields go out after the known ones, so data this class has no property for still
        // reaches the next reader.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Tag.Length != 0) {
        // Adds 1 byte for the tag, the length varint and the UTF-8 bytes. For example, Tag "abc"
        // costs 1 + 1 + 3 = 5 bytes. This must agree with InternalWriteTo.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Tag);
      }
      if (Id.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(WithdrawCachedEvent other) {
      if (other == null) {
        return;
      }
      // Only non-empty values overwrite, so a merge cannot reset a field to "". Merging {Tag "a"}
      // into {Tag "b", Id "x"} gives Tag "a", Id "x".
      if (other.Tag.Length != 0) {
        Tag = other.Tag;
      }
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      // Combines both unknown-field sets and creates a set when this side has none.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges into the current values without clearing them first. Parse into a fresh instance
      // (as Parser does) to get only the stream's contents.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input or at the end of an enclosing message's length
      // limit, which ends the loop. If a string field appears twice, the last value wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag other than 10 or 18 is stored here rather than dropped. That includes field
            // 1 or 2 sent with a different wire type, such as tag 8.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Tag = input.ReadString();
            break;
          }
          case 18: {
            Id = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds two lists of EventFilter. The lists are readonly and never null, so callers edit them
  /// through Include and Exclude instead of replacing them.
  /// </summary>
  public sealed class EventFilters : pb::IMessage<EventFilters>
      , pb::IBufferMessage
      {
    private static readonly pb::MessageParser<EventFilters> _parser = new pb::MessageParser<EventFilters>(() => new EventFilters());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<EventFilters> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Norvivio.Bl.Events.NotificationReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public EventFilters() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public EventFilters(EventFilters other) : this() {
      // Cloning the lists gives the copy its own containers, so adding or removing entries on one
      // instance leaves the other unchanged.
      include_ = other.include_.Clone();
      exclude_ = other.exclude_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public EventFilters Clone() {
      return new EventFilters(this);
    }

    /// <summary>Field number for the "include" field.</summary>
    public const int IncludeFieldNumber = 1;
    /// <summary>
    /// Ties tag 10 to EventFilter.Parser. The same codec is used for reading, writing and sizing,
    /// and each element goes out as its own length-delimited entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Events.EventFilter> _repeated_include_codec
        = pb::FieldCodec.ForMessage(10, global::Norvivio.Bl.Events.EventFilter.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Events.EventFilter> include_ = new pbc::RepeatedField<global::Norvivio.Bl.Events.EventFilter>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Norvivio.Bl.Events.EventFilter> Include {
      get { return include_; }
    }

    /// <summary>Field number for the "exclude" field.</summary>
    public const int ExcludeFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Events.EventFilter> _repeated_exclude_codec
        = pb::FieldCodec.ForMessage(18, global::Norvivio.Bl.Events.EventFilter.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Events.EventFilter> exclude_ = new pbc::RepeatedField<global::Norvivio.Bl.Events.EventFilter>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Norvivio.Bl.Events.EventFilter> Exclude {
      get { return exclude_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as EventFilters);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(EventFilters other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares counts and then elements in order, so the same filters in a
      // different order are not equal.
      if(!include_.Equals(other.include_)) return false;
      if(!exclude_.Equals(other.exclude_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The lists are hashed even when empty; an empty list still adds a fixed value.
      hash ^= include_.GetHashCode();
      hash ^= exclude_.GetHashCode();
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
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each list writes one tagged entry per element and nothing when empty; include entries all
      // come before exclude entries.
      include_.WriteTo(ref output, _repeated_include_codec);
      exclude_.WriteTo(ref output, _repeated_exclude_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += include_.CalculateSize(_repeated_include_codec);
      size += exclude_.CalculateSize(_repeated_exclude_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(EventFilters other) {
      if (other == null) {
        return;
      }
      // Other's entries are appended after the existing ones, unlike string fields, which are
      // replaced. Merging the same message twice duplicates every filter.
      include_.Add(other.include_);
      exclude_.Add(other.exclude_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Reads one element for each occurrence of tag 10 and appends it in wire order.
            // Interleaved include and exclude entries still land in their own lists.
            include_.AddEntriesFrom(ref input, _repeated_include_codec);
            break;
          }
          case 18: {
            exclude_.AddEntriesFrom(ref input, _repeated_exclude_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A null Filters means the field is absent. That differs from an empty EventFilters, which is
  /// still written as tag 18 with length 0.
  /// </summary>
  public sealed class PullEventsRequest : pb::IMessage<PullEventsRequest>
      , pb::IBufferMessage
      {
    private static readonly pb::MessageParser<PullEventsRequest> _parser = new pb::MessageParser<PullEventsRequest>(() => new PullEventsRequest());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<PullEventsRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Norvivio.Bl.Events.NotificationReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PullEventsRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PullEventsRequest(PullEventsRequest other) : this() {
      subscriptionId_ = other.subscriptionId_;
      // Filters is cloned so the copy doesn't share lists with the source; a null Filters stays
      // null.
      filters_ = other.filters_ != null ? other.filters_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PullEventsRequest Clone() {
      return new PullEventsRequest(this);
    }

    /// <summary>Field number for the "subscription_id" field.</summary>
    public const int SubscriptionIdFieldNumber = 1;
    private string subscriptionId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string SubscriptionId {
      get { return subscriptionId_; }
      set {
        subscriptionId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "filters" field.</summary>
    public const int FiltersFieldNumber = 2;
    private global::Norvivio.Bl.Events.EventFilters filters_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Norvivio.Bl.Events.EventFilters Filters {
      get { return filters_; }
      set {
        // Unlike the string setter, this accepts null, which clears the field.
        filters_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as PullEventsRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(PullEventsRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SubscriptionId != other.SubscriptionId) return false;
      // object.Equals deals with null on either side before it calls EventFilters.Equals.
      if (!object.Equals(Filters, other.Filters)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (SubscriptionId.Length != 0) hash ^= SubscriptionId.GetHashCode();
      if (filters_ != null) hash ^= Filters.GetHashCode();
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
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (SubscriptionId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(SubscriptionId);
      }
      if (filters_ != null) {
        output.WriteRawTag(18);
        // WriteMessage writes a length prefix taken from Filters.CalculateSize, then the body, so
        // those two must agree.
        output.WriteMessage(Filters);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (SubscriptionId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SubscriptionId);
      }
      if (filters_ != null) {
        // The message size includes its length varint. An empty EventFilters costs 1 tag byte + 1
        // length byte = 2.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Filters);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(PullEventsRequest other) {
      if (other == null) {
        return;
      }
      if (other.SubscriptionId.Length != 0) {
        SubscriptionId = other.SubscriptionId;
      }
      // A present Filters is merged field by field, not replaced: other's include and exclude
      // entries are appended to any already here. An empty EventFilters is created first so the
      // merge has a target.
      if (other.filters_ != null) {
        if (filters_ == null) {
          Filters = new global::Norvivio.Bl.Events.EventFilters();
        }
        Filters.MergeFrom(other.Filters);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            SubscriptionId = input.ReadString();
            break;
          }
          case 18: {
            // A repeat of field 2 on the wire merges into the same Filters, so its lists grow
            // across occurrences, the same way MergeFrom(PullEventsRequest) behaves.
            if (filters_ == null) {
              Filters = new global::Norvivio.Bl.Events.EventFilters();
            }
            input.ReadMessage(Filters);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
