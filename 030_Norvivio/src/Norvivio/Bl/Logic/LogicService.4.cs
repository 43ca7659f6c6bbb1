#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using grpc = global::Grpc.Core;

namespace Norvivio.Bl.Logic {

  /// <summary>
  /// Holds three plain fields and a "type" oneof that carries at most one of four sub-messages. The
  /// active sub-message is stored in type_, and typeCase_ records which of the four it is.
  /// </summary>
  public sealed class MacroMode : pb::IMessage<MacroMode> {
    /// <summary>
    /// The factory makes an empty MacroMode for each parse, which MergeFrom(CodedInputStream) then
    /// fills, so parsers never share instance state.
    /// </summary>
    private static readonly pb::MessageParser<MacroMode> _parser = new pb::MessageParser<MacroMode>(() => new MacroMode());
    /// <summary>
    /// Keeps fields whose tags this class does not recognize so they can be written back by
    /// WriteTo. It stays null until such a field is read or merged.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MacroMode> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position in the reflection file descriptor, so index 4 has
      // to match where this message sits in that list.
      get { return global::Norvivio.Bl.Logic.LogicServiceReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MacroMode() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MacroMode(MacroMode other) : this() {
      enabled_ = other.enabled_;
      userRole_ = other.userRole_;
      isAddToMenu_ = other.isAddToMenu_;
      // Only the active case is copied; when the source is None nothing is assigned and the copy
      // stays None.
      switch (other.TypeCase) {
        case TypeOneofCase.Common:
          Common = other.Common.Clone();
          break;
        case TypeOneofCase.TimeZone:
          TimeZone = other.TimeZone.Clone();
          break;
        case TypeOneofCase.Autorule:
          Autorule = other.Autorule.Clone();
          break;
        case TypeOneofCase.Continuous:
          Continuous = other.Continuous.Clone();
          break;
      }
      // Unknown fields are cloned as well, so later merges into the copy leave the original's
      // unrecognized data alone.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MacroMode Clone() {
      return new MacroMode(this);
    }

    /// <summary>Field number for the "enabled" field.</summary>
    public const int EnabledFieldNumber = 1;
    /// <summary>
    /// Defaults to false, so an unset flag and an explicit false look the same and neither is
    /// written to the wire.
    /// </summary>
    private bool enabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Enabled {
      get { return enabled_; }
      set {
        enabled_ = value;
      }
    }

    /// <summary>Field number for the "userRole" field.</summary>
    public const int UserRoleFieldNumber = 2;
    /// <summary>
    /// Starts empty rather than null, and the setter throws on null via CheckNotNull, so the rest
    /// of the class can read Length without a null check.
    /// </summary>
    private string userRole_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UserRole {
      get { return userRole_; }
      set {
        userRole_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "isAddToMenu" field.</summary>
    public const int IsAddToMenuFieldNumber = 3;
    private bool isAddToMenu_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsAddToMenu {
      get { return isAddToMenu_; }
      set {
        isAddToMenu_ = value;
      }
    }

    /// <summary>Field number for the "common" field.</summary>
    public const int CommonFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Logic.MacroModeCommon Common {
      // The cast only runs when the case matches, so the getter never throws; it returns null
      // while another member or none is active.
      get { return typeCase_ == TypeOneofCase.Common ? (global::Norvivio.Bl.Logic.MacroModeCommon) type_ : null; }
      set {
        // Every member shares type_, so assigning Common discards whatever TimeZone, Autorule or
        // Continuous held. Assigning null resets the whole oneof to None, even when a different
        // member was the active one.
        type_ = value;
        typeCase_ = value == null ? TypeOneofCase.None : TypeOneofCase.Common;
      }
    }

    /// <summary>Field number for the "timeZone" field.</summary>
    public const int TimeZoneFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Logic.MacroModeTimeZone TimeZone {
      get { return typeCase_ == TypeOneofCase.TimeZone ? (global::Norvivio.Bl.Logic.MacroModeTimeZone) type_ : null; }
      set {
        type_ = value;
        typeCase_ = value == null ? TypeOneofCase.None : TypeOneofCase.TimeZone;
      }
    }

    /// <summary>Field number for the "autorule" field.</summary>
    public const int AutoruleFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Logic.MacroModeAutorule Autorule {
      get { return typeCase_ == TypeOneofCase.Autorule ? (global::Norvivio.Bl.Logic.MacroModeAutorule) type_ : null; }
      set {
        type_ = value;
        typeCase_ = value == null ? TypeOneofCase.None : TypeOneofCase.Autorule;
      }
    }

    /// <summary>Field number for the "continuous" field.</summary>
    public const int ContinuousFieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Logic.MacroModeContinuous Continuous {
      get { return typeCase_ == TypeOneofCase.Continuous ? (global::Norvivio.Bl.Logic.MacroModeContinuous) type_ : null; }
      set {
        type_ = value;
        typeCase_ = value == null ? TypeOneofCase.None : TypeOneofCase.Continuous;
      }
    }

    /// <summary>
    /// Single storage slot for the "type" oneof, read only through the typed getters that check
    /// typeCase_.
    /// </summary>
    private object type_;
    /// <summary>Enum of possible cases for the "type" oneof.</summary>
    public enum TypeOneofCase {
      None = 0,
      Common = 4,
      TimeZone = 5,
      Autorule = 6,
      Continuous = 7,
    }
    private TypeOneofCase typeCase_ = TypeOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TypeOneofCase TypeCase {
      get { return typeCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearType() {
      typeCase_ = TypeOneofCase.None;
      type_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MacroMode);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MacroMode other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Enabled != other.Enabled) return false;
      if (UserRole != other.UserRole) return false;
      if (IsAddToMenu != other.IsAddToMenu) return false;
      // Inactive members read as null on both sides, so object.Equals(null, null) passes for them
      // and only the active member is actually compared, using the sub-message's own Equals.
      if (!object.Equals(Common, other.Common)) return false;
      if (!object.Equals(TimeZone, other.TimeZone)) return false;
      if (!object.Equals(Autorule, other.Autorule)) return false;
      if (!object.Equals(Continuous, other.Continuous)) return false;
      if (TypeCase != other.TypeCase) return false;
      // Unknown fields take part too, so two messages with the same known fields but different
      // unrecognized data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each field that is not at its default, matching Equals,
      // which also treats a default value and an unset field alike.
      int hash = 1;
      if (Enabled != false) hash ^= Enabled.GetHashCode();
      if (UserRole.Length != 0) hash ^= UserRole.GetHashCode();
      if (IsAddToMenu != false) hash ^= IsAddToMenu.GetHashCode();
      if (typeCase_ == TypeOneofCase.Common) hash ^= Common.GetHashCode();
      if (typeCase_ == TypeOneofCase.TimeZone) hash ^= TimeZone.GetHashCode();
      if (typeCase_ == TypeOneofCase.Autorule) hash ^= Autorule.GetHashCode();
      if (typeCase_ == TypeOneofCase.Continuous) hash ^= Continuous.GetHashCode();
      // Mixing in the case number keeps an active but empty sub-message from hashing the same as
      // no member at all.
      hash ^= (int) typeCase_;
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
      // Scalars at their default are skipped, so an all-default message writes zero bytes apart
      // from any unknown fields.
      if (Enabled != false) {
        output.WriteRawTag(8);
        output.WriteBool(Enabled);
      }
      if (UserRole.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(UserRole);
      }
      if (IsAddToMenu != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsAddToMenu);
      }
      // Tags 34, 42, 50 and 58 are fields 4 to 7 with wire type 2. WriteMessage adds a length
      // prefix, and an active member is written even when empty because presence comes from the
      // case, not from the contents.
      if (typeCase_ == TypeOneofCase.Common) {
        output.WriteRawTag(34);
        output.WriteMessage(Common);
      }
      if (typeCase_ == TypeOneofCase.TimeZone) {
        output.WriteRawTag(42);
        output.WriteMessage(TimeZone);
      }
      if (typeCase_ == TypeOneofCase.Autorule) {
        output.WriteRawTag(50);
        output.WriteMessage(Autorule);
      }
      if (typeCase_ == TypeOneofCase.Continuous) {
        output.WriteRawTag(58);
        output.WriteMessage(Continuous);
      }
      // Unrecognized fields are appended after the known ones.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Enabled != false) {
        // One tag byte plus one byte for the bool varint.
        size += 1 + 1;
      }
      if (UserRole.Length != 0) {
        // ComputeStringSize counts the length prefix and the UTF-8 bytes; for "ab" the total is 1
        // + (1 + 2) = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserRole);
      }
      if (IsAddToMenu != false) {
        size += 1 + 1;
      }
      if (typeCase_ == TypeOneofCase.Common) {
        // ComputeMessageSize adds the varint length prefix to the sub-message's own size; an empty
        // Common costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Common);
      }
      if (typeCase_ == TypeOneofCase.TimeZone) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TimeZone);
      }
      if (typeCase_ == TypeOneofCase.Autorule) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Autorule);
      }
      if (typeCase_ == TypeOneofCase.Continuous) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Continuous);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MacroMode other) {
      if (other == null) {
        return;
      }
      if (other.Enabled != false) {
        Enabled = other.Enabled;
      }
      if (other.UserRole.Length != 0) {
        UserRole = other.UserRole;
      }
      if (other.IsAddToMenu != false) {
        IsAddToMenu = other.IsAddToMenu;
      }
      // When this already holds the same case, the fields are merged into the existing
      // sub-message. When another member or none is active, that getter returns null, so a fresh
      // instance is assigned first, which replaces the other member, and is then filled.
      switch (other.TypeCase) {
        case TypeOneofCase.Common:
          // The existing sub-message is changed in place, so any reference to it held elsewhere
          // sees the merged values.
          if (Common == null) {
            Common = new global::Norvivio.Bl.Logic.MacroModeCommon();
          }
          Common.MergeFrom(other.Common);
          break;
        case TypeOneofCase.TimeZone:
          if (TimeZone == null) {
            TimeZone = new global::Norvivio.Bl.Logic.MacroModeTimeZone();
          }
          TimeZone.MergeFrom(other.TimeZone);
          break;
        case TypeOneofCase.Autorule:
          if (Autorule == null) {
            Autorule = new global::Norvivio.Bl.Logic.MacroModeAutorule();
          }
          Autorule.MergeFrom(other.Autorule);
          break;
        case TypeOneofCase.Continuous:
          if (Continuous == null) {
            Continuous = new global::Norvivio.Bl.Logic.MacroModeContinuous();
          }
          Continuous.MergeFrom(other.Continuous);
          break;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below is preserved here, including a known field number that
            // arrives with a different wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Enabled = input.ReadBool();
            break;
          }
          case 18: {
            UserRole = input.ReadString();
            break;
          }
          case 24: {
            IsAddToMenu = input.ReadBool();
            break;
          }
          case 34: {
            // The builder is pre-filled from the current member when the same case is active, so
            // repeated occurrences in the stream merge together. For example, if field 5 arrives
            // and then field 4, the setter replaces the member, so TypeCase ends as Common and the
            // TimeZone data is dropped.
            global::Norvivio.Bl.Logic.MacroModeCommon subBuilder = new global::Norvivio.Bl.Logic.MacroModeCommon();
            if (typeCase_ == TypeOneofCase.Common) {
              subBuilder.MergeFrom(Common);
            }
            input.ReadMessage(subBuilder);
            Common = subBuilder;
            break;
          }
          case 42: {
            global::Norvivio.Bl.Logic.MacroModeTimeZone subBuilder = new global::Norvivio.Bl.Logic.MacroModeTimeZone();
            if (typeCase_ == TypeOneofCase.TimeZone) {
              subBuilder.MergeFrom(TimeZone);
            }
            input.ReadMessage(subBuilder);
            TimeZone = subBuilder;
            break;
          }
          case 50: {
            global::Norvivio.Bl.Logic.MacroModeAutorule subBuilder = new global::Norvivio.Bl.Logic.MacroModeAutorule();
            if (typeCase_ == TypeOneofCase.Autorule) {
              subBuilder.MergeFrom(Autorule);
            }
            input.ReadMessage(subBuilder);
            Autorule = subBuilder;
            break;
          }
          case 58: {
            global::Norvivio.Bl.Logic.MacroModeContinuous subBuilder = new global::Norvivio.Bl.Logic.MacroModeContinuous();
            if (typeCase_ == TypeOneofCase.Continuous) {
              subBuilder.MergeFrom(Continuous);
            }
            input.ReadMessage(subBuilder);
            Continuous = subBuilder;
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a key plus two independent oneofs, lower_bound and upper_bound. Each oneof carries
  /// either an EGender value or an int age, and each has its own object slot and case field.
  /// </summary>
  public sealed class SpecialFilter : pb::IMessage<SpecialFilter> {
    private static readonly pb::MessageParser<SpecialFilter> _parser = new pb::MessageParser<SpecialFilter>(() => new SpecialFilter());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SpecialFilter> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Positional lookup as for MacroMode; index 5 has to match this message's place in the
      // reflection file descriptor.
      get { return global::Norvivio.Bl.Logic.LogicServiceReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpecialFilter() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpecialFilter(SpecialFilter other) : this() {
      key_ = other.key_;
      switch (other.LowerBoundCase) {
        case LowerBoundOneofCase.LowerGender:
          LowerGender = other.LowerGender;
          break;
        case LowerBoundOneofCase.LowerAge:
          LowerAge = other.LowerAge;
          break;
      }

      switch (other.UpperBoundCase) {
        case UpperBoundOneofCase.UpperGender:
          UpperGender = other.UpperGender;
          break;
        case UpperBoundOneofCase.UpperAge:
          UpperAge = other.UpperAge;
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpecialFilter Clone() {
      return new SpecialFilter(this);
    }

    /// <summary>Field number for the "key" field.</summary>
    public const int KeyFieldNumber = 1;
    /// <summary>
    /// Same rule as UserRole: it starts empty, null is rejected, and only a non-empty key is
    /// written.
    /// </summary>
    private string key_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Key {
      get { return key_; }
      set {
        key_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "lowerGender" field.</summary>
    public const int LowerGenderFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Events.DetectorEvent.Types.FaceRecognitionResult.Types.EGender LowerGender {
      // Returns EGender.Unknown while the lower bound is an age or unset, so check LowerBoundCase
      // to tell an inactive gender from a stored Unknown.
      get { return lowerBoundCase_ == LowerBoundOneofCase.LowerGender ? (global::Norvivio.Bl.Events.DetectorEvent.Types.FaceRecognitionResult.Types.EGender) lowerBound_ : global::Norvivio.Bl.Events.DetectorEvent.Types.FaceRecognitionResult.Types.EGender.Unknown; }
      // The setter always marks the case active, even for Unknown, so unlike Key a default value
      // here is still present and gets written. It also replaces any LowerAge.
      set {
        lowerBound_ = value;
        lowerBoundCase_ = LowerBoundOneofCase.LowerGender;
      }
    }

    /// <summary>Field number for the "lowerAge" field.</summary>
    public const int LowerAgeFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LowerAge {
      // Reads as 0 when not active, so an explicit LowerAge of 0 and no lower bound differ only in
      // LowerBoundCase.
      get { return lowerBoundCase_ == LowerBoundOneofCase.LowerAge ? (int) lowerBound_ : 0; }
      set {
        lowerBound_ = value;
        lowerBoundCase_ = LowerBoundOneofCase.LowerAge;
      }
    }

    /// <summary>Field number for the "upperGender" field.</summary>
    public const int UpperGenderFieldNumber = 8;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Events.DetectorEvent.Types.FaceRecognitionResult.Types.EGender UpperGender {
      get { return upperBoundCase_ == UpperBoundOneofCase.UpperGender ? (global::Norvivio.Bl.Events.DetectorEvent.Types.FaceRecognitionResult.Types.EGender) upperBound_ : global::Norvivio.Bl.Events.DetectorEvent.Types.FaceRecognitionResult.Types.EGender.Unknown; }
      set {
        upperBound_ = value;
        upperBoundCase_ = UpperBoundOneofCase.UpperGender;
      }
    }

    /// <summary>Field number for the "upperAge" field.</summary>
    public const int UpperAgeFieldNumber = 9;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UpperAge {
      get { return upperBoundCase_ == UpperBoundOneofCase.UpperAge ? (int) upperBound_ : 0; }
      set {
        upperBound_ = value;
        upperBoundCase_ = UpperBoundOneofCase.UpperAge;
      }
    }

    /// <summary>
    /// Boxed storage for whichever lower-bound member is active.
    /// </summary>
    private object lowerBound_;
    /// <summary>Enum of possible cases for the "lower_bound" oneof.</summary>
    public enum LowerBoundOneofCase {
      None = 0,
      LowerGender = 4,
      LowerAge = 5,
    }
    private LowerBoundOneofCase lowerBoundCase_ = LowerBoundOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LowerBoundOneofCase LowerBoundCase {
      get { return lowerBoundCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearLowerBound() {
      // After clearing, both lower getters return their defaults and neither lower field is
      // written.
      lowerBoundCase_ = LowerBoundOneofCase.None;
      lowerBound_ = null;
    }

    /// <summary>
    /// Kept in a separate slot from lowerBound_, so setting an upper bound never disturbs the lower
    /// one.
    /// </summary>
    private object upperBound_;
    /// <summary>Enum of possible cases for the "upper_bound" oneof.</summary>
    public enum UpperBoundOneofCase {
      None = 0,
      UpperGender = 8,
      UpperAge = 9,
    }
    private UpperBoundOneofCase upperBoundCase_ = UpperBoundOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UpperBoundOneofCase UpperBoundCase {
      get { return upperBoundCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearUpperBound() {
      upperBoundCase_ = UpperBoundOneofCase.None;
      upperBound_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SpecialFilter);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SpecialFilter other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Key != other.Key) return false;
      if (LowerGender != other.LowerGender) return false;
      if (LowerAge != other.LowerAge) return false;
      if (UpperGender != other.UpperGender) return false;
      if (UpperAge != other.UpperAge) return false;
      if (LowerBoundCase != other.LowerBoundCase) return false;
      if (UpperBoundCase != other.UpperBoundCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Each active bound and each case number is XORed in, matching Equals, which counts case as
      // well as value.
      int hash = 1;
      if (Key.Length != 0) hash ^= Key.GetHashCode();
      if (lowerBoundCase_ == LowerBoundOneofCase.LowerGender) hash ^= LowerGender.GetHashCode();
      if (lowerBoundCase_ == LowerBoundOneofCase.LowerAge) hash ^= LowerAge.GetHashCode();
      if (upperBoundCase_ == UpperBoundOneofCase.UpperGender) hash ^= UpperGender.GetHashCode();
      if (upperBoundCase_ == UpperBoundOneofCase.UpperAge) hash ^= UpperAge.GetHashCode();
      hash ^= (int) lowerBoundCase_;
      hash ^= (int) upperBoundCase_;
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
      if (Key.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Key);
      }
      if (lowerBoundCase_ == LowerBoundOneofCase.LowerGender) {
        output.WriteRawTag(32);
        // The enum is written as its int number in varint form.
        output.WriteEnum((int) LowerGender);
      }
      if (lowerBoundCase_ == LowerBoundOneofCase.LowerAge) {
        output.WriteRawTag(40);
        output.WriteInt32(LowerAge);
      }
      if (upperBoundCase_ == UpperBoundOneofCase.UpperGender) {
        output.WriteRawTag(64);
        output.WriteEnum((int) UpperGender);
      }
      if (upperBoundCase_ == UpperBoundOneofCase.UpperAge) {
        output.WriteRawTag(72);
        output.WriteInt32(UpperAge);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Key.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Key);
      }
      if (lowerBoundCase_ == LowerBoundOneofCase.LowerGender) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) LowerGender);
      }
      if (lowerBoundCase_ == LowerBoundOneofCase.LowerAge) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LowerAge);
      }
      if (upperBoundCase_ == UpperBoundOneofCase.UpperGender) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) UpperGender);
      }
      if (upperBoundCase_ == UpperBoundOneofCase.UpperAge) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UpperAge);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SpecialFilter other) {
      if (other == null) {
        return;
      }
      if (other.Key.Length != 0) {
        Key = other.Key;
      }
      switch (other.LowerBoundCase) {
        case LowerBoundOneofCase.LowerGender:
          LowerGender = other.LowerGender;
          break;
        case LowerBoundOneofCase.LowerAge:
          LowerAge = other.LowerAge;
          break;
      }

      switch (other.UpperBoundCase) {
        case UpperBoundOneofCase.UpperGender:
          UpperGender = other.UpperGender;
          break;
        case UpperBoundOneofCase.UpperAge:
          UpperAge = other.UpperAge;
          break;
      }

      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            Key = input.ReadString();
            break;
          }
          case 32: {
            // The number from ReadEnum is stored directly in the slot and the case is set by hand,
            // without going through the LowerGender setter.
            lowerBound_ = input.ReadEnum();
            lowerBoundCase_ = LowerBoundOneofCase.LowerGender;
            break;
          }
          case 40: {
            // The setter switches the lower oneof to age, discarding a gender read earlier from
            // tag 32.
            LowerAge = input.ReadInt32();
            break;
          }
          case 64: {
            // Mirrors tag 32: the enum number is stored as read and the upper case is set
            // directly.
            upperBound_ = input.ReadEnum();
            upperBoundCase_ = UpperBoundOneofCase.UpperGender;
            break;
          }
          case 72: {
            UpperAge = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
