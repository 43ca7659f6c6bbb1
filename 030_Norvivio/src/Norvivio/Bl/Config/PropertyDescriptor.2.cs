/*
 * Holds one configurable property as a Protocol Buffers message: a string id, name and type, a
 * read-only flag, at most one value chosen from eight kinds (text, integer, double, bool, or a
 * rectangle, polyline, mask or HSV color range message), and at most one constraint, either a
 * range or an enumeration. Each oneof is stored as one object field plus a case enum, and every
 * typed accessor reads through that case so only the active member returns its value. WriteTo and
 * CalculateSize walk the same fields in the same order and must agree byte for byte, while
 * MergeFrom(CodedInputStream) is the reverse path that the static parser drives. Tags not
 * recognized on input are kept in an unknown-field set and written back out, so they survive a
 * read and write round trip.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Norvivio.Bl.Config {
  #region Messages
  /// <summary>
  /// Sealed message type implementing IMessage so the protobuf runtime can parse, serialize,
  /// compare and format it through the members below.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PropertyDescriptor : pb::IMessage<PropertyDescriptor> {
    /// <summary>
    /// Holds fields read with tags this class does not recognize; it stays null until one arrives,
    /// and each method that touches it either checks for null or hands it to an UnknownFieldSet
    /// helper.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<PropertyDescriptor> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's schema by position, so index 4 must stay in step with the order of
      // message types in the ConfigurationServiceReflection descriptor.
      get { return global::Norvivio.Bl.Config.ConfigurationServiceReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member that forwards to the static descriptor, so reflection through
      // IMessage and through the type give the same object.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PropertyDescriptor() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PropertyDescriptor(PropertyDescriptor other) : this() {
      id_ = other.id_;
      name_ = other.name_;
      type_ = other.type_;
      readonly_ = other.readonly_;
      // Only the active member is copied, and going through the setter also sets the case; when
      // other has no value the case here stays None.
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

      switch (other.ConstraintsCase) {
        case ConstraintsOneofCase.RangeConstraint:
          RangeConstraint = other.RangeConstraint.Clone();
          break;
        case ConstraintsOneofCase.EnumConstraint:
          EnumConstraint = other.EnumConstraint.Clone();
          break;
      }

      // Unknown fields are cloned too, so the copy writes the same bytes as the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PropertyDescriptor Clone() {
      // Returns an independent deep copy by way of the copy constructor.
      return new PropertyDescriptor(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Id {
      get { return id_; }
      set {
        // Null is rejected with ArgumentNullException; an absent id is the empty string, which is
        // also what WriteTo treats as not set.
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Name {
      get { return name_; }
      set {
        // Same null rule as Id; an empty name is never written to the output.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 3;
    private string type_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Type {
      get { return type_; }
      set {
        // Same null rule as Id; an empty type string is never written to the output.
        type_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "readonly" field.</summary>
    public const int ReadonlyFieldNumber = 4;
    private bool readonly_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Readonly {
      get { return readonly_; }
      set {
        // False is the default and is skipped by WriteTo and CalculateSize.
        readonly_ = value;
      }
    }

    /// <summary>Field number for the "value_string" field.</summary>
    public const int ValueStringFieldNumber = 20;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string ValueString {
      // Returns the empty string when another member or none is active, so an unset value and an
      // empty one look alike unless ValueCase is checked.
      get { return valueCase_ == ValueOneofCase.ValueString ? (string) value_ : ""; }
      set {
        // Setting any value member replaces whichever member was active; for example, setting
        // ValueInt32 after ValueString discards the string.
        value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        valueCase_ = ValueOneofCase.ValueString;
      }
    }

    /// <summary>Field number for the "value_int32" field.</summary>
    public const int ValueInt32FieldNumber = 21;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ValueInt32 {
      // The unboxing cast is only reached when the case says an int is stored, so it cannot meet
      // another boxed type.
      get { return valueCase_ == ValueOneofCase.ValueInt32 ? (int) value_ : 0; }
      set {
        value_ = value;
        valueCase_ = ValueOneofCase.ValueInt32;
      }
    }

    /// <summary>Field number for the "value_double" field.</summary>
    public const int ValueDoubleFieldNumber = 22;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public double ValueDouble {
      // Returns 0D when inactive, just as an active value of zero would.
      get { return valueCase_ == ValueOneofCase.ValueDouble ? (double) value_ : 0D; }
      set {
        value_ = value;
        valueCase_ = ValueOneofCase.ValueDouble;
      }
    }

    /// <summary>Field number for the "value_bool" field.</summary>
    public const int ValueBoolFieldNumber = 23;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool ValueBool {
      // Returns false when inactive, so ValueCase is the only way to see whether a bool was set.
      get { return valueCase_ == ValueOneofCase.ValueBool ? (bool) value_ : false; }
      set {
        value_ = value;
        valueCase_ = ValueOneofCase.ValueBool;
      }
    }

    /// <summary>Field number for the "value_rectangle" field.</summary>
    public const int ValueRectangleFieldNumber = 24;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Norvivio.Bl.Primitive.Rectangle ValueRectangle {
      // Returns null whenever another member is active, which MergeFrom relies on to decide
      // whether to create a fresh Rectangle.
      get { return valueCase_ == ValueOneofCase.ValueRectangle ? (global::Norvivio.Bl.Primitive.Rectangle) value_ : null; }
      set {
        value_ = value;
        // Assigning null clears the whole oneof to None, even when a different member such as
        // ValueString was active, because value_ is shared by all members.
        valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.ValueRectangle;
      }
    }

    /// <summary>Field number for the "value_polyline" field.</summary>
    public const int ValuePolylineFieldNumber = 25;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Norvivio.Bl.Primitive.Polyline ValuePolyline {
      get { return valueCase_ == ValueOneofCase.ValuePolyline ? (global::Norvivio.Bl.Primitive.Polyline) value_ : null; }
      set {
        value_ = value;
        // Same null rule as ValueRectangle: null resets the value oneof to None.
        valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.ValuePolyline;
      }
    }

    /// <summary>Field number for the "value_mask" field.</summary>
    public const int ValueMaskFieldNumber = 26;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Norvivio.Bl.Primitive.Mask ValueMask {
      get { return valueCase_ == ValueOneofCase.ValueMask ? (global::Norvivio.Bl.Primitive.Mask) value_ : null; }
      set {
        value_ = value;
        // Same null rule as ValueRectangle: null resets the value oneof to None.
        valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.ValueMask;
      }
    }

    /// <summary>Field number for the "value_hsv_color_range" field.</summary>
    public const int ValueHsvColorRangeFieldNumber = 27;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Norvivio.Bl.Primitive.HsvColorRange ValueHsvColorRange {
      get { return valueCase_ == ValueOneofCase.ValueHsvColorRange ? (global::Norvivio.Bl.Primitive.HsvColorRange) value_ : null; }
      set {
        value_ = value;
        // Same null rule as ValueRectangle: null resets the value oneof to None.
        valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.ValueHsvColorRange;
      }
    }

    /// <summary>Field number for the "range_constraint" field.</summary>
    public const int RangeConstraintFieldNumber = 50;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Norvivio.Bl.Config.RangeConstraint RangeConstraint {
      // Returns null when EnumConstraint or nothing is active.
      get { return constraintsCase_ == ConstraintsOneofCase.RangeConstraint ? (global::Norvivio.Bl.Config.RangeConstraint) constraints_ : null; }
      set {
        constraints_ = value;
        // Setting a range constraint replaces any enumeration constraint, and null clears the
        // constraints oneof to None.
        constraintsCase_ = value == null ? ConstraintsOneofCase.None : ConstraintsOneofCase.RangeConstraint;
      }
    }

    /// <summary>Field number for the "enum_constraint" field.</summary>
    public const int EnumConstraintFieldNumber = 51;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Norvivio.Bl.Config.EnumerationConstraints EnumConstraint {
      get { return constraintsCase_ == ConstraintsOneofCase.EnumConstraint ? (global::Norvivio.Bl.Config.EnumerationConstraints) constraints_ : null; }
      set {
        constraints_ = value;
        // Setting an enumeration constraint replaces any range constraint, and null clears the
        // constraints oneof.
        constraintsCase_ = value == null ? ConstraintsOneofCase.None : ConstraintsOneofCase.EnumConstraint;
      }
    }

    /// <summary>
    /// Boxed storage shared by all eight value members; its runtime type matches valueCase_ because
    /// only the setters and ClearValue write it, and they update both together.
    /// </summary>
    private object value_;
    /// <summary>Enum of possible cases for the "value" oneof.</summary>
    public enum ValueOneofCase {
      None = 0,
      /// <summary>
      /// Each case value equals its member's field number, so ValueString is 20 like
      /// ValueStringFieldNumber.
      /// </summary>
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
    /// None means no value member is set; every value getter then returns its default.
    /// </summary>
    private ValueOneofCase valueCase_ = ValueOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ValueOneofCase ValueCase {
      get { return valueCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearValue() {
      // Resets both the case and the stored object, so no stale submessage is kept alive after
      // clearing.
      valueCase_ = ValueOneofCase.None;
      value_ = null;
    }

    /// <summary>
    /// Boxed storage shared by the two constraint members, paired with constraintsCase_ the same
    /// way value_ is paired with valueCase_.
    /// </summary>
    private object constraints_;
    /// <summary>Enum of possible cases for the "constraints" oneof.</summary>
    public enum ConstraintsOneofCase {
      None = 0,
      /// <summary>
      /// Case values equal the field numbers 50 and 51, as with the value oneof.
      /// </summary>
      RangeConstraint = 50,
      EnumConstraint = 51,
    }
    private ConstraintsOneofCase constraintsCase_ = ConstraintsOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ConstraintsOneofCase ConstraintsCase {
      get { return constraintsCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearConstraints() {
      // Clears the constraints oneof in one step, whichever member was active.
      constraintsCase_ = ConstraintsOneofCase.None;
      constraints_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // A null argument or an object of another type becomes null through as, and the typed
      // overload then returns false.
      return Equals(other as PropertyDescriptor);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(PropertyDescriptor other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Plain fields compare by value; strings use ordinal string equality.
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      if (Type != other.Type) return false;
      if (Readonly != other.Readonly) return false;
      // Oneof members are compared through getters that return defaults when inactive; the case
      // checks below are what tell ValueInt32 set to 0 apart from no value at all, since both read
      // 0.
      if (ValueString != other.ValueString) return false;
      if (ValueInt32 != other.ValueInt32) return false;
      // Compares the raw bits of the doubles, so two NaNs with the same bits count as equal while
      // 0.0 and -0.0 do not.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(ValueDouble, other.ValueDouble)) return false;
      if (ValueBool != other.ValueBool) return false;
      // object.Equals is true when both sides are null and otherwise calls the submessage's own
      // Equals.
      if (!object.Equals(ValueRectangle, other.ValueRectangle)) return false;
      if (!object.Equals(ValuePolyline, other.ValuePolyline)) return false;
      if (!object.Equals(ValueMask, other.ValueMask)) return false;
      if (!object.Equals(ValueHsvColorRange, other.ValueHsvColorRange)) return false;
      if (!object.Equals(RangeConstraint, other.RangeConstraint)) return false;
      if (!object.Equals(EnumConstraint, other.EnumConstraint)) return false;
      if (ValueCase != other.ValueCase) return false;
      if (ConstraintsCase != other.ConstraintsCase) return false;
      // The static two-argument Equals treats two null unknown-field sets as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Combines field hashes by XOR and skips fields at their default, which keeps equal messages
      // on equal hashes.
      int hash = 1;
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Type.Length != 0) hash ^= Type.GetHashCode();
      if (Readonly != false) hash ^= Readonly.GetHashCode();
      // Only the active member adds to the hash, mirroring how Equals sees inactive members as
      // defaults.
      if (valueCase_ == ValueOneofCase.ValueString) hash ^= ValueString.GetHashCode();
      if (valueCase_ == ValueOneofCase.ValueInt32) hash ^= ValueInt32.GetHashCode();
      if (valueCase_ == ValueOneofCase.ValueDouble) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(ValueDouble);
      if (valueCase_ == ValueOneofCase.ValueBool) hash ^= ValueBool.GetHashCode();
      if (valueCase_ == ValueOneofCase.ValueRectangle) hash ^= ValueRectangle.GetHashCode();
      if (valueCase_ == ValueOneofCase.ValuePolyline) hash ^= ValuePolyline.GetHashCode();
      if (valueCase_ == ValueOneofCase.ValueMask) hash ^= ValueMask.GetHashCode();
      if (valueCase_ == ValueOneofCase.ValueHsvColorRange) hash ^= ValueHsvColorRange.GetHashCode();
      if (constraintsCase_ == ConstraintsOneofCase.RangeConstraint) hash ^= RangeConstraint.GetHashCode();
      if (constraintsCase_ == ConstraintsOneofCase.EnumConstraint) hash ^= EnumConstraint.GetHashCode();
      // Mixing in the case keeps a ValueInt32 of 0 (case 21) from hashing like an empty message,
      // matching the case check in Equals.
      hash ^= (int) valueCase_;
      hash ^= (int) constraintsCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Renders the message as JSON text meant for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Scalars at their default are skipped, and fields go out in ascending field-number order.
      if (Id.Length != 0) {
        // A raw tag is the field number shifted left three bits OR'd with the wire type: field 1
        // with length-delimited type 2 gives 1*8+2 = 10.
        output.WriteRawTag(10);
        output.WriteString(Id);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Type.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Type);
      }
      if (Readonly != false) {
        // Field 4 with varint wire type 0 gives 4*8+0 = 32.
        output.WriteRawTag(32);
        output.WriteBool(Readonly);
      }
      // Oneof members are written whenever they are active, so a ValueInt32 of 0 is still written
      // because its case is set.
      if (valueCase_ == ValueOneofCase.ValueString) {
        // Field 20 with wire type 2 gives 162, which as a varint needs two bytes: the low seven
        // bits 34 with the continuation bit set (162), then 1.
        output.WriteRawTag(162, 1);
        output.WriteString(ValueString);
      }
      if (valueCase_ == ValueOneofCase.ValueInt32) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(ValueInt32);
      }
      if (valueCase_ == ValueOneofCase.ValueDouble) {
        // Field 22 with the 64-bit wire type 1 gives 22*8+1 = 177, written as bytes 177, 1.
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
      if (constraintsCase_ == ConstraintsOneofCase.RangeConstraint) {
        // Field 50 with wire type 2 gives 402, which as a varint is 146 (low bits 18 plus
        // continuation) followed by 3.
        output.WriteRawTag(146, 3);
        output.WriteMessage(RangeConstraint);
      }
      if (constraintsCase_ == ConstraintsOneofCase.EnumConstraint) {
        output.WriteRawTag(154, 3);
        output.WriteMessage(EnumConstraint);
      }
      if (_unknownFields != null) {
        // Unknown fields go last, after all known fields.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must give exactly the number of bytes WriteTo produces; each entry is tag bytes plus
      // payload.
      int size = 0;
      if (Id.Length != 0) {
        // One tag byte suffices for fields 1 to 4 because tags below 128 fit in one varint byte;
        // ComputeStringSize adds the length prefix and the UTF-8 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Type.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Type);
      }
      if (Readonly != false) {
        // One tag byte plus one byte for the encoded bool.
        size += 1 + 1;
      }
      if (valueCase_ == ValueOneofCase.ValueString) {
        // Field numbers of 16 and above give tags of 128 or more, so each takes two tag bytes.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ValueString);
      }
      if (valueCase_ == ValueOneofCase.ValueInt32) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ValueInt32);
      }
      if (valueCase_ == ValueOneofCase.ValueDouble) {
        // A double is always eight bytes on the wire, so no helper is needed.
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
      if (constraintsCase_ == ConstraintsOneofCase.RangeConstraint) {
        // Two tag bytes for field 50, then the length prefix and body that ComputeMessageSize
        // counts.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(RangeConstraint);
      }
      if (constraintsCase_ == ConstraintsOneofCase.EnumConstraint) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EnumConstraint);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(PropertyDescriptor other) {
      if (other == null) {
        return;
      }
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Type.Length != 0) {
        Type = other.Type;
      }
      if (other.Readonly != false) {
        Readonly = other.Readonly;
      }
      // Scalar value members overwrite whatever is active, including a zero that other set
      // explicitly.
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
          // If a different member is active the getter returns null, so a new Rectangle replaces
          // it and other's content is merged in; if a Rectangle is already active the two are
          // merged field by field.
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

      // Constraints follow the same rule: merge into a matching active constraint, or replace a
      // different one.
      switch (other.ConstraintsCase) {
        case ConstraintsOneofCase.RangeConstraint:
          if (RangeConstraint == null) {
            RangeConstraint = new global::Norvivio.Bl.Config.RangeConstraint();
          }
          RangeConstraint.MergeFrom(other.RangeConstraint);
          break;
        case ConstraintsOneofCase.EnumConstraint:
          if (EnumConstraint == null) {
            EnumConstraint = new global::Norvivio.Bl.Config.EnumerationConstraints();
          }
          EnumConstraint.MergeFrom(other.EnumConstraint);
          break;
      }

      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; each case label is the whole
      // tag value, not the field number.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are consumed and stored so the rest of the stream stays aligned.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            Id = input.ReadString();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            Type = input.ReadString();
            break;
          }
          case 32: {
            Readonly = input.ReadBool();
            break;
          }
          case 162: {
            // 162 is field 20 with wire type 2, the same tag WriteTo emits as bytes 162, 1.
            ValueString = input.ReadString();
            break;
          }
          case 168: {
            ValueInt32 = input.ReadInt32();
            break;
          }
          case 177: {
            // 177 is field 22 with the 64-bit wire type, so eight bytes are read for the double.
            ValueDouble = input.ReadDouble();
            break;
          }
          case 184: {
            ValueBool = input.ReadBool();
            break;
          }
          case 194: {
            // The new submessage is seeded from the current one only when a Rectangle is already
            // active, so a repeated field 24 merges into the earlier value, while after another
            // value member it starts empty.
            global::Norvivio.Bl.Primitive.Rectangle subBuilder = new global::Norvivio.Bl.Primitive.Rectangle();
            if (valueCase_ == ValueOneofCase.ValueRectangle) {
              subBuilder.MergeFrom(ValueRectangle);
            }
            input.ReadMessage(subBuilder);
            // Assigning through the setter makes Rectangle the active member and drops any other
            // value member.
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
          // 402 is field 50 with wire type 2, matching the bytes 146, 3 that WriteTo emits.
          case 402: {
            global::Norvivio.Bl.Config.RangeConstraint subBuilder = new global::Norvivio.Bl.Config.RangeConstraint();
            if (constraintsCase_ == ConstraintsOneofCase.RangeConstraint) {
              subBuilder.MergeFrom(RangeConstraint);
            }
            input.ReadMessage(subBuilder);
            RangeConstraint = subBuilder;
            break;
          }
          case 410: {
            // Same seed-then-read pattern as the range constraint, merging repeated occurrences of
            // field 51.
            global::Norvivio.Bl.Config.EnumerationConstraints subBuilder = new global::Norvivio.Bl.Config.EnumerationConstraints();
            if (constraintsCase_ == ConstraintsOneofCase.EnumConstraint) {
              subBuilder.MergeFrom(EnumConstraint);
            }
            input.ReadMessage(subBuilder);
            EnumConstraint = subBuilder;
            break;
          }
        }
      }
    }
    /// <summary>
    /// Created once per type; the factory gives the parser a blank message to fill for each parse.
    /// </summary>
    private static readonly pb::MessageParser<PropertyDescriptor> _parser = new pb::MessageParser<PropertyDescriptor>(() => new PropertyDescriptor());
  }
  #endregion
} // namespace Norvivio.Bl.Config
