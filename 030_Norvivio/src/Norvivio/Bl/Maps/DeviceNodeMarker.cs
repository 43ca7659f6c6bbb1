/*
 * Defines a protocol buffers message that carries an optional polyline, a list of string keys and
 * a drawing mode, and supports binary reading and writing, deep copying, value equality and
 * merging. Writing goes from WriteTo into InternalWriteTo, which emits each field under its tag,
 * and CalculateSize tests the same conditions, so the two must change together. Parsing goes from
 * MergeFrom(CodedInputStream) into InternalMergeFrom, which reads tags until zero and stores tags
 * it does not recognize in _unknownFields, so they are written back out later. A drawing mode of
 * Normal counts as unset: it is not written, not hashed and never merged over an existing value.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Norvivio.Bl.Maps {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class DeviceNodeMarker : pb::IMessage<DeviceNodeMarker>, pb::IBufferMessage {
    /// <summary>
    /// The parser builds an empty marker through the parameterless constructor and then fills it by
    /// merging input into it.
    /// </summary>
    private static readonly pb::MessageParser<DeviceNodeMarker> _parser = new pb::MessageParser<DeviceNodeMarker>(() => new DeviceNodeMarker());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<DeviceNodeMarker> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 selects this message from the file descriptor's message list, so it depends on
      // where the message sits in that list.
      get { return global::Norvivio.Bl.Maps.MapServiceReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DeviceNodeMarker() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DeviceNodeMarker(DeviceNodeMarker other) : this() {
      // Makes a deep copy. Points is cloned only when present, so null stays null, and the key
      // list is cloned so that changing the copy's keys leaves the source unchanged.
      points_ = other.points_ != null ? other.points_.Clone() : null;
      visualKeys_ = other.visualKeys_.Clone();
      drawingMode_ = other.drawingMode_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DeviceNodeMarker Clone() {
      return new DeviceNodeMarker(this);
    }

    /// <summary>Field number for the "points" field.</summary>
    public const int PointsFieldNumber = 5;
    private global::Norvivio.Bl.Primitive.PolylineData points_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Norvivio.Bl.Primitive.PolylineData Points {
      get { return points_; }
      set {
        points_ = value;
      }
    }

    /// <summary>Field number for the "visual_keys" field.</summary>
    public const int VisualKeysFieldNumber = 6;
    /// <summary>
    /// The codec is built with tag 50, which is field 6 with wire type 2 (6 &lt;&lt; 3 | 2 = 50),
    /// the type for length-delimited strings.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_visualKeys_codec
        = pb::FieldCodec.ForString(50);
    private readonly pbc::RepeatedField<string> visualKeys_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<string> VisualKeys {
      get { return visualKeys_; }
    }

    /// <summary>Field number for the "drawing_mode" field.</summary>
    public const int DrawingModeFieldNumber = 7;
    /// <summary>
    /// The default, Normal, has the value 0. The write, size, hash and merge paths all test for it
    /// to decide whether the field is present.
    /// </summary>
    private global::Norvivio.Bl.Maps.DeviceNodeMarker.Types.EDeviceNodeDrawingMode drawingMode_ = global::Norvivio.Bl.Maps.DeviceNodeMarker.Types.EDeviceNodeDrawingMode.Normal;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Norvivio.Bl.Maps.DeviceNodeMarker.Types.EDeviceNodeDrawingMode DrawingMode {
      get { return drawingMode_; }
      set {
        drawingMode_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as DeviceNodeMarker);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(DeviceNodeMarker other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals copes with a null Points on either side and treats two nulls as equal.
      if (!object.Equals(Points, other.Points)) return false;
      if(!visualKeys_.Equals(other.visualKeys_)) return false;
      if (DrawingMode != other.DrawingMode) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Hash codes are combined with XOR starting from 1. Fields at their defaults add nothing, so
      // an empty marker with no unknown fields still adds the key list's own hash.
      if (points_ != null) hash ^= Points.GetHashCode();
      hash ^= visualKeys_.GetHashCode();
      if (DrawingMode != global::Norvivio.Bl.Maps.DeviceNodeMarker.Types.EDeviceNodeDrawingMode.Normal) hash ^= DrawingMode.GetHashCode();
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
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (points_ != null) {
        // Tag 42 is field 5 with wire type 2 (5 << 3 | 2), so the nested polyline is written with
        // a length prefix.
        output.WriteRawTag(42);
        output.WriteMessage(Points);
      }
      visualKeys_.WriteTo(ref output, _repeated_visualKeys_codec);
      if (DrawingMode != global::Norvivio.Bl.Maps.DeviceNodeMarker.Types.EDeviceNodeDrawingMode.Normal) {
        // Tag 56 is field 7 with wire type 0 (7 << 3 | 0), so the enum is written as a varint of
        // its integer value.
        output.WriteRawTag(56);
        output.WriteEnum((int) DrawingMode);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (points_ != null) {
        // The 1 counts the one-byte tag. ComputeMessageSize already includes the length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Points);
      }
      size += visualKeys_.CalculateSize(_repeated_visualKeys_codec);
      if (DrawingMode != global::Norvivio.Bl.Maps.DeviceNodeMarker.Types.EDeviceNodeDrawingMode.Normal) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DrawingMode);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(DeviceNodeMarker other) {
      if (other == null) {
        return;
      }
      // Merging an existing Points combines the two polylines instead of replacing one with the
      // other. An empty Points is created first when none exists.
      if (other.points_ != null) {
        if (points_ == null) {
          Points = new global::Norvivio.Bl.Primitive.PolylineData();
        }
        Points.MergeFrom(other.Points);
      }
      // Keys are appended rather than combined, so merging the same source twice leaves duplicate
      // keys.
      visualKeys_.Add(other.visualKeys_);
      // If other's mode is Normal, a non-Normal mode already set here is kept.
      if (other.DrawingMode != global::Norvivio.Bl.Maps.DeviceNodeMarker.Types.EDeviceNodeDrawingMode.Normal) {
        DrawingMode = other.DrawingMode;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // This case catches any tag not listed below, including a known field number that
            // arrives with a different wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // If field 5 appears more than once, each occurrence merges into the same Points object.
          case 42: {
            if (points_ == null) {
              Points = new global::Norvivio.Bl.Primitive.PolylineData();
            }
            input.ReadMessage(Points);
            break;
          }
          case 50: {
            visualKeys_.AddEntriesFrom(ref input, _repeated_visualKeys_codec);
            break;
          }
          case 56: {
            // The integer read is cast without any check, so DrawingMode can end up holding a
            // value outside the three declared members.
            DrawingMode = (global::Norvivio.Bl.Maps.DeviceNodeMarker.Types.EDeviceNodeDrawingMode) input.ReadEnum();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the DeviceNodeMarker message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// The proto-level names in the OriginalName attributes are the names JsonFormatter uses when
      /// it prints these values.
      /// </summary>
      public enum EDeviceNodeDrawingMode {
        [pbr::OriginalName("NORMAL")] Normal = 0,
        [pbr::OriginalName("OPEN_UNDER_MOUSE")] OpenUnderMouse = 1,
        [pbr::OriginalName("ALWAYS_OPEN")] AlwaysOpen = 2,
      }

    }
    #endregion

  }

}
