/*
 * Holds a serializable configuration message: a repeated list of EnumerationConstraintsItem
 * entries plus a single default value. That default may be a string, one of several numeric kinds,
 * a bool, or a nested PropertyDescriptorGroup. It lives in one shared object field whose kind is
 * tracked by a case enum, so setting any default property replaces whatever default was there
 * before. Data enters through the copy constructor, MergeFrom from another instance, or parsing
 * from a stream, where each wire tag is routed to the matching setter. It leaves through
 * InternalWriteTo, whose byte count CalculateSize must match, and unrecognized fields are kept and
 * written back out.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Config {

  #region Messages
  /// <summary>
  /// Implements the Google.Protobuf message interfaces; IBufferMessage lets the stream-based
  /// WriteTo and MergeFrom hand off to the InternalWriteTo and InternalMergeFrom methods below.
  /// </summary>
  public sealed class EnumerationConstraints : pb::IMessage<EnumerationConstraints>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser whose factory builds an empty instance that parsing then fills through
    /// InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<EnumerationConstraints> _parser = new pb::MessageParser<EnumerationConstraints>(() => new EnumerationConstraints());
    /// <summary>
    /// Stays null until a tag this type does not recognize is read or merged in; writing, sizing
    /// and hashing check for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EnumerationConstraints> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks the message type at index 3 of the PropertyDescriptorReflection file descriptor, so
      // reordering the messages there changes which descriptor this returns.
      get { return global::Norvivio.Bl.Config.PropertyDescriptorReflection.Descriptor.MessageTypes[3]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnumerationConstraints() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnumerationConstraints(EnumerationConstraints other) : this() {
      // RepeatedField.Clone copies the list and clones each message element, so edits to the
      // copy's items do not reach the source.
      items_ = other.items_.Clone();
      // Only the source's active default case is copied; when it is None nothing is set and the
      // copy's default stays empty.
      switch (other.DefaultCase) {
        case DefaultOneofCase.DefaultString:
          DefaultString = other.DefaultString;
          break;
        case DefaultOneofCase.DefaultInt32:
          DefaultInt32 = other.DefaultInt32;
          break;
        case DefaultOneofCase.DefaultDouble:
          DefaultDouble = other.DefaultDouble;
          break;
        case DefaultOneofCase.DefaultBool:
          DefaultBool = other.DefaultBool;
          break;
        case DefaultOneofCase.DefaultInt64:
          DefaultInt64 = other.DefaultInt64;
          break;
        case DefaultOneofCase.DefaultUint64:
          DefaultUint64 = other.DefaultUint64;
          break;
        case DefaultOneofCase.ValuePropertyGroup:
          // The nested group is cloned rather than shared, so the copy owns its own instance.
          ValuePropertyGroup = other.ValuePropertyGroup.Clone();
          break;
      }

      // Copies the preserved unknown fields so the clone writes them back out just as the source
      // would.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnumerationConstraints Clone() {
      return new EnumerationConstraints(this);
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2), the length-delimited form each item
    /// is written and read with.
    /// </summary>
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Config.EnumerationConstraintsItem> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::Norvivio.Bl.Config.EnumerationConstraintsItem.Parser);
    /// <summary>
    /// Readonly and exposed only through a getter: callers add or remove items in place but cannot
    /// replace the list, and it is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Config.EnumerationConstraintsItem> items_ = new pbc::RepeatedField<global::Norvivio.Bl.Config.EnumerationConstraintsItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Config.EnumerationConstraintsItem> Items {
      get { return items_; }
    }

    /// <summary>Field number for the "defaultString" field.</summary>
    public const int DefaultStringFieldNumber = 20;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DefaultString {
      // Reading a member that is not the active case gives its type's default, here the empty
      // string, instead of the stored object.
      get { return defaultCase_ == DefaultOneofCase.DefaultString ? (string) default_ : ""; }
      set {
        // A null value makes CheckNotNull throw before the case changes, so a failed set leaves
        // the previous default in place.
        default_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        defaultCase_ = DefaultOneofCase.DefaultString;
      }
    }

    /// <summary>Field number for the "defaultInt32" field.</summary>
    public const int DefaultInt32FieldNumber = 21;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DefaultInt32 {
      get { return defaultCase_ == DefaultOneofCase.DefaultInt32 ? (int) default_ : 0; }
      set {
        default_ = value;
        defaultCase_ = DefaultOneofCase.DefaultInt32;
      }
    }

    /// <summary>Field number for the "defaultDouble" field.</summary>
    public const int DefaultDoubleFieldNumber = 22;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double DefaultDouble {
      get { return defaultCase_ == DefaultOneofCase.DefaultDouble ? (double) default_ : 0D; }
      set {
        default_ = value;
        defaultCase_ = DefaultOneofCase.DefaultDouble;
      }
    }

    /// <summary>Field number for the "defaultBool" field.</summary>
    public const int DefaultBoolFieldNumber = 23;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool DefaultBool {
      get { return defaultCase_ == DefaultOneofCase.DefaultBool ? (bool) default_ : false; }
      set {
        default_ = value;
        defaultCase_ = DefaultOneofCase.DefaultBool;
      }
    }

    /// <summary>Field number for the "defaultInt64" field.</summary>
    public const int DefaultInt64FieldNumber = 24;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long DefaultInt64 {
      get { return defaultCase_ == DefaultOneofCase.DefaultInt64 ? (long) default_ : 0L; }
      set {
        default_ = value;
        defaultCase_ = DefaultOneofCase.DefaultInt64;
      }
    }

    /// <summary>Field number for the "defaultUint64" field.</summary>
    public const int DefaultUint64FieldNumber = 25;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong DefaultUint64 {
      get { return defaultCase_ == DefaultOneofCase.DefaultUint64 ? (ulong) default_ : 0UL; }
      set {
        default_ = value;
        defaultCase_ = DefaultOneofCase.DefaultUint64;
      }
    }

    /// <summary>Field number for the "valuePropertyGroup" field.</summary>
    public const int ValuePropertyGroupFieldNumber = 26;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Config.PropertyDescriptorGroup ValuePropertyGroup {
      get { return defaultCase_ == DefaultOneofCase.ValuePropertyGroup ? (global::Norvivio.Bl.Config.PropertyDescriptorGroup) default_ : null; }
      set {
        default_ = value;
        // Assigning null clears the oneof to None instead of recording an empty group; any other
        // value replaces the current default of whatever kind.
        defaultCase_ = value == null ? DefaultOneofCase.None : DefaultOneofCase.ValuePropertyGroup;
      }
    }

    /// <summary>
    /// Holds the single active default value boxed; its runtime type must agree with defaultCase_,
    /// because each getter casts it only after checking the case.
    /// </summary>
    private object default_;
    /// <summary>Enum of possible cases for the "default" oneof.</summary>
    public enum DefaultOneofCase {
      /// <summary>
      /// Each case value equals its member's field number (20 to 26), and None means no default is
      /// set.
      /// </summary>
      None = 0,
      DefaultString = 20,
      DefaultInt32 = 21,
      DefaultDouble = 22,
      DefaultBool = 23,
      DefaultInt64 = 24,
      DefaultUint64 = 25,
      ValuePropertyGroup = 26,
    }
    private DefaultOneofCase defaultCase_ = DefaultOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DefaultOneofCase DefaultCase {
      get { return defaultCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearDefault() {
      // Both fields are reset together so the case and the stored object never disagree.
      defaultCase_ = DefaultOneofCase.None;
      default_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EnumerationConstraints);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EnumerationConstraints other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!items_.Equals(other.items_)) return false;
      if (DefaultString != other.DefaultString) return false;
      if (DefaultInt32 != other.DefaultInt32) return false;
      // Doubles are compared by their bits, so two NaN values with the same bits are equal, while
      // 0.0 and -0.0 are not.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(DefaultDouble, other.DefaultDouble)) return false;
      if (DefaultBool != other.DefaultBool) return false;
      if (DefaultInt64 != other.DefaultInt64) return false;
      if (DefaultUint64 != other.DefaultUint64) return false;
      if (!object.Equals(ValuePropertyGroup, other.ValuePropertyGroup)) return false;
      // Needed because inactive members read as defaults: a default of DefaultInt32 set to 0 and
      // no default at all match on every getter above and differ only here.
      if (DefaultCase != other.DefaultCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each part; only the active default member contributes, followed by
      // the case number, so an int default of 0 adds 0 ^ 21 where no default adds 0 ^ 0.
      int hash = 1;
      hash ^= items_.GetHashCode();
      if (defaultCase_ == DefaultOneofCase.DefaultString) hash ^= DefaultString.GetHashCode();
      if (defaultCase_ == DefaultOneofCase.DefaultInt32) hash ^= DefaultInt32.GetHashCode();
      if (defaultCase_ == DefaultOneofCase.DefaultDouble) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(DefaultDouble);
      if (defaultCase_ == DefaultOneofCase.DefaultBool) hash ^= DefaultBool.GetHashCode();
      if (defaultCase_ == DefaultOneofCase.DefaultInt64) hash ^= DefaultInt64.GetHashCode();
      if (defaultCase_ == DefaultOneofCase.DefaultUint64) hash ^= DefaultUint64.GetHashCode();
      if (defaultCase_ == DefaultOneofCase.ValuePropertyGroup) hash ^= ValuePropertyGroup.GetHashCode();
      hash ^= (int) defaultCase_;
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
      // WriteRawMessage comes back into InternalWriteTo below through the IBufferMessage
      // interface.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Items are written first, then at most one default member, since only the active case
      // passes its check, and finally any unknown fields.
      items_.WriteTo(ref output, _repeated_items_codec);
      if (defaultCase_ == DefaultOneofCase.DefaultString) {
        // Field 20 with wire type 2 gives tag 162 (20 << 3 | 2); as a varint this takes two bytes,
        // 162 then 1, because the value is at least 128.
        output.WriteRawTag(162, 1);
        output.WriteString(DefaultString);
      }
      if (defaultCase_ == DefaultOneofCase.DefaultInt32) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(DefaultInt32);
      }
      if (defaultCase_ == DefaultOneofCase.DefaultDouble) {
        // Tag 177 is field 22 with wire type 1, the fixed 64-bit form used for doubles.
        output.WriteRawTag(177, 1);
        output.WriteDouble(DefaultDouble);
      }
      if (defaultCase_ == DefaultOneofCase.DefaultBool) {
        output.WriteRawTag(184, 1);
        output.WriteBool(DefaultBool);
      }
      if (defaultCase_ == DefaultOneofCase.DefaultInt64) {
        output.WriteRawTag(192, 1);
        output.WriteInt64(DefaultInt64);
      }
      if (defaultCase_ == DefaultOneofCase.DefaultUint64) {
        output.WriteRawTag(200, 1);
        output.WriteUInt64(DefaultUint64);
      }
      if (defaultCase_ == DefaultOneofCase.ValuePropertyGroup) {
        output.WriteRawTag(210, 1);
        output.WriteMessage(ValuePropertyGroup);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      if (defaultCase_ == DefaultOneofCase.DefaultString) {
        // Each default field number is 16 or more, so each tag takes 2 bytes; these counts must
        // stay in step with the two-byte WriteRawTag calls in InternalWriteTo.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(DefaultString);
      }
      if (defaultCase_ == DefaultOneofCase.DefaultInt32) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DefaultInt32);
      }
      if (defaultCase_ == DefaultOneofCase.DefaultDouble) {
        // A double always takes 8 bytes on the wire and a bool 1, so neither needs a size
        // computation.
        size += 2 + 8;
      }
      if (defaultCase_ == DefaultOneofCase.DefaultBool) {
        size += 2 + 1;
      }
      if (defaultCase_ == DefaultOneofCase.DefaultInt64) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(DefaultInt64);
      }
      if (defaultCase_ == DefaultOneofCase.DefaultUint64) {
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(DefaultUint64);
      }
      if (defaultCase_ == DefaultOneofCase.ValuePropertyGroup) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ValuePropertyGroup);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EnumerationConstraints other) {
      if (other == null) {
        return;
      }
      // Items from other are appended after the existing ones rather than replacing them, so
      // merging equal lists doubles the entries.
      items_.Add(other.items_);
      // A scalar or string default from other overwrites the current default whatever its kind;
      // when other's case is None, this default is left as it was.
      switch (other.DefaultCase) {
        case DefaultOneofCase.DefaultString:
          DefaultString = other.DefaultString;
          break;
        case DefaultOneofCase.DefaultInt32:
          DefaultInt32 = other.DefaultInt32;
          break;
        case DefaultOneofCase.DefaultDouble:
          DefaultDouble = other.DefaultDouble;
          break;
        case DefaultOneofCase.DefaultBool:
          DefaultBool = other.DefaultBool;
          break;
        case DefaultOneofCase.DefaultInt64:
          DefaultInt64 = other.DefaultInt64;
          break;
        case DefaultOneofCase.DefaultUint64:
          DefaultUint64 = other.DefaultUint64;
          break;
        case DefaultOneofCase.ValuePropertyGroup:
          // If this instance holds a different kind of default, the getter returns null, so a new
          // group is created and the old default is replaced; if it already holds a group, the two
          // are merged field by field.
          if (ValuePropertyGroup == null) {
            ValuePropertyGroup = new global::Norvivio.Bl.Config.PropertyDescriptorGroup();
          }
          ValuePropertyGroup.MergeFrom(other.ValuePropertyGroup);
          break;
      }

      // Unknown fields from both sides are combined rather than one set overwriting the other.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; each tag value packs the
      // field number and wire type, matching the bytes InternalWriteTo writes.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not matched below, including a known field number arriving with a different
            // wire type, are stored as unknown fields and written back later rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Each occurrence of tag 10 appends what it reads, so items accumulate across the whole
          // input.
          case 10: {
            items_.AddEntriesFrom(ref input, _repeated_items_codec);
            break;
          }
          // When several default tags appear in one input, the last one read wins, because each
          // setter replaces the shared value and its case.
          case 162: {
            DefaultString = input.ReadString();
            break;
          }
          case 168: {
            DefaultInt32 = input.ReadInt32();
            break;
          }
          case 177: {
            DefaultDouble = input.ReadDouble();
            break;
          }
          case 184: {
            DefaultBool = input.ReadBool();
            break;
          }
          case 192: {
            DefaultInt64 = input.ReadInt64();
            break;
          }
          case 200: {
            DefaultUint64 = input.ReadUInt64();
            break;
          }
          case 210: {
            // A new group is built and, when the current default is already a group, seeded from
            // it, so repeated occurrences of field 26 merge instead of the last one replacing the
            // rest.
            global::Norvivio.Bl.Config.PropertyDescriptorGroup subBuilder = new global::Norvivio.Bl.Config.PropertyDescriptorGroup();
            if (defaultCase_ == DefaultOneofCase.ValuePropertyGroup) {
              subBuilder.MergeFrom(ValuePropertyGroup);
            }
            input.ReadMessage(subBuilder);
            // Assigning here also sets the case to ValuePropertyGroup, dropping any scalar default
            // read earlier in the input.
            ValuePropertyGroup = subBuilder;
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
