/*
 * Holds, compares, copies and serializes two protobuf event messages, PTZEvent and Bookmark,
 * through Google.Protobuf's IMessage contract. Incoming bytes go through the static Parser, which
 * makes an empty instance and fills it in MergeFrom(CodedInputStream) by switching on each wire
 * tag. Outgoing data takes CalculateSize and WriteTo, which must agree byte for byte. Any field
 * left at its default (empty string, null message, zero, false) is skipped when writing, hashing
 * and merging. Tags the switch does not recognise are kept in _unknownFields, so they survive a
 * read-write round trip and count in Equals.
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
  /// Событие об изменении состояния PTZ-канала на сервере.
  /// </summary>
  public sealed class PTZEvent : pb::IMessage<PTZEvent> {
    /// <summary>
    /// Each parse starts from a fresh, empty PTZEvent created by this factory, then MergeFrom fills
    /// it from the input.
    /// </summary>
    private static readonly pb::MessageParser<PTZEvent> _parser = new pb::MessageParser<PTZEvent>(() => new PTZEvent());
    /// <summary>
    /// Stays null until a tag outside the known cases is read. WriteTo re-emits these fields, and
    /// Equals and GetHashCode include them.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<PTZEvent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Picks the descriptor by position 11 in the EventsReflection message list, so this index
      // must match this message's place in that list.
      get { return global::Norvivio.Bl.Events.EventsReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int GuidFieldNumber = 1;
    /// <summary>
    /// An empty string means unset: WriteTo, CalculateSize, GetHashCode and MergeFrom all skip a
    /// Guid of length 0. An empty value is therefore never sent and never overwrites another value
    /// in a merge.
    /// </summary>
    private string guid_ = "";

    
    /// <summary>
    /// Дата и время возникновения события.
    /// </summary>
    public const int TimestampFieldNumber = 2;
    private string timestamp_ = "";

    
    /// <summary>
    /// Узел сервера, на котором возникло событие.
    /// </summary>
    public const int NodeInfoFieldNumber = 3;
    /// <summary>
    /// Null means the node is absent. Every member decides whether the field is present by this
    /// null check, not by the nested message's contents.
    /// </summary>
    private global::Norvivio.Bl.Events.NodeRef nodeInfo_;

    
    /// <summary>
    /// Камера, связанная с PTZ-каналом.
    /// </summary>
    public const int CameraFieldNumber = 11;
    private global::Norvivio.Bl.Events.ComponentRef camera_;

    
    /// <summary>
    /// PTZ-канал, с которым произошло событие.
    /// </summary>
    public const int TelemetryFieldNumber = 12;
    private global::Norvivio.Bl.Events.ComponentRef telemetry_;

    
    /// <summary>
    /// Код события.
    /// </summary>
    public const int ReasonFieldNumber = 21;
    /// <summary>
    /// The default 0 is PerEnteredPreset. Zero is never written, so PerEnteredPreset never appears
    /// on the wire and a reader gets it back only as the default.
    /// </summary>
    private global::Norvivio.Bl.Events.PTZEvent.Types.Reason reason_ = 0;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public PTZEvent() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public PTZEvent(PTZEvent other) : this() {
      // Strings and scalars are assigned as they are. Nested messages go through their own Clone
      // instead of having their references assigned directly.
      guid_ = other.guid_;
      timestamp_ = other.timestamp_;
      nodeInfo_ = other.nodeInfo_ != null ? other.nodeInfo_.Clone() : null;
      camera_ = other.camera_ != null ? other.camera_.Clone() : null;
      telemetry_ = other.telemetry_ != null ? other.telemetry_.Clone() : null;
      reason_ = other.reason_;
      preset_ = other.preset_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public PTZEvent Clone() {
      return new PTZEvent(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public string Guid {
      get { return guid_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so string fields never hold null and
        // the Length checks elsewhere can run without a null test.
        guid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public string Timestamp {
      get { return timestamp_; }
      set {
        timestamp_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::Norvivio.Bl.Events.NodeRef NodeInfo {
      get { return nodeInfo_; }
      set {
        // No null check is made here, and assigning null clears the field, so WriteTo then omits
        // tag 3.
        nodeInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::Norvivio.Bl.Events.ComponentRef Camera {
      get { return camera_; }
      set {
        camera_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::Norvivio.Bl.Events.ComponentRef Telemetry {
      get { return telemetry_; }
      set {
        telemetry_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::Norvivio.Bl.Events.PTZEvent.Types.Reason Reason {
      get { return reason_; }
      set {
        reason_ = value;
      }
    }

    /// <summary>
    /// Код текущей предустановки.
    /// </summary>
    public const int PresetFieldNumber = 22;
    /// <summary>
    /// A preset code of 0 is not written and is skipped by MergeFrom. After a round trip it cannot
    /// be told apart from a preset that was never set.
    /// </summary>
    private int preset_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int Preset {
      get { return preset_; }
      set {
        preset_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      // The as cast turns null or any other type into null, which the typed overload answers with
      // false.
      return Equals(other as PTZEvent);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(PTZEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Guid != other.Guid) return false;
      if (Timestamp != other.Timestamp) return false;
      // object.Equals returns true when both sides are null and false when only one is. Otherwise
      // it defers to the nested message's own Equals.
      if (!object.Equals(NodeInfo, other.NodeInfo)) return false;
      if (!object.Equals(Camera, other.Camera)) return false;
      if (!object.Equals(Telemetry, other.Telemetry)) return false;
      if (Reason != other.Reason) return false;
      if (Preset != other.Preset) return false;
      // Two messages that differ only in unrecognised fields compare as unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      // XOR of the hashes of non-default fields only. Equal messages skip the same fields, so
      // their hashes match.
      int hash = 1;
      if (Guid.Length != 0) hash ^= Guid.GetHashCode();
      if (Timestamp.Length != 0) hash ^= Timestamp.GetHashCode();
      if (nodeInfo_ != null) hash ^= NodeInfo.GetHashCode();
      if (camera_ != null) hash ^= Camera.GetHashCode();
      if (telemetry_ != null) hash ^= Telemetry.GetHashCode();
      if (Reason != 0) hash ^= Reason.GetHashCode();
      if (Preset != 0) hash ^= Preset.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      // Produces JSON text for logs and debugging, not for the wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      // A wire tag is (field number << 3) | wire type. Guid is field 1 and length-delimited (type
      // 2): 1*8+2 = 10. Camera is field 11: 88+2 = 90. Telemetry is field 12: 96+2 = 98.
      if (Guid.Length != 0) {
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
      if (telemetry_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(Telemetry);
      }
      if (Reason != 0) {
        // Reason is field 21 with varint type 0: 21*8 = 168. Since 168 ≥ 128 the tag takes two
        // varint bytes: 168 (low bits 40 plus the continuation bit) and 1. Check: 40 + 1*128 =
        // 168.
        output.WriteRawTag(168, 1);
        output.WriteEnum((int) Reason);
      }
      if (Preset != 0) {
        // Preset is field 22 with varint type 0: 22*8 = 176, sent as bytes 176 and 1 (48 + 128).
        output.WriteRawTag(176, 1);
        output.WriteInt32(Preset);
      }
      if (_unknownFields != null) {
        // Unknown fields go after all known fields, in the order they were read.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      // Must match WriteTo exactly. Each tag costs 1 byte for field numbers up to 15 and 2 bytes
      // for fields 21 and 22, the same byte counts WriteRawTag emits.
      int size = 0;
      if (Guid.Length != 0) {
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
      if (telemetry_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Telemetry);
      }
      if (Reason != 0) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) Reason);
      }
      if (Preset != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Preset);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(PTZEvent other) {
      // Merging from null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite. With Guid "a" here and "" in other, Guid stays "a";
      // with "b" in other, it becomes "b".
      if (other.Guid.Length != 0) {
        Guid = other.Guid;
      }
      if (other.Timestamp.Length != 0) {
        Timestamp = other.Timestamp;
      }
      if (other.nodeInfo_ != null) {
        // An empty target is created when needed, so other's nested fields merge into this
        // message's own instance instead of taking other's reference.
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
      if (other.telemetry_ != null) {
        if (telemetry_ == null) {
          telemetry_ = new global::Norvivio.Bl.Events.ComponentRef();
        }
        Telemetry.MergeFrom(other.Telemetry);
      }
      if (other.Reason != 0) {
        Reason = other.Reason;
      }
      if (other.Preset != 0) {
        Preset = other.Preset;
      }
      // Combines the unknown fields of both messages instead of replacing this message's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A field that repeats is
      // handled again each time, so for scalars the last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // The tag includes the wire type, so a known field number that arrives with an
            // unexpected wire type also lands here and is stored rather than dropped.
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
            // If tag 26 appears twice, the second occurrence merges into the instance built by the
            // first rather than replacing it.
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
            if (telemetry_ == null) {
              telemetry_ = new global::Norvivio.Bl.Events.ComponentRef();
            }
            input.ReadMessage(telemetry_);
            break;
          }
          case 168: {
            // ReadEnum yields an int, and the cast stores any number, including one outside the
            // three named Reason values. Such a number is written back unchanged.
            reason_ = (global::Norvivio.Bl.Events.PTZEvent.Types.Reason) input.ReadEnum();
            break;
          }
          case 176: {
            Preset = input.ReadInt32();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Nested types declaration</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {

      /// <summary>
      /// Перечень кодов события.
      /// </summary>
      public enum Reason {
        /// <summary>
        /// Zero is the protobuf default for this enum. OriginalName keeps the schema spelling that
        /// JSON formatting uses for enum names.
        /// </summary>
        [pbr::OriginalName("PER_ENTERED_PRESET")] PerEnteredPreset = 0,
        [pbr::OriginalName("PER_MANUAL_CONTROL")] PerManualControl = 1,
        [pbr::OriginalName("PER_CANNOT_ENTER_PRESET")] PerCannotEnterPreset = 2,
      }

    }
    #endregion
  }
  /// <summary>
  /// Событие закладки.
  /// </summary>
  public sealed class Bookmark : pb::IMessage<Bookmark> {
    /// <summary>
    /// Each parse of a Bookmark starts from this fresh, empty instance.
    /// </summary>
    private static readonly pb::MessageParser<Bookmark> _parser = new pb::MessageParser<Bookmark>(() => new Bookmark());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<Bookmark> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Picks the descriptor by position 12 in the EventsReflection message list, so the index
      // must match this message's place in that list.
      get { return global::Norvivio.Bl.Events.EventsReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int GuidFieldNumber = 1;
    /// <summary>
    /// The same empty-means-unset rule applies to every string field here: Guid, Timestamp,
    /// AlertId, GroupId, User and Message.
    /// </summary>
    private string guid_ = "";
    
    public const int TimestampFieldNumber = 2;
    private string timestamp_ = "";
    
    public const int NodeInfoFieldNumber = 3;
    private global::Norvivio.Bl.Events.NodeRef nodeInfo_;
    
    public const int IsProtectedFieldNumber = 4;
    /// <summary>
    /// False is the default and is never written, so only true reaches the wire.
    /// </summary>
    private bool isProtected_;
    
    public const int CameraFieldNumber = 11;
    private global::Norvivio.Bl.Events.ComponentRef camera_;
    
    public const int ArchiveFieldNumber = 12;
    private global::Norvivio.Bl.Events.ComponentRef archive_;
    
    public const int AlertIdFieldNumber = 17;
    private string alertId_ = "";
    
    public const int GroupIdFieldNumber = 21;
    private string groupId_ = "";
    
    public const int BoundaryFieldNumber = 22;
    /// <summary>
    /// Boundary, Range and Geometry come from Norvivio.Bl.Primitive. As with the other nested
    /// fields, null means absent.
    /// </summary>
    private global::Norvivio.Bl.Primitive.Rectangle boundary_;
    
    public const int UserFieldNumber = 23;
    private string user_ = "";
    
    public const int RangeFieldNumber = 24;
    private global::Norvivio.Bl.Primitive.TimeRange range_;
    
    public const int GeometryFieldNumber = 25;
    private global::Norvivio.Bl.Primitive.Geometry geometry_;
    
    public const int MessageFieldNumber = 26;
    private string message_ = "";

    [global::System.Diagnostics.DebuggerNonUserCode]
    public Bookmark() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public Bookmark(Bookmark other) : this() {
      // Strings and the bool are assigned as they are. Each of the six nested messages goes
      // through its own Clone when it is non-null.
      guid_ = other.guid_;
      timestamp_ = other.timestamp_;
      nodeInfo_ = other.nodeInfo_ != null ? other.nodeInfo_.Clone() : null;
      isProtected_ = other.isProtected_;
      camera_ = other.camera_ != null ? other.camera_.Clone() : null;
      archive_ = other.archive_ != null ? other.archive_.Clone() : null;
      alertId_ = other.alertId_;
      groupId_ = other.groupId_;
      boundary_ = other.boundary_ != null ? other.boundary_.Clone() : null;
      user_ = other.user_;
      range_ = other.range_ != null ? other.range_.Clone() : null;
      geometry_ = other.geometry_ != null ? other.geometry_.Clone() : null;
      message_ = other.message_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public Bookmark Clone() {
      return new Bookmark(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public string Guid {
      get { return guid_; }
      set {
        // CheckNotNull keeps null out of every Bookmark string field, so Length can always be
        // read.
        guid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public string Timestamp {
      get { return timestamp_; }
      set {
        timestamp_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::Norvivio.Bl.Events.NodeRef NodeInfo {
      get { return nodeInfo_; }
      set {
        nodeInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool IsProtected {
      get { return isProtected_; }
      set {
        isProtected_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::Norvivio.Bl.Events.ComponentRef Camera {
      get { return camera_; }
      set {
        camera_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::Norvivio.Bl.Events.ComponentRef Archive {
      get { return archive_; }
      set {
        archive_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public string AlertId {
      get { return alertId_; }
      set {
        alertId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public string GroupId {
      get { return groupId_; }
      set {
        groupId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::Norvivio.Bl.Primitive.Rectangle Boundary {
      get { return boundary_; }
      set {
        // Assigning null clears Boundary, and WriteTo then leaves out its tag.
        boundary_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public string User {
      get { return user_; }
      set {
        user_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::Norvivio.Bl.Primitive.TimeRange Range {
      get { return range_; }
      set {
        range_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::Norvivio.Bl.Primitive.Geometry Geometry {
      get { return geometry_; }
      set {
        geometry_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public string Message {
      get { return message_; }
      set {
        message_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      // Null or a non-Bookmark object becomes null through the cast and compares as unequal.
      return Equals(other as Bookmark);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(Bookmark other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Guid != other.Guid) return false;
      if (Timestamp != other.Timestamp) return false;
      if (!object.Equals(NodeInfo, other.NodeInfo)) return false;
      if (IsProtected != other.IsProtected) return false;
      if (!object.Equals(Camera, other.Camera)) return false;
      if (!object.Equals(Archive, other.Archive)) return false;
      if (AlertId != other.AlertId) return false;
      if (GroupId != other.GroupId) return false;
      // Nested fields use object.Equals, so two nulls are equal and one null against one instance
      // is not.
      if (!object.Equals(Boundary, other.Boundary)) return false;
      if (User != other.User) return false;
      if (!object.Equals(Range, other.Range)) return false;
      if (!object.Equals(Geometry, other.Geometry)) return false;
      if (Message != other.Message) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (Guid.Length != 0) hash ^= Guid.GetHashCode();
      if (Timestamp.Length != 0) hash ^= Timestamp.GetHashCode();
      if (nodeInfo_ != null) hash ^= NodeInfo.GetHashCode();
      // Only a true value changes the hash, matching WriteTo, which skips false.
      if (IsProtected != false) hash ^= IsProtected.GetHashCode();
      if (camera_ != null) hash ^= Camera.GetHashCode();
      if (archive_ != null) hash ^= Archive.GetHashCode();
      if (AlertId.Length != 0) hash ^= AlertId.GetHashCode();
      if (GroupId.Length != 0) hash ^= GroupId.GetHashCode();
      if (boundary_ != null) hash ^= Boundary.GetHashCode();
      if (User.Length != 0) hash ^= User.GetHashCode();
      if (range_ != null) hash ^= Range.GetHashCode();
      if (geometry_ != null) hash ^= Geometry.GetHashCode();
      if (Message.Length != 0) hash ^= Message.GetHashCode();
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
      if (Guid.Length != 0) {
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
      if (IsProtected != false) {
        // IsProtected is field 4 with varint type 0: 4*8 = 32, one byte.
        output.WriteRawTag(32);
        output.WriteBool(IsProtected);
      }
      if (camera_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(Camera);
      }
      if (archive_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(Archive);
      }
      if (AlertId.Length != 0) {
        // AlertId is field 17 and length-delimited: 17*8+2 = 138. That needs two tag bytes: 138
        // (low bits 10 plus the continuation bit) and 1, since 10 + 128 = 138.
        output.WriteRawTag(138, 1);
        output.WriteString(AlertId);
      }
      if (GroupId.Length != 0) {
        // Fields 21 to 26 are all length-delimited, giving first tag bytes 170, 178, 186, 194, 202
        // and 210, each followed by 1.
        output.WriteRawTag(170, 1);
        output.WriteString(GroupId);
      }
      if (boundary_ != null) {
        output.WriteRawTag(178, 1);
        output.WriteMessage(Boundary);
      }
      if (User.Length != 0) {
        output.WriteRawTag(186, 1);
        output.WriteString(User);
      }
      if (range_ != null) {
        output.WriteRawTag(194, 1);
        output.WriteMessage(Range);
      }
      if (geometry_ != null) {
        output.WriteRawTag(202, 1);
        output.WriteMessage(Geometry);
      }
      if (Message.Length != 0) {
        output.WriteRawTag(210, 1);
        output.WriteString(Message);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (Guid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Guid);
      }
      if (Timestamp.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Timestamp);
      }
      if (nodeInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NodeInfo);
      }
      if (IsProtected != false) {
        // One tag byte plus one byte for the encoded bool.
        size += 1 + 1;
      }
      if (camera_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Camera);
      }
      if (archive_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Archive);
      }
      if (AlertId.Length != 0) {
        // Field numbers 17 and above cost two tag bytes, matching the two-byte WriteRawTag calls.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(AlertId);
      }
      if (GroupId.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(GroupId);
      }
      if (boundary_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Boundary);
      }
      if (User.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(User);
      }
      if (range_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Range);
      }
      if (geometry_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Geometry);
      }
      if (Message.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Message);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(Bookmark other) {
      if (other == null) {
        return;
      }
      if (other.Guid.Length != 0) {
        Guid = other.Guid;
      }
      if (other.Timestamp.Length != 0) {
        Timestamp = other.Timestamp;
      }
      if (other.nodeInfo_ != null) {
        if (nodeInfo_ == null) {
          nodeInfo_ = new global::Norvivio.Bl.Events.NodeRef();
        }
        NodeInfo.MergeFrom(other.NodeInfo);
      }
      // Only true is copied, so merging can set IsProtected but can never reset it to false.
      if (other.IsProtected != false) {
        IsProtected = other.IsProtected;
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
      if (other.AlertId.Length != 0) {
        AlertId = other.AlertId;
      }
      if (other.GroupId.Length != 0) {
        GroupId = other.GroupId;
      }
      // Merges into an existing or newly created Rectangle rather than taking other's instance.
      if (other.boundary_ != null) {
        if (boundary_ == null) {
          boundary_ = new global::Norvivio.Bl.Primitive.Rectangle();
        }
        Boundary.MergeFrom(other.Boundary);
      }
      if (other.User.Length != 0) {
        User = other.User;
      }
      if (other.range_ != null) {
        if (range_ == null) {
          range_ = new global::Norvivio.Bl.Primitive.TimeRange();
        }
        Range.MergeFrom(other.Range);
      }
      if (other.geometry_ != null) {
        if (geometry_ == null) {
          geometry_ = new global::Norvivio.Bl.Primitive.Geometry();
        }
        Geometry.MergeFrom(other.Geometry);
      }
      if (other.Message.Length != 0) {
        Message = other.Message;
      }
      // The unknown-field sets of both messages are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0. Tags with no case, including known numbers sent with
      // another wire type, go to the default branch.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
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
            if (nodeInfo_ == null) {
              nodeInfo_ = new global::Norvivio.Bl.Events.NodeRef();
            }
            input.ReadMessage(nodeInfo_);
            break;
          }
          case 32: {
            // Tag 32 is field 4 as a varint, read back as a bool.
            IsProtected = input.ReadBool();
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
          case 138: {
            // Tag 138 is the first varint byte of the two-byte AlertId tag, and ReadTag returns
            // the whole decoded value. The same holds for tags 170 to 210 below.
            AlertId = input.ReadString();
            break;
          }
          case 170: {
            GroupId = input.ReadString();
            break;
          }
          case 178: {
            // A repeated Boundary field merges into the instance built by the earlier occurrence.
            if (boundary_ == null) {
              boundary_ = new global::Norvivio.Bl.Primitive.Rectangle();
            }
            input.ReadMessage(boundary_);
            break;
          }
          case 186: {
            User = input.ReadString();
            break;
          }
          case 194: {
            if (range_ == null) {
              range_ = new global::Norvivio.Bl.Primitive.TimeRange();
            }
            input.ReadMessage(range_);
            break;
          }
          case 202: {
            if (geometry_ == null) {
              geometry_ = new global::Norvivio.Bl.Primitive.Geometry();
            }
            input.ReadMessage(geometry_);
            break;
          }
          case 210: {
            // Assigned through the property, so the not-null check applies to the string read here
            // as well.
            Message = input.ReadString();
            break;
          }
        }
      }
    }
  }
  #endregion
}

#endregion Designer generated code
