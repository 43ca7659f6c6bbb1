/*
 * Describes the technical parameters of one video stream (two unsigned sizes, a codec string and a
 * signed frame rate) as a protobuf message with binary read and write. VideoStreaming carries it
 * under field 16, so that message's copy, merge, size and parse code calls Clone, MergeFrom,
 * CalculateSize and WriteTo here. Fields equal to zero or the empty string count as absent: they
 * are not written, not hashed and not merged over existing values. Tags it does not recognise are
 * kept in _unknownFields and written back.
 */
using Google.Protobuf;
using System.Diagnostics;
using pb = global::Google.Protobuf;
using pbc = Google.Protobuf.Collections;

namespace Norvivio.Bl.Domain {
  /// <summary>
  ///Детали по видеопотоку
  /// </summary>
  public sealed class VideoSteamingDetails : IMessage<VideoSteamingDetails> {
    private static readonly MessageParser<VideoSteamingDetails> _parser = new MessageParser<VideoSteamingDetails>(() => new VideoSteamingDetails());
    private UnknownFieldSet _unknownFields;

    [DebuggerNonUserCode]
    public static MessageParser<VideoSteamingDetails> Parser { get { return _parser; } }

    [DebuggerNonUserCode]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 0: this message is the first type in the DomainReflection descriptor's list, and the
      // index must follow that order.
      get { return global::Norvivio.Bl.Domain.DomainReflection.Descriptor.MessageTypes[0]; }
    }

    [DebuggerNonUserCode]
    global::Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public VideoSteamingDetails() {
    }

    [DebuggerNonUserCode]
    public VideoSteamingDetails(VideoSteamingDetails other) : this() {
      // Every field is a number or an immutable string, so the copy shares nothing mutable with
      // other except through the separately cloned unknown fields.
      width_ = other.width_;
      height_ = other.height_;
      codec_ = other.codec_;
      framerate_ = other.framerate_;
      _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public VideoSteamingDetails Clone() {
      return new VideoSteamingDetails(this);
    }

    /// <summary>Field number for the "width" field.</summary>
    public const int WidthFieldNumber = 1;
    /// <summary>
    /// Unsigned, so a width cannot go negative; 0 means not set and is never sent.
    /// </summary>
    private uint width_;
    /// <summary>
    /// ширина в пикселях
    /// </summary>
    [DebuggerNonUserCode]
    public uint Width {
      get { return width_; }
      set {
        width_ = value;
      }
    }

    /// <summary>Field number for the "height" field.</summary>
    public const int HeightFieldNumber = 2;
    private uint height_;
    /// <summary>
    /// высота в пикселях 
    /// </summary>
    [DebuggerNonUserCode]
    public uint Height {
      get { return height_; }
      set {
        height_ = value;
      }
    }

    /// <summary>Field number for the "codec" field.</summary>
    public const int CodecFieldNumber = 3;
    private string codec_ = "";
    /// <summary>
    /// кодек
    /// </summary>
    [DebuggerNonUserCode]
    public string Codec {
      get { return codec_; }
      set {
        codec_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "framerate" field.</summary>
    public const int FramerateFieldNumber = 4;
    /// <summary>
    /// Signed int32: a negative frame rate is accepted and the library encodes it as a 10-byte
    /// varint, while 0 counts as absent.
    /// </summary>
    private int framerate_;
    /// <summary>
    /// фреймрейт
    /// </summary>
    [DebuggerNonUserCode]
    public int Framerate {
      get { return framerate_; }
      set {
        framerate_ = value;
      }
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as VideoSteamingDetails);
    }

    [DebuggerNonUserCode]
    public bool Equals(VideoSteamingDetails other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Numbers compare by value and Codec by ordinal string equality; unknown fields are compared
      // last.
      if (Width != other.Width) return false;
      if (Height != other.Height) return false;
      if (Codec != other.Codec) return false;
      if (Framerate != other.Framerate) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // Default fields are left out, matching what WriteTo omits, so equal messages hash alike.
      if (Width != 0) hash ^= Width.GetHashCode();
      if (Height != 0) hash ^= Height.GetHashCode();
      if (Codec.Length != 0) hash ^= Codec.GetHashCode();
      if (Framerate != 0) hash ^= Framerate.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Width != 0) {
        // Tags 8, 16 and 32 are fields 1, 2 and 4 with wire type 0 (varint): 1*8+0 = 8 and 4*8+0 =
        // 32; Codec uses 26 as length-delimited field 3 (3*8+2).
        output.WriteRawTag(8);
        output.WriteUInt32(Width);
      }
      if (Height != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Height);
      }
      if (Codec.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Codec);
      }
      if (Framerate != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Framerate);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (Width != 0) {
        // One tag byte plus the varint length of the value: a width of 1920 needs two varint
        // bytes, so the field counts 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Width);
      }
      if (Height != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Height);
      }
      if (Codec.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Codec);
      }
      if (Framerate != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Framerate);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(VideoSteamingDetails other) {
      if (other == null) {
        return;
      }
      // Zero in other means unset and leaves the current value, so a field can only be cleared by
      // direct assignment.
      if (other.Width != 0) {
        Width = other.Width;
      }
      if (other.Height != 0) {
        Height = other.Height;
      }
      if (other.Codec.Length != 0) {
        Codec = other.Codec;
      }
      if (other.Framerate != 0) {
        Framerate = other.Framerate;
      }
      _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag yields 0 at the end of the input or of the enclosing message's length
      // limit; a later duplicate overwrites an earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags go into _unknownFields so they survive a parse-and-write round
            // trip.
            _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Width = input.ReadUInt32();
            break;
          }
          case 16: {
            Height = input.ReadUInt32();
            break;
          }
          case 26: {
            Codec = input.ReadString();
            break;
          }
          case 32: {
            Framerate = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
