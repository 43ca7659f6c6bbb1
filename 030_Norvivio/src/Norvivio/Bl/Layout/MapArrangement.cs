/*
 * Holds a map view's arrangement as a Google.Protobuf message: an optional zoom point, an integer
 * zoom value, a top viewport position and an int-to-double map named VideoTransparencyCollection.
 * ZoomPosition is a nested message, so copying clones it and merging merges into it instead of
 * replacing it. The map is created with the object and has no setter. It is read, written and
 * merged entry by entry through one shared codec. Zero scalar values are neither written nor
 * merged, and unrecognised tags are kept and written back.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Layout {

  #region Messages
  public sealed class MapArrangement : pb::IMessage<MapArrangement> {
    private static readonly pb::MessageParser<MapArrangement> _parser = new pb::MessageParser<MapArrangement>(() => new MapArrangement());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MapArrangement> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 10 in the same descriptor list; it must match this type's place there.
      get { return global::Norvivio.Bl.Layout.LayoutManagerReflection.Descriptor.MessageTypes[10]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MapArrangement() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MapArrangement(MapArrangement other) : this() {
      // The point is cloned so the copy never shares it with the source; a null point stays null.
      zoomPosition_ = other.zoomPosition_ != null ? other.zoomPosition_.Clone() : null;
      zoomValue_ = other.zoomValue_;
      topViewportPosition_ = other.topViewportPosition_;
      // The map is cloned rather than shared; its values are doubles, so the copied entries are
      // independent too.
      videoTransparencyCollection_ = other.videoTransparencyCollection_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MapArrangement Clone() {
      return new MapArrangement(this);
    }

    /// <summary>Field number for the "ZoomPosition" field.</summary>
    public const int ZoomPositionFieldNumber = 1;
    /// <summary>
    /// Null means absent: the point is written, hashed and merged only when set, and the getter may
    /// return null.
    /// </summary>
    private global::Norvivio.Bl.Primitive.Point zoomPosition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Primitive.Point ZoomPosition {
      get { return zoomPosition_; }
      set {
        zoomPosition_ = value;
      }
    }

    /// <summary>Field number for the "ZoomValue" field.</summary>
    public const int ZoomValueFieldNumber = 2;
    private int zoomValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ZoomValue {
      get { return zoomValue_; }
      set {
        zoomValue_ = value;
      }
    }

    /// <summary>Field number for the "TopViewportPosition" field.</summary>
    public const int TopViewportPositionFieldNumber = 3;
    private double topViewportPosition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double TopViewportPosition {
      get { return topViewportPosition_; }
      set {
        topViewportPosition_ = value;
      }
    }

    /// <summary>Field number for the "VideoTransparencyCollection" field.</summary>
    public const int VideoTransparencyCollectionFieldNumber = 4;
    /// <summary>
    /// Each map entry is encoded as its own length-delimited record under tag 34 (field 4, wire
    /// type 2). Inside it, the key uses tag 8 (field 1 varint) and the value uses tag 17 (field 2,
    /// fixed 64-bit).
    /// </summary>
    private static readonly pbc::MapField<int, double>.Codec _map_videoTransparencyCollection_codec
        = new pbc::MapField<int, double>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForDouble(17), 34);
    /// <summary>
    /// Readonly and never null; callers change the map in place through the getter.
    /// </summary>
    private readonly pbc::MapField<int, double> videoTransparencyCollection_ = new pbc::MapField<int, double>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, double> VideoTransparencyCollection {
      get { return videoTransparencyCollection_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MapArrangement);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MapArrangement other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The static object.Equals handles null on either side and otherwise defers to the point's
      // own Equals.
      if (!object.Equals(ZoomPosition, other.ZoomPosition)) return false;
      if (ZoomValue != other.ZoomValue) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(TopViewportPosition, other.TopViewportPosition)) return false;
      // Map equality is by content, so two maps with the same keys and values match regardless of
      // insertion order.
      if (!VideoTransparencyCollection.Equals(other.VideoTransparencyCollection)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (zoomPosition_ != null) hash ^= ZoomPosition.GetHashCode();
      if (ZoomValue != 0) hash ^= ZoomValue.GetHashCode();
      if (TopViewportPosition != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(TopViewportPosition);
      // The map is hashed unconditionally, unlike the scalar fields, so equal maps contribute
      // equal hashes.
      hash ^= VideoTransparencyCollection.GetHashCode();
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
      // Tag 10 is field 1 with wire type 2; WriteMessage writes the point's length before its
      // bytes.
      if (zoomPosition_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(ZoomPosition);
      }
      if (ZoomValue != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ZoomValue);
      }
      if (TopViewportPosition != 0D) {
        output.WriteRawTag(25);
        output.WriteDouble(TopViewportPosition);
      }
      // Writes nothing when the map is empty; otherwise it writes one tagged record per key.
      videoTransparencyCollection_.WriteTo(output, _map_videoTransparencyCollection_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (zoomPosition_ != null) {
        // ComputeMessageSize covers the length prefix as well as the point's own bytes, matching
        // WriteMessage.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ZoomPosition);
      }
      if (ZoomValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ZoomValue);
      }
      if (TopViewportPosition != 0D) {
        size += 1 + 8;
      }
      size += videoTransparencyCollection_.CalculateSize(_map_videoTransparencyCollection_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MapArrangement other) {
      if (other == null) {
        return;
      }
      // An existing point is merged into field by field rather than replaced; a new one is created
      // first only when this side has none.
      if (other.zoomPosition_ != null) {
        if (zoomPosition_ == null) {
          zoomPosition_ = new global::Norvivio.Bl.Primitive.Point();
        }
        ZoomPosition.MergeFrom(other.ZoomPosition);
      }
      if (other.ZoomValue != 0) {
        ZoomValue = other.ZoomValue;
      }
      if (other.TopViewportPosition != 0D) {
        TopViewportPosition = other.TopViewportPosition;
      }
      // Keys from the source overwrite equal keys here and keys only on this side are kept, so a
      // merge never removes an entry.
      foreach (var entry in other.videoTransparencyCollection_) {
        videoTransparencyCollection_[entry.Key] = entry.Value;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0 at the end of input; unlisted tags fall to the
      // default case and are kept as unknown fields.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // A repeated tag 10 merges into the point already read instead of starting a new one.
          case 10: {
            if (zoomPosition_ == null) {
              zoomPosition_ = new global::Norvivio.Bl.Primitive.Point();
            }
            input.ReadMessage(zoomPosition_);
            break;
          }
          case 16: {
            ZoomValue = input.ReadInt32();
            break;
          }
          case 25: {
            TopViewportPosition = input.ReadDouble();
            break;
          }
          case 34: {
            // Reads one entry per occurrence of tag 34; a key that appears again replaces the
            // earlier value.
            videoTransparencyCollection_.AddEntriesFrom(input, _map_videoTransparencyCollection_codec);
            break;
          }
        }
      }
    }

  }
  #endregion

}

#endregion Designer generated code
