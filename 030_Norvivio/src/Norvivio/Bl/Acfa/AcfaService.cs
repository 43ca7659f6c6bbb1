/*
 * Defines two protobuf message types for the Norvivio.Bl.Acfa namespace, built on the
 * Google.Protobuf runtime. Each type copies, compares, hashes, sizes, writes and parses itself.
 * RangeConstraint holds three independent oneof groups: min, max and default. Each group stores an
 * int, double, long or ulong in one object field, paired with a case enum that every getter,
 * writer and comparer checks first. PropertyDescriptorGroup wraps a repeated list of
 * PropertyDescriptor messages through a shared field codec. Both types keep unrecognised fields in
 * an UnknownFieldSet, and CalculateSize has to agree with the bytes InternalWriteTo emits.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Acfa {

  #region Messages
  /// <summary>
  /// Message whose three oneof groups do not affect each other: setting a min member leaves max and
  /// default alone, but setting any member of a group replaces the member that group held before.
  /// </summary>
  public sealed class RangeConstraint : pb::IMessage<RangeConstraint>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser built once per type; its factory supplies an empty RangeConstraint that parsing then
    /// fills through InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<RangeConstraint> _parser = new pb::MessageParser<RangeConstraint>(() => new RangeConstraint());
    /// <summary>
    /// Holds wire fields whose tags match no case below; it stays null until such a field appears,
    /// so each use either checks for null or goes through an UnknownFieldSet helper.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RangeConstraint> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the schema by position, index 0 in the reflection file's message list, so this
      // index follows the declared message order.
      get { return global::Norvivio.Bl.Acfa.AcfaServiceReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves all three groups at None and the unknown-field set null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RangeConstraint() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RangeConstraint(RangeConstraint other) : this() {
      // Copies each group by switching on the other message's case, so only the active member is
      // assigned and a None group stays None; the members are value types, so the number itself is
      // copied.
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

      // Gives the copy its own unknown-field set rather than the source's reference.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RangeConstraint Clone() {
      return new RangeConstraint(this);
    }

    /// <summary>
    /// Boxed storage for whichever min member is active; its runtime type matches minCase_, and
    /// each getter checks the case before unboxing, e.g. MinInt unboxes to int only when the case
    /// is MinInt.
    /// </summary>
    private object min_;
    /// <summary>Gets the field number for the "min_int" field.</summary>
    public const int MinIntFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MinInt {
      // Returns 0 when another member or none is active, so this property alone cannot tell an
      // unset min from an explicit 0; MinCase tells them apart.
      get { return minCase_ == MinOneofCase.MinInt ? (int) min_ : 0; }
      set {
        // Setting always switches the case, so assigning MinInt = 5 after MinDouble = 2.5 drops
        // the double and MinDouble then reads 0.
        min_ = value;
        minCase_ = MinOneofCase.MinInt;
      }
    }

    /// <summary>Gets the field number for the "min_double" field.</summary>
    public const int MinDoubleFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double MinDouble {
      get { return minCase_ == MinOneofCase.MinDouble ? (double) min_ : 0D; }
      set {
        min_ = value;
        minCase_ = MinOneofCase.MinDouble;
      }
    }

    /// <summary>Gets the field number for the "min_int64" field.</summary>
    public const int MinInt64FieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MinInt64 {
      get { return minCase_ == MinOneofCase.MinInt64 ? (long) min_ : 0L; }
      set {
        min_ = value;
        minCase_ = MinOneofCase.MinInt64;
      }
    }

    /// <summary>Gets the field number for the "min_uint64" field.</summary>
    public const int MinUint64FieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong MinUint64 {
      get { return minCase_ == MinOneofCase.MinUint64 ? (ulong) min_ : 0UL; }
      set {
        min_ = value;
        minCase_ = MinOneofCase.MinUint64;
      }
    }

    /// <summary>Enumeration specifiing the case of oneof field `min`.</summary>
    public enum MinOneofCase {
      /// <summary>
      /// Case values equal the field numbers, 1 to 4; GetHashCode mixes these integers in.
      /// </summary>
      None = 0,
      MinInt = 1,
      MinDouble = 2,
      MinInt64 = 3,
      MinUint64 = 4,
    }
    /// <summary>
    /// Starts at None, meaning no min member is held and min_ is null.
    /// </summary>
    private MinOneofCase minCase_ = MinOneofCase.None;
    /// <summary>
    /// Which min field is set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MinOneofCase MinCase {
      get { return minCase_; }
    }

    /// <summary>Clears the value of the oneof if it's currently set to the given case.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearMin() {
      // Resets the group whatever member is active and nulls the boxed value, so no stale object
      // stays behind.
      minCase_ = MinOneofCase.None;
      min_ = null;
    }

    /// <summary>
    /// Same boxed-value-plus-case scheme as min_, with cases numbered 10 to 13 to match the max
    /// field numbers.
    /// </summary>
    private object max_;
    /// <summary>Gets the field number for the "max_int" field.</summary>
    public const int MaxIntFieldNumber = 10;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxInt {
      get { return maxCase_ == MaxOneofCase.MaxInt ? (int) max_ : 0; }
      set {
        max_ = value;
        maxCase_ = MaxOneofCase.MaxInt;
      }
    }

    /// <summary>Gets the field number for the "max_double" field.</summary>
    public const int MaxDoubleFieldNumber = 11;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double MaxDouble {
      get { return maxCase_ == MaxOneofCase.MaxDouble ? (double) max_ : 0D; }
      set {
        max_ = value;
        maxCase_ = MaxOneofCase.MaxDouble;
      }
    }

    /// <summary>Gets the field number for the "max_int64" field.</summary>
    public const int MaxInt64FieldNumber = 12;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MaxInt64 {
      get { return maxCase_ == MaxOneofCase.MaxInt64 ? (long) max_ : 0L; }
      set {
        max_ = value;
        maxCase_ = MaxOneofCase.MaxInt64;
      }
    }

    /// <summary>Gets the field number for the "max_uint64" field.</summary>
    public const int MaxUint64FieldNumber = 13;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong MaxUint64 {
      get { return maxCase_ == MaxOneofCase.MaxUint64 ? (ulong) max_ : 0UL; }
      set {
        max_ = value;
        maxCase_ = MaxOneofCase.MaxUint64;
      }
    }

    /// <summary>Enumeration specifiing the case of oneof field `max`.</summary>
    public enum MaxOneofCase {
      None = 0,
      MaxInt = 10,
      MaxDouble = 11,
      MaxInt64 = 12,
      MaxUint64 = 13,
    }
    private MaxOneofCase maxCase_ = MaxOneofCase.None;
    /// <summary>
    /// Which max field is set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MaxOneofCase MaxCase {
      get { return maxCase_; }
    }

    /// <summary>Clears the value of the oneof if it's currently set to the given case.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearMax() {
      maxCase_ = MaxOneofCase.None;
      max_ = null;
    }

    /// <summary>
    /// Same scheme again for field numbers 20 to 23, whose tags are large enough to need two bytes
    /// on the wire.
    /// </summary>
    private object default_;
    /// <summary>Gets the field number for the "default_int" field.</summary>
    public const int DefaultIntFieldNumber = 20;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DefaultInt {
      get { return defaultCase_ == DefaultOneofCase.DefaultInt ? (int) default_ : 0; }
      set {
        default_ = value;
        defaultCase_ = DefaultOneofCase.DefaultInt;
      }
    }

    /// <summary>Gets the field number for the "default_double" field.</summary>
    public const int DefaultDoubleFieldNumber = 21;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double DefaultDouble {
      get { return defaultCase_ == DefaultOneofCase.DefaultDouble ? (double) default_ : 0D; }
      set {
        default_ = value;
        defaultCase_ = DefaultOneofCase.DefaultDouble;
      }
    }

    /// <summary>Gets the field number for the "default_int64" field.</summary>
    public const int DefaultInt64FieldNumber = 22;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long DefaultInt64 {
      get { return defaultCase_ == DefaultOneofCase.DefaultInt64 ? (long) default_ : 0L; }
      set {
        default_ = value;
        defaultCase_ = DefaultOneofCase.DefaultInt64;
      }
    }

    /// <summary>Gets the field number for the "default_uint64" field.</summary>
    public const int DefaultUint64FieldNumber = 23;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong DefaultUint64 {
      get { return defaultCase_ == DefaultOneofCase.DefaultUint64 ? (ulong) default_ : 0UL; }
      set {
        default_ = value;
        defaultCase_ = DefaultOneofCase.DefaultUint64;
      }
    }

    /// <summary>Enumeration specifiing the case of oneof field `default`.</summary>
    public enum DefaultOneofCase {
      None = 0,
      DefaultInt = 20,
      DefaultDouble = 21,
      DefaultInt64 = 22,
      DefaultUint64 = 23,
    }
    private DefaultOneofCase defaultCase_ = DefaultOneofCase.None;
    /// <summary>
    /// Which default field is set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DefaultOneofCase DefaultCase {
      get { return defaultCase_; }
    }

    /// <summary>Clears the value of the oneof if it's currently set to the given case.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearDefault() {
      defaultCase_ = DefaultOneofCase.None;
      default_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // An object that is not a RangeConstraint becomes null through as, and so compares unequal.
      return Equals(other as RangeConstraint);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RangeConstraint other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MinInt != other.MinInt) return false;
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
      if (MinCase != other.MinCase) return false;
      if (MaxCase != other.MaxCase) return false;
      if (DefaultCase != other.DefaultCase) return false;
      // Unknown fields count toward equality, so two messages with the same known values differ if
      // only one carried extra unrecognised fields.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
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
      hash ^= (int) minCase_;
      hash ^= (int) maxCase_;
      hash ^= (int) defaultCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to the buffer-based path, which ends in InternalWriteTo.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (minCase_ == MinOneofCase.MinInt) {
        output.WriteRawTag(8);
        output.WriteInt32(MinInt);
      }
      if (minCase_ == MinOneofCase.MinDouble) {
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
        // default_int is field 20, so its tag is 20<<3 = 160; as a varint that takes two bytes,
        // 0xA0 then 0x01, written here as 160, 1.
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
        // Unknown fields go out after all known fields, so a parse-and-write round trip keeps
        // them.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (minCase_ == MinOneofCase.MinInt) {
        // One tag byte plus the varint length of the value; a negative int32 is sign-extended and
        // takes 10 bytes, while 5 takes 1.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MinInt);
      }
      if (minCase_ == MinOneofCase.MinDouble) {
        // Doubles are fixed 64-bit, so the cost is 1 tag byte plus 8 whatever the value.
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
        // Tags 160 to 184 exceed 127 and so take two varint bytes, hence 2 rather than 1.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RangeConstraint other) {
      // A null source is ignored and leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Overwrites a group only when the other message has a member set in it. A None group in the
      // source leaves this message's group as it was, while a set group replaces this one's
      // member, even one of another type.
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
      // Combines both unknown-field sets into this message instead of dropping the source's.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parsing runs through the buffer-based path into InternalMergeFrom.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any unmatched tag is kept in the unknown-field set rather than rejected; this
            // includes a known field number with a different wire type, such as field 1 as
            // length-delimited, tag 10.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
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
          // 160 is the decoded tag value for field 20 as a varint, not its first byte; ReadTag has
          // already combined the two bytes.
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
          case 184: {
            DefaultUint64 = input.ReadUInt64();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Message holding one ordered, repeated list of PropertyDescriptor entries and no other known
  /// fields.
  /// </summary>
  public sealed class PropertyDescriptorGroup : pb::IMessage<PropertyDescriptorGroup>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<PropertyDescriptorGroup> _parser = new pb::MessageParser<PropertyDescriptorGroup>(() => new PropertyDescriptorGroup());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PropertyDescriptorGroup> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 in the same message list, so it too depends on the declared message order.
      get { return global::Norvivio.Bl.Acfa.AcfaServiceReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PropertyDescriptorGroup() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PropertyDescriptorGroup(PropertyDescriptorGroup other) : this() {
      // Clones the list, so adding or removing entries on the copy leaves the source list
      // unchanged.
      properties_ = other.properties_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PropertyDescriptorGroup Clone() {
      return new PropertyDescriptorGroup(this);
    }

    /// <summary>Gets the field number for the "properties" field.</summary>
    public const int PropertiesFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 as length-delimited messages, with tag 1&lt;&lt;3|2 = 10; each element is
    /// parsed with PropertyDescriptor.Parser, and the write, size and read paths all share this
    /// codec.
    /// </summary>
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Acfa.PropertyDescriptor> _repeated_properties_codec
        = pb::FieldCodec.ForMessage(10, global::Norvivio.Bl.Acfa.PropertyDescriptor.Parser);
    /// <summary>
    /// Readonly and created up front, so Properties is never null; callers change the list in place
    /// rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Acfa.PropertyDescriptor> properties_ = new pbc::RepeatedField<global::Norvivio.Bl.Acfa.PropertyDescriptor>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Acfa.PropertyDescriptor> Properties {
      get { return properties_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PropertyDescriptorGroup);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PropertyDescriptorGroup other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality goes element by element in order, so the same descriptors in a different
      // order make two groups unequal.
      if(!properties_.Equals(other.properties_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list is never null, so its hash is mixed in without a check; an empty list still
      // contributes its own hash.
      hash ^= properties_.GetHashCode();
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
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each element is written as tag 10, a length prefix and its bytes; an empty list writes
      // nothing.
      properties_.WriteTo(ref output, _repeated_properties_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Uses the same codec as the write path, so tag, length prefix and element bytes are counted
      // the same way they are emitted.
      size += properties_.CalculateSize(_repeated_properties_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PropertyDescriptorGroup other) {
      if (other == null) {
        return;
      }
      // Appends the other list's entries after this one's with no deduplication, so merging two
      // groups of 2 entries each yields 4.
      properties_.Add(other.properties_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Appends one element for each occurrence of tag 10, so entries spread across the
            // stream add up instead of replacing each other.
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
