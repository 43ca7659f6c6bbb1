/*
 * Holds one chunk of an image as a protobuf message: an etag string, the total size, the chunk's
 * index and the chunk's bytes. The setters keep the string and byte fields non-null, so equality,
 * hashing, sizing and writing can test Length directly. Writing emits only the fields that differ
 * from their defaults, in field-number order, followed by any unknown fields kept from parsing.
 * CalculateSize tests the same conditions so its count matches what InternalWriteTo writes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Layout {

  #region Messages
  /// <summary>
  /// Contains image payload with metadata.
  /// </summary>
  public sealed partial class DownloadLayoutImageResponse : pb::IMessage<DownloadLayoutImageResponse>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Every parsed instance starts from the parameterless constructor and is filled through the
    /// buffer merge path; Parser hands out this one shared parser.
    /// </summary>
    private static readonly pb::MessageParser<DownloadLayoutImageResponse> _parser = new pb::MessageParser<DownloadLayoutImageResponse>(() => new DownloadLayoutImageResponse());
    /// <summary>
    /// Stays null until a tag this type does not recognise is read; it is written back out and
    /// compared in Equals, so unrecognised data survives a parse and rewrite.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DownloadLayoutImageResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 has to agree with where this message sits in the reflection descriptor's message
      // list.
      get { return global::Norvivio.Bl.Layout.LayoutImagesManagerReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DownloadLayoutImageResponse() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DownloadLayoutImageResponse(DownloadLayoutImageResponse other) : this() {
      // Strings and ByteString values are immutable, so the copy shares them with the original and
      // neither can change them for the other; only the unknown field set is cloned.
      etag_ = other.etag_;
      totalSizeBytes_ = other.totalSizeBytes_;
      chunkIndex_ = other.chunkIndex_;
      chunkData_ = other.chunkData_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DownloadLayoutImageResponse Clone() {
      return new DownloadLayoutImageResponse(this);
    }

    /// <summary>Field number for the "etag" field.</summary>
    public const int EtagFieldNumber = 1;
    private string etag_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Etag {
      get { return etag_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps etag_ non-null and lets
        // the other members read Etag.Length without a null test.
        etag_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "total_size_bytes" field.</summary>
    public const int TotalSizeBytesFieldNumber = 2;
    private ulong totalSizeBytes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong TotalSizeBytes {
      get { return totalSizeBytes_; }
      set {
        totalSizeBytes_ = value;
      }
    }

    /// <summary>Field number for the "chunk_index" field.</summary>
    public const int ChunkIndexFieldNumber = 3;
    private ulong chunkIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong ChunkIndex {
      get { return chunkIndex_; }
      set {
        chunkIndex_ = value;
      }
    }

    /// <summary>Field number for the "chunk_data" field.</summary>
    public const int ChunkDataFieldNumber = 4;
    private pb::ByteString chunkData_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString ChunkData {
      get { return chunkData_; }
      set {
        chunkData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DownloadLayoutImageResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DownloadLayoutImageResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Etag != other.Etag) return false;
      if (TotalSizeBytes != other.TotalSizeBytes) return false;
      if (ChunkIndex != other.ChunkIndex) return false;
      // ByteString overloads != to compare contents, so two messages holding equal bytes in
      // different buffers count as equal.
      if (ChunkData != other.ChunkData) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only fields that differ from their defaults are XORed in; default-valued fields still
      // compare equal in Equals, so equal messages keep equal hashes.
      int hash = 1;
      if (Etag.Length != 0) hash ^= Etag.GetHashCode();
      if (TotalSizeBytes != 0UL) hash ^= TotalSizeBytes.GetHashCode();
      if (ChunkIndex != 0UL) hash ^= ChunkIndex.GetHashCode();
      if (ChunkData.Length != 0) hash ^= ChunkData.GetHashCode();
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
      // Each tag is the field number shifted left three bits plus the wire type: etag is (1<<3)|2
      // = 10 (length-delimited), the two ulongs are (2<<3)|0 = 16 and (3<<3)|0 = 24 (varint), and
      // the chunk data is (4<<3)|2 = 34.
      if (Etag.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Etag);
      }
      if (TotalSizeBytes != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(TotalSizeBytes);
      }
      if (ChunkIndex != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(ChunkIndex);
      }
      if (ChunkData.Length != 0) {
        output.WriteRawTag(34);
        output.WriteBytes(ChunkData);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Etag.Length != 0) {
        // Each tag here fits in one byte, hence the 1. ComputeStringSize adds the varint length
        // prefix and the UTF-8 bytes, so an etag "abc" costs 1 + 1 + 3 = 5 bytes, and a ChunkIndex
        // of 300 costs 1 + 2 = 3 because 300 needs two varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Etag);
      }
      if (TotalSizeBytes != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(TotalSizeBytes);
      }
      if (ChunkIndex != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ChunkIndex);
      }
      if (ChunkData.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(ChunkData);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DownloadLayoutImageResponse other) {
      if (other == null) {
        return;
      }
      // Proto3 scalar fields carry no presence, so a default value in other counts as unset:
      // merging a message with ChunkIndex 0 leaves this ChunkIndex unchanged.
      if (other.Etag.Length != 0) {
        Etag = other.Etag;
      }
      if (other.TotalSizeBytes != 0UL) {
        TotalSizeBytes = other.TotalSizeBytes;
      }
      if (other.ChunkIndex != 0UL) {
        ChunkIndex = other.ChunkIndex;
      }
      if (other.ChunkData.Length != 0) {
        ChunkData = other.ChunkData;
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
      // ReadTag returns 0 at the end of the input, which ends the loop; a field seen twice keeps
      // the last value read.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags not matched below, including a known field number sent with a different wire
            // type (for example 18 for field 2), are kept in the unknown set instead of being
            // dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Etag = input.ReadString();
            break;
          }
          case 16: {
            TotalSizeBytes = input.ReadUInt64();
            break;
          }
          case 24: {
            ChunkIndex = input.ReadUInt64();
            break;
          }
          case 34: {
            ChunkData = input.ReadBytes();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
