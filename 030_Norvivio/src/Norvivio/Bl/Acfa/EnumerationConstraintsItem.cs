/*
 * Defines a protobuf message that carries a name, two repeated lists of PropertyDescriptor entries
 * (traits and properties), and one value of exactly one kind: string, 32- or 64-bit signed
 * integer, unsigned 64-bit integer, double, bool, or a nested PropertyDescriptorGroup. That value
 * is kept as one boxed object plus a case enum, so setting any value accessor replaces whatever
 * kind was stored before. Binary reading goes from MergeFrom(CodedInputStream) into
 * InternalMergeFrom, and writing goes from WriteTo into InternalWriteTo; CalculateSize must count
 * exactly the bytes InternalWriteTo emits. Fields with tags this class does not recognise are kept
 * in an unknown-field set and written back out, so they survive a read and rewrite.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Acfa {
#region Messages
//Norvivio.Bl.Acfa.EnumerationConstraintsItem
public sealed class EnumerationConstraintsItem : pb::IMessage<EnumerationConstraintsItem>, pb::IBufferMessage
{
    /// <summary>
    /// Shared parser; each parse starts from a fresh empty instance made by the factory lambda.
    /// </summary>
    private static readonly pb::MessageParser<EnumerationConstraintsItem> _parser = new pb::MessageParser<EnumerationConstraintsItem>(() => new EnumerationConstraintsItem());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EnumerationConstraintsItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 selects the third message type in the service's file descriptor, so it depends on
      // the order in which messages are declared there.
      get { return global::Norvivio.Bl.Acfa.AcfaServiceReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    /// <summary>
    /// Holds fields with unrecognised tags; it stays null until one is read or merged in, and is
    /// checked for null before writing, sizing or hashing.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnumerationConstraintsItem() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnumerationConstraintsItem(EnumerationConstraintsItem other) : this() {
      name_ = other.name_;
      traits_ = other.traits_.Clone();
      properties_ = other.properties_.Clone();
      // Only the active case is copied; assigning through the property also sets valueCase_, so
      // the copy reports the same ValueCase.
      switch (other.ValueCase) {
        case ValueOneofCase.ValueString:
          ValueString = other.ValueString;
          break;
        case ValueOneofCase.ValueInt32:
          ValueInt32 = other.ValueInt32;
          break;
        case ValueOneofCase.ValueDouble:
          ValueDouble = other.ValueDouble;
          break;
        case ValueOneofCase.ValueBool:
          ValueBool = other.ValueBool;
          break;
        case ValueOneofCase.ValueInt64:
          ValueInt64 = other.ValueInt64;
          break;
        case ValueOneofCase.ValueUint64:
          ValueUint64 = other.ValueUint64;
          break;
        case ValueOneofCase.ValuePropertyGroup:
          ValuePropertyGroup = other.ValuePropertyGroup.Clone();
          break;
      }
      
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnumerationConstraintsItem Clone() {
      return new EnumerationConstraintsItem(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    /// <summary>
    /// Starts empty and the setter rejects null, so Name is never null; an empty name counts as
    /// unset and is not written.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "value_string" field.</summary>
    public const int ValueStringFieldNumber = 20;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ValueString {
      // Reading an accessor for a kind that is not active returns that kind's default instead of
      // failing, e.g. ValueString reads as empty while ValueInt32 is set.
      get { return valueCase_ == ValueOneofCase.ValueString ? (string) value_ : ""; }
      set {
        // CheckNotNull throws on null, so the case can never be ValueString with a null payload.
        value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        valueCase_ = ValueOneofCase.ValueString;
      }
    }

    /// <summary>Field number for the "value_int32" field.</summary>
    public const int ValueInt32FieldNumber = 21;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ValueInt32 {
      get { return valueCase_ == ValueOneofCase.ValueInt32 ? (int) value_ : 0; }
      set {
        // Assigning any value, even 0, makes this the active case; that is how a deliberate zero
        // differs from None.
        value_ = value;
        valueCase_ = ValueOneofCase.ValueInt32;
      }
    }

    /// <summary>Field number for the "value_double" field.</summary>
    public const int ValueDoubleFieldNumber = 22;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double ValueDouble {
      get { return valueCase_ == ValueOneofCase.ValueDouble ? (double) value_ : 0D; }
      set {
        value_ = value;
        valueCase_ = ValueOneofCase.ValueDouble;
      }
    }

    /// <summary>Field number for the "value_bool" field.</summary>
    public const int ValueBoolFieldNumber = 23;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ValueBool {
      get { return valueCase_ == ValueOneofCase.ValueBool ? (bool) value_ : false; }
      set {
        value_ = value;
        valueCase_ = ValueOneofCase.ValueBool;
      }
    }

    /// <summary>Field number for the "value_int64" field.</summary>
    public const int ValueInt64FieldNumber = 24;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ValueInt64 {
      get { return valueCase_ == ValueOneofCase.ValueInt64 ? (long) value_ : 0L; }
      set {
        value_ = value;
        valueCase_ = ValueOneofCase.ValueInt64;
      }
    }

    /// <summary>Field number for the "value_uint64" field.</summary>
    public const int ValueUint64FieldNumber = 25;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong ValueUint64 {
      get { return valueCase_ == ValueOneofCase.ValueUint64 ? (ulong) value_ : 0UL; }
      set {
        value_ = value;
        valueCase_ = ValueOneofCase.ValueUint64;
      }
    }

    /// <summary>Field number for the "value_property_group" field.</summary>
    public const int ValuePropertyGroupFieldNumber = 26;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Acfa.PropertyDescriptorGroup ValuePropertyGroup {
      get { return valueCase_ == ValueOneofCase.ValuePropertyGroup ? (global::Norvivio.Bl.Acfa.PropertyDescriptorGroup) value_ : null; }
      set {
        value_ = value;
        // Assigning null clears the value to None rather than storing a null group, unlike the
        // string setter, which throws.
        valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.ValuePropertyGroup;
      }
    }

    /// <summary>Field number for the "traits" field.</summary>
    public const int TraitsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (length-delimited): 2 &lt;&lt; 3 | 2 = 18.
    /// </summary>
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Acfa.PropertyDescriptor> _repeated_traits_codec
        = pb::FieldCodec.ForMessage(18, global::Norvivio.Bl.Acfa.PropertyDescriptor.Parser);
    /// <summary>
    /// Readonly with no setter, so callers add or remove entries in place on this one list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Acfa.PropertyDescriptor> traits_ = new pbc::RepeatedField<global::Norvivio.Bl.Acfa.PropertyDescriptor>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Acfa.PropertyDescriptor> Traits {
      get { return traits_; }
    }

    /// <summary>Field number for the "properties" field.</summary>
    public const int PropertiesFieldNumber = 50;
    /// <summary>
    /// Tag 402 is field 50, length-delimited: 50 &lt;&lt; 3 | 2 = 402, which takes two varint bytes
    /// on the wire.
    /// </summary>
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Acfa.PropertyDescriptor> _repeated_properties_codec
        = pb::FieldCodec.ForMessage(402, global::Norvivio.Bl.Acfa.PropertyDescriptor.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Acfa.PropertyDescriptor> properties_ = new pbc::RepeatedField<global::Norvivio.Bl.Acfa.PropertyDescriptor>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Acfa.PropertyDescriptor> Properties {
      get { return properties_; }
    }

    /// <summary>
    /// Boxed payload of whichever case is active; it only has meaning together with valueCase_, and
    /// each getter casts it according to that case.
    /// </summary>
    private object value_;
    /// <summary>Enum of possible cases for the "value" oneof.</summary>
    public enum ValueOneofCase {
      /// <summary>
      /// Each case value equals its field number, with None as 0.
      /// </summary>
      None = 0,
      ValueString = 20,
      ValueInt32 = 21,
      ValueDouble = 22,
      ValueBool = 23,
      ValueInt64 = 24,
      ValueUint64 = 25,
      ValuePropertyGroup = 26,
    }
    private ValueOneofCase valueCase_ = ValueOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ValueOneofCase ValueCase {
      get { return valueCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearValue() {
      // Resets both the case and the payload, so the getters return defaults and nothing from the
      // old value is written.
      valueCase_ = ValueOneofCase.None;
      value_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EnumerationConstraintsItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EnumerationConstraintsItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The getters return defaults for inactive cases, so an item with ValueInt32 set to 0 and an
      // item with no value pass every check here; the ValueCase comparison further down is what
      // separates them.
      if (Name != other.Name) return false;
      if (ValueString != other.ValueString) return false;
      if (ValueInt32 != other.ValueInt32) return false;
      // Doubles are compared by bit pattern, so a NaN equals an identical NaN and 0.0 differs from
      // -0.0, which keeps equality consistent with the hash.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(ValueDouble, other.ValueDouble)) return false;
      if (ValueBool != other.ValueBool) return false;
      if (ValueInt64 != other.ValueInt64) return false;
      if (ValueUint64 != other.ValueUint64) return false;
      // object.Equals handles either group being null before it defers to the group's own Equals.
      if (!object.Equals(ValuePropertyGroup, other.ValuePropertyGroup)) return false;
      if(!traits_.Equals(other.traits_)) return false;
      if(!properties_.Equals(other.properties_)) return false;
      if (ValueCase != other.ValueCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Fields are combined with XOR; only the active payload contributes, plus the case number
      // itself, so equal messages always get equal hashes.
      int hash = 1;
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (valueCase_ == ValueOneofCase.ValueString) hash ^= ValueString.GetHashCode();
      if (valueCase_ == ValueOneofCase.ValueInt32) hash ^= ValueInt32.GetHashCode();
      if (valueCase_ == ValueOneofCase.ValueDouble) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(ValueDouble);
      if (valueCase_ == ValueOneofCase.ValueBool) hash ^= ValueBool.GetHashCode();
      if (valueCase_ == ValueOneofCase.ValueInt64) hash ^= ValueInt64.GetHashCode();
      if (valueCase_ == ValueOneofCase.ValueUint64) hash ^= ValueUint64.GetHashCode();
      if (valueCase_ == ValueOneofCase.ValuePropertyGroup) hash ^= ValuePropertyGroup.GetHashCode();
      hash ^= traits_.GetHashCode();
      hash ^= properties_.GetHashCode();
      hash ^= (int) valueCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text meant for diagnostics.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the work to InternalWriteTo through the buffer-based writer.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in ascending field-number order: name, traits, the value, properties,
      // then unknown fields. Tag 10 is field 1, length-delimited.
      if (Name.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      traits_.WriteTo(ref output, _repeated_traits_codec);
      if (valueCase_ == ValueOneofCase.ValueString) {
        // Field 20 with wire type 2 gives tag 162, whose varint form is the two bytes 162, 1 (low
        // seven bits 34 plus the continuation bit 128, then 1 for the next 128).
        output.WriteRawTag(162, 1);
        output.WriteString(ValueString);
      }
      if (valueCase_ == ValueOneofCase.ValueInt32) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(ValueInt32);
      }
      if (valueCase_ == ValueOneofCase.ValueDouble) {
        // Tag 177 is field 22 with wire type 1, a fixed 64-bit value.
        output.WriteRawTag(177, 1);
        output.WriteDouble(ValueDouble);
      }
      if (valueCase_ == ValueOneofCase.ValueBool) {
        output.WriteRawTag(184, 1);
        output.WriteBool(ValueBool);
      }
      if (valueCase_ == ValueOneofCase.ValueInt64) {
        output.WriteRawTag(192, 1);
        output.WriteInt64(ValueInt64);
      }
      if (valueCase_ == ValueOneofCase.ValueUint64) {
        output.WriteRawTag(200, 1);
        output.WriteUInt64(ValueUint64);
      }
      if (valueCase_ == ValueOneofCase.ValuePropertyGroup) {
        // Tag 210 is field 26, length-delimited; WriteMessage writes the group's length ahead of
        // its bytes.
        output.WriteRawTag(210, 1);
        output.WriteMessage(ValuePropertyGroup);
      }
      properties_.WriteTo(ref output, _repeated_properties_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match InternalWriteTo byte for byte, because any message embedding this one uses this
      // number as its length prefix.
      int size = 0;
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (valueCase_ == ValueOneofCase.ValueString) {
        // The 2 covers the two-byte tag of every value field, since numbers 20 to 26 all need two
        // varint bytes; the string size already includes its length prefix.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ValueString);
      }
      if (valueCase_ == ValueOneofCase.ValueInt32) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ValueInt32);
      }
      if (valueCase_ == ValueOneofCase.ValueDouble) {
        // A double always takes 8 fixed bytes and a bool one varint byte, so no computation is
        // needed.
        size += 2 + 8;
      }
      if (valueCase_ == ValueOneofCase.ValueBool) {
        size += 2 + 1;
      }
      if (valueCase_ == ValueOneofCase.ValueInt64) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(ValueInt64);
      }
      if (valueCase_ == ValueOneofCase.ValueUint64) {
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(ValueUint64);
      }
      if (valueCase_ == ValueOneofCase.ValuePropertyGroup) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ValuePropertyGroup);
      }
      // The codecs count each entry's tag and length prefix as well as its body.
      size += traits_.CalculateSize(_repeated_traits_codec);
      size += properties_.CalculateSize(_repeated_properties_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EnumerationConstraintsItem other) {
      // Merging null changes nothing.
      if (other == null) {
        return;
      }
      // An empty name in other counts as unset and does not overwrite a name already here.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      // Repeated entries are appended rather than replaced, so merging the same item twice doubles
      // both lists.
      traits_.Add(other.traits_);
      properties_.Add(other.properties_);
      // A scalar or string kind in other replaces whatever kind is active here.
      switch (other.ValueCase) {
        case ValueOneofCase.ValueString:
          ValueString = other.ValueString;
          break;
        case ValueOneofCase.ValueInt32:
          ValueInt32 = other.ValueInt32;
          break;
        case ValueOneofCase.ValueDouble:
          ValueDouble = other.ValueDouble;
          break;
        case ValueOneofCase.ValueBool:
          ValueBool = other.ValueBool;
          break;
        case ValueOneofCase.ValueInt64:
          ValueInt64 = other.ValueInt64;
          break;
        case ValueOneofCase.ValueUint64:
          ValueUint64 = other.ValueUint64;
          break;
        case ValueOneofCase.ValuePropertyGroup:
          // The getter returns null unless a group is active here, so a new group is created when
          // this item holds another kind or none; otherwise the existing group is merged into
          // field by field.
          if (ValuePropertyGroup == null) {
            ValuePropertyGroup = new global::Norvivio.Bl.Acfa.PropertyDescriptorGroup();
          }
          ValuePropertyGroup.MergeFrom(other.ValuePropertyGroup);
          break;
      }
      
      // Unknown fields from both sides are combined.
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
            // Unrecognised tags are kept so they can be written back unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Name = input.ReadString();
            break;
          }
          case 18: {
            // AddEntriesFrom appends, so every occurrence of tag 18 in the input adds to the list.
            traits_.AddEntriesFrom(ref input, _repeated_traits_codec);
            break;
          }
          case 162: {
            // Each value tag read overwrites any earlier value, so when the input holds several,
            // the last one wins.
            ValueString = input.ReadString();
            break;
          }
          case 168: {
            ValueInt32 = input.ReadInt32();
            break;
          }
          case 177: {
            ValueDouble = input.ReadDouble();
            break;
          }
          case 184: {
            ValueBool = input.ReadBool();
            break;
          }
          case 192: {
            ValueInt64 = input.ReadInt64();
            break;
          }
          case 200: {
            ValueUint64 = input.ReadUInt64();
            break;
          }
          case 210: {
            global::Norvivio.Bl.Acfa.PropertyDescriptorGroup subBuilder = new global::Norvivio.Bl.Acfa.PropertyDescriptorGroup();
            // When a group is already active, its contents go into the new builder first, so a
            // second occurrence of tag 210 merges with the first instead of replacing it.
            if (valueCase_ == ValueOneofCase.ValuePropertyGroup) {
              subBuilder.MergeFrom(ValuePropertyGroup);
            }
            input.ReadMessage(subBuilder);
            // Assigning the builder also sets the case to ValuePropertyGroup, replacing any scalar
            // value read earlier.
            ValuePropertyGroup = subBuilder;
            break;
          }
          case 402: {
            properties_.AddEntriesFrom(ref input, _repeated_properties_codec);
            break;
          }
        }
      }
    }

  }

#endregion

}
#endregion Designer generated code
