/*
 * Holds a request to record a camera into an archive as a protobuf message with two string fields
 * and two millisecond integers, and converts it to and from the protobuf binary wire format. Input
 * arrives through the static Parser or MergeFrom(CodedInputStream), which reads each tag and
 * routes it to a property setter. Output leaves through WriteTo, and CalculateSize predicts its
 * byte count. Fields left empty or zero are never written, hashed or copied by a merge, so default
 * and absent mean the same. Tags the reader does not know are kept in _unknownFields and written
 * back out after the known fields.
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
  ///WriteArchiveAction to start archive camera
  ///i.e. to write it to archive.
  ///Logic will automatically stop archive after poreEventTimeout elapsed
  ///(may be reset again).
  ///To stop write camera to archive with immediate effect, restart DVR/NVR
  /// </summary>
  public sealed class WriteArchiveAction : pb::IMessage<WriteArchiveAction>
  {
    /// <summary>
    /// The factory supplies a fresh instance for each parse, and the input is then merged into it.
    /// </summary>
    private static readonly pb::MessageParser<WriteArchiveAction> _parser = new pb::MessageParser<WriteArchiveAction>(() => new WriteArchiveAction());
    /// <summary>
    /// This stays null until an unrecognized tag is read or merged, which is why GetHashCode,
    /// WriteTo and CalculateSize test it for null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WriteArchiveAction> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The message is found by its position in the LogicServiceReflection descriptor list, so
      // this index must match where the type is declared there.
      get { return global::Norvivio.Bl.Logic.LogicServiceReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WriteArchiveAction() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WriteArchiveAction(WriteArchiveAction other) : this() {
      // Strings are immutable, so sharing them is enough; the unknown field set goes through
      // UnknownFieldSet.Clone rather than being shared by reference.
      camera_ = other.camera_;
      archive_ = other.archive_;
      minPrerecordMs_ = other.minPrerecordMs_;
      postEventTimeoutMs_ = other.postEventTimeoutMs_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WriteArchiveAction Clone() {
      return new WriteArchiveAction(this);
    }

    /// <summary>Field number for the "camera" field.</summary>
    public const int CameraFieldNumber = 1;
    private string camera_ = "";
    /// <summary>
    /// Camera h-name
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Camera {
      get { return camera_; }
      set {
        // CheckNotNull throws on null, so Camera is never null and the Length checks in other
        // members need no null test.
        camera_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "archive" field.</summary>
    public const int ArchiveFieldNumber = 2;
    private string archive_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Archive {
      get { return archive_; }
      set {
        archive_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "min_prerecord_ms" field.</summary>
    public const int MinPrerecordMsFieldNumber = 3;
    private int minPrerecordMs_;
    /// <summary>
    /// Additional time before archive record starts
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MinPrerecordMs {
      get { return minPrerecordMs_; }
      set {
        // Any int is accepted, including a negative one, which still serializes but takes ten
        // bytes as a varint.
        minPrerecordMs_ = value;
      }
    }

    /// <summary>Field number for the "post_event_timeout_ms" field.</summary>
    public const int PostEventTimeoutMsFieldNumber = 4;
    private int postEventTimeoutMs_;
    /// <summary>
    /// Timeout that logic will wait before stop  ing archive
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PostEventTimeoutMs {
      get { return postEventTimeoutMs_; }
      set {
        postEventTimeoutMs_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as WriteArchiveAction);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WriteArchiveAction other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Camera != other.Camera) return false;
      if (Archive != other.Archive) return false;
      if (MinPrerecordMs != other.MinPrerecordMs) return false;
      if (PostEventTimeoutMs != other.PostEventTimeoutMs) return false;
      // Unknown fields count toward equality, so two messages with the same four fields differ if
      // only one of them carried extra tags.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // A field at its default adds nothing to the hash, just as WriteTo omits it.
      int hash = 1;
      if (Camera.Length != 0) hash ^= Camera.GetHashCode();
      if (Archive.Length != 0) hash ^= Archive.GetHashCode();
      if (MinPrerecordMs != 0) hash ^= MinPrerecordMs.GetHashCode();
      if (PostEventTimeoutMs != 0) hash ^= PostEventTimeoutMs.GetHashCode();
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
      if (Camera.Length != 0) {
        // Tag 10 is field 1 with wire type 2 (length-delimited), computed as (1 << 3) | 2. In the
        // same way 18 is field 2, and 24 and 32 are fields 3 and 4 with wire type 0 (varint).
        output.WriteRawTag(10);
        output.WriteString(Camera);
      }
      if (Archive.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Archive);
      }
      if (MinPrerecordMs != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(MinPrerecordMs);
      }
      if (PostEventTimeoutMs != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(PostEventTimeoutMs);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Camera.Length != 0) {
        // Each tag here fits in one byte, hence the 1 +. For Camera "cam1" this adds 1 + 1 length
        // byte + 4 = 6.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Camera);
      }
      if (Archive.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Archive);
      }
      if (MinPrerecordMs != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MinPrerecordMs);
      }
      if (PostEventTimeoutMs != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PostEventTimeoutMs);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WriteArchiveAction other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite. Merging a message whose MinPrerecordMs is 0 leaves this
      // one's value unchanged, so a merge can never reset a field to empty or zero.
      if (other.Camera.Length != 0) {
        Camera = other.Camera;
      }
      if (other.Archive.Length != 0) {
        Archive = other.Archive;
      }
      if (other.MinPrerecordMs != 0) {
        MinPrerecordMs = other.MinPrerecordMs;
      }
      if (other.PostEventTimeoutMs != 0) {
        PostEventTimeoutMs = other.PostEventTimeoutMs;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. A field seen twice is
      // overwritten, so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags are stored rather than dropped, so that WriteTo can emit them
            // again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            Camera = input.ReadString();
            break;
          }
          case 18: {
            Archive = input.ReadString();
            break;
          }
          case 24: {
            MinPrerecordMs = input.ReadInt32();
            break;
          }
          case 32: {
            // A 0 read here leaves the message looking the same as if the field had been absent.
            PostEventTimeoutMs = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
  #endregion

}

#endregion Designer generated code
