/*
 * Defines two protocol buffer message classes for configuration. PropertyDescriptorGroup holds a
 * repeated list of PropertyDescriptor messages. RangeConstraint holds three independent oneof
 * slots, min, max and default, and each slot can hold an int32, double, int64 or uint64. In both
 * classes the static parser creates an empty instance and fills it through InternalMergeFrom,
 * which switches on wire tags. InternalWriteTo writes the fields that are set, and CalculateSize
 * must predict exactly those bytes. Fields the schema does not know are kept in an unknown field
 * set and written back out, so a parse followed by a write preserves them.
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
  /// A group of properties.
  /// </summary>
  public sealed class PropertyDescriptorGroup : pb::IMessage<PropertyDescriptorGroup>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory returns a fresh empty group, which parsing then fills through
    /// InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<PropertyDescriptorGroup> _parser = new pb::MessageParser<PropertyDescriptorGroup>(() => new PropertyDescriptorGroup());
    /// <summary>
    /// Holds wire fields that have no case in InternalMergeFrom. It stays null until such a field
    /// is read or merged, so the write, size and hash paths test it before use.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<PropertyDescriptorGroup> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 into the file descriptor's message list. It must match this message's position in
      // the schema, or reflection and JSON formatting would describe the wrong type.
      get { return global::Norvivio.Bl.Config.PropertyDescriptorReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public PropertyDescriptorGroup() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public PropertyDescriptorGroup(PropertyDescriptorGroup other) : this() {
      // The copy gets its own list, so adding to or removing from either group's Properties
      // afterwards leaves the other group's list unchanged.
      properties_ = other.properties_.Clone();
      // Carries over any preserved unknown fields so that a clone writes the same bytes as the
      // source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public PropertyDescriptorGroup Clone() {
      return new PropertyDescriptorGroup(this);
    }

    /// <summary>Field number for the "properties" field.</summary>
    public const int PropertiesFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2), so each element is written as a
    /// length-prefixed nested message. The same value is the case label in InternalMergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Config.PropertyDescriptor> _repeated_properties_codec
        = pb::FieldCodec.ForMessage(10, global::Norvivio.Bl.Config.PropertyDescriptor.Parser);
    /// <summary>
    /// Readonly and exposed only through a getter. Callers change the contents in place and cannot
    /// swap in another list or null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Config.PropertyDescriptor> properties_ = new pbc::RepeatedField<global::Norvivio.Bl.Config.PropertyDescriptor>();
    [global::System.Diagnostics.DebuggerNonUserCode]
    public pbc::RepeatedField<global::Norvivio.Bl.Config.PropertyDescriptor> Properties {
      get { return properties_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as PropertyDescriptorGroup);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(PropertyDescriptorGroup other) {
      // A null argument, which includes an object of another type after the cast above, is never
      // equal to this group.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares the count and then each element in order, so the same descriptors
      // in a different order make two groups unequal.
      if(!properties_.Equals(other.properties_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // Starts at 1 and XORs in the list hash and, when present, the unknown field hash, so two
      // equal groups produce the same value.
      hash ^= properties_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      // Produces JSON text through the protobuf formatter for debugging output, not the binary
      // wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage routes back into InternalWriteTo below, so both write paths produce the
      // same bytes.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each element is written as its tag, a length taken from its own CalculateSize, and its
      // body. An empty list writes nothing at all.
      properties_.WriteTo(ref output, _repeated_properties_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      // Must agree byte for byte with InternalWriteTo, because a parent that embeds this message
      // writes this number as the length prefix.
      size += properties_.CalculateSize(_repeated_properties_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(PropertyDescriptorGroup other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Appends the other group's entries after the existing ones instead of replacing them.
      // Merging a group of two entries into a group of three leaves five.
      properties_.Add(other.properties_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 once the current message's input is used up, which ends the loop. Each
      // tag is the field number shifted left by three and combined with the wire type.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag other than 10 is stored rather than dropped, so fields this schema does not
            // know survive a parse and rewrite.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Reads one length-prefixed descriptor for each occurrence of tag 10 and appends it,
            // so repeated occurrences accumulate in wire order.
            properties_.AddEntriesFrom(ref input, _repeated_properties_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with three separate oneof slots, min, max and default. Each slot holds at most one
  /// value, typed int32, double, int64 or uint64. The slots are set independently, so a min may be
  /// a double while the max is an int64.
  /// </summary>
  public sealed class RangeConstraint : pb::IMessage<RangeConstraint>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<RangeConstraint> _parser = new pb::MessageParser<RangeConstraint>(() => new RangeConstraint());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<RangeConstraint> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in the same file descriptor list in which the group uses index 1.
      get { return global::Norvivio.Bl.Config.PropertyDescriptorReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public RangeConstraint() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public RangeConstraint(RangeConstraint other) : this() {
      // Each switch copies only the member that is set. A slot whose case is None in the source
      // stays None in the copy.
      switch (other.MinCase) {
        case MinOneofCase.MinInt:
          MinInt = other.MinInt;
          break;
        case MinOneofCase.MinDouble:
          MinDouble = other.MinDouble;
          break;
        case MinOneofCase.MinInt64:
          MinInt64 = other.MinInt64;
          break;
        case MinOneofCase.MinUint64:
          MinUint64 = other.MinUint64;
          break;
      }
      switch (other.MaxCase) {
        case MaxOneofCase.MaxInt:
          MaxInt = other.MaxInt;
          break;
        case MaxOneofCase.MaxDouble:
          MaxDouble = other.MaxDouble;
          break;
        case MaxOneofCase.MaxInt64:
          MaxInt64 = other.MaxInt64;
          break;
        case MaxOneofCase.MaxUint64:
          MaxUint64 = other.MaxUint64;
          break;
      }
      switch (other.DefaultCase) {
        case DefaultOneofCase.DefaultInt:
          DefaultInt = other.DefaultInt;
          break;
        case DefaultOneofCase.DefaultDouble:
          DefaultDouble = other.DefaultDouble;
          break;
        case DefaultOneofCase.DefaultInt64:
          DefaultInt64 = other.DefaultInt64;
          break;
        case DefaultOneofCase.DefaultUint64:
          DefaultUint64 = other.DefaultUint64;
          break;
      }
      // Copies preserved unknown fields so the clone serializes identically to the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public RangeConstraint Clone() {
      return new RangeConstraint(this);
    }

    /// <summary>Field number for the "min_int" field.</summary>
    public const int MinIntFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int MinInt {
      // Reads back 0 unless the min slot currently holds an int. A caller must check MinCase to
      // tell an unset slot from an explicit 0.
      get { return minCase_ == MinOneofCase.MinInt ? (int) min_ : 0; }
      set {
        // Setting any min member replaces whatever the slot held. After MinInt = 5 and then
        // MinDouble = 2.5, MinCase is MinDouble and MinInt reads 0.
        min_ = value;
        minCase_ = MinOneofCase.MinInt;
      }
    }

    /// <summary>Field number for the "min_double" field.</summary>
    public const int MinDoubleFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public double MinDouble {
      get { return minCase_ == MinOneofCase.MinDouble ? (double) min_ : 0D; }
      set {
        min_ = value;
        minCase_ = MinOneofCase.MinDouble;
      }
    }

    /// <summary>Field number for the "min_int64" field.</summary>
    public const int MinInt64FieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public long MinInt64 {
      get { return minCase_ == MinOneofCase.MinInt64 ? (long) min_ : 0L; }
      set {
        min_ = value;
        minCase_ = MinOneofCase.MinInt64;
      }
    }

    /// <summary>Field number for the "min_uint64" field.</summary>
    public const int MinUint64FieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public ulong MinUint64 {
      get { return minCase_ == MinOneofCase.MinUint64 ? (ulong) min_ : 0UL; }
      set {
        min_ = value;
        minCase_ = MinOneofCase.MinUint64;
      }
    }

    /// <summary>Field number for the "max_int" field.</summary>
    public const int MaxIntFieldNumber = 10;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int MaxInt {
      // The max slot uses field numbers 10 to 13, which still fit a one-byte tag. Its members
      // behave like the min members but track their own case field.
      get { return maxCase_ == MaxOneofCase.MaxInt ? (int) max_ : 0; }
      set {
        max_ = value;
        maxCase_ = MaxOneofCase.MaxInt;
      }
    }

    /// <summary>Field number for the "max_double" field.</summary>
    public const int MaxDoubleFieldNumber = 11;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public double MaxDouble {
      get { return maxCase_ == MaxOneofCase.MaxDouble ? (double) max_ : 0D; }
      set {
        max_ = value;
        maxCase_ = MaxOneofCase.MaxDouble;
      }
    }

    /// <summary>Field number for the "max_int64" field.</summary>
    public const int MaxInt64FieldNumber = 12;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public long MaxInt64 {
      get { return maxCase_ == MaxOneofCase.MaxInt64 ? (long) max_ : 0L; }
      set {
        max_ = value;
        maxCase_ = MaxOneofCase.MaxInt64;
      }
    }

    /// <summary>Field number for the "max_uint64" field.</summary>
    public const int MaxUint64FieldNumber = 13;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public ulong MaxUint64 {
      get { return maxCase_ == MaxOneofCase.MaxUint64 ? (ulong) max_ : 0UL; }
      set {
        max_ = value;
        maxCase_ = MaxOneofCase.MaxUint64;
      }
    }

    /// <summary>Field number for the "default_int" field.</summary>
    public const int DefaultIntFieldNumber = 20;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int DefaultInt {
      // Default members use field numbers 20 to 23, whose tags exceed 127 and take two bytes on
      // the wire.
      get { return defaultCase_ == DefaultOneofCase.DefaultInt ? (int) default_ : 0; }
      set {
        default_ = value;
        defaultCase_ = DefaultOneofCase.DefaultInt;
      }
    }

    /// <summary>Field number for the "default_double" field.</summary>
    public const int DefaultDoubleFieldNumber = 21;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public double DefaultDouble {
      get { return defaultCase_ == DefaultOneofCase.DefaultDouble ? (double) default_ : 0D; }
      set {
        default_ = value;
        defaultCase_ = DefaultOneofCase.DefaultDouble;
      }
    }

    /// <summary>Field number for the "default_int64" field.</summary>
    public const int DefaultInt64FieldNumber = 22;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public long DefaultInt64 {
      get { return defaultCase_ == DefaultOneofCase.DefaultInt64 ? (long) default_ : 0L; }
      set {
        default_ = value;
        defaultCase_ = DefaultOneofCase.DefaultInt64;
      }
    }

    /// <summary>Field number for the "default_uint64" field.</summary>
    public const int DefaultUint64FieldNumber = 23;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public ulong DefaultUint64 {
      get { return defaultCase_ == DefaultOneofCase.DefaultUint64 ? (ulong) default_ : 0UL; }
      set {
        default_ = value;
        defaultCase_ = DefaultOneofCase.DefaultUint64;
      }
    }

    /// <summary>
    /// Boxed storage shared by the four min members and holding whichever one was set last. The
    /// getters unbox it only when minCase_ names that member, so each cast matches the stored type.
    /// </summary>
    private object min_;
    /// <summary>Enum of possible cases for the "min" oneof.</summary>
    public enum MinOneofCase {
      None = 0,
      MinInt = 1,
      MinDouble = 2,
      MinInt64 = 3,
      MinUint64 = 4,
    }
    /// <summary>
    /// Starts as None, so a new message has no min and every Min getter returns 0.
    /// </summary>
    private MinOneofCase minCase_ = MinOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public MinOneofCase MinCase {
      get { return minCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearMin() {
      // Resetting the case makes all four Min getters return 0 and keeps the slot out of the
      // written output. Nulling min_ drops the boxed value.
      minCase_ = MinOneofCase.None;
      min_ = null;
    }

    private object max_;
    /// <summary>Enum of possible cases for the "max" oneof.</summary>
    public enum MaxOneofCase {
      None = 0,
      /// <summary>
      /// The case values equal the field numbers, so a case also tells which wire field the value
      /// belongs to.
      /// </summary>
      MaxInt = 10,
      MaxDouble = 11,
      MaxInt64 = 12,
      MaxUint64 = 13,
    }
    private MaxOneofCase maxCase_ = MaxOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public MaxOneofCase MaxCase {
      get { return maxCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearMax() {
      // Same effect as ClearMin, applied to the max slot.
      maxCase_ = MaxOneofCase.None;
      max_ = null;
    }

    private object default_;
    /// <summary>Enum of possible cases for the "default" oneof.</summary>
    public enum DefaultOneofCase {
      None = 0,
      DefaultInt = 20,
      DefaultDouble = 21,
      DefaultInt64 = 22,
      DefaultUint64 = 23,
    }
    private DefaultOneofCase defaultCase_ = DefaultOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public DefaultOneofCase DefaultCase {
      get { return defaultCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearDefault() {
      // Same effect as ClearMin, applied to the default slot.
      defaultCase_ = DefaultOneofCase.None;
      default_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as RangeConstraint);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(RangeConstraint other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MinInt != other.MinInt) return false;
      // Doubles are compared by their bit patterns. Two NaN values with identical bits therefore
      // count as equal, while 0.0 and -0.0 do not.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MinDouble, other.MinDouble)) return false;
      if (MinInt64 != other.MinInt64) return false;
      if (MinUint64 != other.MinUint64) return false;
      if (MaxInt != other.MaxInt) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MaxDouble, other.MaxDouble)) return false;
      if (MaxInt64 != other.MaxInt64) return false;
      if (MaxUint64 != other.MaxUint64) return false;
      if (DefaultInt != other.DefaultInt) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(DefaultDouble, other.DefaultDouble)) return false;
      if (DefaultInt64 != other.DefaultInt64) return false;
      if (DefaultUint64 != other.DefaultUint64) return false;
      // The getters above return 0 for unset members, so these case checks are what separate an
      // unset min from one explicitly set to 0.
      if (MinCase != other.MinCase) return false;
      if (MaxCase != other.MaxCase) return false;
      if (DefaultCase != other.DefaultCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // Only the member that is set adds to the hash, which keeps the hash consistent with Equals,
      // where unset members read as 0.
      if (minCase_ == MinOneofCase.MinInt) hash ^= MinInt.GetHashCode();
      if (minCase_ == MinOneofCase.MinDouble) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MinDouble);
      if (minCase_ == MinOneofCase.MinInt64) hash ^= MinInt64.GetHashCode();
      if (minCase_ == MinOneofCase.MinUint64) hash ^= MinUint64.GetHashCode();
      if (maxCase_ == MaxOneofCase.MaxInt) hash ^= MaxInt.GetHashCode();
      if (maxCase_ == MaxOneofCase.MaxDouble) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MaxDouble);
      if (maxCase_ == MaxOneofCase.MaxInt64) hash ^= MaxInt64.GetHashCode();
      if (maxCase_ == MaxOneofCase.MaxUint64) hash ^= MaxUint64.GetHashCode();
      if (defaultCase_ == DefaultOneofCase.DefaultInt) hash ^= DefaultInt.GetHashCode();
      if (defaultCase_ == DefaultOneofCase.DefaultDouble) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(DefaultDouble);
      if (defaultCase_ == DefaultOneofCase.DefaultInt64) hash ^= DefaultInt64.GetHashCode();
      if (defaultCase_ == DefaultOneofCase.DefaultUint64) hash ^= DefaultUint64.GetHashCode();
      // XORing in the case values makes an unset slot hash differently from a slot set to 0. For
      // example, MinInt = 0 adds nothing through its value but adds (int)MinOneofCase.MinInt,
      // which is 1.
      hash ^= (int) minCase_;
      hash ^= (int) maxCase_;
      hash ^= (int) defaultCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (minCase_ == MinOneofCase.MinInt) {
        // Tag 8 is field 1 with wire type 0 (varint). A slot set to 0 is still written, because
        // presence depends on the case and not on the value.
        output.WriteRawTag(8);
        output.WriteInt32(MinInt);
      }
      if (minCase_ == MinOneofCase.MinDouble) {
        // Tag 17 is field 2 with wire type 1, a fixed eight-byte double. Tags 24 and 32 are
        // varints for fields 3 and 4.
        output.WriteRawTag(17);
        output.WriteDouble(MinDouble);
      }
      if (minCase_ == MinOneofCase.MinInt64) {
        output.WriteRawTag(24);
        output.WriteInt64(MinInt64);
      }
      if (minCase_ == MinOneofCase.MinUint64) {
        output.WriteRawTag(32);
        output.WriteUInt64(MinUint64);
      }
      if (maxCase_ == MaxOneofCase.MaxInt) {
        // Tags 80, 89, 96 and 104 follow the same scheme for fields 10 to 13 and still fit in one
        // byte.
        output.WriteRawTag(80);
        output.WriteInt32(MaxInt);
      }
      if (maxCase_ == MaxOneofCase.MaxDouble) {
        output.WriteRawTag(89);
        output.WriteDouble(MaxDouble);
      }
      if (maxCase_ == MaxOneofCase.MaxInt64) {
        output.WriteRawTag(96);
        output.WriteInt64(MaxInt64);
      }
      if (maxCase_ == MaxOneofCase.MaxUint64) {
        output.WriteRawTag(104);
        output.WriteUInt64(MaxUint64);
      }
      if (defaultCase_ == DefaultOneofCase.DefaultInt) {
        // Field 20 with wire type 0 gives tag 160, which as a varint needs two bytes, 160 and 1.
        // Tags 169, 176 and 184 for fields 21 to 23 are written the same way.
        output.WriteRawTag(160, 1);
        output.WriteInt32(DefaultInt);
      }
      if (defaultCase_ == DefaultOneofCase.DefaultDouble) {
        output.WriteRawTag(169, 1);
        output.WriteDouble(DefaultDouble);
      }
      if (defaultCase_ == DefaultOneofCase.DefaultInt64) {
        output.WriteRawTag(176, 1);
        output.WriteInt64(DefaultInt64);
      }
      if (defaultCase_ == DefaultOneofCase.DefaultUint64) {
        output.WriteRawTag(184, 1);
        output.WriteUInt64(DefaultUint64);
      }
      if (_unknownFields != null) {
        // Unknown fields are written after every known field, so their original position relative
        // to known fields is not kept.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (minCase_ == MinOneofCase.MinInt) {
        // One byte of tag plus the varint length of the value. MinInt = 300 costs 1 + 2 = 3 bytes,
        // and a negative int32 is sign-extended to ten varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MinInt);
      }
      if (minCase_ == MinOneofCase.MinDouble) {
        // A double always takes eight bytes after its one-byte tag, whatever its value.
        size += 1 + 8;
      }
      if (minCase_ == MinOneofCase.MinInt64) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MinInt64);
      }
      if (minCase_ == MinOneofCase.MinUint64) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(MinUint64);
      }
      if (maxCase_ == MaxOneofCase.MaxInt) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxInt);
      }
      if (maxCase_ == MaxOneofCase.MaxDouble) {
        size += 1 + 8;
      }
      if (maxCase_ == MaxOneofCase.MaxInt64) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MaxInt64);
      }
      if (maxCase_ == MaxOneofCase.MaxUint64) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(MaxUint64);
      }
      if (defaultCase_ == DefaultOneofCase.DefaultInt) {
        // Default sizes start at 2 because their tags take two bytes, so DefaultInt = 1 costs 2 +
        // 1 = 3 bytes.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DefaultInt);
      }
      if (defaultCase_ == DefaultOneofCase.DefaultDouble) {
        size += 2 + 8;
      }
      if (defaultCase_ == DefaultOneofCase.DefaultInt64) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(DefaultInt64);
      }
      if (defaultCase_ == DefaultOneofCase.DefaultUint64) {
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(DefaultUint64);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(RangeConstraint other) {
      if (other == null) {
        return;
      }
      // A slot the other message leaves unset keeps this message's value. A set slot overwrites it
      // even when the member type differs, so merging MinDouble = 1.5 into MinInt = 3 leaves only
      // MinDouble.
      switch (other.MinCase) {
        case MinOneofCase.MinInt:
          MinInt = other.MinInt;
          break;
        case MinOneofCase.MinDouble:
          MinDouble = other.MinDouble;
          break;
        case MinOneofCase.MinInt64:
          MinInt64 = other.MinInt64;
          break;
        case MinOneofCase.MinUint64:
          MinUint64 = other.MinUint64;
          break;
      }
      switch (other.MaxCase) {
        case MaxOneofCase.MaxInt:
          MaxInt = other.MaxInt;
          break;
        case MaxOneofCase.MaxDouble:
          MaxDouble = other.MaxDouble;
          break;
        case MaxOneofCase.MaxInt64:
          MaxInt64 = other.MaxInt64;
          break;
        case MaxOneofCase.MaxUint64:
          MaxUint64 = other.MaxUint64;
          break;
      }
      switch (other.DefaultCase) {
        case DefaultOneofCase.DefaultInt:
          DefaultInt = other.DefaultInt;
          break;
        case DefaultOneofCase.DefaultDouble:
          DefaultDouble = other.DefaultDouble;
          break;
        case DefaultOneofCase.DefaultInt64:
          DefaultInt64 = other.DefaultInt64;
          break;
        case DefaultOneofCase.DefaultUint64:
          DefaultUint64 = other.DefaultUint64;
          break;
      }
      // Combines both unknown field sets instead of replacing this message's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // If the input holds several members of the same slot, the setter runs for each one and the
      // last one read wins, matching the merge rule above.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Case labels are the full numeric tag values used in InternalWriteTo. A field that
          // arrives with an unexpected wire type has a different tag and falls into the default
          // branch as an unknown field.
          case 8: {
            MinInt = input.ReadInt32();
            break;
          }
          case 17: {
            MinDouble = input.ReadDouble();
            break;
          }
          case 24: {
            MinInt64 = input.ReadInt64();
            break;
          }
          case 32: {
            MinUint64 = input.ReadUInt64();
            break;
          }
          case 80: {
            MaxInt = input.ReadInt32();
            break;
          }
          case 89: {
            MaxDouble = input.ReadDouble();
            break;
          }
          case 96: {
            MaxInt64 = input.ReadInt64();
            break;
          }
          case 104: {
            MaxUint64 = input.ReadUInt64();
            break;
          }
          // ReadTag decodes the two-byte varint back to the number 160, so the label uses the
          // numeric tag, not its encoded bytes.
          case 160: {
            DefaultInt = input.ReadInt32();
            break;
          }
          case 169: {
            DefaultDouble = input.ReadDouble();
            break;
          }
          case 176: {
            DefaultInt64 = input.ReadInt64();
            break;
          }
          // Last known case. Any later tag goes to the default branch and is kept as an unknown
          // field.
          case 184: {
            DefaultUint64 = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
