/*
 * Holds one map cluster summary as a protobuf message: an optional position and boundary region, a
 * total count and four per-type counts, all unsigned. Reading goes through
 * MergeFrom(CodedInputStream) into InternalMergeFrom, which handles one tag at a time. Writing
 * goes through WriteTo into InternalWriteTo, and CalculateSize must give exactly the byte count
 * InternalWriteTo produces. A zero count or a null sub-message counts as unset, so it is skipped
 * when writing, hashing and merging from another instance. Fields with unrecognized tags are kept
 * in _unknownFields and written back, so they survive a read-then-write round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Maps {

#region Messages
/// <summary>
/// Информация о кластере, состоящем из маркеров разных активных типов (камера, компонент VPA, импульсный датчик, переход).
/// </summary>
public sealed class MarkerGroup : pb::IMessage<MarkerGroup>, pb::IBufferMessage {
  /// <summary>
  /// The factory creates an empty instance, which parsing then fills through InternalMergeFrom;
  /// this one parser is shared by every caller.
  /// </summary>
  private static readonly pb::MessageParser<MarkerGroup> _parser = new pb::MessageParser<MarkerGroup>(() => new MarkerGroup());
  /// <summary>
  /// Stays null until an unrecognized tag is read or a merge source brings unknown fields; while
  /// null there is nothing extra to write, size or hash.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<MarkerGroup> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Picks this message's descriptor by its position in the reflection descriptor's list of
    // message types, so the index depends on the declaration order in that list.
    get { return global::Norvivio.Bl.Maps.MapServiceReflection.Descriptor.MessageTypes[17]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MarkerGroup() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MarkerGroup(MarkerGroup other) : this() {
    // Sub-messages are cloned rather than shared, so later changes to the copy's Position or
    // BoundaryRegion leave the source unchanged; a null stays null.
    position_ = other.position_ != null ? other.position_.Clone() : null;
    boundaryRegion_ = other.boundaryRegion_ != null ? other.boundaryRegion_.Clone() : null;
    totalCount_ = other.totalCount_;
    countOfCameraMarkers_ = other.countOfCameraMarkers_;
    countOfComponentMarkers_ = other.countOfComponentMarkers_;
    countOfTransitionMarkers_ = other.countOfTransitionMarkers_;
    countOfImmersionModeMarkers_ = other.countOfImmersionModeMarkers_;
    // Unknown fields are copied too, so the clone writes the same bytes as the source.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MarkerGroup Clone() {
    return new MarkerGroup(this);
  }

  /// <summary>Field number for the "position" field.</summary>
  public const int PositionFieldNumber = 1;
  /// <summary>
  /// Null means the position is absent, and every null check in writing, sizing, hashing and
  /// merging relies on that.
  /// </summary>
  private global::Norvivio.Bl.Primitive.Point position_;
  /// <summary>
  /// Координата точки на карте.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Norvivio.Bl.Primitive.Point Position {
    get { return position_; }
    set {
      position_ = value;
    }
  }

  /// <summary>Field number for the "boundary_region" field.</summary>
  public const int BoundaryRegionFieldNumber = 2;
  private global::Norvivio.Bl.Maps.Region boundaryRegion_;
  /// <summary>
  /// Граница области, покрывающей все маркеры (глобальные координаты на карте; 
  /// всегда ограничена областью, запрошенной клиентом).
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Norvivio.Bl.Maps.Region BoundaryRegion {
    get { return boundaryRegion_; }
    set {
      boundaryRegion_ = value;
    }
  }

  /// <summary>Field number for the "total_count" field.</summary>
  public const int TotalCountFieldNumber = 3;
  private uint totalCount_;
  /// <summary>
  /// Количество маркеров всех типов в области.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint TotalCount {
    get { return totalCount_; }
    set {
      totalCount_ = value;
    }
  }

  /// <summary>Field number for the "count_of_camera_markers" field.</summary>
  public const int CountOfCameraMarkersFieldNumber = 4;
  private uint countOfCameraMarkers_;
  /// <summary>
  /// Количество маркеров типа "Камера" в области.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint CountOfCameraMarkers {
    get { return countOfCameraMarkers_; }
    set {
      countOfCameraMarkers_ = value;
    }
  }

  /// <summary>Field number for the "count_of_component_markers" field.</summary>
  public const int CountOfComponentMarkersFieldNumber = 5;
  private uint countOfComponentMarkers_;
  /// <summary>
  /// Количество маркеров типа "Компонент VPA" в области.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint CountOfComponentMarkers {
    get { return countOfComponentMarkers_; }
    set {
      countOfComponentMarkers_ = value;
    }
  }

  /// <summary>Field number for the "count_of_transition_markers" field.</summary>
  public const int CountOfTransitionMarkersFieldNumber = 6;
  private uint countOfTransitionMarkers_;
  /// <summary>
  /// Количество маркеров типа "Переход" в области.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint CountOfTransitionMarkers {
    get { return countOfTransitionMarkers_; }
    set {
      countOfTransitionMarkers_ = value;
    }
  }

  /// <summary>Field number for the "count_of_immersion_mode_markers" field.</summary>
  public const int CountOfImmersionModeMarkersFieldNumber = 7;
  private uint countOfImmersionModeMarkers_;
  /// <summary>
  /// Количество маркеров типа "Импульсный датчик" в области.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint CountOfImmersionModeMarkers {
    get { return countOfImmersionModeMarkers_; }
    set {
      countOfImmersionModeMarkers_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The as cast turns any argument that is not a MarkerGroup into null, and the typed overload
    // then returns false.
    return Equals(other as MarkerGroup);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(MarkerGroup other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two nulls as equal and otherwise uses the sub-message's own Equals, so
    // a missing Position and an empty Position compare unequal.
    if (!object.Equals(Position, other.Position)) return false;
    if (!object.Equals(BoundaryRegion, other.BoundaryRegion)) return false;
    if (TotalCount != other.TotalCount) return false;
    if (CountOfCameraMarkers != other.CountOfCameraMarkers) return false;
    if (CountOfComponentMarkers != other.CountOfComponentMarkers) return false;
    if (CountOfTransitionMarkers != other.CountOfTransitionMarkers) return false;
    if (CountOfImmersionModeMarkers != other.CountOfImmersionModeMarkers) return false;
    // Preserved unknown fields also take part, so two groups whose declared fields match but whose
    // unknown data differs are unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // XOR of only the non-zero fields keeps the hash of an empty group at 1. Since a uint hashes
    // to its own value, a camera count of 5 and a component count of 5 cancel out and give the
    // same hash as both counts at zero.
    int hash = 1;
    if (position_ != null) hash ^= Position.GetHashCode();
    if (boundaryRegion_ != null) hash ^= BoundaryRegion.GetHashCode();
    if (TotalCount != 0) hash ^= TotalCount.GetHashCode();
    if (CountOfCameraMarkers != 0) hash ^= CountOfCameraMarkers.GetHashCode();
    if (CountOfComponentMarkers != 0) hash ^= CountOfComponentMarkers.GetHashCode();
    if (CountOfTransitionMarkers != 0) hash ^= CountOfTransitionMarkers.GetHashCode();
    if (CountOfImmersionModeMarkers != 0) hash ^= CountOfImmersionModeMarkers.GetHashCode();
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
    // WriteRawMessage passes control to InternalWriteTo below through the buffer-based writer.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (position_ != null) {
      // Each raw tag is the field number shifted left by three, ORed with the wire type. For
      // example, 10 is field 1 with wire type 2 (length-delimited), 24 is field 3 with wire type 0
      // (varint), and 56 is field 7 as a varint.
      output.WriteRawTag(10);
      output.WriteMessage(Position);
    }
    if (boundaryRegion_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(BoundaryRegion);
    }
    // A zero count is not written at all, so a reader cannot tell a zero count from a missing one.
    if (TotalCount != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(TotalCount);
    }
    if (CountOfCameraMarkers != 0) {
      output.WriteRawTag(32);
      output.WriteUInt32(CountOfCameraMarkers);
    }
    if (CountOfComponentMarkers != 0) {
      output.WriteRawTag(40);
      output.WriteUInt32(CountOfComponentMarkers);
    }
    if (CountOfTransitionMarkers != 0) {
      output.WriteRawTag(48);
      output.WriteUInt32(CountOfTransitionMarkers);
    }
    if (CountOfImmersionModeMarkers != 0) {
      output.WriteRawTag(56);
      output.WriteUInt32(CountOfImmersionModeMarkers);
    }
    if (_unknownFields != null) {
      // Unknown fields are written after all known fields.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (position_ != null) {
      // The leading 1 is the tag byte; every tag here is below 128, so it fits in a single varint
      // byte. ComputeMessageSize includes the length prefix of the nested message.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
    }
    if (boundaryRegion_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(BoundaryRegion);
    }
    if (TotalCount != 0) {
      // For example, a TotalCount of 300 needs a two-byte varint, so this field adds 3 bytes,
      // while a count of 5 adds 2.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TotalCount);
    }
    if (CountOfCameraMarkers != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CountOfCameraMarkers);
    }
    if (CountOfComponentMarkers != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CountOfComponentMarkers);
    }
    if (CountOfTransitionMarkers != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CountOfTransitionMarkers);
    }
    if (CountOfImmersionModeMarkers != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CountOfImmersionModeMarkers);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(MarkerGroup other) {
    // Merging from null leaves this instance unchanged.
    if (other == null) {
      return;
    }
    if (other.position_ != null) {
      // A sub-message is merged field by field into the existing instance rather than replaced; if
      // this side has none, an empty one is created first.
      if (position_ == null) {
        Position = new global::Norvivio.Bl.Primitive.Point();
      }
      Position.MergeFrom(other.Position);
    }
    if (other.boundaryRegion_ != null) {
      if (boundaryRegion_ == null) {
        BoundaryRegion = new global::Norvivio.Bl.Maps.Region();
      }
      BoundaryRegion.MergeFrom(other.BoundaryRegion);
    }
    // A zero count in the source never overwrites a non-zero count here, because zero means unset.
    if (other.TotalCount != 0) {
      TotalCount = other.TotalCount;
    }
    if (other.CountOfCameraMarkers != 0) {
      CountOfCameraMarkers = other.CountOfCameraMarkers;
    }
    if (other.CountOfComponentMarkers != 0) {
      CountOfComponentMarkers = other.CountOfComponentMarkers;
    }
    if (other.CountOfTransitionMarkers != 0) {
      CountOfTransitionMarkers = other.CountOfTransitionMarkers;
    }
    if (other.CountOfImmersionModeMarkers != 0) {
      CountOfImmersionModeMarkers = other.CountOfImmersionModeMarkers;
    }
    // The source's unknown fields are added to this instance's own unknown fields, creating the
    // set if needed.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage enters InternalMergeFrom through the buffer-based parser, so data read here
    // is merged into the current values instead of replacing the whole object.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop. Any other tag is matched by its
    // full value, wire type included.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below, including a known field number that arrives with a
            // different wire type, is kept as an unknown field rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If field 1 appears more than once, each occurrence merges into the same Point
            // instead of replacing it.
            if (position_ == null) {
              Position = new global::Norvivio.Bl.Primitive.Point();
            }
            input.ReadMessage(Position);
            break;
          }
          case 18: {
            if (boundaryRegion_ == null) {
              BoundaryRegion = new global::Norvivio.Bl.Maps.Region();
            }
            input.ReadMessage(BoundaryRegion);
            break;
          }
          case 24: {
            // For scalar counts the last occurrence in the stream wins, because each read
            // overwrites the property.
            TotalCount = input.ReadUInt32();
            break;
          }
          case 32: {
            CountOfCameraMarkers = input.ReadUInt32();
            break;
          }
          case 40: {
            CountOfComponentMarkers = input.ReadUInt32();
            break;
          }
          case 48: {
            CountOfTransitionMarkers = input.ReadUInt32();
            break;
          }
          case 56: {
            CountOfImmersionModeMarkers = input.ReadUInt32();
            break;
          }
        }
    }
  }

}

#endregion

}

#endregion Designer generated code
