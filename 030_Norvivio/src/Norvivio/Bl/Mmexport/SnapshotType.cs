/*
 * Holds the protobuf message for a snapshot type: an EFormat value that selects Default, Jpeg or
 * Pdf, plus a list of SnapshotSetting entries. It reads and writes the binary wire format through
 * the same tag switch used by the other export messages, and CalculateSize counts exactly what
 * InternalWriteTo writes. A format of Default counts as unset. It is never written, never merged
 * over another value and adds nothing to the hash. Unrecognised tags are kept in _unknownFields
 * and written back after the known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Mmexport {

  /// <summary>
  /// Тип снэпшота
  /// </summary>
  public sealed partial class SnapshotType : pb::IMessage<SnapshotType>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<SnapshotType> _parser = new pb::MessageParser<SnapshotType>(() => new SnapshotType());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SnapshotType> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 11 in the export file descriptor's message list. The index must follow the
      // declaration order there.
      get { return global::Norvivio.Bl.Mmexport.ExportReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SnapshotType() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SnapshotType(SnapshotType other) : this() {
      // The enum value is copied directly. The settings list is cloned together with its
      // SnapshotSetting elements, and unknown fields are cloned, so the copy stands on its own.
      format_ = other.format_;
      settings_ = other.settings_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SnapshotType Clone() {
      return new SnapshotType(this);
    }

    /// <summary>Field number for the "format" field.</summary>
    public const int FormatFieldNumber = 1;
    /// <summary>
    /// Starts at Default, value 0, which the wire format treats as absent.
    /// </summary>
    private global::Norvivio.Bl.Mmexport.SnapshotType.Types.EFormat format_ = global::Norvivio.Bl.Mmexport.SnapshotType.Types.EFormat.Default;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Norvivio.Bl.Mmexport.SnapshotType.Types.EFormat Format {
      get { return format_; }
      set {
        // There is no range check: any int value cast to EFormat can be stored, and it is written
        // as is.
        format_ = value;
      }
    }

    /// <summary>Field number for the "settings" field.</summary>
    public const int SettingsFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Mmexport.SnapshotSetting> _repeated_settings_codec
        = pb::FieldCodec.ForMessage(18, global::Norvivio.Bl.Mmexport.SnapshotSetting.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Mmexport.SnapshotSetting> settings_ = new pbc::RepeatedField<global::Norvivio.Bl.Mmexport.SnapshotSetting>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Norvivio.Bl.Mmexport.SnapshotSetting> Settings {
      get { return settings_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SnapshotType);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SnapshotType other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Enum fields compare by numeric value, so two unnamed values are equal only when their
      // numbers match.
      if (Format != other.Format) return false;
      if(!settings_.Equals(other.settings_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Default is skipped, matching InternalWriteTo. An unset format and an explicitly set
      // Default therefore hash alike.
      if (Format != global::Norvivio.Bl.Mmexport.SnapshotType.Types.EFormat.Default) hash ^= Format.GetHashCode();
      hash ^= settings_.GetHashCode();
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
      // Tag 8 is field 1 with the varint wire type (1 << 3 | 0). The enum is written as its int
      // value, so Jpeg goes out as the two bytes 8, 1.
      if (Format != global::Norvivio.Bl.Mmexport.SnapshotType.Types.EFormat.Default) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Format);
      }
      settings_.WriteTo(ref output, _repeated_settings_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Format != global::Norvivio.Bl.Mmexport.SnapshotType.Types.EFormat.Default) {
        // The enum's size is the varint length of its int value: Pdf (2) takes 1 byte, plus 1 for
        // the tag, 2 in all. A negative value would take 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Format);
      }
      size += settings_.CalculateSize(_repeated_settings_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SnapshotType other) {
      if (other == null) {
        return;
      }
      // A merge never resets the format to Default: if this holds Jpeg and other holds Default,
      // Jpeg remains.
      if (other.Format != global::Norvivio.Bl.Mmexport.SnapshotType.Types.EFormat.Default) {
        Format = other.Format;
      }
      settings_.Add(other.settings_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Any other tag, such as field 1 sent length-delimited as tag 10, is stored as an
          // unknown field.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // ReadEnum returns the raw int, and the cast keeps numbers that EFormat does not name
            // instead of rejecting them. If the tag repeats, the last value wins.
            Format = (global::Norvivio.Bl.Mmexport.SnapshotType.Types.EFormat) input.ReadEnum();
            break;
          }
          case 18: {
            // Each tag 18 entry parses one SnapshotSetting and appends it to the list.
            settings_.AddEntriesFrom(ref input, _repeated_settings_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the SnapshotType message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Кодек для записи снэпшотов
      /// </summary>
      public enum EFormat {
        /// <summary>
        /// Формат по умолчанию
        /// </summary>
        [pbr::OriginalName("DEFAULT")] Default = 0,
        /// <summary>
        /// JPEG
        /// </summary>
        [pbr::OriginalName("JPEG")] Jpeg = 1,
        /// <summary>
        /// PDF
        /// </summary>
        [pbr::OriginalName("PDF")] Pdf = 2,
      }

    }
    #endregion

  }

}

#endregion Designer generated code
