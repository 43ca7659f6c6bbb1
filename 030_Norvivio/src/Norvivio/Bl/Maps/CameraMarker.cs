/*
 * Holds a map camera marker as a protobuf message: three optional submessages (field of view,
 * immersion data, video frame arrangement) and a video-on flag. Bytes are parsed through Parser or
 * MergeFrom(CodedInputStream), which hand off to InternalMergeFrom, and written through WriteTo,
 * which hands off to InternalWriteTo. CalculateSize must count exactly the bytes InternalWriteTo
 * emits. Both skip null submessages and a false flag. Tags the schema does not know are kept in
 * _unknownFields and carried through copying, merging, equality, hashing and output.
 */
#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Norvivio.Bl.Maps {
  public sealed class CameraMarker : pb::IMessage<CameraMarker>, pb::IBufferMessage {
    /// <summary>
    /// One shared parser whose factory makes an empty marker for each message it reads.
    /// </summary>
    private static readonly pb::MessageParser<CameraMarker> _parser = new pb::MessageParser<CameraMarker>(() => new CameraMarker());
    /// <summary>
    /// Stays null until an unknown tag is read or merged in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CameraMarker> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 is this message's position in the map service file descriptor's message list;
      // reordering messages there changes it.
      get { return global::Norvivio.Bl.Maps.MapServiceReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CameraMarker() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CameraMarker(CameraMarker other) : this() {
      // Submessages are deep-cloned, so editing the copy's nested messages never changes the
      // original.
      fieldOfView_ = other.fieldOfView_ != null ? other.fieldOfView_.Clone() : null;
      immersion_ = other.immersion_ != null ? other.immersion_.Clone() : null;
      videoFrameArrangement_ = other.videoFrameArrangement_ != null ? other.videoFrameArrangement_.Clone() : null;
      videoOn_ = other.videoOn_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CameraMarker Clone() {
      return new CameraMarker(this);
    }

    /// <summary>Field number for the "field_of_view" field.</summary>
    public const int FieldOfViewFieldNumber = 1;
    private global::Norvivio.Bl.Maps.FieldOfView fieldOfView_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Maps.FieldOfView FieldOfView {
      get { return fieldOfView_; }
      set {
        // No null check: null here means the field is absent, and it is then left out of equality,
        // hashing and output.
        fieldOfView_ = value;
      }
    }

    /// <summary>Field number for the "immersion" field.</summary>
    public const int ImmersionFieldNumber = 2;
    private global::Norvivio.Bl.Maps.ImmersionData immersion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Maps.ImmersionData Immersion {
      get { return immersion_; }
      set {
        immersion_ = value;
      }
    }

    /// <summary>Field number for the "video_frame_arrangement" field.</summary>
    public const int VideoFrameArrangementFieldNumber = 3;
    private global::Norvivio.Bl.Maps.VideoFrameArrangement videoFrameArrangement_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Maps.VideoFrameArrangement VideoFrameArrangement {
      get { return videoFrameArrangement_; }
      set {
        videoFrameArrangement_ = value;
      }
    }

    /// <summary>Field number for the "video_on" field.</summary>
    public const int VideoOnFieldNumber = 4;
    private bool videoOn_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool VideoOn {
      get { return videoOn_; }
      set {
        videoOn_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-CameraMarker argument becomes null through the cast and so compares unequal.
      return Equals(other as CameraMarker);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CameraMarker other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null submessages as equal and compares non-null ones by value.
      if (!object.Equals(FieldOfView, other.FieldOfView)) return false;
      if (!object.Equals(Immersion, other.Immersion)) return false;
      if (!object.Equals(VideoFrameArrangement, other.VideoFrameArrangement)) return false;
      if (VideoOn != other.VideoOn) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs in only the parts that are set, so a marker with nothing set hashes to 1.
      int hash = 1;
      if (fieldOfView_ != null) hash ^= FieldOfView.GetHashCode();
      if (immersion_ != null) hash ^= Immersion.GetHashCode();
      if (videoFrameArrangement_ != null) hash ^= VideoFrameArrangement.GetHashCode();
      if (VideoOn != false) hash ^= VideoOn.GetHashCode();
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
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (fieldOfView_ != null) {
        // Tag 10 is field 1 shifted left by three with wire type 2 (length-delimited); 18 and 26
        // follow the same rule for fields 2 and 3.
        output.WriteRawTag(10);
        output.WriteMessage(FieldOfView);
      }
      if (immersion_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Immersion);
      }
      if (videoFrameArrangement_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(VideoFrameArrangement);
      }
      if (VideoOn != false) {
        // Tag 32 is field 4 with wire type 0 (varint).
        output.WriteRawTag(32);
        output.WriteBool(VideoOn);
      }
      if (_unknownFields != null) {
        // Unknown fields are written last, after the known fields.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (fieldOfView_ != null) {
        // One byte for the tag plus the nested message's size, which includes its length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FieldOfView);
      }
      if (immersion_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Immersion);
      }
      if (videoFrameArrangement_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(VideoFrameArrangement);
      }
      if (VideoOn != false) {
        // One tag byte plus one byte for the encoded true.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CameraMarker other) {
      // A null source leaves this marker unchanged.
      if (other == null) {
        return;
      }
      if (other.fieldOfView_ != null) {
        if (fieldOfView_ == null) {
          FieldOfView = new global::Norvivio.Bl.Maps.FieldOfView();
        }
        // Nested messages are merged field by field, not replaced, so values set only in this
        // marker survive.
        FieldOfView.MergeFrom(other.FieldOfView);
      }
      if (other.immersion_ != null) {
        if (immersion_ == null) {
          Immersion = new global::Norvivio.Bl.Maps.ImmersionData();
        }
        Immersion.MergeFrom(other.Immersion);
      }
      if (other.videoFrameArrangement_ != null) {
        if (videoFrameArrangement_ == null) {
          VideoFrameArrangement = new global::Norvivio.Bl.Maps.VideoFrameArrangement();
        }
        VideoFrameArrangement.MergeFrom(other.VideoFrameArrangement);
      }
      // Only a true value is copied, so merging never turns a true flag back to false.
      if (other.VideoOn != false) {
        VideoOn = other.VideoOn;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are stored, not dropped, so writing the message out again keeps
            // them.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (fieldOfView_ == null) {
              FieldOfView = new global::Norvivio.Bl.Maps.FieldOfView();
            }
            // A repeated field-1 entry is merged into the message already read, not substituted
            // for it.
            input.ReadMessage(FieldOfView);
            break;
          }
          case 18: {
            if (immersion_ == null) {
              Immersion = new global::Norvivio.Bl.Maps.ImmersionData();
            }
            input.ReadMessage(Immersion);
            break;
          }
          case 26: {
            if (videoFrameArrangement_ == null) {
              VideoFrameArrangement = new global::Norvivio.Bl.Maps.VideoFrameArrangement();
            }
            input.ReadMessage(VideoFrameArrangement);
            break;
          }
          case 32: {
            VideoOn = input.ReadBool();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
