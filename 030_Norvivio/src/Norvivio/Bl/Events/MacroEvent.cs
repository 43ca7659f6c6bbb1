/*
 * Defines MacroEvent, a protobuf message that describes one step of a user macro action. It
 * records the node, camera and macro involved, what started the action, which kind of action ran
 * and its execution phase, plus a two-way slot that holds either an event id or an initiator name.
 * Data comes in through Parser or MergeFrom(CodedInputStream), which dispatch on wire tags, and
 * goes out through WriteTo, whose exact byte count CalculateSize must predict. Strings left empty
 * and enums left at zero are not written, hashed or merged, so a zero enum value such as
 * AepStarted looks the same on the wire as an unset field. The oneof keeps its value in one shared
 * object slot next to a case marker, and every reader of the value checks that marker first.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Events {

  /// <summary>
  /// типизированное событие произведения действий пользовательского макроса
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class MacroEvent : pb::IMessage<MacroEvent> {
    /// <summary>
    /// Shared parser whose factory creates an empty MacroEvent, which parsing then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<MacroEvent> _parser = new pb::MessageParser<MacroEvent>(() => new MacroEvent());
    /// <summary>
    /// Holds fields whose tags this class does not recognise, so they survive a read-then-write
    /// round trip; it stays null until the first such field is read or merged.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<MacroEvent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Selects by position 10 in the message list, so this index must match this message's place
      // among the types described by EventsReflection.
      get { return global::Norvivio.Bl.Events.EventsReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MacroEvent() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MacroEvent(MacroEvent other) : this() {
      // Strings are immutable, so sharing the references with the source is enough for an
      // independent copy.
      guid_ = other.guid_;
      timestamp_ = other.timestamp_;
      // Nested messages are cloned, so a change to the copy's NodeRef, ComponentRef or MacroRef
      // leaves the source untouched; null stays null.
      nodeInfo_ = other.nodeInfo_ != null ? other.nodeInfo_.Clone() : null;
      camera_ = other.camera_ != null ? other.camera_.Clone() : null;
      macro_ = other.macro_ != null ? other.macro_.Clone() : null;
      initiatorType_ = other.initiatorType_;
      actionType_ = other.actionType_;
      phase_ = other.phase_;
      // The setters copy both the value and the case marker; when the source case is None, nothing
      // is assigned and the copy keeps None.
      switch (other.ValueCase) {
        case ValueOneofCase.EventId:
          EventId = other.EventId;
          break;
        case ValueOneofCase.InitiatorName:
          InitiatorName = other.InitiatorName;
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MacroEvent Clone() {
      return new MacroEvent(this);
    }

    /// <summary>Field number for the "guid" field.</summary>
    public const int GuidFieldNumber = 1;
    /// <summary>
    /// Starts as an empty string rather than null, and the setter rejects null, so the Length
    /// checks in WriteTo, CalculateSize and MergeFrom can read it safely.
    /// </summary>
    private string guid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Guid {
      get { return guid_; }
      set {
        // ProtoPreconditions.CheckNotNull throws on null, so to clear this field a caller assigns
        // "" instead.
        guid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "timestamp" field.</summary>
    public const int TimestampFieldNumber = 2;
    private string timestamp_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Timestamp {
      get { return timestamp_; }
      set {
        timestamp_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "nodeInfo" field.</summary>
    public const int NodeInfoFieldNumber = 3;
    /// <summary>
    /// Null means absent: WriteTo, CalculateSize and GetHashCode skip it, and both MergeFrom
    /// overloads create an instance only when data for it arrives.
    /// </summary>
    private NodeRef nodeInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NodeRef NodeInfo {
      get { return nodeInfo_; }
      set {
        nodeInfo_ = value;
      }
    }

    /// <summary>Field number for the "camera" field.</summary>
    public const int CameraFieldNumber = 11;
    private ComponentRef camera_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ComponentRef Camera {
      get { return camera_; }
      set {
        camera_ = value;
      }
    }

    /// <summary>Field number for the "macro" field.</summary>
    public const int MacroFieldNumber = 12;
    private MacroRef macro_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MacroRef Macro {
      get { return macro_; }
      set {
        macro_ = value;
      }
    }

    /// <summary>Field number for the "initiatorType" field.</summary>
    public const int InitiatorTypeFieldNumber = 21;
    /// <summary>
    /// The default 0 is MitDetectorEvent, so that initiator is never written as field 21 and reads
    /// back only as the default.
    /// </summary>
    private global::Norvivio.Bl.Events.MacroEvent.Types.EMacroInitiatorType initiatorType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Norvivio.Bl.Events.MacroEvent.Types.EMacroInitiatorType InitiatorType {
      get { return initiatorType_; }
      set {
        initiatorType_ = value;
      }
    }

    /// <summary>Field number for the "actionType" field.</summary>
    public const int ActionTypeFieldNumber = 22;
    private global::Norvivio.Bl.Events.MacroEvent.Types.ERuleActionType actionType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Norvivio.Bl.Events.MacroEvent.Types.ERuleActionType ActionType {
      get { return actionType_; }
      set {
        actionType_ = value;
      }
    }

    /// <summary>Field number for the "phase" field.</summary>
    public const int PhaseFieldNumber = 23;
    private global::Norvivio.Bl.Events.MacroEvent.Types.EActionExecutionPhase phase_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Norvivio.Bl.Events.MacroEvent.Types.EActionExecutionPhase Phase {
      get { return phase_; }
      set {
        phase_ = value;
      }
    }

    /// <summary>Field number for the "eventId" field.</summary>
    public const int EventIdFieldNumber = 17;
    /// <summary>
    /// Part of the value oneof: the getter returns "" while another case is active, so an empty
    /// EventId and an unset one can be told apart only through ValueCase.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string EventId {
      get { return valueCase_ == ValueOneofCase.EventId ? (string) value_ : ""; }
      set {
        // Overwrites any InitiatorName, because both fields share value_; assigning "" still
        // selects the EventId case, and WriteTo then writes an empty string.
        value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        valueCase_ = ValueOneofCase.EventId;
      }
    }

    /// <summary>Field number for the "initiatorName" field.</summary>
    public const int InitiatorNameFieldNumber = 32;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string InitiatorName {
      get { return valueCase_ == ValueOneofCase.InitiatorName ? (string) value_ : ""; }
      set {
        // Selecting this case discards any EventId held in value_.
        value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        valueCase_ = ValueOneofCase.InitiatorName;
      }
    }

    /// <summary>
    /// Single storage slot shared by EventId and InitiatorName; it holds a string whenever
    /// valueCase_ is not None, and null after ClearValue or construction.
    /// </summary>
    private object value_;
    /// <summary>Enum of possible cases for the "value" oneof.</summary>
    public enum ValueOneofCase {
      None = 0,
      EventId = 17,
      InitiatorName = 32,
    }
    /// <summary>
    /// Marks which oneof member value_ belongs to; the enum values equal the field numbers 17 and
    /// 32.
    /// </summary>
    private ValueOneofCase valueCase_ = ValueOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ValueOneofCase ValueCase {
      get { return valueCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearValue() {
      // Resets both the marker and the slot, so neither getter returns the old string afterwards.
      valueCase_ = ValueOneofCase.None;
      value_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // Any non-MacroEvent argument becomes null through the as cast and so compares unequal.
      return Equals(other as MacroEvent);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(MacroEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Guid != other.Guid) return false;
      if (Timestamp != other.Timestamp) return false;
      // object.Equals treats two nulls as equal and otherwise calls the nested message's own
      // Equals.
      if (!object.Equals(NodeInfo, other.NodeInfo)) return false;
      if (!object.Equals(Camera, other.Camera)) return false;
      if (!object.Equals(Macro, other.Macro)) return false;
      if (InitiatorType != other.InitiatorType) return false;
      if (ActionType != other.ActionType) return false;
      if (Phase != other.Phase) return false;
      // Compared through the getters, which return "" for an inactive case; the ValueCase check
      // below then tells, for example, EventId set to "" apart from no value at all.
      if (EventId != other.EventId) return false;
      if (InitiatorName != other.InitiatorName) return false;
      if (ValueCase != other.ValueCase) return false;
      // Static object.Equals here, so two null unknown-field sets count as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so every default message hashes to 1 and
      // equal messages always hash alike.
      int hash = 1;
      if (Guid.Length != 0) hash ^= Guid.GetHashCode();
      if (Timestamp.Length != 0) hash ^= Timestamp.GetHashCode();
      if (nodeInfo_ != null) hash ^= NodeInfo.GetHashCode();
      if (camera_ != null) hash ^= Camera.GetHashCode();
      if (macro_ != null) hash ^= Macro.GetHashCode();
      if (InitiatorType != 0) hash ^= InitiatorType.GetHashCode();
      if (ActionType != 0) hash ^= ActionType.GetHashCode();
      if (Phase != 0) hash ^= Phase.GetHashCode();
      if (valueCase_ == ValueOneofCase.EventId) hash ^= EventId.GetHashCode();
      if (valueCase_ == ValueOneofCase.InitiatorName) hash ^= InitiatorName.GetHashCode();
      // Mixing in the case number separates EventId = "" (1 ^ "".GetHashCode() ^ 17) from an unset
      // oneof, which hashes to 1 alone.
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
      if (Guid.Length != 0) {
        // A tag is (field number << 3) | wire type; for Guid that is 1 << 3 | 2 (length-delimited)
        // = 10. Fields are written in ascending field-number order.
        output.WriteRawTag(10);
        output.WriteString(Guid);
      }
      if (Timestamp.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Timestamp);
      }
      if (nodeInfo_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(NodeInfo);
      }
      if (camera_ != null) {
        // Camera is field 11, length-delimited: 11 << 3 | 2 = 90, still below 128, so a single tag
        // byte is enough.
        output.WriteRawTag(90);
        output.WriteMessage(Camera);
      }
      if (macro_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(Macro);
      }
      if (valueCase_ == ValueOneofCase.EventId) {
        // Field 17 with wire type 2 gives tag 138, which is above 127 and so needs two varint
        // bytes: the low seven bits (10) with the continuation bit give 138, then 138 >> 7 = 1.
        output.WriteRawTag(138, 1);
        output.WriteString(EventId);
      }
      if (InitiatorType != 0) {
        // Enums use wire type 0: 21 << 3 = 168, encoded as the bytes 168 and 1.
        output.WriteRawTag(168, 1);
        output.WriteEnum((int) InitiatorType);
      }
      if (ActionType != 0) {
        output.WriteRawTag(176, 1);
        output.WriteEnum((int) ActionType);
      }
      if (Phase != 0) {
        output.WriteRawTag(184, 1);
        output.WriteEnum((int) Phase);
      }
      if (valueCase_ == ValueOneofCase.InitiatorName) {
        // 32 << 3 | 2 = 258; the low seven bits (2) with the continuation bit give 130, then 258
        // >> 7 = 2.
        output.WriteRawTag(130, 2);
        output.WriteString(InitiatorName);
      }
      if (_unknownFields != null) {
        // Unrecognised fields are written after all known fields.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must mirror WriteTo field by field, since an enclosing message writes this count as a
      // length prefix before these bytes.
      int size = 0;
      if (Guid.Length != 0) {
        // One tag byte covers field numbers 1 to 15; the fields numbered 17 and above add 2 below
        // because their tags take two varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Guid);
      }
      if (Timestamp.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Timestamp);
      }
      if (nodeInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NodeInfo);
      }
      if (camera_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Camera);
      }
      if (macro_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Macro);
      }
      if (InitiatorType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) InitiatorType);
      }
      if (ActionType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) ActionType);
      }
      if (Phase != 0) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) Phase);
      }
      if (valueCase_ == ValueOneofCase.EventId) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(EventId);
      }
      if (valueCase_ == ValueOneofCase.InitiatorName) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(InitiatorName);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(MacroEvent other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so an empty Guid in other leaves this Guid unchanged.
      if (other.Guid.Length != 0) {
        Guid = other.Guid;
      }
      if (other.Timestamp.Length != 0) {
        Timestamp = other.Timestamp;
      }
      if (other.nodeInfo_ != null) {
        // Creates an empty nested message when needed and merges into it, so nested fields combine
        // and no reference to other's instance is kept.
        if (nodeInfo_ == null) {
          nodeInfo_ = new global::Norvivio.Bl.Events.NodeRef();
        }
        NodeInfo.MergeFrom(other.NodeInfo);
      }
      if (other.camera_ != null) {
        if (camera_ == null) {
          camera_ = new global::Norvivio.Bl.Events.ComponentRef();
        }
        Camera.MergeFrom(other.Camera);
      }
      if (other.macro_ != null) {
        if (macro_ == null) {
          macro_ = new global::Norvivio.Bl.Events.MacroRef();
        }
        Macro.MergeFrom(other.Macro);
      }
      // Zero enum values never overwrite: merging an other with Phase AepStarted (0) into an event
      // holding AepFailed (3) keeps AepFailed.
      if (other.InitiatorType != 0) {
        InitiatorType = other.InitiatorType;
      }
      if (other.ActionType != 0) {
        ActionType = other.ActionType;
      }
      if (other.Phase != 0) {
        Phase = other.Phase;
      }
      // If other has a oneof case set, it replaces this message's EventId or InitiatorName; if
      // other's case is None, the current value stays.
      switch (other.ValueCase) {
        case ValueOneofCase.EventId:
          EventId = other.EventId;
          break;
        case ValueOneofCase.InitiatorName:
          InitiatorName = other.InitiatorName;
          break;
      }

      // Combines the unknown fields of both messages, creating the set if this side had none.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; each case label is the whole
      // decoded tag, so field 17 matches 138 here rather than the byte pair used in WriteTo.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed, including a known field number arriving with a different wire
            // type (for example 8 for field 1 as a varint), is kept in _unknownFields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            Guid = input.ReadString();
            break;
          }
          case 18: {
            Timestamp = input.ReadString();
            break;
          }
          case 26: {
            // When the same nested-message tag appears more than once, each later copy merges into
            // the existing instance instead of replacing it.
            if (nodeInfo_ == null) {
              nodeInfo_ = new global::Norvivio.Bl.Events.NodeRef();
            }
            input.ReadMessage(nodeInfo_);
            break;
          }
          case 90: {
            if (camera_ == null) {
              camera_ = new global::Norvivio.Bl.Events.ComponentRef();
            }
            input.ReadMessage(camera_);
            break;
          }
          case 98: {
            if (macro_ == null) {
              macro_ = new global::Norvivio.Bl.Events.MacroRef();
            }
            input.ReadMessage(macro_);
            break;
          }
          case 138: {
            // Goes through the setter, so it also switches the oneof case; if both field 17 and
            // field 32 appear, whichever is read last wins.
            EventId = input.ReadString();
            break;
          }
          case 168: {
            // A plain cast keeps numbers that match no enum member, and WriteTo writes them back
            // unchanged.
            initiatorType_ = (global::Norvivio.Bl.Events.MacroEvent.Types.EMacroInitiatorType) input.ReadEnum();
            break;
          }
          case 176: {
            actionType_ = (global::Norvivio.Bl.Events.MacroEvent.Types.ERuleActionType) input.ReadEnum();
            break;
          }
          case 184: {
            phase_ = (global::Norvivio.Bl.Events.MacroEvent.Types.EActionExecutionPhase) input.ReadEnum();
            break;
          }
          case 258: {
            InitiatorName = input.ReadString();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the MacroEvent message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// тип инициатора макро действия
      /// </summary>
      public enum EMacroInitiatorType {
        /// <summary>
        /// Zero value of the initiator enum; it doubles as the field's default.
        /// </summary>
        [pbr::OriginalName("MIT_DETECTOR_EVENT")] MitDetectorEvent = 0,
        [pbr::OriginalName("MIT_TIMEZONE_EVENT")] MitTimezoneEvent = 1,
        [pbr::OriginalName("MIT_ALERT")] MitAlert = 2,
        [pbr::OriginalName("MIT_IP_DEVICE_STATE_EVENT")] MitIpDeviceStateEvent = 3,
        [pbr::OriginalName("MIT_WRITE_ARCHIVE_EVENT")] MitWriteArchiveEvent = 4,
        [pbr::OriginalName("MIT_RELAY_EVENT")] MitRelayEvent = 5,
        [pbr::OriginalName("MIT_PTZ_EVENT")] MitPtzEvent = 6,
        [pbr::OriginalName("MIT_AUDIT_EVENT")] MitAuditEvent = 7,
        [pbr::OriginalName("MIT_VOLUME_HEALTH_EVENT")] MitVolumeHealthEvent = 8,
        [pbr::OriginalName("MIT_MANUAL")] MitManual = 9,
        [pbr::OriginalName("MIT_TIMEOUT")] MitTimeout = 10,
        [pbr::OriginalName("MIT_AUTO")] MitAuto = 11,
        [pbr::OriginalName("MIT_KEEP_ALIVE_ITERRUPT")] MitKeepAliveIterrupt = 12,
        [pbr::OriginalName("MIT_TEXT_EVENT")] MitTextEvent = 13,
        [pbr::OriginalName("MIT_HOST_STATUS")] MitHostStatus = 14,
        [pbr::OriginalName("MIT_ARM_STATE_EVENT")] MitArmStateEvent = 15,
        [pbr::OriginalName("MIT_FACE_DETECTED_EVENT")] MitFaceDetectedEvent = 16,
        [pbr::OriginalName("MIT_PLATE_DETECTED_EVENT")] MitPlateDetectedEvent = 17,
        [pbr::OriginalName("MIT_STATISTICS_EVENT")] MitStatisticsEvent = 18,
        /// <summary>
        /// Stands apart from the run 0 to 18, so a new initiator type added to that run does not
        /// take its number.
        /// </summary>
        [pbr::OriginalName("MIT_UNKNOWN")] MitUnknown = 100,
      }

      public enum ERuleActionType {
        /// <summary>
        /// Zero value, so a write-archive action is never written as field 22 and is
        /// indistinguishable from an unset action type.
        /// </summary>
        [pbr::OriginalName("RAT_WRITE_ARCHIVE")] RatWriteArchive = 0,
        [pbr::OriginalName("RAT_RAISE_ALERT")] RatRaiseAlert = 1,
        [pbr::OriginalName("RAT_SWITCH_RELAY")] RatSwitchRelay = 2,
        [pbr::OriginalName("RAT_GOTO_PRESET")] RatGotoPreset = 3,
        [pbr::OriginalName("RAT_VOICE_NOTIFICATION")] RatVoiceNotification = 4,
        [pbr::OriginalName("RAT_EMAIL_NOTIFICATION")] RatEmailNotification = 5,
        [pbr::OriginalName("RAT_SMS_NOTIFICATION")] RatSmsNotification = 6,
        [pbr::OriginalName("RAT_GUI")] RatGui = 7,
        [pbr::OriginalName("RAT_ARM_STATE")] RatArmState = 8,
        [pbr::OriginalName("RAT_MM_EXPORT")] RatMmExport = 9,
        [pbr::OriginalName("RAT_SINK_AUDIO_NOTIFICATION")] RatSinkAudioNotification = 10,
        [pbr::OriginalName("RAT_GROUP_ACTION")] RatGroupAction = 11,
        [pbr::OriginalName("RAT_SPECIAL_ACTION")] RatSpecialAction = 12,
        [pbr::OriginalName("RAT_REPLICATION")] RatReplication = 13,
        [pbr::OriginalName("RAT_SERVICE_STATE")] RatServiceState = 14,
        [pbr::OriginalName("RAT_CONFIGURE_ACTION")] RatConfigureAction = 15,
        [pbr::OriginalName("RAT_INVOKE_MACRO_ACTION")] RatInvokeMacroAction = 16,
        [pbr::OriginalName("RAT_WEB_QUERY_ACTION")] RatWebQueryAction = 17,
      }

      /// <summary>
      /// фаза выполнения действия
      /// </summary>
      public enum EActionExecutionPhase {
        /// <summary>
        /// Zero value, so a started phase is never written as field 23 and MergeFrom cannot use it
        /// to overwrite a later phase.
        /// </summary>
        [pbr::OriginalName("AEP_STARTED")] AepStarted = 0,
        [pbr::OriginalName("AEP_COMPLETED")] AepCompleted = 1,
        [pbr::OriginalName("AEP_INTERRUPTED")] AepInterrupted = 2,
        /// <summary>
        /// Nonzero like the other finished phases, so it is serialized, hashed and taken over by
        /// MergeFrom.
        /// </summary>
        [pbr::OriginalName("AEP_FAILED")] AepFailed = 3,
      }

    }
    #endregion

  }

}

#endregion Designer generated code
