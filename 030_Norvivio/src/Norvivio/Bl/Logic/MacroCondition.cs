/*
 * Holds one macro condition as a Protocol Buffers message: a path string (field 1) and at most one
 * of thirteen condition kinds (fields 4 to 16) that share a single oneof slot. Every oneof setter
 * writes condition_ and conditionCase_ together, so the case always names the type stored, and
 * each getter casts only when its case is active and otherwise returns null. WriteTo and
 * CalculateSize walk the same fields in the same order and must agree byte for byte, because the
 * library uses the computed size as the length prefix when this message is nested in another.
 * Parsing through Parser or MergeFrom(CodedInputStream) keeps unrecognized tags in _unknownFields,
 * so they are written back out unchanged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Logic {

  public sealed class MacroCondition : pb::IMessage<MacroCondition> {
    /// <summary>
    /// Parser.ParseFrom calls this factory to get an empty instance and then fills it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<MacroCondition> _parser = new pb::MessageParser<MacroCondition>(() => new MacroCondition());
    /// <summary>
    /// Stays null until an unrecognized tag is read or merged in; null means there are none, which
    /// is why WriteTo, CalculateSize and GetHashCode check it before use.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MacroCondition> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position in the message list held by
      // LogicServiceReflection, so it depends on the order of message types in that file
      // descriptor.
      get { return global::Norvivio.Bl.Logic.LogicServiceReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member that returns the same static descriptor, so code holding only an
      // IMessage can still reach the schema.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MacroCondition() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MacroCondition(MacroCondition other) : this() {
      path_ = other.path_;
      // Only the active case is copied; when other.ConditionCase is None nothing matches, and the
      // new instance keeps condition_ null and the case None from its field initializers.
      switch (other.ConditionCase) {
        case ConditionOneofCase.Detector:
          Detector = other.Detector.Clone();
          break;
        case ConditionOneofCase.Timezone:
          Timezone = other.Timezone.Clone();
          break;
        case ConditionOneofCase.Alert:
          Alert = other.Alert.Clone();
          break;
        case ConditionOneofCase.Device:
          Device = other.Device.Clone();
          break;
        case ConditionOneofCase.ArchiveWrite:
          ArchiveWrite = other.ArchiveWrite.Clone();
          break;
        case ConditionOneofCase.Ptz:
          Ptz = other.Ptz.Clone();
          break;
        case ConditionOneofCase.Relay:
          Relay = other.Relay.Clone();
          break;
        case ConditionOneofCase.VolumeHealth:
          VolumeHealth = other.VolumeHealth.Clone();
          break;
        case ConditionOneofCase.ServerState:
          ServerState = other.ServerState.Clone();
          break;
        case ConditionOneofCase.Text:
          Text = other.Text.Clone();
          break;
        case ConditionOneofCase.Arm:
          Arm = other.Arm.Clone();
          break;
        case ConditionOneofCase.Recognition:
          Recognition = other.Recognition.Clone();
          break;
        case ConditionOneofCase.Statistics:
          Statistics = other.Statistics.Clone();
          break;
      }

      // Cloning the unknown field set keeps the copy's retained bytes separate from the source's.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MacroCondition Clone() {
      // Goes through the copy constructor, so the result shares no mutable sub-message with this
      // instance.
      return new MacroCondition(this);
    }

    /// <summary>Field number for the "path" field.</summary>
    public const int PathFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string and can never become null; an empty path counts as unset, so
    /// WriteTo and CalculateSize skip it and GetHashCode leaves it out.
    /// </summary>
    private string path_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Path {
      get { return path_; }
      set {
        // Assigning null throws ArgumentNullException instead of storing it; to clear the path,
        // assign the empty string.
        path_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "detector" field.</summary>
    public const int DetectorFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DetectorMacroCondition Detector {
      // Returns null whenever another case, or no case, is active, so a null result does not show
      // which condition is set; check ConditionCase for that.
      get { return conditionCase_ == ConditionOneofCase.Detector ? (DetectorMacroCondition) condition_ : null; }
      set {
        // Assigning null clears the whole oneof, not just this member: if Alert is active and
        // Detector is set to null, condition_ becomes null, the case becomes None, and the Alert
        // value is gone too.
        condition_ = value;
        conditionCase_ = value == null ? ConditionOneofCase.None : ConditionOneofCase.Detector;
      }
    }

    /// <summary>Field number for the "timezone" field.</summary>
    public const int TimezoneFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TimeZoneMacroCondition Timezone {
      // Same pattern as Detector: the cast runs only when the case is Timezone, so condition_
      // holding another type can never cause an InvalidCastException here.
      get { return conditionCase_ == ConditionOneofCase.Timezone ? (TimeZoneMacroCondition) condition_ : null; }
      set {
        condition_ = value;
        conditionCase_ = value == null ? ConditionOneofCase.None : ConditionOneofCase.Timezone;
      }
    }

    /// <summary>Field number for the "alert" field.</summary>
    public const int AlertFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AlertMacroCondition Alert {
      get { return conditionCase_ == ConditionOneofCase.Alert ? (AlertMacroCondition) condition_ : null; }
      set {
        // Setting a non-null value replaces whatever condition was active, since all thirteen
        // members write the same condition_ slot.
        condition_ = value;
        conditionCase_ = value == null ? ConditionOneofCase.None : ConditionOneofCase.Alert;
      }
    }

    /// <summary>Field number for the "device" field.</summary>
    public const int DeviceFieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeviceStateMacroCondition Device {
      get { return conditionCase_ == ConditionOneofCase.Device ? (DeviceStateMacroCondition) condition_ : null; }
      set {
        condition_ = value;
        conditionCase_ = value == null ? ConditionOneofCase.None : ConditionOneofCase.Device;
      }
    }

    /// <summary>Field number for the "archive_write" field.</summary>
    public const int ArchiveWriteFieldNumber = 8;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WriteArchiveMacroCondition ArchiveWrite {
      get { return conditionCase_ == ConditionOneofCase.ArchiveWrite ? (WriteArchiveMacroCondition) condition_ : null; }
      set {
        condition_ = value;
        conditionCase_ = value == null ? ConditionOneofCase.None : ConditionOneofCase.ArchiveWrite;
      }
    }

    /// <summary>Field number for the "ptz" field.</summary>
    public const int PtzFieldNumber = 9;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PtzMacroCondition Ptz {
      get { return conditionCase_ == ConditionOneofCase.Ptz ? (PtzMacroCondition) condition_ : null; }
      set {
        condition_ = value;
        conditionCase_ = value == null ? ConditionOneofCase.None : ConditionOneofCase.Ptz;
      }
    }

    /// <summary>Field number for the "relay" field.</summary>
    public const int RelayFieldNumber = 10;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RelayMacroCondition Relay {
      // Returns the stored object itself, not a copy, so changes made through this reference also
      // change this message.
      get { return conditionCase_ == ConditionOneofCase.Relay ? (RelayMacroCondition) condition_ : null; }
      set {
        condition_ = value;
        conditionCase_ = value == null ? ConditionOneofCase.None : ConditionOneofCase.Relay;
      }
    }

    /// <summary>Field number for the "volume_health" field.</summary>
    public const int VolumeHealthFieldNumber = 11;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VolumeHealthMacroCondition VolumeHealth {
      get { return conditionCase_ == ConditionOneofCase.VolumeHealth ? (VolumeHealthMacroCondition) condition_ : null; }
      set {
        condition_ = value;
        conditionCase_ = value == null ? ConditionOneofCase.None : ConditionOneofCase.VolumeHealth;
      }
    }

    /// <summary>Field number for the "server_state" field.</summary>
    public const int ServerStateFieldNumber = 12;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ServerStateMacroCondition ServerState {
      get { return conditionCase_ == ConditionOneofCase.ServerState ? (ServerStateMacroCondition) condition_ : null; }
      set {
        condition_ = value;
        conditionCase_ = value == null ? ConditionOneofCase.None : ConditionOneofCase.ServerState;
      }
    }

    /// <summary>Field number for the "text" field.</summary>
    public const int TextFieldNumber = 13;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TextEventCondition Text {
      get { return conditionCase_ == ConditionOneofCase.Text ? (TextEventCondition) condition_ : null; }
      set {
        condition_ = value;
        conditionCase_ = value == null ? ConditionOneofCase.None : ConditionOneofCase.Text;
      }
    }

    /// <summary>Field number for the "arm" field.</summary>
    public const int ArmFieldNumber = 14;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArmStateCondition Arm {
      get { return conditionCase_ == ConditionOneofCase.Arm ? (ArmStateCondition) condition_ : null; }
      set {
        condition_ = value;
        // A non-null value makes Arm the active case; later reads of every other condition member
        // return null.
        conditionCase_ = value == null ? ConditionOneofCase.None : ConditionOneofCase.Arm;
      }
    }

    /// <summary>Field number for the "recognition" field.</summary>
    public const int RecognitionFieldNumber = 15;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RecognitionMacroCondition Recognition {
      get { return conditionCase_ == ConditionOneofCase.Recognition ? (RecognitionMacroCondition) condition_ : null; }
      set {
        condition_ = value;
        conditionCase_ = value == null ? ConditionOneofCase.None : ConditionOneofCase.Recognition;
      }
    }

    /// <summary>Field number for the "statistics" field.</summary>
    public const int StatisticsFieldNumber = 16;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StatisticsCondition Statistics {
      // Statistics is the only condition whose field number is above 15, which is why its tag
      // takes two bytes on the wire.
      get { return conditionCase_ == ConditionOneofCase.Statistics ? (StatisticsCondition) condition_ : null; }
      set {
        condition_ = value;
        conditionCase_ = value == null ? ConditionOneofCase.None : ConditionOneofCase.Statistics;
      }
    }

    /// <summary>
    /// Shared storage for whichever condition is active; its runtime type always matches
    /// conditionCase_ because only the paired setters and ClearCondition write it.
    /// </summary>
    private object condition_;
    /// <summary>Enum of possible cases for the "condition" oneof.</summary>
    public enum ConditionOneofCase {
      None = 0,
      Detector = 4,
      Timezone = 5,
      Alert = 6,
      Device = 7,
      ArchiveWrite = 8,
      Ptz = 9,
      Relay = 10,
      VolumeHealth = 11,
      ServerState = 12,
      Text = 13,
      Arm = 14,
      Recognition = 15,
      Statistics = 16,
    }
    /// <summary>
    /// Kept in step with condition_ by every setter and by ClearCondition; do not assign one
    /// without the other.
    /// </summary>
    private ConditionOneofCase conditionCase_ = ConditionOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConditionOneofCase ConditionCase {
      get { return conditionCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearCondition() {
      conditionCase_ = ConditionOneofCase.None;
      condition_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns an object of any other type into null, which the typed overload then
      // reports as not equal.
      return Equals(other as MacroCondition);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MacroCondition other) {
      // A null argument is never equal, and the same reference is equal without comparing fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by value, so two separately built paths with the same characters pass.
      if (Path != other.Path) return false;
      // Comparing every accessor works because the inactive ones return null on both sides and
      // object.Equals(null, null) is true; only the active case's sub-messages are compared by
      // value.
      if (!object.Equals(Detector, other.Detector)) return false;
      if (!object.Equals(Timezone, other.Timezone)) return false;
      if (!object.Equals(Alert, other.Alert)) return false;
      if (!object.Equals(Device, other.Device)) return false;
      if (!object.Equals(ArchiveWrite, other.ArchiveWrite)) return false;
      if (!object.Equals(Ptz, other.Ptz)) return false;
      if (!object.Equals(Relay, other.Relay)) return false;
      if (!object.Equals(VolumeHealth, other.VolumeHealth)) return false;
      if (!object.Equals(ServerState, other.ServerState)) return false;
      if (!object.Equals(Text, other.Text)) return false;
      if (!object.Equals(Arm, other.Arm)) return false;
      if (!object.Equals(Recognition, other.Recognition)) return false;
      if (!object.Equals(Statistics, other.Statistics)) return false;
      if (ConditionCase != other.ConditionCase) return false;
      // Unknown fields take part, so two messages whose known fields match but which kept
      // different unrecognized bytes are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Fields are combined with XOR starting from 1; each field adds to the hash only under the
      // same condition that makes it count in Equals, so equal messages get equal hashes.
      int hash = 1;
      if (Path.Length != 0) hash ^= Path.GetHashCode();
      // Only the active case is hashed; calling the getter of an inactive case would return null
      // and throw here, which the case check prevents.
      if (conditionCase_ == ConditionOneofCase.Detector) hash ^= Detector.GetHashCode();
      if (conditionCase_ == ConditionOneofCase.Timezone) hash ^= Timezone.GetHashCode();
      if (conditionCase_ == ConditionOneofCase.Alert) hash ^= Alert.GetHashCode();
      if (conditionCase_ == ConditionOneofCase.Device) hash ^= Device.GetHashCode();
      if (conditionCase_ == ConditionOneofCase.ArchiveWrite) hash ^= ArchiveWrite.GetHashCode();
      if (conditionCase_ == ConditionOneofCase.Ptz) hash ^= Ptz.GetHashCode();
      if (conditionCase_ == ConditionOneofCase.Relay) hash ^= Relay.GetHashCode();
      if (conditionCase_ == ConditionOneofCase.VolumeHealth) hash ^= VolumeHealth.GetHashCode();
      if (conditionCase_ == ConditionOneofCase.ServerState) hash ^= ServerState.GetHashCode();
      if (conditionCase_ == ConditionOneofCase.Text) hash ^= Text.GetHashCode();
      if (conditionCase_ == ConditionOneofCase.Arm) hash ^= Arm.GetHashCode();
      if (conditionCase_ == ConditionOneofCase.Recognition) hash ^= Recognition.GetHashCode();
      if (conditionCase_ == ConditionOneofCase.Statistics) hash ^= Statistics.GetHashCode();
      // Mixing in the case number keeps the hash tied to which condition is active as well as to
      // its content.
      hash ^= (int) conditionCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON form for logging and debugging, not meant for exchanging data.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty path is not written, so a message with only the default path and no condition
      // serializes to zero bytes apart from any unknown fields.
      if (Path.Length != 0) {
        // Tag byte 10 is (field 1 << 3) | wire type 2 for length-delimited data.
        output.WriteRawTag(10);
        output.WriteString(Path);
      }
      // At most one of these thirteen blocks runs, because conditionCase_ holds a single value.
      if (conditionCase_ == ConditionOneofCase.Detector) {
        // Tag 34 is (4 << 3) | 2; WriteMessage writes the sub-message's length followed by its
        // bytes.
        output.WriteRawTag(34);
        output.WriteMessage(Detector);
      }
      if (conditionCase_ == ConditionOneofCase.Timezone) {
        output.WriteRawTag(42);
        output.WriteMessage(Timezone);
      }
      if (conditionCase_ == ConditionOneofCase.Alert) {
        output.WriteRawTag(50);
        output.WriteMessage(Alert);
      }
      if (conditionCase_ == ConditionOneofCase.Device) {
        output.WriteRawTag(58);
        output.WriteMessage(Device);
      }
      if (conditionCase_ == ConditionOneofCase.ArchiveWrite) {
        output.WriteRawTag(66);
        output.WriteMessage(ArchiveWrite);
      }
      if (conditionCase_ == ConditionOneofCase.Ptz) {
        // Tag 74 is (9 << 3) | 2, the same rule giving 42, 50, 58, 66 and so on for fields 5 to
        // 15.
        output.WriteRawTag(74);
        output.WriteMessage(Ptz);
      }
      if (conditionCase_ == ConditionOneofCase.Relay) {
        output.WriteRawTag(82);
        output.WriteMessage(Relay);
      }
      if (conditionCase_ == ConditionOneofCase.VolumeHealth) {
        output.WriteRawTag(90);
        output.WriteMessage(VolumeHealth);
      }
      if (conditionCase_ == ConditionOneofCase.ServerState) {
        output.WriteRawTag(98);
        output.WriteMessage(ServerState);
      }
      if (conditionCase_ == ConditionOneofCase.Text) {
        output.WriteRawTag(106);
        output.WriteMessage(Text);
      }
      if (conditionCase_ == ConditionOneofCase.Arm) {
        output.WriteRawTag(114);
        output.WriteMessage(Arm);
      }
      if (conditionCase_ == ConditionOneofCase.Recognition) {
        output.WriteRawTag(122);
        output.WriteMessage(Recognition);
      }
      if (conditionCase_ == ConditionOneofCase.Statistics) {
        // Field 16 gives the tag (16 << 3) | 2 = 130, above 127, so its varint takes two bytes:
        // the low seven bits 2 with the continuation bit set, giving 130, then 130 >> 7 = 1.
        output.WriteRawTag(130, 1);
        output.WriteMessage(Statistics);
      }
      if (_unknownFields != null) {
        // Unknown fields go last, after all known fields, so a parse and re-write keeps the data
        // it did not recognize.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly what WriteTo emits, in the same cases; any mismatch corrupts the length
      // prefix of an enclosing message.
      int size = 0;
      if (Path.Length != 0) {
        // One byte for tag 10 plus the string's length prefix and UTF-8 bytes, both included in
        // ComputeStringSize.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Path);
      }
      if (conditionCase_ == ConditionOneofCase.Detector) {
        // One tag byte plus the nested message's length prefix and body; fields 4 through 15 all
        // have one-byte tags.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Detector);
      }
      if (conditionCase_ == ConditionOneofCase.Timezone) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Timezone);
      }
      if (conditionCase_ == ConditionOneofCase.Alert) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Alert);
      }
      if (conditionCase_ == ConditionOneofCase.Device) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Device);
      }
      if (conditionCase_ == ConditionOneofCase.ArchiveWrite) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ArchiveWrite);
      }
      if (conditionCase_ == ConditionOneofCase.Ptz) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Ptz);
      }
      if (conditionCase_ == ConditionOneofCase.Relay) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Relay);
      }
      if (conditionCase_ == ConditionOneofCase.VolumeHealth) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(VolumeHealth);
      }
      if (conditionCase_ == ConditionOneofCase.ServerState) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ServerState);
      }
      if (conditionCase_ == ConditionOneofCase.Text) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Text);
      }
      if (conditionCase_ == ConditionOneofCase.Arm) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Arm);
      }
      if (conditionCase_ == ConditionOneofCase.Recognition) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Recognition);
      }
      if (conditionCase_ == ConditionOneofCase.Statistics) {
        // Two here rather than one, matching the two tag bytes 130, 1 written for field 16.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Statistics);
      }
      if (_unknownFields != null) {
        // Adds the retained unrecognized bytes, matching the final step of WriteTo.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MacroCondition other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // An empty path in the source does not overwrite a non-empty path here, following the rule
      // that empty counts as unset.
      if (other.Path.Length != 0) {
        Path = other.Path;
      }
      // If the source's case differs from this one, the getter below returns null, a fresh
      // instance is assigned, and that assignment drops the condition that was active here; if the
      // case matches, the two sub-messages are merged field by field.
      switch (other.ConditionCase) {
        case ConditionOneofCase.Detector:
          // Creating the instance through the setter also switches conditionCase_ before MergeFrom
          // runs on it.
          if (Detector == null) {
            Detector = new global::Norvivio.Bl.Logic.DetectorMacroCondition();
          }
          Detector.MergeFrom(other.Detector);
          break;
        case ConditionOneofCase.Timezone:
          if (Timezone == null) {
            Timezone = new global::Norvivio.Bl.Logic.TimeZoneMacroCondition();
          }
          Timezone.MergeFrom(other.Timezone);
          break;
        case ConditionOneofCase.Alert:
          if (Alert == null) {
            Alert = new global::Norvivio.Bl.Logic.AlertMacroCondition();
          }
          Alert.MergeFrom(other.Alert);
          break;
        case ConditionOneofCase.Device:
          if (Device == null) {
            Device = new global::Norvivio.Bl.Logic.DeviceStateMacroCondition();
          }
          Device.MergeFrom(other.Device);
          break;
        case ConditionOneofCase.ArchiveWrite:
          if (ArchiveWrite == null) {
            ArchiveWrite = new global::Norvivio.Bl.Logic.WriteArchiveMacroCondition();
          }
          ArchiveWrite.MergeFrom(other.ArchiveWrite);
          break;
        case ConditionOneofCase.Ptz:
          if (Ptz == null) {
            Ptz = new global::Norvivio.Bl.Logic.PtzMacroCondition();
          }
          Ptz.MergeFrom(other.Ptz);
          break;
        case ConditionOneofCase.Relay:
          if (Relay == null) {
            Relay = new global::Norvivio.Bl.Logic.RelayMacroCondition();
          }
          Relay.MergeFrom(other.Relay);
          break;
        case ConditionOneofCase.VolumeHealth:
          if (VolumeHealth == null) {
            VolumeHealth = new global::Norvivio.Bl.Logic.VolumeHealthMacroCondition();
          }
          VolumeHealth.MergeFrom(other.VolumeHealth);
          break;
        case ConditionOneofCase.ServerState:
          if (ServerState == null) {
            ServerState = new global::Norvivio.Bl.Logic.ServerStateMacroCondition();
          }
          ServerState.MergeFrom(other.ServerState);
          break;
        case ConditionOneofCase.Text:
          if (Text == null) {
            Text = new global::Norvivio.Bl.Logic.TextEventCondition();
          }
          Text.MergeFrom(other.Text);
          break;
        case ConditionOneofCase.Arm:
          if (Arm == null) {
            Arm = new global::Norvivio.Bl.Logic.ArmStateCondition();
          }
          Arm.MergeFrom(other.Arm);
          break;
        case ConditionOneofCase.Recognition:
          if (Recognition == null) {
            Recognition = new global::Norvivio.Bl.Logic.RecognitionMacroCondition();
          }
          Recognition.MergeFrom(other.Recognition);
          break;
        case ConditionOneofCase.Statistics:
          if (Statistics == null) {
            Statistics = new global::Norvivio.Bl.Logic.StatisticsCondition();
          }
          Statistics.MergeFrom(other.Statistics);
          break;
      }

      // Unknown fields from both messages are combined instead of the source's replacing these.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop; values matched below are whole decoded tags, not single bytes.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any unrecognized tag, including a known field sent with a different wire type, is
            // kept in _unknownFields so it survives a later WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // If the path appears more than once, the last value read wins.
            Path = input.ReadString();
            break;
          }
          case 34: {
            // A fresh builder first takes in the existing Detector only when that case is already
            // active, then reads the new bytes on top, so repeated occurrences of the field merge
            // rather than replace.
            DetectorMacroCondition subBuilder = new DetectorMacroCondition();
            if (conditionCase_ == ConditionOneofCase.Detector) {
              subBuilder.MergeFrom(Detector);
            }
            input.ReadMessage(subBuilder);
            // Assigning the builder makes Detector the active case, replacing any other condition
            // read earlier in the same stream.
            Detector = subBuilder;
            break;
          }
          case 42: {
            // Same merge-then-read pattern: a Timezone read after, say, an Alert discards the
            // Alert, while a second Timezone is merged into the first.
            TimeZoneMacroCondition subBuilder = new TimeZoneMacroCondition();
            if (conditionCase_ == ConditionOneofCase.Timezone) {
              subBuilder.MergeFrom(Timezone);
            }
            input.ReadMessage(subBuilder);
            Timezone = subBuilder;
            break;
          }
          case 50: {
            AlertMacroCondition subBuilder = new AlertMacroCondition();
            if (conditionCase_ == ConditionOneofCase.Alert) {
              subBuilder.MergeFrom(Alert);
            }
            input.ReadMessage(subBuilder);
            Alert = subBuilder;
            break;
          }
          case 58: {
            DeviceStateMacroCondition subBuilder = new DeviceStateMacroCondition();
            if (conditionCase_ == ConditionOneofCase.Device) {
              subBuilder.MergeFrom(Device);
            }
            input.ReadMessage(subBuilder);
            Device = subBuilder;
            break;
          }
          case 66: {
            WriteArchiveMacroCondition subBuilder = new WriteArchiveMacroCondition();
            if (conditionCase_ == ConditionOneofCase.ArchiveWrite) {
              subBuilder.MergeFrom(ArchiveWrite);
            }
            input.ReadMessage(subBuilder);
            ArchiveWrite = subBuilder;
            break;
          }
          case 74: {
            PtzMacroCondition subBuilder = new PtzMacroCondition();
            if (conditionCase_ == ConditionOneofCase.Ptz) {
              subBuilder.MergeFrom(Ptz);
            }
            input.ReadMessage(subBuilder);
            Ptz = subBuilder;
            break;
          }
          case 82: {
            RelayMacroCondition subBuilder = new RelayMacroCondition();
            if (conditionCase_ == ConditionOneofCase.Relay) {
              subBuilder.MergeFrom(Relay);
            }
            input.ReadMessage(subBuilder);
            Relay = subBuilder;
            break;
          }
          case 90: {
            VolumeHealthMacroCondition subBuilder = new VolumeHealthMacroCondition();
            if (conditionCase_ == ConditionOneofCase.VolumeHealth) {
              subBuilder.MergeFrom(VolumeHealth);
            }
            input.ReadMessage(subBuilder);
            VolumeHealth = subBuilder;
            break;
          }
          case 98: {
            // If ServerState is not already active, the builder starts empty and holds only what
            // this occurrence contains.
            ServerStateMacroCondition subBuilder = new ServerStateMacroCondition();
            if (conditionCase_ == ConditionOneofCase.ServerState) {
              subBuilder.MergeFrom(ServerState);
            }
            input.ReadMessage(subBuilder);
            ServerState = subBuilder;
            break;
          }
          case 106: {
            TextEventCondition subBuilder = new TextEventCondition();
            if (conditionCase_ == ConditionOneofCase.Text) {
              subBuilder.MergeFrom(Text);
            }
            input.ReadMessage(subBuilder);
            Text = subBuilder;
            break;
          }
          case 114: {
            ArmStateCondition subBuilder = new ArmStateCondition();
            if (conditionCase_ == ConditionOneofCase.Arm) {
              subBuilder.MergeFrom(Arm);
            }
            input.ReadMessage(subBuilder);
            Arm = subBuilder;
            break;
          }
          case 122: {
            RecognitionMacroCondition subBuilder = new RecognitionMacroCondition();
            if (conditionCase_ == ConditionOneofCase.Recognition) {
              subBuilder.MergeFrom(Recognition);
            }
            input.ReadMessage(subBuilder);
            Recognition = subBuilder;
            break;
          }
          // 130 is the decoded tag value for field 16 with wire type 2, read from the two bytes
          // 130, 1 written by WriteTo.
          case 130: {
            StatisticsCondition subBuilder = new StatisticsCondition();
            if (conditionCase_ == ConditionOneofCase.Statistics) {
              subBuilder.MergeFrom(Statistics);
            }
            input.ReadMessage(subBuilder);
            // As with the other cases, the result replaces any condition of a different kind that
            // was read before it.
            Statistics = subBuilder;
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
