/*
 * Defines two protobuf message classes for configuration data. Property is a tree node: an id, a
 * readonly flag, at most one typed value out of eight kinds, and a list of child Property nodes.
 * RangeConstraint holds an optional lower and an optional upper bound, each stored as either an
 * int or a double. Each class reads itself with MergeFrom(CodedInputStream), writes itself with
 * WriteTo, and needs CalculateSize to match WriteTo byte for byte, because that size becomes the
 * length prefix when the message is nested. Each oneof keeps its value in one object field plus a
 * case enum, and fields the parser does not recognise are kept and written back out last.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Config {

#region Messages
/// <summary>
/// Property nests itself through the repeated properties field, so one message can carry a whole
/// tree of settings, and every tree operation (copy, equality, hash, size, write, merge) walks it
/// recursively.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class Property : pb::IMessage<Property> {
  /// <summary>
  /// The parser is shared and static; each parse calls the factory lambda to get a fresh empty
  /// Property and then merges the input bytes into it.
  /// </summary>
  private static readonly pb::MessageParser<Property> _parser = new pb::MessageParser<Property>(() => new Property());
  /// <summary>
  /// Stays null until a field with an unrecognised tag is read or merged in; every use below checks
  /// for null or goes through UnknownFieldSet helpers that accept null.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<Property> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 in the file descriptor's message list belongs to Property and index 1 to
    // RangeConstraint, so reordering the messages there would pair each class with the wrong
    // descriptor.
    get { return global::Norvivio.Bl.Config.ConfigurationServiceReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Property() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Property(Property other) : this() {
    // Strings and booleans can be assigned directly, but the child list, the message-typed oneof
    // members and the unknown fields are cloned below, so the copy shares no mutable state with
    // the source.
    id_ = other.id_;
    readonly_ = other.readonly_;
    properties_ = other.properties_.Clone();
    // The copy goes through the public setters so that valueCase_ is set along with value_; a
    // source whose case is None matches no branch, and the new object keeps its default of None.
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
      case ValueOneofCase.ValueRectangle:
        ValueRectangle = other.ValueRectangle.Clone();
        break;
      case ValueOneofCase.ValuePolyline:
        ValuePolyline = other.ValuePolyline.Clone();
        break;
      case ValueOneofCase.ValueMask:
        ValueMask = other.ValueMask.Clone();
        break;
      case ValueOneofCase.ValueHsvColorRange:
        ValueHsvColorRange = other.ValueHsvColorRange.Clone();
        break;
    }

    // The source's unknown fields are cloned too, so a copied message re-emits them just like the
    // original.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Property Clone() {
    return new Property(this);
  }

  /// <summary>Field number for the "id" field.</summary>
  public const int IdFieldNumber = 1;
  /// <summary>
  /// Starts as an empty string instead of null, so Id.Length checks elsewhere never need a null
  /// guard; the setter below keeps it that way by rejecting null.
  /// </summary>
  private string id_ = "";
  /// <summary>
  /// уникальный идентификатор объекта
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Id {
    get { return id_; }
    set {
      id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "readonly" field.</summary>
  public const int ReadonlyFieldNumber = 2;
  private bool readonly_;
  /// <summary>
  /// доступно только для чтения
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Readonly {
    get { return readonly_; }
    set {
      readonly_ = value;
    }
  }

  /// <summary>Field number for the "value_string" field.</summary>
  public const int ValueStringFieldNumber = 20;

  /// <summary>Field number for the "value_int32" field.</summary>
  public const int ValueInt32FieldNumber = 21;

  /// <summary>Field number for the "value_double" field.</summary>
  public const int ValueDoubleFieldNumber = 22;

  /// <summary>Field number for the "value_bool" field.</summary>
  public const int ValueBoolFieldNumber = 23;

  /// <summary>Field number for the "value_rectangle" field.</summary>
  public const int ValueRectangleFieldNumber = 24;

  /// <summary>Field number for the "value_polyline" field.</summary>
  public const int ValuePolylineFieldNumber = 25;

  /// <summary>Field number for the "value_mask" field.</summary>
  public const int ValueMaskFieldNumber = 26;

  /// <summary>Field number for the "value_hsv_color_range" field.</summary>
  public const int ValueHsvColorRangeFieldNumber = 27;
  /// <summary>
  /// One storage slot is shared by all eight value members; it holds a boxed int, double or bool, a
  /// string, or a nested message, and valueCase_ says which one, so it is only valid to read it
  /// through the typed getters.
  /// </summary>
  private object value_;
  /// <summary>Enum of possible cases for the "value" oneof.</summary>
  public enum ValueOneofCase {
    None = 0,
    ValueString = 20,
    ValueInt32 = 21,
    ValueDouble = 22,
    ValueBool = 23,
    ValueRectangle = 24,
    ValuePolyline = 25,
    ValueMask = 26,
    ValueHsvColorRange = 27,
  }
  /// <summary>
  /// The enum values match the field numbers (20 to 27), which is why GetHashCode can fold the case
  /// in as a plain int.
  /// </summary>
  private ValueOneofCase valueCase_ = ValueOneofCase.None;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string ValueString {
    // Reading a member that is not the active one returns its default and does not throw; for
    // example, after ValueInt32 = 5, ValueString returns "".
    get { return valueCase_ == ValueOneofCase.ValueString ? (string) value_ : ""; }
    set {
      // A null string is rejected here, so the string case never holds null; this setter also
      // discards whatever other member was active.
      value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      valueCase_ = ValueOneofCase.ValueString;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int ValueInt32 {
    get { return valueCase_ == ValueOneofCase.ValueInt32 ? (int) value_ : 0; }
    set {
      value_ = value;
      valueCase_ = ValueOneofCase.ValueInt32;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public double ValueDouble {
    get { return valueCase_ == ValueOneofCase.ValueDouble ? (double) value_ : 0D; }
    set {
      value_ = value;
      valueCase_ = ValueOneofCase.ValueDouble;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool ValueBool {
    get { return valueCase_ == ValueOneofCase.ValueBool ? (bool) value_ : false; }
    set {
      value_ = value;
      valueCase_ = ValueOneofCase.ValueBool;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Norvivio.Bl.Primitive.Rectangle ValueRectangle {
    get { return valueCase_ == ValueOneofCase.ValueRectangle ? (global::Norvivio.Bl.Primitive.Rectangle) value_ : null; }
    set {
      value_ = value;
      // Unlike the string setter, assigning null to a message member does not throw; it sets the
      // case to None, which has the same effect as ClearValue.
      valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.ValueRectangle;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Norvivio.Bl.Primitive.Polyline ValuePolyline {
    get { return valueCase_ == ValueOneofCase.ValuePolyline ? (global::Norvivio.Bl.Primitive.Polyline) value_ : null; }
    set {
      value_ = value;
      valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.ValuePolyline;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Norvivio.Bl.Primitive.Mask ValueMask {
    get { return valueCase_ == ValueOneofCase.ValueMask ? (global::Norvivio.Bl.Primitive.Mask) value_ : null; }
    set {
      value_ = value;
      valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.ValueMask;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Norvivio.Bl.Primitive.HsvColorRange ValueHsvColorRange {
    get { return valueCase_ == ValueOneofCase.ValueHsvColorRange ? (global::Norvivio.Bl.Primitive.HsvColorRange) value_ : null; }
    set {
      value_ = value;
      valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.ValueHsvColorRange;
    }
  }

  /// <summary>Field number for the "properties" field.</summary>
  public const int PropertiesFieldNumber = 50;
  /// <summary>
  /// Each child is written with tag 402, which is field 50 shifted left by three with wire type 2
  /// (length-delimited), followed by its length and bytes.
  /// </summary>
  private static readonly pb::FieldCodec<global::Norvivio.Bl.Config.Property> _repeated_properties_codec
      = pb::FieldCodec.ForMessage(402, global::Norvivio.Bl.Config.Property.Parser);
  /// <summary>
  /// The field is readonly and created eagerly, so Properties is never null; callers change the
  /// list in place instead of replacing it.
  /// </summary>
  private readonly pbc::RepeatedField<global::Norvivio.Bl.Config.Property> properties_ = new pbc::RepeatedField<global::Norvivio.Bl.Config.Property>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::Norvivio.Bl.Config.Property> Properties {
    get { return properties_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ValueOneofCase ValueCase {
    get { return valueCase_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearValue() {
    // The case is reset together with the slot, so the getters go back to returning defaults.
    valueCase_ = ValueOneofCase.None;
    value_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as Property);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(Property other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Members are compared one field at a time and the first difference returns false; the
    // comparison recurses into nested messages and the child list.
    if (Id != other.Id) return false;
    if (Readonly != other.Readonly) return false;
    // Each getter returns its default when inactive, so these comparisons alone cannot tell an
    // explicit ValueInt32 = 0 from no value; the ValueCase check further down is what separates
    // those two.
    if (ValueString != other.ValueString) return false;
    if (ValueInt32 != other.ValueInt32) return false;
    // Doubles are compared by their bit patterns, so two NaNs with the same bits count as equal,
    // while 0.0 and -0.0 differ.
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(ValueDouble, other.ValueDouble)) return false;
    if (ValueBool != other.ValueBool) return false;
    if (!object.Equals(ValueRectangle, other.ValueRectangle)) return false;
    if (!object.Equals(ValuePolyline, other.ValuePolyline)) return false;
    if (!object.Equals(ValueMask, other.ValueMask)) return false;
    if (!object.Equals(ValueHsvColorRange, other.ValueHsvColorRange)) return false;
    if(!properties_.Equals(other.properties_)) return false;
    // Without this check, a message holding ValueBool = false would equal one holding no value at
    // all.
    if (ValueCase != other.ValueCase) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Only active or non-default members are XORed in, which keeps the hash consistent with
    // Equals; folding in valueCase_ also separates an explicit zero from an unset value.
    int hash = 1;
    if (Id.Length != 0) hash ^= Id.GetHashCode();
    if (Readonly != false) hash ^= Readonly.GetHashCode();
    if (valueCase_ == ValueOneofCase.ValueString) hash ^= ValueString.GetHashCode();
    if (valueCase_ == ValueOneofCase.ValueInt32) hash ^= ValueInt32.GetHashCode();
    if (valueCase_ == ValueOneofCase.ValueDouble) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(ValueDouble);
    if (valueCase_ == ValueOneofCase.ValueBool) hash ^= ValueBool.GetHashCode();
    if (valueCase_ == ValueOneofCase.ValueRectangle) hash ^= ValueRectangle.GetHashCode();
    if (valueCase_ == ValueOneofCase.ValuePolyline) hash ^= ValuePolyline.GetHashCode();
    if (valueCase_ == ValueOneofCase.ValueMask) hash ^= ValueMask.GetHashCode();
    if (valueCase_ == ValueOneofCase.ValueHsvColorRange) hash ^= ValueHsvColorRange.GetHashCode();
    hash ^= properties_.GetHashCode();
    hash ^= (int) valueCase_;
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
    // Fields are written in field-number order, and those holding their default (empty Id, false
    // Readonly) are left out entirely; a reader then gets those same defaults back.
    if (Id.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(Id);
    }
    if (Readonly != false) {
      output.WriteRawTag(16);
      output.WriteBool(Readonly);
    }
    if (valueCase_ == ValueOneofCase.ValueString) {
      // Field 20 with wire type 2 gives tag 162, which does not fit in one varint byte, so it is
      // emitted as the two bytes 162 and 1; the other value tags follow the same pattern (168,
      // 177, 184, 194, 202, 210, 218).
      output.WriteRawTag(162, 1);
      output.WriteString(ValueString);
    }
    if (valueCase_ == ValueOneofCase.ValueInt32) {
      output.WriteRawTag(168, 1);
      output.WriteInt32(ValueInt32);
    }
    if (valueCase_ == ValueOneofCase.ValueDouble) {
      // Wire type 1 means a fixed eight-byte little-endian value, which is why tag 177 is 22×8+1
      // and why CalculateSize counts 2 + 8 for it.
      output.WriteRawTag(177, 1);
      output.WriteDouble(ValueDouble);
    }
    if (valueCase_ == ValueOneofCase.ValueBool) {
      output.WriteRawTag(184, 1);
      output.WriteBool(ValueBool);
    }
    if (valueCase_ == ValueOneofCase.ValueRectangle) {
      output.WriteRawTag(194, 1);
      output.WriteMessage(ValueRectangle);
    }
    if (valueCase_ == ValueOneofCase.ValuePolyline) {
      output.WriteRawTag(202, 1);
      output.WriteMessage(ValuePolyline);
    }
    if (valueCase_ == ValueOneofCase.ValueMask) {
      output.WriteRawTag(210, 1);
      output.WriteMessage(ValueMask);
    }
    if (valueCase_ == ValueOneofCase.ValueHsvColorRange) {
      output.WriteRawTag(218, 1);
      output.WriteMessage(ValueHsvColorRange);
    }
    // Children are written after the oneof, each with its own tag and length prefix; an empty list
    // writes nothing.
    properties_.WriteTo(output, _repeated_properties_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Id.Length != 0) {
      // Each term is tag bytes plus payload: one tag byte for fields 1 and 2 and two for fields 20
      // and above, mirroring exactly what WriteTo emits.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
    }
    if (Readonly != false) {
      // A true bool costs one tag byte plus one varint byte.
      size += 1 + 1;
    }
    if (valueCase_ == ValueOneofCase.ValueString) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(ValueString);
    }
    if (valueCase_ == ValueOneofCase.ValueInt32) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(ValueInt32);
    }
    if (valueCase_ == ValueOneofCase.ValueDouble) {
      // Two tag bytes plus eight fixed bytes, whatever the double's value.
      size += 2 + 8;
    }
    if (valueCase_ == ValueOneofCase.ValueBool) {
      size += 2 + 1;
    }
    if (valueCase_ == ValueOneofCase.ValueRectangle) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(ValueRectangle);
    }
    if (valueCase_ == ValueOneofCase.ValuePolyline) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(ValuePolyline);
    }
    if (valueCase_ == ValueOneofCase.ValueMask) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(ValueMask);
    }
    if (valueCase_ == ValueOneofCase.ValueHsvColorRange) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(ValueHsvColorRange);
    }
    // Includes, for every child, its tag bytes, its length prefix and its own recursively computed
    // size.
    size += properties_.CalculateSize(_repeated_properties_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(Property other) {
    if (other == null) {
      return;
    }
    // An empty Id or a false Readonly in the source is treated as unset and does not overwrite
    // this message, so merging can never clear the id or turn readonly back off.
    if (other.Id.Length != 0) {
      Id = other.Id;
    }
    if (other.Readonly != false) {
      Readonly = other.Readonly;
    }
    // The source's children are appended after the existing ones; duplicates are kept, and the
    // list is never replaced.
    properties_.Add(other.properties_);
    // If the source has no value (None), this message keeps its own; a scalar in the source
    // replaces whatever member was active here.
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
      case ValueOneofCase.ValueRectangle:
        // The getter returns null whenever another member is active, so a new Rectangle is created
        // and the case switches to it; only a Rectangle already held here gets the source's fields
        // merged into it.
        if (ValueRectangle == null) {
          ValueRectangle = new global::Norvivio.Bl.Primitive.Rectangle();
        }
        ValueRectangle.MergeFrom(other.ValueRectangle);
        break;
      case ValueOneofCase.ValuePolyline:
        if (ValuePolyline == null) {
          ValuePolyline = new global::Norvivio.Bl.Primitive.Polyline();
        }
        ValuePolyline.MergeFrom(other.ValuePolyline);
        break;
      case ValueOneofCase.ValueMask:
        if (ValueMask == null) {
          ValueMask = new global::Norvivio.Bl.Primitive.Mask();
        }
        ValueMask.MergeFrom(other.ValueMask);
        break;
      case ValueOneofCase.ValueHsvColorRange:
        if (ValueHsvColorRange == null) {
          ValueHsvColorRange = new global::Norvivio.Bl.Primitive.HsvColorRange();
        }
        ValueHsvColorRange.MergeFrom(other.ValueHsvColorRange);
        break;
    }

    // Unknown fields from both messages are combined, so data this code cannot interpret survives
    // the merge.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop; tags arrive as whole varint
    // values, so a two-byte tag such as 162 is matched as one number.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag not listed, including a known field number arriving with an unexpected wire
          // type, is kept in the unknown-field set rather than rejected.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          Id = input.ReadString();
          break;
        }
        case 16: {
          Readonly = input.ReadBool();
          break;
        }
        // A scalar appearing more than once in the input ends up with the last value read; each
        // read also replaces any other oneof member read before it.
        case 162: {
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
        // If a Rectangle is already active, its contents are copied into the new instance before
        // reading, so repeated occurrences of field 24 merge rather than replace; if another
        // member was active, the new one starts empty and takes over.
        case 194: {
          global::Norvivio.Bl.Primitive.Rectangle subBuilder = new global::Norvivio.Bl.Primitive.Rectangle();
          if (valueCase_ == ValueOneofCase.ValueRectangle) {
            subBuilder.MergeFrom(ValueRectangle);
          }
          input.ReadMessage(subBuilder);
          ValueRectangle = subBuilder;
          break;
        }
        case 202: {
          global::Norvivio.Bl.Primitive.Polyline subBuilder = new global::Norvivio.Bl.Primitive.Polyline();
          if (valueCase_ == ValueOneofCase.ValuePolyline) {
            subBuilder.MergeFrom(ValuePolyline);
          }
          input.ReadMessage(subBuilder);
          ValuePolyline = subBuilder;
          break;
        }
        case 210: {
          global::Norvivio.Bl.Primitive.Mask subBuilder = new global::Norvivio.Bl.Primitive.Mask();
          if (valueCase_ == ValueOneofCase.ValueMask) {
            subBuilder.MergeFrom(ValueMask);
          }
          input.ReadMessage(subBuilder);
          ValueMask = subBuilder;
          break;
        }
        case 218: {
          global::Norvivio.Bl.Primitive.HsvColorRange subBuilder = new global::Norvivio.Bl.Primitive.HsvColorRange();
          if (valueCase_ == ValueOneofCase.ValueHsvColorRange) {
            subBuilder.MergeFrom(ValueHsvColorRange);
          }
          input.ReadMessage(subBuilder);
          ValueHsvColorRange = subBuilder;
          break;
        }
        case 402: {
          // Each occurrence of tag 402 parses one more child Property and appends it, so children
          // keep the order in which they appear in the input.
          properties_.AddEntriesFrom(input, _repeated_properties_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Min and max are separate oneofs, so either bound can be missing, an int, or a double,
/// independently of the other; the class never checks that min is less than max.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class RangeConstraint : pb::IMessage<RangeConstraint> {
  private static readonly pb::MessageParser<RangeConstraint> _parser = new pb::MessageParser<RangeConstraint>(() => new RangeConstraint());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<RangeConstraint> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Second message in the same descriptor file, matching index 1.
    get { return global::Norvivio.Bl.Config.ConfigurationServiceReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public RangeConstraint() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public RangeConstraint(RangeConstraint other) : this() {
    // Each oneof is copied through its setters, so both the value and its case come across; all
    // members are value types, so no cloning is needed.
    switch (other.MinCase) {
      case MinOneofCase.MinInt:
        MinInt = other.MinInt;
        break;
      case MinOneofCase.MinDouble:
        MinDouble = other.MinDouble;
        break;
    }

    switch (other.MaxCase) {
      case MaxOneofCase.MaxInt:
        MaxInt = other.MaxInt;
        break;
      case MaxOneofCase.MaxDouble:
        MaxDouble = other.MaxDouble;
        break;
    }

    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public RangeConstraint Clone() {
    return new RangeConstraint(this);
  }

  /// <summary>Field number for the "minInt" field.</summary>
  public const int MinIntFieldNumber = 1;

  /// <summary>Field number for the "minDouble" field.</summary>
  public const int MinDoubleFieldNumber = 2;
  /// <summary>
  /// Holds a boxed int or double for the lower bound, and minCase_ tells which; max_ below works
  /// the same way for the upper bound.
  /// </summary>
  private object min_;
  /// <summary>Enum of possible cases for the "min" oneof.</summary>
  public enum MinOneofCase {
    None = 0,
    MinInt = 1,
    MinDouble = 2,
  }
  /// <summary>
  /// When no case is set, MinInt and MinDouble both return 0, so callers must read MinCase to tell
  /// a missing bound from a bound of zero.
  /// </summary>
  private MinOneofCase minCase_ = MinOneofCase.None;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int MinInt {
    get { return minCase_ == MinOneofCase.MinInt ? (int) min_ : 0; }
    set {
      min_ = value;
      minCase_ = MinOneofCase.MinInt;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public double MinDouble {
    get { return minCase_ == MinOneofCase.MinDouble ? (double) min_ : 0D; }
    set {
      min_ = value;
      minCase_ = MinOneofCase.MinDouble;
    }
  }

  /// <summary>Field number for the "maxInt" field.</summary>
  public const int MaxIntFieldNumber = 10;

  /// <summary>Field number for the "maxDouble" field.</summary>
  public const int MaxDoubleFieldNumber = 11;
  private object max_;
  /// <summary>Enum of possible cases for the "max" oneof.</summary>
  public enum MaxOneofCase {
    None = 0,
    MaxInt = 10,
    MaxDouble = 11,
  }
  private MaxOneofCase maxCase_ = MaxOneofCase.None;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int MaxInt {
    get { return maxCase_ == MaxOneofCase.MaxInt ? (int) max_ : 0; }
    set {
      max_ = value;
      maxCase_ = MaxOneofCase.MaxInt;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public double MaxDouble {
    get { return maxCase_ == MaxOneofCase.MaxDouble ? (double) max_ : 0D; }
    set {
      max_ = value;
      maxCase_ = MaxOneofCase.MaxDouble;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public MinOneofCase MinCase {
    get { return minCase_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearMin() {
    minCase_ = MinOneofCase.None;
    min_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public MaxOneofCase MaxCase {
    get { return maxCase_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearMax() {
    maxCase_ = MaxOneofCase.None;
    max_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as RangeConstraint);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(RangeConstraint other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // All four getters are compared, with inactive ones yielding 0, and then both case enums; for
    // example, MinInt = 0 and an unset min are equal on the values but differ on MinCase.
    if (MinInt != other.MinInt) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MinDouble, other.MinDouble)) return false;
    if (MaxInt != other.MaxInt) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MaxDouble, other.MaxDouble)) return false;
    if (MinCase != other.MinCase) return false;
    if (MaxCase != other.MaxCase) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Only active members add to the hash; the cases are then folded in as their field numbers (1,
    // 2, 10 or 11, and 0 for None).
    if (minCase_ == MinOneofCase.MinInt) hash ^= MinInt.GetHashCode();
    if (minCase_ == MinOneofCase.MinDouble) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MinDouble);
    if (maxCase_ == MaxOneofCase.MaxInt) hash ^= MaxInt.GetHashCode();
    if (maxCase_ == MaxOneofCase.MaxDouble) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MaxDouble);
    hash ^= (int) minCase_;
    hash ^= (int) maxCase_;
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
    if (minCase_ == MinOneofCase.MinInt) {
      // Tag 8 is field 1 with wire type 0 (varint); a negative MinInt is written as a ten-byte
      // varint because WriteInt32 sign-extends it.
      output.WriteRawTag(8);
      output.WriteInt32(MinInt);
    }
    if (minCase_ == MinOneofCase.MinDouble) {
      // Tag 17 is field 2 with wire type 1, a fixed eight-byte double.
      output.WriteRawTag(17);
      output.WriteDouble(MinDouble);
    }
    if (maxCase_ == MaxOneofCase.MaxInt) {
      // Tags 80 and 89 below are fields 10 and 11 shifted left by three, with wire types 0 and 1;
      // both still fit in one byte, which is why CalculateSize counts one tag byte for them.
      output.WriteRawTag(80);
      output.WriteInt32(MaxInt);
    }
    if (maxCase_ == MaxOneofCase.MaxDouble) {
      output.WriteRawTag(89);
      output.WriteDouble(MaxDouble);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (minCase_ == MinOneofCase.MinInt) {
      // One tag byte plus the varint length of the int; ComputeInt32Size gives 10 for any negative
      // value, matching WriteInt32.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MinInt);
    }
    if (minCase_ == MinOneofCase.MinDouble) {
      // One tag byte plus eight bytes for the double.
      size += 1 + 8;
    }
    if (maxCase_ == MaxOneofCase.MaxInt) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxInt);
    }
    if (maxCase_ == MaxOneofCase.MaxDouble) {
      size += 1 + 8;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(RangeConstraint other) {
    if (other == null) {
      return;
    }
    // A bound that is set in the source overwrites this message's bound, even when the type
    // changes from int to double; a bound missing in the source leaves this message's bound as it
    // was.
    switch (other.MinCase) {
      case MinOneofCase.MinInt:
        MinInt = other.MinInt;
        break;
      case MinOneofCase.MinDouble:
        MinDouble = other.MinDouble;
        break;
    }

    switch (other.MaxCase) {
      case MaxOneofCase.MaxInt:
        MaxInt = other.MaxInt;
        break;
      case MaxOneofCase.MaxDouble:
        MaxDouble = other.MaxDouble;
        break;
    }

    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // The loop stops when ReadTag returns 0 at the end of the input; a later tag for the same
    // oneof replaces an earlier one, so reading 8 and then 17 leaves only MinDouble set.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          MinInt = input.ReadInt32();
          break;
        }
        // Tag 17 carries min as a fixed64 double; sending the same field number with a varint wire
        // type produces a different tag and falls to the unknown-field branch.
        case 17: {
          MinDouble = input.ReadDouble();
          break;
        }
        case 80: {
          MaxInt = input.ReadInt32();
          break;
        }
        // Tag 89 is field 11 as a fixed-width double; like the other cases, reading it sets the
        // max case, so MaxInt then returns 0.
        case 89: {
          MaxDouble = input.ReadDouble();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
