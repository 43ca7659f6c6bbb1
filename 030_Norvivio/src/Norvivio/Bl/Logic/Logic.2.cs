/*
 * Defines three protobuf messages for the logic service: raising an alert in a zone, closing an
 * alert with a resolution, and switching a relay. Each class follows the same pattern. A static
 * parser and descriptor tie it to the service's reflection data, and property setters hold the
 * field values. WriteTo and CalculateSize emit only fields that differ from their defaults (empty
 * string, zero number or enum, false). MergeFrom(CodedInputStream) reads tags in a loop and sends
 * unrecognised ones into an UnknownFieldSet, which WriteTo re-emits, so fields this code does not
 * know survive a read-write round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Logic {

  #region Messages
  /// <summary>
  /// Message carrying a zone name, an archive string, a millisecond offset and a RaiseAlertMode.
  /// How the mode is acted on is decided by whatever consumes the message.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public sealed class RaiseAlertAction : pb::IMessage<RaiseAlertAction> {
    /// <summary>field number for the "zone" field</summary>
    public const int ZoneFieldNumber = 1;
    /// <summary>field number for the "archive" field</summary>
    public const int ArchiveFieldNumber = 2;
    /// <summary>field number for the "offset_ms" field</summary>
    public const int OffsetMsFieldNumber = 3;
    /// <summary>field number for the "mode" field</summary>
    public const int ModeFieldNumber = 4;

    /// <summary>
    /// Shared by every parse of this type; its factory makes an empty instance, which MergeFrom
    /// then fills from the input.
    /// </summary>
    private static readonly pb::MessageParser<RaiseAlertAction> _parser = new pb::MessageParser<RaiseAlertAction>(() => new RaiseAlertAction());
    /// <summary>
    /// Stays null until an unrecognised field is read or merged in, so every method that touches it
    /// checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<RaiseAlertAction> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 21 is this message's position in the service file descriptor's message list. If that
      // order changed, reflection would return another message's metadata.
      get { return global::Norvivio.Bl.Logic.LogicServiceReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    #pragma warning disable 0612, 1591

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public static class Types {
      /// <summary>
      /// RamAlways is zero and so the default. Because default values are skipped when writing, a
      /// message in this mode carries no mode field on the wire.
      /// </summary>
      public enum RaiseAlertMode {
        [pbr::OriginalName("RAM_Always")] RamAlways = 0,
        [pbr::OriginalName("RAM_AlwaysIfArmed")] RamAlwaysIfArmed = 1,
        [pbr::OriginalName("RAM_AlwaysIfNoActiveAlert")] RamAlwaysIfNoActiveAlert = 2,
        [pbr::OriginalName("RAM_IfArmedAndNoActiveAlert")] RamIfArmedAndNoActiveAlert = 3,
      }

    }
    #endregion

    /// <summary>
    /// Strings start empty rather than null, so the Length checks in hashing, writing, sizing and
    /// merging need no null test. The setters reject null to keep it that way.
    /// </summary>
    private string zone_ = "";
    private string archive_ = "";

    /// <summary>
    /// Signed 32-bit value written as a plain varint, so a negative offset takes ten bytes on the
    /// wire instead of one to five.
    /// </summary>
    private int offsetMs_;
    private global::Norvivio.Bl.Logic.RaiseAlertAction.Types.RaiseAlertMode mode_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RaiseAlertAction() {
    }

    /// <summary>
    /// Strings are immutable, so copying the references is enough. The unknown fields are cloned so
    /// that later changes to the copy do not reach the original.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RaiseAlertAction(RaiseAlertAction other) : this() {
      zone_ = other.zone_;
      archive_ = other.archive_;
      offsetMs_ = other.offsetMs_;
      mode_ = other.mode_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RaiseAlertAction Clone() {
      return new RaiseAlertAction(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Zone {
      get { return zone_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, leaving zone_ unchanged.
        zone_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Archive {
      get { return archive_; }
      set {
        archive_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int OffsetMs {
      get { return offsetMs_; }
      set {
        offsetMs_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Norvivio.Bl.Logic.RaiseAlertAction.Types.RaiseAlertMode Mode {
      get { return mode_; }
      set {
        mode_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The 'as' cast yields null for any other type, and the typed overload returns false for
      // null.
      return Equals(other as RaiseAlertAction);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(RaiseAlertAction other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Zone != other.Zone) return false;
      if (Archive != other.Archive) return false;
      if (OffsetMs != other.OffsetMs) return false;
      if (Mode != other.Mode) return false;
      // The static object.Equals treats two null sets as equal, so two messages that never saw
      // unknown fields compare equal on their known fields alone.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, which matches the fields that are
      // serialised; a message with every field at its default hashes to 1.
      int hash = 1;
      if (Zone.Length != 0) hash ^= Zone.GetHashCode();
      if (Archive.Length != 0) hash ^= Archive.GetHashCode();
      if (OffsetMs != 0) hash ^= OffsetMs.GetHashCode();
      if (Mode != 0) hash ^= Mode.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Renders the message as diagnostic JSON for logging and debugging, not for parsing back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending number order and skips defaults. The tags are 18 = (2 &lt;&lt; 3)
    /// | 2 for Archive, 24 = (3 &lt;&lt; 3) | 0 and 32 = (4 &lt;&lt; 3) | 0 for the varint offset
    /// and mode.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Zone.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Zone);
      }
      if (Archive.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Archive);
      }
      if (OffsetMs != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(OffsetMs);
      }
      if (Mode != 0) {
        output.WriteRawTag(32);
        output.WriteEnum((int) Mode);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Mirrors WriteTo field by field. Each tag costs one byte because field numbers below 16 fit
    /// in a single varint byte, and ComputeStringSize includes the length prefix. For example, Zone
    /// "ab" adds 1 + (1 + 2) = 4 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Zone.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Zone);
      }
      if (Archive.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Archive);
      }
      if (OffsetMs != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OffsetMs);
      }
      if (Mode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Mode);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Copies only the fields set to non-default values in other. A default in other cannot clear a
    /// value here: merging an OffsetMs of 0 leaves the current offset unchanged. A null other is
    /// ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(RaiseAlertAction other) {
      if (other == null) {
        return;
      }
      if (other.Zone.Length != 0) {
        Zone = other.Zone;
      }
      if (other.Archive.Length != 0) {
        Archive = other.Archive;
      }
      if (other.OffsetMs != 0) {
        OffsetMs = other.OffsetMs;
      }
      if (other.Mode != 0) {
        Mode = other.Mode;
      }
      // Combines both sets of unknown fields, keeping this message's set when other has none.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; a repeated field tag
      // overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Keeps any tag not matched below, including a known field number arriving with an
            // unexpected wire type, so it can be written back out unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            Zone = input.ReadString();
            break;
          }
          case 18: {
            Archive = input.ReadString();
            break;
          }
          case 24: {
            OffsetMs = input.ReadInt32();
            break;
          }
          case 32: {
            // The integer is cast straight to the enum, so values outside the four declared
            // members are kept as plain numbers rather than rejected.
            mode_ = (global::Norvivio.Bl.Logic.RaiseAlertAction.Types.RaiseAlertMode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message naming a zone, a Resolution for the alert, and a CloseLocked flag; serialised with the
  /// same default-skipping scheme as RaiseAlertAction.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public sealed class CloseAlertAction : pb::IMessage<CloseAlertAction> {
    /// <summary>field number for the "zone" field</summary>
    public const int ZoneFieldNumber = 1;
    /// <summary>field number for the "resolution" field</summary>
    public const int ResolutionFieldNumber = 2;
    /// <summary>field number for the "close_locked" field</summary>
    public const int CloseLockedFieldNumber = 3;

    private static readonly pb::MessageParser<CloseAlertAction> _parser = new pb::MessageParser<CloseAlertAction>(() => new CloseAlertAction());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<CloseAlertAction> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 22 must match this message's place in the service descriptor's message list.
      get { return global::Norvivio.Bl.Logic.LogicServiceReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    #pragma warning disable 0612, 1591

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public static class Types {
      /// <summary>
      /// No member has the value 2. Such a value read from the wire is still stored by the cast in
      /// MergeFrom and written back out by WriteTo.
      /// </summary>
      public enum Resolution {
        [pbr::OriginalName("AR_None")] ArNone = 0,
        [pbr::OriginalName("AR_False")] ArFalse = 1,
        [pbr::OriginalName("AR_Warning")] ArWarning = 3,
        [pbr::OriginalName("AR_Alarm")] ArAlarm = 4,
      }

    }
    #endregion

    #pragma warning restore 1591

    /// <summary>
    /// Starts empty so that Length checks never meet null; the setter rejects null.
    /// </summary>
    private string zone_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CloseAlertAction() {
    }

    /// <summary>
    /// Copies the enum and bool by value and clones the unknown fields, so the new message shares
    /// no mutable state with other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CloseAlertAction(CloseAlertAction other) : this() {
      zone_ = other.zone_;
      resolution_ = other.resolution_;
      closeLocked_ = other.closeLocked_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CloseAlertAction Clone() {
      return new CloseAlertAction(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Zone {
      get { return zone_; }
      set {
        zone_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Norvivio.Bl.Logic.CloseAlertAction.Types.Resolution Resolution {
      get { return resolution_; }
      set {
        resolution_ = value;
      }
    }
    /// <summary>
    /// Default ArNone (0) is never written, so an absent field and an explicit ArNone read back the
    /// same.
    /// </summary>
    private global::Norvivio.Bl.Logic.CloseAlertAction.Types.Resolution resolution_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool CloseLocked {
      get { return closeLocked_; }
      set {
        closeLocked_ = value;
      }
    }
    /// <summary>
    /// Default false, so the flag appears on the wire only when true.
    /// </summary>
    private bool closeLocked_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as CloseAlertAction);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(CloseAlertAction other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Zone != other.Zone) return false;
      if (Resolution != other.Resolution) return false;
      if (CloseLocked != other.CloseLocked) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Zone.Length != 0) hash ^= Zone.GetHashCode();
      if (Resolution != 0) hash ^= Resolution.GetHashCode();
      // Only a true flag contributes to the hash, in line with only a true flag being serialised.
      if (CloseLocked != false) hash ^= CloseLocked.GetHashCode();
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
      if (Zone.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Zone);
      }
      if (Resolution != 0) {
        // Tag 16 = (2 << 3) | 0, a varint-encoded enum in field 2.
        output.WriteRawTag(16);
        output.WriteEnum((int) Resolution);
      }
      if (CloseLocked != false) {
        output.WriteRawTag(24);
        output.WriteBool(CloseLocked);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Zone.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Zone);
      }
      if (Resolution != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Resolution);
      }
      if (CloseLocked != false) {
        // A true bool costs one tag byte plus one value byte, so 2 bytes in total.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(CloseAlertAction other) {
      if (other == null) {
        return;
      }
      if (other.Zone.Length != 0) {
        Zone = other.Zone;
      }
      if (other.Resolution != 0) {
        Resolution = other.Resolution;
      }
      // A merge can set CloseLocked to true but never back to false, since a false value in other
      // is treated as absent.
      if (other.CloseLocked != false) {
        CloseLocked = other.CloseLocked;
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
            Zone = input.ReadString();
            break;
          }
          case 16: {
            // Stored through the field with a cast, so undeclared numbers such as 2 are kept.
            resolution_ = (global::Norvivio.Bl.Logic.CloseAlertAction.Types.Resolution) input.ReadEnum();
            break;
          }
          case 24: {
            // Tag 24 = (3 << 3) | 0; ReadBool turns any non-zero varint into true.
            CloseLocked = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message naming a relay and a SwitchDirective effect to apply to it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public sealed class SwitchRelayAction : pb::IMessage<SwitchRelayAction> {
    /// <summary>field number for the "relay" field</summary>
    public const int RelayFieldNumber = 1;
    /// <summary>field number for the "effect" field</summary>
    public const int EffectFieldNumber = 2;

    private static readonly pb::MessageParser<SwitchRelayAction> _parser = new pb::MessageParser<SwitchRelayAction>(() => new SwitchRelayAction());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SwitchRelayAction> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 23 must match this message's place in the service descriptor's message list.
      get { return global::Norvivio.Bl.Logic.LogicServiceReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    #pragma warning disable 0612, 1591

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public static class Types {
      /// <summary>
      /// SdNeutral is zero and so the default; a message with this effect carries no effect field
      /// on the wire.
      /// </summary>
      public enum SwitchDirective {
        [pbr::OriginalName("SD_NEUTRAL")] SdNeutral = 0,
        [pbr::OriginalName("SD_OFF")] SdOff = 1,
        [pbr::OriginalName("SD_ON")] SdOn = 2,
      }

    }
    #endregion

    #pragma warning restore 1591

    /// <summary>
    /// Starts empty rather than null, so the Length checks below are safe; the setter rejects null.
    /// </summary>
    private string relay_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SwitchRelayAction() {
    }

    /// <summary>
    /// Copies the relay reference and enum value and clones the unknown fields, so changes to the
    /// copy leave other untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SwitchRelayAction(SwitchRelayAction other) : this() {
      relay_ = other.relay_;
      effect_ = other.effect_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SwitchRelayAction Clone() {
      return new SwitchRelayAction(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Relay {
      get { return relay_; }
      set {
        relay_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Norvivio.Bl.Logic.SwitchRelayAction.Types.SwitchDirective Effect {
      get { return effect_; }
      set {
        effect_ = value;
      }
    }
    private global::Norvivio.Bl.Logic.SwitchRelayAction.Types.SwitchDirective effect_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SwitchRelayAction);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SwitchRelayAction other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Relay != other.Relay) return false;
      if (Effect != other.Effect) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-default fields are XORed in; a message with an empty relay, neutral effect and no
      // unknown fields hashes to 1.
      if (Relay.Length != 0) hash ^= Relay.GetHashCode();
      if (Effect != 0) hash ^= Effect.GetHashCode();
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
      // Tag 10 carries the relay string in field 1, and tag 16 carries the varint effect in field
      // 2. Both are skipped when at their defaults.
      if (Relay.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Relay);
      }
      if (Effect != 0) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Effect);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Relay.Length != 0) {
        // Agrees byte for byte with WriteTo. For example, relay "r1" with effect SdOn gives (1 + 1
        // + 2) + (1 + 1) = 6 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Relay);
      }
      if (Effect != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Effect);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Only a non-empty relay or a non-neutral effect in other overwrites the value here, so
    /// merging cannot reset the effect to SdNeutral.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SwitchRelayAction other) {
      if (other == null) {
        return;
      }
      if (other.Relay.Length != 0) {
        Relay = other.Relay;
      }
      if (other.Effect != 0) {
        Effect = other.Effect;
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
            Relay = input.ReadString();
            break;
          }
          case 16: {
            // The effect is cast without validation, so numbers beyond SdOn survive parsing and
            // re-serialisation unchanged.
            effect_ = (global::Norvivio.Bl.Logic.SwitchRelayAction.Types.SwitchDirective) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
