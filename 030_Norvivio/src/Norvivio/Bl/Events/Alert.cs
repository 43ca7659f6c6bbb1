/*
 * Alert is a protobuf message that holds one event record. It carries string identifiers,
 * references to a node, a camera and an archive, the initiator type and name, a reason bitmask, a
 * list of states, and optional macro or detector details. Bytes enter through Parser or
 * MergeFrom(CodedInputStream), which dispatches on each wire tag and keeps unrecognised fields in
 * _unknownFields so WriteTo can emit them again. WriteTo and CalculateSize visit the fields in the
 * same order and skip the same default values, so the computed size matches the bytes written.
 * Clone, Equals and GetHashCode each cover every field plus the unknown-field set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Events {

#region Messages
/// <summary>
/// Сообщение о событии.
/// </summary>
public sealed class Alert : pb::IMessage<Alert> {
  /// <summary>
  /// One parser is shared by all callers; its factory makes an empty Alert, and input is then
  /// merged into that instance.
  /// </summary>
  private static readonly pb::MessageParser<Alert> _parser = new pb::MessageParser<Alert>(() => new Alert());
  /// <summary>
  /// Holds fields read from input whose tags none of the cases below recognise. It stays null until
  /// such a field arrives, and it is then written back out and counted in size, equality and hash.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Alert> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 14 is this message's position in the descriptor's list of message types, so it has to
    // follow the schema's order or reflection would describe a different message.
    get { return global::Norvivio.Bl.Events.EventsReflection.Descriptor.MessageTypes[14]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Alert() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Alert(Alert other) : this() {
    // Strings, the enum and the int are immutable or value types, so plain assignment is enough.
    // Nested messages are cloned so that the copy shares no mutable object with other.
    guid_ = other.guid_;
    timestamp_ = other.timestamp_;
    nodeInfo_ = other.nodeInfo_ != null ? other.nodeInfo_.Clone() : null;
    camera_ = other.camera_ != null ? other.camera_.Clone() : null;
    archive_ = other.archive_ != null ? other.archive_.Clone() : null;
    initiatorType_ = other.initiatorType_;
    reasonMask_ = other.reasonMask_;
    initiator_ = other.initiator_;
    // The copy gets its own list through Clone, so adding to or removing from one list leaves the
    // other unchanged.
    states_ = other.states_.Clone();
    macro_ = other.macro_ != null ? other.macro_.Clone() : null;
    detector_ = other.detector_ != null ? other.detector_.Clone() : null;
    // The unknown-field set is copied as well, so a cloned Alert serializes the same bytes as its
    // source.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Alert Clone() {
    return new Alert(this);
  }

  /// <summary>Field number for the "Guid" field.</summary>
  public const int GuidFieldNumber = 1;
  /// <summary>
  /// Defaults to an empty string rather than null. The setter rejects null, so Length checks
  /// elsewhere never meet a null. An empty value counts as unset and is not written.
  /// </summary>
  private string guid_ = "";
  /// <summary>
  /// Идентификатор события.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Guid {
    get { return guid_; }
    set {
      guid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "Timestamp" field.</summary>
  public const int TimestampFieldNumber = 2;
  private string timestamp_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Timestamp {
    get { return timestamp_; }
    set {
      timestamp_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "NodeInfo" field.</summary>
  public const int NodeInfoFieldNumber = 3;
  /// <summary>
  /// Null means absent: the field is then skipped by WriteTo, CalculateSize, GetHashCode and
  /// MergeFrom.
  /// </summary>
  private NodeRef nodeInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NodeRef NodeInfo {
    get { return nodeInfo_; }
    set {
      nodeInfo_ = value;
    }
  }

  /// <summary>Field number for the "Camera" field.</summary>
  public const int CameraFieldNumber = 11;
  private ComponentRef camera_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ComponentRef Camera {
    get { return camera_; }
    set {
      camera_ = value;
    }
  }

  /// <summary>Field number for the "Archive" field.</summary>
  public const int ArchiveFieldNumber = 12;
  private ComponentRef archive_;
  /// <summary>
  /// Архив с событиями объекта, к которому относится событие.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ComponentRef Archive {
    get { return archive_; }
    set {
      archive_ = value;
    }
  }

  /// <summary>Field number for the "InitiatorType" field.</summary>
  public const int InitiatorTypeFieldNumber = 21;
  /// <summary>
  /// AitUser (0) is the default and counts as unset, so an alert started by a user carries no bytes
  /// for this field on the wire.
  /// </summary>
  private global::Norvivio.Bl.Events.Alert.Types.EInitiatorType initiatorType_ = global::Norvivio.Bl.Events.Alert.Types.EInitiatorType.AitUser;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Norvivio.Bl.Events.Alert.Types.EInitiatorType InitiatorType {
    get { return initiatorType_; }
    set {
      initiatorType_ = value;
    }
  }

  /// <summary>Field number for the "ReasonMask" field.</summary>
  public const int ReasonMaskFieldNumber = 22;
  /// <summary>
  /// Zero counts as unset and is skipped when writing, hashing and merging.
  /// </summary>
  private int reasonMask_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ReasonMask {
    get { return reasonMask_; }
    set {
      reasonMask_ = value;
    }
  }

  /// <summary>Field number for the "Initiator" field.</summary>
  public const int InitiatorFieldNumber = 23;
  private string initiator_ = "";
  /// <summary>
  /// Имя пользователя или идентификатор макроса, запустившего событие.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Initiator {
    get { return initiator_; }
    set {
      initiator_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "States" field.</summary>
  public const int StatesFieldNumber = 31;
  /// <summary>
  /// Tag 250 is (31 &lt;&lt; 3) | 2: field 31 with the length-delimited wire type. Each element is
  /// written with this tag in front of it.
  /// </summary>
  private static readonly pb::FieldCodec<global::Norvivio.Bl.Events.AlertState> _repeated_states_codec
      = pb::FieldCodec.ForMessage(250, global::Norvivio.Bl.Events.AlertState.Parser);
  /// <summary>
  /// Readonly with no setter, so it is never null. Callers change its contents in place rather than
  /// replacing the list.
  /// </summary>
  private readonly pbc::RepeatedField<global::Norvivio.Bl.Events.AlertState> states_ = new pbc::RepeatedField<global::Norvivio.Bl.Events.AlertState>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::Norvivio.Bl.Events.AlertState> States {
    get { return states_; }
  }

  /// <summary>Field number for the "Macro" field.</summary>
  public const int MacroFieldNumber = 32;
  private global::Norvivio.Bl.Events.MacroEvent macro_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Norvivio.Bl.Events.MacroEvent Macro {
    get { return macro_; }
    set {
      macro_ = value;
    }
  }

  /// <summary>Field number for the "Detector" field.</summary>
  public const int DetectorFieldNumber = 33;
  private global::Norvivio.Bl.Events.DetectorEvent detector_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Norvivio.Bl.Events.DetectorEvent Detector {
    get { return detector_; }
    set {
      detector_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as Alert);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Alert other) {
    // Null never equals an instance, and the same reference always does, before any field is
    // compared.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Guid != other.Guid) return false;
    if (Timestamp != other.Timestamp) return false;
    // object.Equals accepts null on either side: two absent references are equal, and one absent
    // with one present are not.
    if (!object.Equals(NodeInfo, other.NodeInfo)) return false;
    if (!object.Equals(Camera, other.Camera)) return false;
    if (!object.Equals(Archive, other.Archive)) return false;
    if (InitiatorType != other.InitiatorType) return false;
    if (ReasonMask != other.ReasonMask) return false;
    if (Initiator != other.Initiator) return false;
    // RepeatedField equality compares the states element by element in order, so the same states
    // in another order are not equal.
    if(!states_.Equals(other.states_)) return false;
    if (!object.Equals(Macro, other.Macro)) return false;
    if (!object.Equals(Detector, other.Detector)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only fields that hold non-default values, following the same skip
    // rules as WriteTo.
    int hash = 1;
    if (Guid.Length != 0) hash ^= Guid.GetHashCode();
    if (Timestamp.Length != 0) hash ^= Timestamp.GetHashCode();
    if (nodeInfo_ != null) hash ^= NodeInfo.GetHashCode();
    if (camera_ != null) hash ^= Camera.GetHashCode();
    if (archive_ != null) hash ^= Archive.GetHashCode();
    if (InitiatorType != global::Norvivio.Bl.Events.Alert.Types.EInitiatorType.AitUser) hash ^= InitiatorType.GetHashCode();
    if (ReasonMask != 0) hash ^= ReasonMask.GetHashCode();
    if (Initiator.Length != 0) hash ^= Initiator.GetHashCode();
    hash ^= states_.GetHashCode();
    if (macro_ != null) hash ^= Macro.GetHashCode();
    if (detector_ != null) hash ^= Detector.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Returns the message as JSON text for logs and debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Guid.Length != 0) {
      // Tag 10 is (1 << 3) | 2, field 1 as a length-delimited string. Tags 18, 26, 90 and 98
      // follow the same rule for fields 2, 3, 11 and 12.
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
      output.WriteRawTag(90);
      output.WriteMessage(Camera);
    }
    if (archive_ != null) {
      output.WriteRawTag(98);
      output.WriteMessage(Archive);
    }
    if (InitiatorType != global::Norvivio.Bl.Events.Alert.Types.EInitiatorType.AitUser) {
      // 168 = (21 << 3) | 0 is above 127, so its varint takes two bytes: 168 & 0x7F = 40, plus the
      // continuation bit gives 168, then 168 >> 7 = 1. The pairs 176,1 and 186,1 encode fields 22
      // and 23 the same way.
      output.WriteRawTag(168, 1);
      output.WriteEnum((int) InitiatorType);
    }
    if (ReasonMask != 0) {
      output.WriteRawTag(176, 1);
      output.WriteInt32(ReasonMask);
    }
    if (Initiator.Length != 0) {
      output.WriteRawTag(186, 1);
      output.WriteString(Initiator);
    }
    // Writes nothing when the list is empty. Otherwise it writes each state with tag 250 and a
    // length prefix.
    states_.WriteTo(output, _repeated_states_codec);
    if (macro_ != null) {
      // 258 = (32 << 3) | 2 encodes as 130, 2, and 138, 2 encodes field 33 as 266.
      output.WriteRawTag(130, 2);
      output.WriteMessage(Macro);
    }
    if (detector_ != null) {
      output.WriteRawTag(138, 2);
      output.WriteMessage(Detector);
    }
    if (_unknownFields != null) {
      // Unknown fields are written after all known ones.
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Guid.Length != 0) {
      // One byte covers the tag of fields 1 to 15. ComputeStringSize already includes the length
      // prefix, so a 36-character ASCII Guid adds 1 + 1 + 36 = 38.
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
    if (archive_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Archive);
    }
    if (InitiatorType != global::Norvivio.Bl.Events.Alert.Types.EInitiatorType.AitUser) {
      // Fields 16 and above need two tag bytes, matching the two-byte raw tags in WriteTo.
      size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) InitiatorType);
    }
    if (ReasonMask != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(ReasonMask);
    }
    if (Initiator.Length != 0) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(Initiator);
    }
    // Includes the tag and length prefix of every element; it is zero for an empty list.
    size += states_.CalculateSize(_repeated_states_codec);
    if (macro_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Macro);
    }
    if (detector_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Detector);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Alert other) {
    // Merging null leaves this instance unchanged.
    if (other == null) {
      return;
    }
    // Scalars are copied only when other holds a non-default value, so a merge can never reset a
    // field back to empty, zero or AitUser.
    if (other.Guid.Length != 0) {
      Guid = other.Guid;
    }
    if (other.Timestamp.Length != 0) {
      Timestamp = other.Timestamp;
    }
    if (other.nodeInfo_ != null) {
      // Nested messages are merged field by field into an existing instance rather than replaced,
      // and an instance is created first if this side has none.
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
    if (other.archive_ != null) {
      if (archive_ == null) {
        archive_ = new global::Norvivio.Bl.Events.ComponentRef();
      }
      Archive.MergeFrom(other.Archive);
    }
    if (other.InitiatorType != global::Norvivio.Bl.Events.Alert.Types.EInitiatorType.AitUser) {
      InitiatorType = other.InitiatorType;
    }
    if (other.ReasonMask != 0) {
      ReasonMask = other.ReasonMask;
    }
    if (other.Initiator.Length != 0) {
      Initiator = other.Initiator;
    }
    // States are appended, not replaced: two states here plus three in other give five.
    states_.Add(other.states_);
    if (other.macro_ != null) {
      if (macro_ == null) {
        macro_ = new global::Norvivio.Bl.Events.MacroEvent();
      }
      Macro.MergeFrom(other.Macro);
    }
    if (other.detector_ != null) {
      if (detector_ == null) {
        detector_ = new global::Norvivio.Bl.Events.DetectorEvent();
      }
      Detector.MergeFrom(other.Detector);
    }
    // Unknown fields from both sides are combined.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Fields with unrecognised tags are kept rather than dropped, so a later WriteTo passes
          // them on.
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
          // If the same tag occurs more than once, each occurrence is merged into the same
          // instance instead of the last one winning.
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
          if (archive_ == null) {
            archive_ = new global::Norvivio.Bl.Events.ComponentRef();
          }
          input.ReadMessage(archive_);
          break;
        }
        case 168: {
          // The read integer is cast straight to the enum without a range check, so a number
          // outside AitUser and AitMacro is kept as it is and written back unchanged.
          initiatorType_ = (global::Norvivio.Bl.Events.Alert.Types.EInitiatorType) input.ReadEnum();
          break;
        }
        case 176: {
          ReasonMask = input.ReadInt32();
          break;
        }
        case 186: {
          Initiator = input.ReadString();
          break;
        }
        case 250: {
          // Appends each state read; an existing list is extended, not cleared.
          states_.AddEntriesFrom(input, _repeated_states_codec);
          break;
        }
        case 258: {
          if (macro_ == null) {
            macro_ = new global::Norvivio.Bl.Events.MacroEvent();
          }
          input.ReadMessage(macro_);
          break;
        }
        case 266: {
          if (detector_ == null) {
            detector_ = new global::Norvivio.Bl.Events.DetectorEvent();
          }
          input.ReadMessage(detector_);
          break;
        }
      }
    }
  }


  #region Nested types
  /// <summary>Container for nested types declared in the Alert message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class Types {
    /// <summary>
    /// Zero is the default value, which WriteTo, CalculateSize, GetHashCode and MergeFrom all treat
    /// as unset.
    /// </summary>
    public enum EInitiatorType {
      [pbr::OriginalName("AIT_USER")] AitUser = 0,
      [pbr::OriginalName("AIT_MACRO")] AitMacro = 1,
    }

  }
  #endregion

}

#endregion

}

#endregion Designer generated code
