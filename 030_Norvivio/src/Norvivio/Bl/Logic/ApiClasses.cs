/*
 * Defines three protocol buffer message classes, MMExportAction, SpecialAction and
 * ReplicationAction, each holding scalar fields with field numbers, a static parser and a slot for
 * unrecognized wire data. Serialization flows from WriteTo through the library's WriteRawMessage
 * into InternalWriteTo, and parsing flows from MergeFrom(CodedInputStream) through ReadRawMessage
 * into InternalMergeFrom. In every class a field equal to its default (empty string, zero, or the
 * enum's zero member) is skipped when writing, sizing, hashing and merging, so the default and
 * "not set" cannot be told apart. CalculateSize must test exactly the same conditions as
 * InternalWriteTo, or the size it reports will not match the bytes written.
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
/// Message with nine fields numbered 1 to 9, covering strings, two int32 spans and an ExportMode
/// enum; setters on the string fields reject null, so every string field is at least "" from
/// construction on.
/// </summary>
public sealed class MMExportAction : pb::IMessage<MMExportAction>, pb::IBufferMessage {
  /// <summary>
  /// Shared parser whose factory creates an empty instance, which parsing then fills through
  /// MergeFrom; each parse gets a fresh object, so nothing leaks between messages.
  /// </summary>
  private static readonly pb::MessageParser<MMExportAction> _parser = new pb::MessageParser<MMExportAction>(() => new MMExportAction());
  /// <summary>
  /// Stays null until parsing or merging meets a tag this class does not recognize; those bytes are
  /// kept so that writing the message again does not drop them.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<MMExportAction> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Takes the descriptor at position 36 of LogicServiceReflection's message list;
    // reflection-based features such as the JSON diagnostic output in ToString go through this
    // descriptor.
    get { return global::Norvivio.Bl.Logic.LogicServiceReflection.Descriptor.MessageTypes[36]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public MMExportAction() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public MMExportAction(MMExportAction other) : this() {
    exportAgent_ = other.exportAgent_;
    mode_ = other.mode_;
    timezone_ = other.timezone_;
    spanMs_ = other.spanMs_;
    offsetMs_ = other.offsetMs_;
    camera_ = other.camera_;
    archive_ = other.archive_;
    filenameFormat_ = other.filenameFormat_;
    commentFormat_ = other.commentFormat_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public MMExportAction Clone() {
    return new MMExportAction(this);
  }

  /// <summary>Field number for the "export_agent" field.</summary>
  public const int ExportAgentFieldNumber = 1;
  /// <summary>
  /// Starts as "" rather than null, which lets CalculateSize, InternalWriteTo and GetHashCode call
  /// Length without a null check.
  /// </summary>
  private string exportAgent_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string ExportAgent {
    get { return exportAgent_; }
    set {
      // CheckNotNull throws ArgumentNullException when given null; to clear the field, assign "",
      // which also keeps it off the wire.
      exportAgent_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "mode" field.</summary>
  public const int ModeFieldNumber = 2;
  /// <summary>
  /// EmNone is the enum's zero value, so it counts as unset: it is never written, hashed or copied
  /// by MergeFrom.
  /// </summary>
  private global::Norvivio.Bl.Logic.MMExportAction.Types.ExportMode mode_ = global::Norvivio.Bl.Logic.MMExportAction.Types.ExportMode.EmNone;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Norvivio.Bl.Logic.MMExportAction.Types.ExportMode Mode {
    get { return mode_; }
    set {
      mode_ = value;
    }
  }

  /// <summary>Field number for the "timezone" field.</summary>
  public const int TimezoneFieldNumber = 3;
  private string timezone_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Timezone {
    get { return timezone_; }
    set {
      timezone_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "span_ms" field.</summary>
  public const int SpanMsFieldNumber = 4;
  /// <summary>
  /// Zero means unset and is skipped on the wire; a negative value is legal but encodes as a
  /// ten-byte varint.
  /// </summary>
  private int spanMs_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int SpanMs {
    get { return spanMs_; }
    set {
      spanMs_ = value;
    }
  }

  /// <summary>Field number for the "offset_ms" field.</summary>
  public const int OffsetMsFieldNumber = 5;
  private int offsetMs_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int OffsetMs {
    get { return offsetMs_; }
    set {
      offsetMs_ = value;
    }
  }

  /// <summary>Field number for the "camera" field.</summary>
  public const int CameraFieldNumber = 6;
  private string camera_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Camera {
    get { return camera_; }
    set {
      camera_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "archive" field.</summary>
  public const int ArchiveFieldNumber = 7;
  private string archive_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Archive {
    get { return archive_; }
    set {
      archive_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "filename_format" field.</summary>
  public const int FilenameFormatFieldNumber = 8;
  private string filenameFormat_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string FilenameFormat {
    get { return filenameFormat_; }
    set {
      filenameFormat_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "comment_format" field.</summary>
  public const int CommentFormatFieldNumber = 9;
  private string commentFormat_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string CommentFormat {
    get { return commentFormat_; }
    set {
      commentFormat_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as MMExportAction);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(MMExportAction other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Strings compare by ordinal character content, not by reference, so separately parsed
    // messages with the same text are equal.
    if (ExportAgent != other.ExportAgent) return false;
    if (Mode != other.Mode) return false;
    if (Timezone != other.Timezone) return false;
    if (SpanMs != other.SpanMs) return false;
    if (OffsetMs != other.OffsetMs) return false;
    if (Camera != other.Camera) return false;
    if (Archive != other.Archive) return false;
    if (FilenameFormat != other.FilenameFormat) return false;
    if (CommentFormat != other.CommentFormat) return false;
    // The static object.Equals returns true when both unknown-field sets are null, so two messages
    // that never saw unknown data still compare equal here.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each non-default field; it checks the same fields Equals
    // does, so equal messages hash the same.
    int hash = 1;
    if (ExportAgent.Length != 0) hash ^= ExportAgent.GetHashCode();
    if (Mode != global::Norvivio.Bl.Logic.MMExportAction.Types.ExportMode.EmNone) hash ^= Mode.GetHashCode();
    if (Timezone.Length != 0) hash ^= Timezone.GetHashCode();
    if (SpanMs != 0) hash ^= SpanMs.GetHashCode();
    if (OffsetMs != 0) hash ^= OffsetMs.GetHashCode();
    if (Camera.Length != 0) hash ^= Camera.GetHashCode();
    if (Archive.Length != 0) hash ^= Archive.GetHashCode();
    if (FilenameFormat.Length != 0) hash ^= FilenameFormat.GetHashCode();
    if (CommentFormat.Length != 0) hash ^= CommentFormat.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Produces JSON text for logging and debugging through the library's diagnostic formatter; the
    // output is not meant to be parsed back.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Only hands the message to the stream, which then calls InternalWriteTo below with a write
    // context.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Each tag byte is (field number × 8) + wire type; ExportAgent is field 1 with wire type 2
    // (length-delimited), giving 1×8+2 = 10.
    if (ExportAgent.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(ExportAgent);
    }
    if (Mode != global::Norvivio.Bl.Logic.MMExportAction.Types.ExportMode.EmNone) {
      // Field 2 as a varint (wire type 0) gives 2×8+0 = 16; the enum is written as its int value.
      output.WriteRawTag(16);
      output.WriteEnum((int) Mode);
    }
    if (Timezone.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(Timezone);
    }
    if (SpanMs != 0) {
      // SpanMs is field 4 as a varint: 4×8 = 32, and OffsetMs, field 5, likewise gets 40.
      output.WriteRawTag(32);
      output.WriteInt32(SpanMs);
    }
    if (OffsetMs != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(OffsetMs);
    }
    if (Camera.Length != 0) {
      output.WriteRawTag(50);
      output.WriteString(Camera);
    }
    if (Archive.Length != 0) {
      output.WriteRawTag(58);
      output.WriteString(Archive);
    }
    if (FilenameFormat.Length != 0) {
      output.WriteRawTag(66);
      output.WriteString(FilenameFormat);
    }
    if (CommentFormat.Length != 0) {
      output.WriteRawTag(74);
      output.WriteString(CommentFormat);
    }
    // Unknown fields are written after the known ones, which carries data from a newer schema
    // through a read-modify-write cycle.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Every tag here takes a single byte because each field number is below 16, which is why each
    // term begins with "1 +".
    int size = 0;
    if (ExportAgent.Length != 0) {
      // ComputeStringSize counts the varint length prefix plus the UTF-8 bytes: ExportAgent =
      // "abc" costs 1 + (1 + 3) = 5 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ExportAgent);
    }
    if (Mode != global::Norvivio.Bl.Logic.MMExportAction.Types.ExportMode.EmNone) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Mode);
    }
    if (Timezone.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Timezone);
    }
    if (SpanMs != 0) {
      // A negative int32 is sign-extended to 64 bits on the wire, so SpanMs = -1 takes 1 + 10 = 11
      // bytes, while SpanMs = 100 takes 1 + 1 = 2.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(SpanMs);
    }
    if (OffsetMs != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(OffsetMs);
    }
    if (Camera.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Camera);
    }
    if (Archive.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Archive);
    }
    if (FilenameFormat.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(FilenameFormat);
    }
    if (CommentFormat.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(CommentFormat);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(MMExportAction other) {
    // A null source leaves this message unchanged instead of throwing.
    if (other == null) {
      return;
    }
    // Only non-default source values overwrite, so merging can never reset a field to "" or 0; to
    // do that, set the property directly.
    if (other.ExportAgent.Length != 0) {
      ExportAgent = other.ExportAgent;
    }
    if (other.Mode != global::Norvivio.Bl.Logic.MMExportAction.Types.ExportMode.EmNone) {
      Mode = other.Mode;
    }
    if (other.Timezone.Length != 0) {
      Timezone = other.Timezone;
    }
    if (other.SpanMs != 0) {
      SpanMs = other.SpanMs;
    }
    if (other.OffsetMs != 0) {
      OffsetMs = other.OffsetMs;
    }
    if (other.Camera.Length != 0) {
      Camera = other.Camera;
    }
    if (other.Archive.Length != 0) {
      Archive = other.Archive;
    }
    if (other.FilenameFormat.Length != 0) {
      FilenameFormat = other.FilenameFormat;
    }
    if (other.CommentFormat.Length != 0) {
      CommentFormat = other.CommentFormat;
    }
    // Merges the two unknown-field sets, so bytes that only the source kept are added to this
    // message's set.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage sets up a parse context and calls InternalMergeFrom; fields already set stay
    // unless the input carries them.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop; when a field appears more
    // than once, the last value read wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below is stored instead of rejected, including a known field
            // number that arrives with a different wire type; tag 8, field 1 as a varint, ends up
            // here.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            ExportAgent = input.ReadString();
            break;
          }
          case 16: {
            // The cast does no range check, so a number outside the listed members is kept as a
            // plain numeric enum value and is written back unchanged.
            Mode = (global::Norvivio.Bl.Logic.MMExportAction.Types.ExportMode) input.ReadEnum();
            break;
          }
          case 26: {
            Timezone = input.ReadString();
            break;
          }
          case 32: {
            SpanMs = input.ReadInt32();
            break;
          }
          case 40: {
            OffsetMs = input.ReadInt32();
            break;
          }
          case 50: {
            Camera = input.ReadString();
            break;
          }
          case 58: {
            Archive = input.ReadString();
            break;
          }
          case 66: {
            FilenameFormat = input.ReadString();
            break;
          }
          case 74: {
            CommentFormat = input.ReadString();
            break;
          }
      }
    }
  }

  /// <summary>Container for nested types declared in the MMExportAction message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Types {
    /// <summary>
    /// EmNone, the zero member, is the default and is never written, so a reader cannot tell an
    /// explicit EmNone from an absent mode.
    /// </summary>
    public enum ExportMode {
      [pbr::OriginalName("EM_NONE")] EmNone = 0,
      [pbr::OriginalName("EM_TIMEZONE_FRAGMENT")] EmTimezoneFragment = 1,
      [pbr::OriginalName("EM_SPECIFIED_FRAGMENT")] EmSpecifiedFragment = 2,
      [pbr::OriginalName("EM_SNAPSHOT")] EmSnapshot = 3,
      [pbr::OriginalName("EM_RUNTIME_FRAGMENT")] EmRuntimeFragment = 4,
    }
  }

}

/// <summary>
/// Message with three string fields, Script, Server and Arguments, numbered 1 to 3; it uses the
/// same default-skipping write, size, merge and parse scheme as MMExportAction.
/// </summary>
public sealed class SpecialAction : pb::IMessage<SpecialAction>, pb::IBufferMessage {
  private static readonly pb::MessageParser<SpecialAction> _parser = new pb::MessageParser<SpecialAction>(() => new SpecialAction());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<SpecialAction> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Takes the descriptor at position 37 of LogicServiceReflection's message list.
    get { return global::Norvivio.Bl.Logic.LogicServiceReflection.Descriptor.MessageTypes[37]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SpecialAction() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SpecialAction(SpecialAction other) : this() {
    // Copying the string references is enough because strings are immutable; the unknown fields
    // are cloned so the copy has its own set.
    script_ = other.script_;
    server_ = other.server_;
    arguments_ = other.arguments_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SpecialAction Clone() {
    return new SpecialAction(this);
  }

  /// <summary>Field number for the "script" field.</summary>
  public const int ScriptFieldNumber = 1;
  private string script_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Script {
    get { return script_; }
    set {
      script_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "server" field.</summary>
  public const int ServerFieldNumber = 2;
  private string server_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Server {
    get { return server_; }
    set {
      server_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "arguments" field.</summary>
  public const int ArgumentsFieldNumber = 3;
  private string arguments_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Arguments {
    get { return arguments_; }
    set {
      arguments_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as SpecialAction);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(SpecialAction other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Comparison stops at the first field that differs and checks the unknown fields last.
    if (Script != other.Script) return false;
    if (Server != other.Server) return false;
    if (Arguments != other.Arguments) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Empty strings are left out of the hash, matching the fact that they are also left off the
    // wire.
    if (Script.Length != 0) hash ^= Script.GetHashCode();
    if (Server.Length != 0) hash ^= Server.GetHashCode();
    if (Arguments.Length != 0) hash ^= Arguments.GetHashCode();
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
    // All three fields are length-delimited: Script = 1×8+2 = 10, Server = 2×8+2 = 18, Arguments =
    // 3×8+2 = 26.
    if (Script.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(Script);
    }
    if (Server.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(Server);
    }
    if (Arguments.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(Arguments);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Script.Length != 0) {
      // For example, Script = "run" and Server = "" give 1 + (1 + 3) = 5 bytes, because the empty
      // Server adds nothing.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Script);
    }
    if (Server.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Server);
    }
    if (Arguments.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Arguments);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(SpecialAction other) {
    if (other == null) {
      return;
    }
    // Empty source strings are ignored, so a merge cannot clear Script, Server or Arguments.
    if (other.Script.Length != 0) {
      Script = other.Script;
    }
    if (other.Server.Length != 0) {
      Server = other.Server;
    }
    if (other.Arguments.Length != 0) {
      Arguments = other.Arguments;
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
    // Reads tags until the end of the input; repeated occurrences of a field overwrite the earlier
    // value.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags go into the unknown-field set, so they are written back out by
            // InternalWriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Script = input.ReadString();
            break;
          }
          case 18: {
            Server = input.ReadString();
            break;
          }
          case 26: {
            Arguments = input.ReadString();
            break;
          }
      }
    }
  }

}

/// <summary>
/// Message with six fields: an EMode enum, a TimezoneId string, two int32 spans, Camera and
/// Archive; field numbers are 1 to 6, one lower than the matching MMExportAction fields, since
/// there is no agent field.
/// </summary>
public sealed class ReplicationAction : pb::IMessage<ReplicationAction>, pb::IBufferMessage {
  private static readonly pb::MessageParser<ReplicationAction> _parser = new pb::MessageParser<ReplicationAction>(() => new ReplicationAction());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<ReplicationAction> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Takes the descriptor at position 38 of LogicServiceReflection's message list.
    get { return global::Norvivio.Bl.Logic.LogicServiceReflection.Descriptor.MessageTypes[38]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ReplicationAction() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ReplicationAction(ReplicationAction other) : this() {
    mode_ = other.mode_;
    timezoneId_ = other.timezoneId_;
    spanMs_ = other.spanMs_;
    offsetMs_ = other.offsetMs_;
    camera_ = other.camera_;
    archive_ = other.archive_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ReplicationAction Clone() {
    return new ReplicationAction(this);
  }

  /// <summary>Field number for the "mode" field.</summary>
  public const int ModeFieldNumber = 1;
  /// <summary>
  /// The default is RmTimezoneFragment because it is the zero member; that mode is therefore never
  /// written to the wire and is what every reader sees when Mode is missing.
  /// </summary>
  private global::Norvivio.Bl.Logic.ReplicationAction.Types.EMode mode_ = global::Norvivio.Bl.Logic.ReplicationAction.Types.EMode.RmTimezoneFragment;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Norvivio.Bl.Logic.ReplicationAction.Types.EMode Mode {
    get { return mode_; }
    set {
      mode_ = value;
    }
  }

  /// <summary>Field number for the "timezone_id" field.</summary>
  public const int TimezoneIdFieldNumber = 2;
  /// <summary>
  /// Empty is the unset value; setting null throws, just as it does for the other string fields.
  /// </summary>
  private string timezoneId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string TimezoneId {
    get { return timezoneId_; }
    set {
      timezoneId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "span_ms" field.</summary>
  public const int SpanMsFieldNumber = 3;
  private int spanMs_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int SpanMs {
    get { return spanMs_; }
    set {
      spanMs_ = value;
    }
  }

  /// <summary>Field number for the "offset_ms" field.</summary>
  public const int OffsetMsFieldNumber = 4;
  private int offsetMs_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int OffsetMs {
    get { return offsetMs_; }
    set {
      offsetMs_ = value;
    }
  }

  /// <summary>Field number for the "camera" field.</summary>
  public const int CameraFieldNumber = 5;
  private string camera_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Camera {
    get { return camera_; }
    set {
      camera_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "archive" field.</summary>
  public const int ArchiveFieldNumber = 6;
  private string archive_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Archive {
    get { return archive_; }
    set {
      archive_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as ReplicationAction);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ReplicationAction other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Mode != other.Mode) return false;
    if (TimezoneId != other.TimezoneId) return false;
    if (SpanMs != other.SpanMs) return false;
    if (OffsetMs != other.OffsetMs) return false;
    if (Camera != other.Camera) return false;
    if (Archive != other.Archive) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // The hash skips RmTimezoneFragment, in line with treating it as the default in writing and
    // merging.
    if (Mode != global::Norvivio.Bl.Logic.ReplicationAction.Types.EMode.RmTimezoneFragment) hash ^= Mode.GetHashCode();
    if (TimezoneId.Length != 0) hash ^= TimezoneId.GetHashCode();
    if (SpanMs != 0) hash ^= SpanMs.GetHashCode();
    if (OffsetMs != 0) hash ^= OffsetMs.GetHashCode();
    if (Camera.Length != 0) hash ^= Camera.GetHashCode();
    if (Archive.Length != 0) hash ^= Archive.GetHashCode();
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
    // Mode is field 1 as a varint, tag 1×8+0 = 8; with RmTimezoneFragment nothing is written, so
    // an empty message already means that mode.
    if (Mode != global::Norvivio.Bl.Logic.ReplicationAction.Types.EMode.RmTimezoneFragment) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Mode);
    }
    if (TimezoneId.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(TimezoneId);
    }
    if (SpanMs != 0) {
      // SpanMs is field 3, tag 3×8 = 24; OffsetMs, field 4, gets tag 32.
      output.WriteRawTag(24);
      output.WriteInt32(SpanMs);
    }
    if (OffsetMs != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(OffsetMs);
    }
    if (Camera.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(Camera);
    }
    if (Archive.Length != 0) {
      output.WriteRawTag(50);
      output.WriteString(Archive);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // For example, Mode = RmBlindReplication (3) with every other field at its default gives 1 + 1
    // = 2 bytes.
    if (Mode != global::Norvivio.Bl.Logic.ReplicationAction.Types.EMode.RmTimezoneFragment) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Mode);
    }
    if (TimezoneId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(TimezoneId);
    }
    if (SpanMs != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(SpanMs);
    }
    if (OffsetMs != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(OffsetMs);
    }
    if (Camera.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Camera);
    }
    if (Archive.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Archive);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ReplicationAction other) {
    if (other == null) {
      return;
    }
    // A source whose Mode is RmTimezoneFragment leaves this message's mode unchanged, so merging
    // cannot switch a message back to that mode; assign Mode directly instead.
    if (other.Mode != global::Norvivio.Bl.Logic.ReplicationAction.Types.EMode.RmTimezoneFragment) {
      Mode = other.Mode;
    }
    if (other.TimezoneId.Length != 0) {
      TimezoneId = other.TimezoneId;
    }
    if (other.SpanMs != 0) {
      SpanMs = other.SpanMs;
    }
    if (other.OffsetMs != 0) {
      OffsetMs = other.OffsetMs;
    }
    if (other.Camera.Length != 0) {
      Camera = other.Camera;
    }
    if (other.Archive.Length != 0) {
      Archive = other.Archive;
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
    // Loops until ReadTag returns 0; tags outside the six known ones, and known numbers with an
    // unexpected wire type, fall into the default case.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // No range check is made, so a number beyond 5 is kept as a numeric EMode value.
            Mode = (global::Norvivio.Bl.Logic.ReplicationAction.Types.EMode) input.ReadEnum();
            break;
          }
          case 18: {
            TimezoneId = input.ReadString();
            break;
          }
          case 24: {
            SpanMs = input.ReadInt32();
            break;
          }
          case 32: {
            OffsetMs = input.ReadInt32();
            break;
          }
          case 42: {
            Camera = input.ReadString();
            break;
          }
          case 50: {
            Archive = input.ReadString();
            break;
          }
      }
    }
  }

  /// <summary>Container for nested types declared in the ReplicationAction message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Types {
    /// <summary>
    /// Unlike ExportMode, this enum has no "none" member: zero is a real mode, RmTimezoneFragment,
    /// so an unset Mode and that mode are the same thing.
    /// </summary>
    public enum EMode {
      [pbr::OriginalName("RM_TIMEZONE_FRAGMENT")] RmTimezoneFragment = 0,
      [pbr::OriginalName("RM_SPECIFIED_FRAGMENT")] RmSpecifiedFragment = 1,
      [pbr::OriginalName("RM_RUNTIME_FRAGMENT")] RmRuntimeFragment = 2,
      [pbr::OriginalName("RM_BLIND_REPLICATION")] RmBlindReplication = 3,
      [pbr::OriginalName("RM_VALUED_FRAGMENT")] RmValuedFragment = 4,
      [pbr::OriginalName("RM_OFFLINE_FRAGMENT")] RmOfflineFragment = 5,
    }
  }

}

#endregion

}

#endregion Designer generated code
