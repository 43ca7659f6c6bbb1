/*
 * Holds one map marker record in Protocol Buffers form: a parent component name, a pin target with
 * an edge, a camera index and a distance, plus at most one of five marker sub-messages kept in a
 * single shared slot. The type_ object and the typeCase_ tag together form that slot, and every
 * oneof property reads and writes through them, so setting one case drops whichever case was held
 * before. InternalWriteTo and CalculateSize must skip exactly the same default values.
 * InternalMergeFrom parses input and keeps unrecognized tags in _unknownFields, which
 * InternalWriteTo then writes back out.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Maps {

  public sealed class ComponentMarker : pb::IMessage<ComponentMarker>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory makes an empty instance for each parse; the bytes are then
    /// merged into it through InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<ComponentMarker> _parser = new pb::MessageParser<ComponentMarker>(() => new ComponentMarker());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ComponentMarker> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 10 picks this message's entry from the file descriptor's message list, so it has to
      // stay in step with the order of messages in that descriptor.
      get { return global::Norvivio.Bl.Maps.MapServiceReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Fields read from the wire whose tags this class does not handle; stays null until one
    /// arrives, and every method below checks for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ComponentMarker() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ComponentMarker(ComponentMarker other) : this() {
      // Strings are immutable, so sharing the references here is enough; the enum and ints are
      // value copies.
      parentComponentName_ = other.parentComponentName_;
      pinnedTo_ = other.pinnedTo_;
      pinnedToEdge_ = other.pinnedToEdge_;
      pinToCameraIndex_ = other.pinToCameraIndex_;
      distance_ = other.distance_;
      // Only the active oneof case is copied, by calling Clone on the held sub-message; with
      // TypeCase None the new instance keeps its empty slot.
      switch (other.TypeCase) {
        case TypeOneofCase.RelayMarker:
          RelayMarker = other.RelayMarker.Clone();
          break;
        case TypeOneofCase.SensorMarker:
          SensorMarker = other.SensorMarker.Clone();
          break;
        case TypeOneofCase.DeviceNodeMarker:
          DeviceNodeMarker = other.DeviceNodeMarker.Clone();
          break;
        case TypeOneofCase.MicrophoneMarker:
          MicrophoneMarker = other.MicrophoneMarker.Clone();
          break;
        case TypeOneofCase.SpeakerMarker:
          SpeakerMarker = other.SpeakerMarker.Clone();
          break;
      }

      // Copies the unknown fields too, so a clone writes out the same bytes as its source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ComponentMarker Clone() {
      return new ComponentMarker(this);
    }

    /// <summary>Field number for the "parent_component_name" field.</summary>
    public const int ParentComponentNameFieldNumber = 1;
    private string parentComponentName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ParentComponentName {
      get { return parentComponentName_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so the field is never null and its
        // Length checks elsewhere are safe; clear it by assigning an empty string.
        parentComponentName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "pinned_to" field.</summary>
    public const int PinnedToFieldNumber = 2;
    private string pinnedTo_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PinnedTo {
      get { return pinnedTo_; }
      set {
        pinnedTo_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "pinned_to_edge" field.</summary>
    public const int PinnedToEdgeFieldNumber = 3;
    /// <summary>
    /// Starts at PinEdgeNone (0), the value that is left off the wire and skipped by Equals-related
    /// hashing.
    /// </summary>
    private global::Norvivio.Bl.Maps.ComponentMarker.Types.EPinEdge pinnedToEdge_ = global::Norvivio.Bl.Maps.ComponentMarker.Types.EPinEdge.PinEdgeNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Maps.ComponentMarker.Types.EPinEdge PinnedToEdge {
      get { return pinnedToEdge_; }
      set {
        pinnedToEdge_ = value;
      }
    }

    /// <summary>Field number for the "pin_to_camera_index" field.</summary>
    public const int PinToCameraIndexFieldNumber = 4;
    /// <summary>
    /// Plain int32 on the wire: a negative value is still written, but as a ten-byte varint.
    /// </summary>
    private int pinToCameraIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PinToCameraIndex {
      get { return pinToCameraIndex_; }
      set {
        pinToCameraIndex_ = value;
      }
    }

    /// <summary>Field number for the "distance" field.</summary>
    public const int DistanceFieldNumber = 5;
    private int distance_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Distance {
      get { return distance_; }
      set {
        distance_ = value;
      }
    }

    /// <summary>Field number for the "relay_marker" field.</summary>
    public const int RelayMarkerFieldNumber = 10;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Maps.RelayMarker RelayMarker {
      // Returns null unless this is the active case, so reading a case that is not held never
      // throws.
      get { return typeCase_ == TypeOneofCase.RelayMarker ? (global::Norvivio.Bl.Maps.RelayMarker) type_ : null; }
      set {
        // Assigning null to any of the five case properties empties the whole slot. For example,
        // setting RelayMarker to null while a SensorMarker is held also removes the SensorMarker.
        type_ = value;
        typeCase_ = value == null ? TypeOneofCase.None : TypeOneofCase.RelayMarker;
      }
    }

    /// <summary>Field number for the "sensor_marker" field.</summary>
    public const int SensorMarkerFieldNumber = 11;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Maps.SensorMarker SensorMarker {
      get { return typeCase_ == TypeOneofCase.SensorMarker ? (global::Norvivio.Bl.Maps.SensorMarker) type_ : null; }
      set {
        type_ = value;
        typeCase_ = value == null ? TypeOneofCase.None : TypeOneofCase.SensorMarker;
      }
    }

    /// <summary>Field number for the "device_node_marker" field.</summary>
    public const int DeviceNodeMarkerFieldNumber = 12;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Maps.DeviceNodeMarker DeviceNodeMarker {
      get { return typeCase_ == TypeOneofCase.DeviceNodeMarker ? (global::Norvivio.Bl.Maps.DeviceNodeMarker) type_ : null; }
      set {
        type_ = value;
        typeCase_ = value == null ? TypeOneofCase.None : TypeOneofCase.DeviceNodeMarker;
      }
    }

    /// <summary>Field number for the "microphone_marker" field.</summary>
    public const int MicrophoneMarkerFieldNumber = 13;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Maps.MicrophoneMarker MicrophoneMarker {
      get { return typeCase_ == TypeOneofCase.MicrophoneMarker ? (global::Norvivio.Bl.Maps.MicrophoneMarker) type_ : null; }
      set {
        type_ = value;
        typeCase_ = value == null ? TypeOneofCase.None : TypeOneofCase.MicrophoneMarker;
      }
    }

    /// <summary>Field number for the "speaker_marker" field.</summary>
    public const int SpeakerMarkerFieldNumber = 14;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Maps.SpeakerMarker SpeakerMarker {
      get { return typeCase_ == TypeOneofCase.SpeakerMarker ? (global::Norvivio.Bl.Maps.SpeakerMarker) type_ : null; }
      set {
        type_ = value;
        typeCase_ = value == null ? TypeOneofCase.None : TypeOneofCase.SpeakerMarker;
      }
    }

    /// <summary>
    /// Holds the active case's sub-message, or null; its runtime type always matches typeCase_
    /// because only the case setters and ClearType change the two fields.
    /// </summary>
    private object type_;
    /// <summary>Enum of possible cases for the "type" oneof.</summary>
    public enum TypeOneofCase {
      None = 0,
      /// <summary>
      /// The case values equal the wire field numbers 10 to 14, which lets GetHashCode fold the
      /// case straight into the hash.
      /// </summary>
      RelayMarker = 10,
      SensorMarker = 11,
      DeviceNodeMarker = 12,
      MicrophoneMarker = 13,
      SpeakerMarker = 14,
    }
    private TypeOneofCase typeCase_ = TypeOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TypeOneofCase TypeCase {
      get { return typeCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearType() {
      // Resets the tag and drops the reference together, leaving the slot as a fresh instance
      // would have it.
      typeCase_ = TypeOneofCase.None;
      type_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-ComponentMarker argument becomes null through the as cast and so compares unequal.
      return Equals(other as ComponentMarker);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ComponentMarker other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ParentComponentName != other.ParentComponentName) return false;
      if (PinnedTo != other.PinnedTo) return false;
      if (PinnedToEdge != other.PinnedToEdge) return false;
      if (PinToCameraIndex != other.PinToCameraIndex) return false;
      if (Distance != other.Distance) return false;
      // object.Equals treats two nulls as equal, so an inactive case matches an inactive case; the
      // TypeCase check after these lines separates the cases themselves.
      if (!object.Equals(RelayMarker, other.RelayMarker)) return false;
      if (!object.Equals(SensorMarker, other.SensorMarker)) return false;
      if (!object.Equals(DeviceNodeMarker, other.DeviceNodeMarker)) return false;
      if (!object.Equals(MicrophoneMarker, other.MicrophoneMarker)) return false;
      if (!object.Equals(SpeakerMarker, other.SpeakerMarker)) return false;
      if (TypeCase != other.TypeCase) return false;
      // Unknown fields count toward equality, so two markers with the same known values but
      // different unrecognized data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Default values are skipped so that they add nothing, which keeps the hash in step with the
      // omission rules of serialization.
      int hash = 1;
      if (ParentComponentName.Length != 0) hash ^= ParentComponentName.GetHashCode();
      if (PinnedTo.Length != 0) hash ^= PinnedTo.GetHashCode();
      if (PinnedToEdge != global::Norvivio.Bl.Maps.ComponentMarker.Types.EPinEdge.PinEdgeNone) hash ^= PinnedToEdge.GetHashCode();
      if (PinToCameraIndex != 0) hash ^= PinToCameraIndex.GetHashCode();
      if (Distance != 0) hash ^= Distance.GetHashCode();
      if (typeCase_ == TypeOneofCase.RelayMarker) hash ^= RelayMarker.GetHashCode();
      if (typeCase_ == TypeOneofCase.SensorMarker) hash ^= SensorMarker.GetHashCode();
      if (typeCase_ == TypeOneofCase.DeviceNodeMarker) hash ^= DeviceNodeMarker.GetHashCode();
      if (typeCase_ == TypeOneofCase.MicrophoneMarker) hash ^= MicrophoneMarker.GetHashCode();
      if (typeCase_ == TypeOneofCase.SpeakerMarker) hash ^= SpeakerMarker.GetHashCode();
      // Mixing in the case number gives different hashes to different active cases even when their
      // sub-messages hash alike.
      hash ^= (int) typeCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Gives JSON text for logs and debugging, not the binary wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to the buffer writer, which calls InternalWriteTo below.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each tag is (field number << 3) | wire type. For example, 18 = (2 << 3) | 2 marks field 2
      // as length-delimited, and 24 = (3 << 3) | 0 marks field 3 as a varint.
      if (ParentComponentName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ParentComponentName);
      }
      if (PinnedTo.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(PinnedTo);
      }
      // Fields holding their default value are not written at all, so a reader sees them as
      // defaults.
      if (PinnedToEdge != global::Norvivio.Bl.Maps.ComponentMarker.Types.EPinEdge.PinEdgeNone) {
        output.WriteRawTag(24);
        output.WriteEnum((int) PinnedToEdge);
      }
      if (PinToCameraIndex != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(PinToCameraIndex);
      }
      if (Distance != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Distance);
      }
      if (typeCase_ == TypeOneofCase.RelayMarker) {
        // 82 = (10 << 3) | 2, so the sub-message goes out as a length-prefixed field 10; the cases
        // 11 to 14 follow the same rule, giving 90, 98, 106 and 114.
        output.WriteRawTag(82);
        output.WriteMessage(RelayMarker);
      }
      if (typeCase_ == TypeOneofCase.SensorMarker) {
        output.WriteRawTag(90);
        output.WriteMessage(SensorMarker);
      }
      if (typeCase_ == TypeOneofCase.DeviceNodeMarker) {
        output.WriteRawTag(98);
        output.WriteMessage(DeviceNodeMarker);
      }
      if (typeCase_ == TypeOneofCase.MicrophoneMarker) {
        output.WriteRawTag(106);
        output.WriteMessage(MicrophoneMarker);
      }
      if (typeCase_ == TypeOneofCase.SpeakerMarker) {
        output.WriteRawTag(114);
        output.WriteMessage(SpeakerMarker);
      }
      // Unknown fields go out last, after all known fields, in the order they were collected.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must apply the same conditions as InternalWriteTo; if it sums fewer or more fields, the
      // length prefixes written for this message are wrong.
      int size = 0;
      if (ParentComponentName.Length != 0) {
        // Every tag here is below 128, so it takes one varint byte; that is the 1 added for each
        // field.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ParentComponentName);
      }
      if (PinnedTo.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PinnedTo);
      }
      if (PinnedToEdge != global::Norvivio.Bl.Maps.ComponentMarker.Types.EPinEdge.PinEdgeNone) {
        // ComputeEnumSize uses the same varint rule as int32, so a negative enum value counts as
        // ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PinnedToEdge);
      }
      if (PinToCameraIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PinToCameraIndex);
      }
      if (Distance != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Distance);
      }
      if (typeCase_ == TypeOneofCase.RelayMarker) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RelayMarker);
      }
      if (typeCase_ == TypeOneofCase.SensorMarker) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SensorMarker);
      }
      if (typeCase_ == TypeOneofCase.DeviceNodeMarker) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeviceNodeMarker);
      }
      if (typeCase_ == TypeOneofCase.MicrophoneMarker) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MicrophoneMarker);
      }
      if (typeCase_ == TypeOneofCase.SpeakerMarker) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SpeakerMarker);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ComponentMarker other) {
      // A null source leaves this instance unchanged rather than throwing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite. A merge can therefore never reset a field to empty or
      // zero here, because zero and empty look the same as absent.
      if (other.ParentComponentName.Length != 0) {
        ParentComponentName = other.ParentComponentName;
      }
      if (other.PinnedTo.Length != 0) {
        PinnedTo = other.PinnedTo;
      }
      if (other.PinnedToEdge != global::Norvivio.Bl.Maps.ComponentMarker.Types.EPinEdge.PinEdgeNone) {
        PinnedToEdge = other.PinnedToEdge;
      }
      if (other.PinToCameraIndex != 0) {
        PinToCameraIndex = other.PinToCameraIndex;
      }
      if (other.Distance != 0) {
        Distance = other.Distance;
      }
      // When the source holds the same case, its sub-message is merged into the existing one. When
      // it holds a different case, the getter returns null, so a new instance is created, and
      // setting it replaces the old case.
      switch (other.TypeCase) {
        case TypeOneofCase.RelayMarker:
          if (RelayMarker == null) {
            RelayMarker = new global::Norvivio.Bl.Maps.RelayMarker();
          }
          RelayMarker.MergeFrom(other.RelayMarker);
          break;
        case TypeOneofCase.SensorMarker:
          if (SensorMarker == null) {
            SensorMarker = new global::Norvivio.Bl.Maps.SensorMarker();
          }
          SensorMarker.MergeFrom(other.SensorMarker);
          break;
        case TypeOneofCase.DeviceNodeMarker:
          if (DeviceNodeMarker == null) {
            DeviceNodeMarker = new global::Norvivio.Bl.Maps.DeviceNodeMarker();
          }
          DeviceNodeMarker.MergeFrom(other.DeviceNodeMarker);
          break;
        case TypeOneofCase.MicrophoneMarker:
          if (MicrophoneMarker == null) {
            MicrophoneMarker = new global::Norvivio.Bl.Maps.MicrophoneMarker();
          }
          MicrophoneMarker.MergeFrom(other.MicrophoneMarker);
          break;
        case TypeOneofCase.SpeakerMarker:
          if (SpeakerMarker == null) {
            SpeakerMarker = new global::Norvivio.Bl.Maps.SpeakerMarker();
          }
          SpeakerMarker.MergeFrom(other.SpeakerMarker);
          break;
      }

      // Combines both unknown sets, so unrecognized data from each side survives.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Hands off to the buffer reader, which calls InternalMergeFrom below.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Each known tag overwrites,
      // so when a scalar field repeats, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unrecognized tag is read into _unknownFields, skipping its payload, so parsing
            // goes on past fields this class does not know.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            ParentComponentName = input.ReadString();
            break;
          }
          case 18: {
            PinnedTo = input.ReadString();
            break;
          }
          case 24: {
            // The raw number is cast without a range check, so an edge value outside the five
            // declared members is kept as that number and written back unchanged.
            PinnedToEdge = (global::Norvivio.Bl.Maps.ComponentMarker.Types.EPinEdge) input.ReadEnum();
            break;
          }
          case 32: {
            PinToCameraIndex = input.ReadInt32();
            break;
          }
          case 40: {
            Distance = input.ReadInt32();
            break;
          }
          case 82: {
            // A fresh sub-message is built and any existing one of the same case is merged in
            // first. Repeated occurrences of field 10 therefore merge together, while a different
            // active case is simply replaced.
            global::Norvivio.Bl.Maps.RelayMarker subBuilder = new global::Norvivio.Bl.Maps.RelayMarker();
            if (typeCase_ == TypeOneofCase.RelayMarker) {
              subBuilder.MergeFrom(RelayMarker);
            }
            // ReadMessage reads the length prefix and parses only that many bytes into subBuilder.
            input.ReadMessage(subBuilder);
            RelayMarker = subBuilder;
            break;
          }
          case 90: {
            global::Norvivio.Bl.Maps.SensorMarker subBuilder = new global::Norvivio.Bl.Maps.SensorMarker();
            if (typeCase_ == TypeOneofCase.SensorMarker) {
              subBuilder.MergeFrom(SensorMarker);
            }
            input.ReadMessage(subBuilder);
            SensorMarker = subBuilder;
            break;
          }
          case 98: {
            global::Norvivio.Bl.Maps.DeviceNodeMarker subBuilder = new global::Norvivio.Bl.Maps.DeviceNodeMarker();
            if (typeCase_ == TypeOneofCase.DeviceNodeMarker) {
              subBuilder.MergeFrom(DeviceNodeMarker);
            }
            input.ReadMessage(subBuilder);
            DeviceNodeMarker = subBuilder;
            break;
          }
          case 106: {
            global::Norvivio.Bl.Maps.MicrophoneMarker subBuilder = new global::Norvivio.Bl.Maps.MicrophoneMarker();
            if (typeCase_ == TypeOneofCase.MicrophoneMarker) {
              subBuilder.MergeFrom(MicrophoneMarker);
            }
            input.ReadMessage(subBuilder);
            MicrophoneMarker = subBuilder;
            break;
          }
          case 114: {
            global::Norvivio.Bl.Maps.SpeakerMarker subBuilder = new global::Norvivio.Bl.Maps.SpeakerMarker();
            if (typeCase_ == TypeOneofCase.SpeakerMarker) {
              subBuilder.MergeFrom(SpeakerMarker);
            }
            input.ReadMessage(subBuilder);
            SpeakerMarker = subBuilder;
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the ComponentMarker message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// PinEdgeNone is 0, the proto3 default, so an unset edge and an explicit none cannot be told
      /// apart on the wire.
      /// </summary>
      public enum EPinEdge {
        [pbr::OriginalName("PIN_EDGE_NONE")] PinEdgeNone = 0,
        [pbr::OriginalName("PIN_EDGE_LEFT")] PinEdgeLeft = 1,
        [pbr::OriginalName("PIN_EDGE_TOP")] PinEdgeTop = 2,
        [pbr::OriginalName("PIN_EDGE_RIGHT")] PinEdgeRight = 3,
        [pbr::OriginalName("PIN_EDGE_BOTTOM")] PinEdgeBottom = 4,
      }
    }
    #endregion

  }
}

#endregion Designer generated code
