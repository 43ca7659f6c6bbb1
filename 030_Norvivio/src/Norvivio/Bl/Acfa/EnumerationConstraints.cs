/*
 * Holds a Protocol Buffers message with a repeated list of EnumerationConstraintsItem entries and
 * a "default" oneof, which carries one of six scalar values or a PropertyDescriptorGroup. The
 * oneof is kept in two fields, the boxed value default_ and its tag defaultCase_, and every oneof
 * setter rewrites both, so only the member set last survives. CalculateSize and InternalWriteTo
 * walk the fields in the same order, and their results must agree. InternalMergeFrom reads wire
 * tags and sets values through the same properties. Tags it does not recognise go into
 * _unknownFields, which is written back out so that a round trip keeps them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

namespace Norvivio.Bl.Acfa {

  /// <summary>
  /// Ограничения перечисления
  /// </summary>
  public sealed class EnumerationConstraints : pb::IMessage<EnumerationConstraints>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The parser's factory builds an empty instance for each parse, and the parsed data is then
    /// merged into it.
    /// </summary>
    private static readonly pb::MessageParser<EnumerationConstraints> _parser = new pb::MessageParser<EnumerationConstraints>(() => new EnumerationConstraints());
    /// <summary>
    /// Stays null until an unknown tag is read or merged, so hashing, writing and sizing check for
    /// null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EnumerationConstraints> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 selects this message's descriptor from the message types declared in the
      // reflection class.
      get { return global::Norvivio.Bl.Acfa.AcfaServiceReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnumerationConstraints() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnumerationConstraints(EnumerationConstraints other) : this() {
      // The list is cloned, so the copy and the source do not share one list.
      items_ = other.items_.Clone();
      // Only the active oneof member is copied. If the source's case is None, default_ stays null
      // here. The group is cloned rather than assigned, so changing the copy's group cannot change
      // the source.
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
          ValuePropertyGroup = other.ValuePropertyGroup.Clone();
          break;
      }

      // UnknownFieldSet.Clone accepts null, so a source with no unknown fields gives a copy with
      // none.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnumerationConstraints Clone() {
      return new EnumerationConstraints(this);
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 1;
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Acfa.EnumerationConstraintsItem> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::Norvivio.Bl.Acfa.EnumerationConstraintsItem.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Acfa.EnumerationConstraintsItem> items_ = new pbc::RepeatedField<global::Norvivio.Bl.Acfa.EnumerationConstraintsItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Acfa.EnumerationConstraintsItem> Items {
      get { return items_; }
    }

    /// <summary>Field number for the "default_string" field.</summary>
    public const int DefaultStringFieldNumber = 20;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DefaultString {
      // Reading an inactive member gives the type's default, here "", and does not throw. Callers
      // must check DefaultCase to tell an unset value from an empty one.
      get { return defaultCase_ == DefaultOneofCase.DefaultString ? (string) default_ : ""; }
      set {
        // A null string throws, so unlike ValuePropertyGroup a string member cannot clear the
        // oneof by being set to null.
        default_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        defaultCase_ = DefaultOneofCase.DefaultString;
      }
    }

    /// <summary>Field number for the "default_int32" field.</summary>
    public const int DefaultInt32FieldNumber = 21;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DefaultInt32 {
      get { return defaultCase_ == DefaultOneofCase.DefaultInt32 ? (int) default_ : 0; }
      set {
        // Setting any member replaces whatever was stored. For example, DefaultString = "a"
        // followed by DefaultInt32 = 5 leaves DefaultCase as DefaultInt32, and DefaultString then
        // reads "".
        default_ = value;
        defaultCase_ = DefaultOneofCase.DefaultInt32;
      }
    }

    /// <summary>Field number for the "default_double" field.</summary>
    public const int DefaultDoubleFieldNumber = 22;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double DefaultDouble {
      get { return defaultCase_ == DefaultOneofCase.DefaultDouble ? (double) default_ : 0D; }
      set {
        default_ = value;
        defaultCase_ = DefaultOneofCase.DefaultDouble;
      }
    }

    /// <summary>Field number for the "default_bool" field.</summary>
    public const int DefaultBoolFieldNumber = 23;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool DefaultBool {
      get { return defaultCase_ == DefaultOneofCase.DefaultBool ? (bool) default_ : false; }
      set {
        default_ = value;
        defaultCase_ = DefaultOneofCase.DefaultBool;
      }
    }

    /// <summary>Field number for the "default_int64" field.</summary>
    public const int DefaultInt64FieldNumber = 24;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long DefaultInt64 {
      get { return defaultCase_ == DefaultOneofCase.DefaultInt64 ? (long) default_ : 0L; }
      set {
        default_ = value;
        defaultCase_ = DefaultOneofCase.DefaultInt64;
      }
    }

    /// <summary>Field number for the "default_uint64" field.</summary>
    public const int DefaultUint64FieldNumber = 25;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong DefaultUint64 {
      get { return defaultCase_ == DefaultOneofCase.DefaultUint64 ? (ulong) default_ : 0UL; }
      set {
        default_ = value;
        defaultCase_ = DefaultOneofCase.DefaultUint64;
      }
    }

    /// <summary>Field number for the "value_property_group" field.</summary>
    public const int ValuePropertyGroupFieldNumber = 26;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Acfa.PropertyDescriptorGroup ValuePropertyGroup {
      get { return defaultCase_ == DefaultOneofCase.ValuePropertyGroup ? (global::Norvivio.Bl.Acfa.PropertyDescriptorGroup) default_ : null; }
      set {
        default_ = value;
        // Assigning null clears the oneof to None instead of storing a null group.
        defaultCase_ = value == null ? DefaultOneofCase.None : DefaultOneofCase.ValuePropertyGroup;
      }
    }

    /// <summary>
    /// Boxed value of the active oneof member; its runtime type always matches defaultCase_, and
    /// the getters cast it on that basis.
    /// </summary>
    private object default_;
    /// <summary>Enum of possible cases for the "default" oneof.</summary>
    public enum DefaultOneofCase {
      /// <summary>
      /// Each case value equals its field number constant, so a case can be read as the field
      /// number being set.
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
      // Both fields are reset together, so no stale boxed value stays behind after the case is
      // cleared.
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
      // The comparison is bitwise, so two NaNs with the same bits count as equal, and 0.0 and -0.0
      // count as different.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(DefaultDouble, other.DefaultDouble)) return false;
      if (DefaultBool != other.DefaultBool) return false;
      if (DefaultInt64 != other.DefaultInt64) return false;
      if (DefaultUint64 != other.DefaultUint64) return false;
      if (!object.Equals(ValuePropertyGroup, other.ValuePropertyGroup)) return false;
      if (DefaultCase != other.DefaultCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only the active member adds to the hash, which keeps it consistent with Equals.
      int hash = 1;
      hash ^= items_.GetHashCode();
      if (defaultCase_ == DefaultOneofCase.DefaultString) hash ^= DefaultString.GetHashCode();
      if (defaultCase_ == DefaultOneofCase.DefaultInt32) hash ^= DefaultInt32.GetHashCode();
      if (defaultCase_ == DefaultOneofCase.DefaultDouble) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(DefaultDouble);
      if (defaultCase_ == DefaultOneofCase.DefaultBool) hash ^= DefaultBool.GetHashCode();
      if (defaultCase_ == DefaultOneofCase.DefaultInt64) hash ^= DefaultInt64.GetHashCode();
      if (defaultCase_ == DefaultOneofCase.DefaultUint64) hash ^= DefaultUint64.GetHashCode();
      if (defaultCase_ == DefaultOneofCase.ValuePropertyGroup) hash ^= ValuePropertyGroup.GetHashCode();
      // Mixing in the case number keeps DefaultInt32 = 0 from hashing like an unset oneof,
      // matching the case check in Equals.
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
      // WriteRawMessage leads to InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each item is written under tag 10, which is field 1 with wire type 2 (1<<3|2), as a
      // length-prefixed message.
      items_.WriteTo(ref output, _repeated_items_codec);
      if (defaultCase_ == DefaultOneofCase.DefaultString) {
        // The bytes 162,1 are the two-byte varint of tag 162, which is field 20 with wire type 2
        // (20<<3|2). Every field number here from 16 up needs a two-byte tag.
        output.WriteRawTag(162, 1);
        output.WriteString(DefaultString);
      }
      if (defaultCase_ == DefaultOneofCase.DefaultInt32) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(DefaultInt32);
      }
      if (defaultCase_ == DefaultOneofCase.DefaultDouble) {
        // Tag 177 is 22<<3|1, wire type 1, a fixed 64-bit value. The other scalar tags, 168, 184,
        // 192 and 200, use wire type 0, a varint.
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
      // Unknown fields are written last, after the known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match the bytes InternalWriteTo produces, because the output buffer is sized from
      // this result.
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      if (defaultCase_ == DefaultOneofCase.DefaultString) {
        // The constant 2 counts the two-byte tag, and ComputeStringSize adds the length prefix and
        // the UTF-8 bytes.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(DefaultString);
      }
      if (defaultCase_ == DefaultOneofCase.DefaultInt32) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DefaultInt32);
      }
      if (defaultCase_ == DefaultOneofCase.DefaultDouble) {
        // A double is always 8 bytes on the wire, and a bool is always 1 byte.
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
      // Items are appended, not replaced. Merging a source with 2 items into a target with 3
      // leaves 5.
      items_.Add(other.items_);
      // A scalar member in the source overwrites whatever this instance holds, even a different
      // case. If the source's case is None, this instance's oneof is left unchanged.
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
          // The getter returns null when another case is active, so a group in the source replaces
          // any scalar here. An existing group is merged field by field instead.
          if (ValuePropertyGroup == null) {
            ValuePropertyGroup = new global::Norvivio.Bl.Acfa.PropertyDescriptorGroup();
          }
          ValuePropertyGroup.MergeFrom(other.ValuePropertyGroup);
          break;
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
            // Unrecognised tags are kept, not dropped, so writing the message out again still
            // emits them.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // AddEntriesFrom appends to the list, so repeated occurrences of tag 10 all end up in
            // items_.
            items_.AddEntriesFrom(ref input, _repeated_items_codec);
            break;
          }
          case 162: {
            // A later occurrence of any oneof tag overwrites an earlier one, even one of another
            // member, because each goes through its setter.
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
            global::Norvivio.Bl.Acfa.PropertyDescriptorGroup subBuilder = new global::Norvivio.Bl.Acfa.PropertyDescriptorGroup();
            // If the oneof already holds a group, the new group is merged onto a copy of the old
            // one. Two occurrences of tag 210 therefore combine instead of the last one winning.
            if (defaultCase_ == DefaultOneofCase.ValuePropertyGroup) {
              subBuilder.MergeFrom(ValuePropertyGroup);
            }
            input.ReadMessage(subBuilder);
            // Assigning through the setter switches the case to ValuePropertyGroup.
            ValuePropertyGroup = subBuilder;
            break;
          }
        }
      }
    }
  }
}

#endregion


#pragma warning restore 1591, 0612, 3021, 8981
