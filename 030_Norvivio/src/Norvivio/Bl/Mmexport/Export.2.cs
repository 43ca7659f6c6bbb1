/*
 * Defines two Protocol Buffers message classes for export settings. StreamType holds a format enum
 * and a list of StreamSetting entries. Options holds two independent oneof groups (Live or Archive
 * mode; Snapshot or Stream output), a list of CommonSetting entries, a maximum file size and an
 * access-point string. Each class writes itself in InternalWriteTo, predicts its byte count in
 * CalculateSize, and reads itself back in InternalMergeFrom, which loops over wire tags. Options
 * nests StreamType as its Stream case, so reading or writing an Options message passes through
 * StreamType's methods. Tags neither class recognises are kept in _unknownFields and written back
 * after the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Mmexport
{
#region Messages
/// <summary>
/// Message with an output format and the stream settings for that format; Options carries it as the
/// Stream case of its output-type oneof.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class StreamType : pb::IMessage<StreamType>
    , pb::IBufferMessage
{
    private static readonly pb::MessageParser<StreamType> _parser = new pb::MessageParser<StreamType>(() => new StreamType());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in, which is why every method that
    /// uses it checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types
    {
        /// <summary>
        /// ReadEnum's integer is cast straight to this enum, so Format can hold a number with no
        /// named member here; Default (0) is the value treated as absent.
        /// </summary>
        public enum EFormat
        {
            [pbr::OriginalName("DEFAULT")] Default = 0,
            [pbr::OriginalName("MKV")] Mkv = 1,
            [pbr::OriginalName("AVI")] Avi = 2,
            [pbr::OriginalName("EXE")] Exe = 3,
            [pbr::OriginalName("MP4")] Mp4 = 4,
        }

    }
    #endregion

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StreamType> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor
    {
        // Returns the message at index 12 of ExportReflection's file descriptor, so this class is
        // tied to that position in the descriptor's list.
        get { return global::Norvivio.Bl.Mmexport.ExportReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor
    {
        get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StreamType()
    {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StreamType(StreamType other) : this()
    {
        // Format is a value type and is copied directly; the settings list is cloned so the copy
        // gets its own RepeatedField rather than sharing other's list object.
        format_ = other.format_;
        settings_ = other.settings_.Clone();
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StreamType Clone()
    {
        return new StreamType(this);
    }

    /// <summary>Field number for the "format" field.</summary>
    public const int FormatFieldNumber = 1;
    /// <summary>
    /// Starts at 0 (Default), which InternalWriteTo, CalculateSize, MergeFrom and GetHashCode all
    /// treat as unset.
    /// </summary>
    private global::Norvivio.Bl.Mmexport.StreamType.Types.EFormat format_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Mmexport.StreamType.Types.EFormat Format
    {
        get { return format_; }
        set
        {
            format_ = value;
        }
    }

    /// <summary>Field number for the "settings" field.</summary>
    public const int SettingsFieldNumber = 2;
    /// <summary>
    /// 18 is the tag for field 2 with wire type 2 (length-delimited): (2 &lt;&lt; 3) | 2 = 18,
    /// matching case 18 in InternalMergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Mmexport.StreamSetting> _repeated_settings_codec
        = pb::FieldCodec.ForMessage(18U, global::Norvivio.Bl.Mmexport.StreamSetting.Parser);
    /// <summary>
    /// Read-only reference with no setter; callers change the contents of this list in place
    /// instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Mmexport.StreamSetting> settings_ = new pbc::RepeatedField<global::Norvivio.Bl.Mmexport.StreamSetting>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Mmexport.StreamSetting> Settings
    {
        get { return settings_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other)
    {
        return Equals(other as StreamType);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StreamType other)
    {
        if (ReferenceEquals(other, null))
        {
            return false;
        }
        if (ReferenceEquals(other, this))
        {
            return true;
        }
        if (Format != other.Format) return false;
        // RepeatedField equality compares the elements in order, so the same settings in a
        // different order make the messages unequal.
        if (!settings_.Equals(other.settings_)) return false;
        // The static object.Equals returns true when both sets are null, so two messages with no
        // unknown fields still compare equal here.
        return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode()
    {
        // Fields are XORed into a seed of 1, and Format is skipped when it is 0, so messages that
        // Equals treats as equal produce the same hash.
        int hash = 1;
        if (Format != 0) hash ^= Format.GetHashCode();
        hash ^= settings_.GetHashCode();
        if (_unknownFields != null)
        {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString()
    {
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output)
    {
        output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
    {
        if (Format != 0)
        {
            // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0; it is written only for a
            // nonzero format, so Default adds no bytes.
            output.WriteRawTag(8);
            output.WriteEnum((int)Format);
        }
        // Writes each entry as tag 18, a length and the entry's bytes; an empty list writes
        // nothing.
        settings_.WriteTo(ref output, _repeated_settings_codec);
        if (_unknownFields != null)
        {
            _unknownFields.WriteTo(ref output);
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize()
    {
        int size = 0;
        if (Format != 0)
        {
            // One byte for tag 8 plus the varint length of the enum value; this must match
            // InternalWriteTo, because Options uses this size as the length prefix when it writes
            // StreamType.
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int)Format);
        }
        size += settings_.CalculateSize(_repeated_settings_codec);
        if (_unknownFields != null)
        {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StreamType other)
    {
        if (other == null)
        {
            return;
        }
        // A zero format in other leaves the current value alone, so a merge can never reset Format
        // back to Default.
        if (other.Format != 0)
        {
            Format = other.Format;
        }
        // Appends other's entries after the existing ones, so merging two messages concatenates
        // their lists and keeps duplicates.
        settings_.Add(other.settings_);
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input)
    {
        input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
    {
        uint tag;
        // ReadTag returns 0 at the end of the input or at the end of the current nested message's
        // length, which ends the loop.
        while ((tag = input.ReadTag()) != 0)
        {
            switch (tag)
            {
                default:
                    // Any tag not listed below is stored as an unknown field, including field 1 or
                    // 2 sent with an unexpected wire type.
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                case 8:
                    {
                        // Each occurrence overwrites the last, so when field 1 appears twice the
                        // later value wins.
                        Format = (global::Norvivio.Bl.Mmexport.StreamType.Types.EFormat)input.ReadEnum();
                        break;
                    }
                case 18:
                    {
                        // Each tag-18 record adds one StreamSetting, so entries can arrive spread
                        // out between other fields and still collect into one list.
                        settings_.AddEntriesFrom(ref input, _repeated_settings_codec);
                        break;
                    }
            }
        }
    }

}

/// <summary>
/// Export request settings: which source mode, which kind of output, shared settings, a size cap
/// and an access-point string; it sits at index 13 of ExportReflection's descriptor.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class Options : pb::IMessage<Options>
    , pb::IBufferMessage
{
    private static readonly pb::MessageParser<Options> _parser = new pb::MessageParser<Options>(() => new Options());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Holds either a LiveMode or an ArchiveMode object; modeCase_ records which one, and the Live
    /// and Archive getters read both fields together.
    /// </summary>
    private object mode_;
    /// <summary>Enum of possible cases for the "mode" oneof.</summary>
    public enum ModeOneofCase
    {
        None = 0,
        Live = 1,
        Archive = 2,
    }
    private ModeOneofCase modeCase_ = ModeOneofCase.None;
    /// <summary>
    /// Holds either a SnapshotType or a StreamType object, with outputTypeCase_ recording which;
    /// this group is independent of the mode group.
    /// </summary>
    private object outputType_;
    /// <summary>Enum of possible cases for the "outputType" oneof.</summary>
    public enum OutputTypeOneofCase
    {
        None = 0,
        Snapshot = 3,
        Stream = 4,
    }
    private OutputTypeOneofCase outputTypeCase_ = OutputTypeOneofCase.None;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Options> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor
    {
        get { return global::Norvivio.Bl.Mmexport.ExportReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor
    {
        get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Options()
    {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Options(Options other) : this()
    {
        settings_ = other.settings_.Clone();
        maxFileSize_ = other.maxFileSize_;
        exportAgentAccessPoint_ = other.exportAgentAccessPoint_;
        // Only the active case is cloned, so the copy's submessage is separate from other's and
        // the inactive case stays null.
        switch (other.ModeCase)
        {
            case ModeOneofCase.Live:
                Live = other.Live.Clone();
                break;
            case ModeOneofCase.Archive:
                Archive = other.Archive.Clone();
                break;
        }

        switch (other.OutputTypeCase)
        {
            case OutputTypeOneofCase.Snapshot:
                Snapshot = other.Snapshot.Clone();
                break;
            case OutputTypeOneofCase.Stream:
                Stream = other.Stream.Clone();
                break;
        }

        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Options Clone()
    {
        return new Options(this);
    }

    /// <summary>Field number for the "live" field.</summary>
    public const int LiveFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Mmexport.LiveMode Live
    {
        // Returns null when the other case is active, so reading Live while Archive is set gives
        // null rather than a failed cast.
        get { return modeCase_ == ModeOneofCase.Live ? (global::Norvivio.Bl.Mmexport.LiveMode)mode_ : null; }
        set
        {
            mode_ = value;
            // Assigning null clears the whole group: Live = null while Archive is set also clears
            // Archive, leaving ModeCase at None.
            modeCase_ = value == null ? ModeOneofCase.None : ModeOneofCase.Live;
        }
    }

    /// <summary>Field number for the "archive" field.</summary>
    public const int ArchiveFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Mmexport.ArchiveMode Archive
    {
        get { return modeCase_ == ModeOneofCase.Archive ? (global::Norvivio.Bl.Mmexport.ArchiveMode)mode_ : null; }
        set
        {
            mode_ = value;
            modeCase_ = value == null ? ModeOneofCase.None : ModeOneofCase.Archive;
        }
    }

    /// <summary>Field number for the "snapshot" field.</summary>
    public const int SnapshotFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Mmexport.SnapshotType Snapshot
    {
        get { return outputTypeCase_ == OutputTypeOneofCase.Snapshot ? (global::Norvivio.Bl.Mmexport.SnapshotType)outputType_ : null; }
        set
        {
            // Assigning a Snapshot replaces any Stream held here, because both cases share
            // outputType_.
            outputType_ = value;
            outputTypeCase_ = value == null ? OutputTypeOneofCase.None : OutputTypeOneofCase.Snapshot;
        }
    }

    /// <summary>Field number for the "stream" field.</summary>
    public const int StreamFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Mmexport.StreamType Stream
    {
        get { return outputTypeCase_ == OutputTypeOneofCase.Stream ? (global::Norvivio.Bl.Mmexport.StreamType)outputType_ : null; }
        set
        {
            outputType_ = value;
            outputTypeCase_ = value == null ? OutputTypeOneofCase.None : OutputTypeOneofCase.Stream;
        }
    }

    /// <summary>Field number for the "settings" field.</summary>
    public const int SettingsFieldNumber = 5;
    /// <summary>
    /// 42 is field 5 with wire type 2: (5 &lt;&lt; 3) | 2 = 42.
    /// </summary>
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Mmexport.CommonSetting> _repeated_settings_codec
        = pb::FieldCodec.ForMessage(42U, global::Norvivio.Bl.Mmexport.CommonSetting.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Mmexport.CommonSetting> settings_ = new pbc::RepeatedField<global::Norvivio.Bl.Mmexport.CommonSetting>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Mmexport.CommonSetting> Settings
    {
        get { return settings_; }
    }

    /// <summary>Field number for the "max_file_size" field.</summary>
    public const int MaxFileSizeFieldNumber = 6;
    /// <summary>
    /// Zero counts as unset: it is not written, not hashed, and does not override a value in
    /// MergeFrom.
    /// </summary>
    private ulong maxFileSize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong MaxFileSize
    {
        get { return maxFileSize_; }
        set
        {
            maxFileSize_ = value;
        }
    }

    /// <summary>Field number for the "export_agent_access_point" field.</summary>
    public const int ExportAgentAccessPointFieldNumber = 100;
    /// <summary>
    /// Starts as an empty string rather than null; the setter's CheckNotNull throws
    /// ArgumentNullException for null, so Length checks elsewhere never meet a null.
    /// </summary>
    private string exportAgentAccessPoint_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ExportAgentAccessPoint
    {
        get { return exportAgentAccessPoint_; }
        set
        {
            exportAgentAccessPoint_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ModeOneofCase ModeCase
    {
        get { return modeCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearMode()
    {
        // Resets the case and drops the stored object, so both getters in the group return null
        // afterwards.
        modeCase_ = ModeOneofCase.None;
        mode_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutputTypeOneofCase OutputTypeCase
    {
        get { return outputTypeCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearOutputType()
    {
        outputTypeCase_ = OutputTypeOneofCase.None;
        outputType_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other)
    {
        return Equals(other as Options);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Options other)
    {
        if (ReferenceEquals(other, null))
        {
            return false;
        }
        if (ReferenceEquals(other, this))
        {
            return true;
        }
        // The getters return null for inactive cases, so each comparison sees null on a side whose
        // group holds a different case.
        if (!object.Equals(Live, other.Live)) return false;
        if (!object.Equals(Archive, other.Archive)) return false;
        if (!object.Equals(Snapshot, other.Snapshot)) return false;
        if (!object.Equals(Stream, other.Stream)) return false;
        if (!settings_.Equals(other.settings_)) return false;
        if (MaxFileSize != other.MaxFileSize) return false;
        if (ExportAgentAccessPoint != other.ExportAgentAccessPoint) return false;
        if (ModeCase != other.ModeCase) return false;
        if (OutputTypeCase != other.OutputTypeCase) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode()
    {
        int hash = 1;
        if (modeCase_ == ModeOneofCase.Live) hash ^= Live.GetHashCode();
        if (modeCase_ == ModeOneofCase.Archive) hash ^= Archive.GetHashCode();
        if (outputTypeCase_ == OutputTypeOneofCase.Snapshot) hash ^= Snapshot.GetHashCode();
        if (outputTypeCase_ == OutputTypeOneofCase.Stream) hash ^= Stream.GetHashCode();
        hash ^= settings_.GetHashCode();
        if (MaxFileSize != 0UL) hash ^= MaxFileSize.GetHashCode();
        if (ExportAgentAccessPoint.Length != 0) hash ^= ExportAgentAccessPoint.GetHashCode();
        // The case numbers are XORed in as well, so the active case affects the hash along with
        // its content.
        hash ^= (int)modeCase_;
        hash ^= (int)outputTypeCase_;
        if (_unknownFields != null)
        {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString()
    {
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output)
    {
        output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
    {
        // The oneof fields go out in field-number order; a set case with an empty submessage is
        // still written as its tag and a zero length, so the choice of case survives a round trip.
        if (modeCase_ == ModeOneofCase.Live)
        {
            // Tags 10, 18, 26 and 34 are fields 1 to 4 with wire type 2: for example (3 << 3) | 2
            // = 26.
            output.WriteRawTag(10);
            output.WriteMessage(Live);
        }
        if (modeCase_ == ModeOneofCase.Archive)
        {
            output.WriteRawTag(18);
            output.WriteMessage(Archive);
        }
        if (outputTypeCase_ == OutputTypeOneofCase.Snapshot)
        {
            output.WriteRawTag(26);
            output.WriteMessage(Snapshot);
        }
        if (outputTypeCase_ == OutputTypeOneofCase.Stream)
        {
            output.WriteRawTag(34);
            output.WriteMessage(Stream);
        }
        settings_.WriteTo(ref output, _repeated_settings_codec);
        if (MaxFileSize != 0UL)
        {
            // 48 is field 6 with wire type 0 (varint): (6 << 3) | 0 = 48.
            output.WriteRawTag(48);
            output.WriteUInt64(MaxFileSize);
        }
        if (ExportAgentAccessPoint.Length != 0)
        {
            // Field 100 with wire type 2 gives tag 802, which needs two varint bytes: 802 & 127 =
            // 34, with the continuation bit set that is 162, then 802 >> 7 = 6.
            output.WriteRawTag(162, 6);
            output.WriteString(ExportAgentAccessPoint);
        }
        if (_unknownFields != null)
        {
            _unknownFields.WriteTo(ref output);
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize()
    {
        int size = 0;
        if (modeCase_ == ModeOneofCase.Live)
        {
            // One tag byte plus ComputeMessageSize, which covers the length prefix and the
            // submessage's own bytes.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Live);
        }
        if (modeCase_ == ModeOneofCase.Archive)
        {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Archive);
        }
        if (outputTypeCase_ == OutputTypeOneofCase.Snapshot)
        {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Snapshot);
        }
        if (outputTypeCase_ == OutputTypeOneofCase.Stream)
        {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Stream);
        }
        size += settings_.CalculateSize(_repeated_settings_codec);
        if (MaxFileSize != 0UL)
        {
            size += 1 + pb::CodedOutputStream.ComputeUInt64Size(MaxFileSize);
        }
        if (ExportAgentAccessPoint.Length != 0)
        {
            // Two bytes for the two-byte tag 802 written in InternalWriteTo, plus the string's
            // length prefix and UTF-8 bytes.
            size += 2 + pb::CodedOutputStream.ComputeStringSize(ExportAgentAccessPoint);
        }
        if (_unknownFields != null)
        {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Options other)
    {
        if (other == null)
        {
            return;
        }
        // Lists are appended, while the scalar fields are copied only when other holds a nonzero
        // size or a non-empty string.
        settings_.Add(other.settings_);
        if (other.MaxFileSize != 0UL)
        {
            MaxFileSize = other.MaxFileSize;
        }
        if (other.ExportAgentAccessPoint.Length != 0)
        {
            ExportAgentAccessPoint = other.ExportAgentAccessPoint;
        }
        switch (other.ModeCase)
        {
            case ModeOneofCase.Live:
                // When this message holds the same case, other's submessage is merged into the
                // existing one; when it holds the other case, the getter returns null, a new
                // LiveMode replaces it, and the Archive value is lost.
                if (Live == null)
                {
                    Live = new global::Norvivio.Bl.Mmexport.LiveMode();
                }
                Live.MergeFrom(other.Live);
                break;
            case ModeOneofCase.Archive:
                if (Archive == null)
                {
                    Archive = new global::Norvivio.Bl.Mmexport.ArchiveMode();
                }
                Archive.MergeFrom(other.Archive);
                break;
        }

        switch (other.OutputTypeCase)
        {
            case OutputTypeOneofCase.Snapshot:
                if (Snapshot == null)
                {
                    Snapshot = new global::Norvivio.Bl.Mmexport.SnapshotType();
                }
                Snapshot.MergeFrom(other.Snapshot);
                break;
            case OutputTypeOneofCase.Stream:
                if (Stream == null)
                {
                    Stream = new global::Norvivio.Bl.Mmexport.StreamType();
                }
                Stream.MergeFrom(other.Stream);
                break;
        }

        // Unknown fields from both messages are combined rather than replaced.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input)
    {
        input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (tag)
            {
                default:
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                case 10:
                    {
                        // A fresh LiveMode is filled first from the current Live (if that case is
                        // active) and then from the wire bytes, so repeated occurrences of field 1
                        // merge together; if Archive was active it is replaced instead.
                        global::Norvivio.Bl.Mmexport.LiveMode subBuilder = new global::Norvivio.Bl.Mmexport.LiveMode();
                        if (modeCase_ == ModeOneofCase.Live)
                        {
                            subBuilder.MergeFrom(Live);
                        }
                        input.ReadMessage(subBuilder);
                        Live = subBuilder;
                        break;
                    }
                case 18:
                    {
                        global::Norvivio.Bl.Mmexport.ArchiveMode subBuilder = new global::Norvivio.Bl.Mmexport.ArchiveMode();
                        if (modeCase_ == ModeOneofCase.Archive)
                        {
                            subBuilder.MergeFrom(Archive);
                        }
                        input.ReadMessage(subBuilder);
                        Archive = subBuilder;
                        break;
                    }
                case 26:
                    {
                        // The same merge-then-replace steps as Live, applied to the output-type
                        // group, so a Snapshot read after a Stream discards the Stream.
                        global::Norvivio.Bl.Mmexport.SnapshotType subBuilder = new global::Norvivio.Bl.Mmexport.SnapshotType();
                        if (outputTypeCase_ == OutputTypeOneofCase.Snapshot)
                        {
                            subBuilder.MergeFrom(Snapshot);
                        }
                        input.ReadMessage(subBuilder);
                        Snapshot = subBuilder;
                        break;
                    }
                case 34:
                    {
                        // When Stream is already active its contents are copied in first, so
                        // StreamType's MergeFrom appends the newly read settings to the existing
                        // ones.
                        global::Norvivio.Bl.Mmexport.StreamType subBuilder = new global::Norvivio.Bl.Mmexport.StreamType();
                        if (outputTypeCase_ == OutputTypeOneofCase.Stream)
                        {
                            subBuilder.MergeFrom(Stream);
                        }
                        input.ReadMessage(subBuilder);
                        Stream = subBuilder;
                        break;
                    }
                case 42:
                    {
                        settings_.AddEntriesFrom(ref input, _repeated_settings_codec);
                        break;
                    }
                case 48:
                    {
                        // Read as a varint; a later occurrence overwrites an earlier one.
                        MaxFileSize = input.ReadUInt64();
                        break;
                    }
                // 802 is the combined value of the two-byte tag 162, 6 written for field 100,
                // string wire type.
                case 802:
                    {
                        ExportAgentAccessPoint = input.ReadString();
                        break;
                    }
            }
        }
    }

}

#endregion
}

#endregion Designer generated code
