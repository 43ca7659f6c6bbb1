/*
 * Defines two protobuf message types for export settings. Each holds exactly one choice in a
 * "setting" oneof: SnapshotSetting chooses among a PDF layout and three ViewArea placements, and
 * StreamSetting chooses among video and audio quality and codec, frame frequency and a TimeLapse
 * message. Both keep the active value in one object field paired with a case enum, so assigning
 * any member replaces whatever was set before. Input arrives through Parser or
 * MergeFrom(CodedInputStream) and is decoded by InternalMergeFrom. Output goes WriteTo →
 * InternalWriteTo, and CalculateSize adds up the same tags and values that are written.
 * Unrecognised tags are kept in _unknownFields and written back out, so a read-then-write round
 * trip keeps them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Mmexport {
#region Messages
public sealed class SnapshotSetting : pb::IMessage<SnapshotSetting>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory makes an empty SnapshotSetting; the parser then fills it through
  /// InternalMergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<SnapshotSetting> _parser = new pb::MessageParser<SnapshotSetting>(() => new SnapshotSetting());
  /// <summary>
  /// Stays null until an unrecognised field is read or merged in, which is why hashing, writing and
  /// sizing all check it for null first.
  /// </summary>
  private global::Google.Protobuf.UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SnapshotSetting> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Takes entry 6 of the file descriptor's message list, so this index has to match where
    // SnapshotSetting sits in ExportReflection's descriptor.
    get { return global::Norvivio.Bl.Mmexport.ExportReflection.Descriptor.MessageTypes[6]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SnapshotSetting() {
  }

  /// <summary>
  /// Copies only the active oneof member. ViewArea members are cloned so the copy and the original
  /// never share a nested instance, while the enum is copied by value.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SnapshotSetting(SnapshotSetting other) : this() {
    switch (other.SettingCase) {
      case SettingOneofCase.PdfLayout:
        PdfLayout = other.PdfLayout;
        break;
      case SettingOneofCase.SnapshotPlace:
        SnapshotPlace = other.SnapshotPlace.Clone();
        break;
      case SettingOneofCase.CommentPlace:
        CommentPlace = other.CommentPlace.Clone();
        break;
      case SettingOneofCase.TimestampPlace:
        TimestampPlace = other.TimestampPlace.Clone();
        break;
    }

    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SnapshotSetting Clone() {
    return new SnapshotSetting(this);
  }

  /// <summary>Field number for the "pdf_layout" field.</summary>
  public const int PdfLayoutFieldNumber = 1;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Norvivio.Bl.Mmexport.EPdfLayout PdfLayout {
    // Returns PlPortrait whenever PdfLayout is not the active case, so a PlPortrait result cannot
    // tell "unset" from "set to PlPortrait"; check SettingCase to tell them apart. The setter
    // always makes PdfLayout the active case and drops any stored ViewArea.
    get { return settingCase_ == SettingOneofCase.PdfLayout ? (global::Norvivio.Bl.Mmexport.EPdfLayout) setting_ : global::Norvivio.Bl.Mmexport.EPdfLayout.PlPortrait; }
    set {
      setting_ = value;
      settingCase_ = SettingOneofCase.PdfLayout;
    }
  }

  /// <summary>Field number for the "snapshot_place" field.</summary>
  public const int SnapshotPlaceFieldNumber = 2;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Norvivio.Bl.Mmexport.ViewArea SnapshotPlace {
    // Returns null unless SnapshotPlace is the active case. Assigning null sets the case to None
    // and clears the slot, even if another member was active; a non-null value replaces that
    // member.
    get { return settingCase_ == SettingOneofCase.SnapshotPlace ? (global::Norvivio.Bl.Mmexport.ViewArea) setting_ : null; }
    set {
      setting_ = value;
      settingCase_ = value == null ? SettingOneofCase.None : SettingOneofCase.SnapshotPlace;
    }
  }

  /// <summary>Field number for the "comment_place" field.</summary>
  public const int CommentPlaceFieldNumber = 3;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Norvivio.Bl.Mmexport.ViewArea CommentPlace {
    // Same as SnapshotPlace but for case CommentPlace: null when inactive, and assigning null
    // clears the whole oneof.
    get { return settingCase_ == SettingOneofCase.CommentPlace ? (global::Norvivio.Bl.Mmexport.ViewArea) setting_ : null; }
    set {
      setting_ = value;
      settingCase_ = value == null ? SettingOneofCase.None : SettingOneofCase.CommentPlace;
    }
  }

  /// <summary>Field number for the "timestamp_place" field.</summary>
  public const int TimestampPlaceFieldNumber = 4;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Norvivio.Bl.Mmexport.ViewArea TimestampPlace {
    // Same as SnapshotPlace but for case TimestampPlace; assigning null clears the whole oneof.
    get { return settingCase_ == SettingOneofCase.TimestampPlace ? (global::Norvivio.Bl.Mmexport.ViewArea) setting_ : null; }
    set {
      setting_ = value;
      settingCase_ = value == null ? SettingOneofCase.None : SettingOneofCase.TimestampPlace;
    }
  }

  /// <summary>
  /// Single storage slot shared by all four members. It holds either a boxed enum value or a
  /// ViewArea, and only settingCase_ says which, so the two fields must always be updated together.
  /// </summary>
  private object setting_;
  /// <summary>Enum of possible cases for the "setting" oneof.</summary>
  public enum SettingOneofCase {
    None = 0,
    PdfLayout = 1,
    SnapshotPlace = 2,
    CommentPlace = 3,
    TimestampPlace = 4,
  }
  /// <summary>
  /// Starts as None on a new message, so every getter returns its default until something is
  /// assigned or parsed.
  /// </summary>
  private SettingOneofCase settingCase_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SettingOneofCase SettingCase {
    get { return settingCase_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSetting() {
    settingCase_ = SettingOneofCase.None;
    setting_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as SnapshotSetting);
  }

  /// <summary>
  /// Compares every accessor, including inactive ones. Inactive ones return the same defaults on
  /// both sides, so only the SettingCase check separates an explicit default from "unset". Example:
  /// a new message and one with PdfLayout = PlPortrait agree on all four accessors, but None ≠
  /// PdfLayout, so the result is false.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(SnapshotSetting other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (PdfLayout != other.PdfLayout) return false;
    if (!object.Equals(SnapshotPlace, other.SnapshotPlace)) return false;
    if (!object.Equals(CommentPlace, other.CommentPlace)) return false;
    if (!object.Equals(TimestampPlace, other.TimestampPlace)) return false;
    if (SettingCase != other.SettingCase) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (settingCase_ == SettingOneofCase.PdfLayout) hash ^= PdfLayout.GetHashCode();
    if (settingCase_ == SettingOneofCase.SnapshotPlace) hash ^= SnapshotPlace.GetHashCode();
    if (settingCase_ == SettingOneofCase.CommentPlace) hash ^= CommentPlace.GetHashCode();
    if (settingCase_ == SettingOneofCase.TimestampPlace) hash ^= TimestampPlace.GetHashCode();
    hash ^= (int) settingCase_;
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces the diagnostic JSON form through JsonFormatter.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage calls back into InternalWriteTo below.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (settingCase_ == SettingOneofCase.PdfLayout) {
      output.WriteRawTag(8);
      output.WriteEnum((int) PdfLayout);
    }
    if (settingCase_ == SettingOneofCase.SnapshotPlace) {
      output.WriteRawTag(18);
      output.WriteMessage(SnapshotPlace);
    }
    if (settingCase_ == SettingOneofCase.CommentPlace) {
      output.WriteRawTag(26);
      output.WriteMessage(CommentPlace);
    }
    if (settingCase_ == SettingOneofCase.TimestampPlace) {
      output.WriteRawTag(34);
      output.WriteMessage(TimestampPlace);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (settingCase_ == SettingOneofCase.PdfLayout) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PdfLayout);
    }
    if (settingCase_ == SettingOneofCase.SnapshotPlace) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(SnapshotPlace);
    }
    if (settingCase_ == SettingOneofCase.CommentPlace) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CommentPlace);
    }
    if (settingCase_ == SettingOneofCase.TimestampPlace) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(TimestampPlace);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(SnapshotSetting other) {
    if (other == null) {
      return;
    }
    switch (other.SettingCase) {
      case SettingOneofCase.PdfLayout:
        PdfLayout = other.PdfLayout;
        break;
      case SettingOneofCase.SnapshotPlace:
        if (SnapshotPlace == null) {
          SnapshotPlace = new global::Norvivio.Bl.Mmexport.ViewArea();
        }
        SnapshotPlace.MergeFrom(other.SnapshotPlace);
        break;
      case SettingOneofCase.CommentPlace:
        if (CommentPlace == null) {
          CommentPlace = new global::Norvivio.Bl.Mmexport.ViewArea();
        }
        CommentPlace.MergeFrom(other.CommentPlace);
        break;
      case SettingOneofCase.TimestampPlace:
        if (TimestampPlace == null) {
          TimestampPlace = new global::Norvivio.Bl.Mmexport.ViewArea();
        }
        TimestampPlace.MergeFrom(other.TimestampPlace);
        break;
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
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // Stores the number as read, without checking it against EPdfLayout's defined values, so
          // numbers this code does not know still survive a round trip.
          setting_ = input.ReadEnum();
          settingCase_ = SettingOneofCase.PdfLayout;
          break;
        }
        case 18: {
          // If SnapshotPlace is already active, its contents are copied into the new builder
          // first, so repeated occurrences of field 2 combine instead of overwriting. A value from
          // a different case is dropped when the setter assigns the builder.
          global::Norvivio.Bl.Mmexport.ViewArea subBuilder = new global::Norvivio.Bl.Mmexport.ViewArea();
          if (settingCase_ == SettingOneofCase.SnapshotPlace) {
            subBuilder.MergeFrom(SnapshotPlace);
          }
          input.ReadMessage(subBuilder);
          SnapshotPlace = subBuilder;
          break;
        }
        case 26: {
          // Same merge-then-read step for CommentPlace; the setter then makes CommentPlace the
          // active case.
          global::Norvivio.Bl.Mmexport.ViewArea subBuilder = new global::Norvivio.Bl.Mmexport.ViewArea();
          if (settingCase_ == SettingOneofCase.CommentPlace) {
            subBuilder.MergeFrom(CommentPlace);
          }
          input.ReadMessage(subBuilder);
          CommentPlace = subBuilder;
          break;
        }
        case 34: {
          // Same merge-then-read step for TimestampPlace.
          global::Norvivio.Bl.Mmexport.ViewArea subBuilder = new global::Norvivio.Bl.Mmexport.ViewArea();
          if (settingCase_ == SettingOneofCase.TimestampPlace) {
            subBuilder.MergeFrom(TimestampPlace);
          }
          input.ReadMessage(subBuilder);
          TimestampPlace = subBuilder;
          break;
        }
      }
    }
  }

}

public sealed class StreamSetting : pb::IMessage<StreamSetting>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser that fills an empty StreamSetting through InternalMergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<StreamSetting> _parser = new pb::MessageParser<StreamSetting>(() => new StreamSetting());
  /// <summary>
  /// Null until an unrecognised field is read or merged; every user checks for null.
  /// </summary>
  private global::Google.Protobuf.UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<StreamSetting> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Entry 7 of the file descriptor's message list, which has to match StreamSetting's position
    // there.
    get { return global::Norvivio.Bl.Mmexport.ExportReflection.Descriptor.MessageTypes[7]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public StreamSetting() {
  }

  /// <summary>
  /// The five enum members are copied by value; TimeLapse is cloned so the copy owns its own
  /// instance.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public StreamSetting(StreamSetting other) : this() {
    switch (other.SettingCase) {
      case SettingOneofCase.VideoQuality:
        VideoQuality = other.VideoQuality;
        break;
      case SettingOneofCase.VideoCodec:
        VideoCodec = other.VideoCodec;
        break;
      case SettingOneofCase.AudioQuality:
        AudioQuality = other.AudioQuality;
        break;
      case SettingOneofCase.AudioCodec:
        AudioCodec = other.AudioCodec;
        break;
      case SettingOneofCase.FrameFrequency:
        FrameFrequency = other.FrameFrequency;
        break;
      case SettingOneofCase.TimeLapse:
        TimeLapse = other.TimeLapse.Clone();
        break;
    }

    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public StreamSetting Clone() {
    return new StreamSetting(this);
  }

  /// <summary>Field number for the "video_quality" field.</summary>
  public const int VideoQualityFieldNumber = 1;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Norvivio.Bl.Mmexport.EQuality VideoQuality {
    // VideoQuality and AudioQuality share the EQuality type but are separate cases. After setting
    // VideoQuality, reading AudioQuality returns the default CBestQuality, not the video value.
    get { return settingCase_ == SettingOneofCase.VideoQuality ? (global::Norvivio.Bl.Mmexport.EQuality) setting_ : global::Norvivio.Bl.Mmexport.EQuality.CBestQuality; }
    set {
      setting_ = value;
      settingCase_ = SettingOneofCase.VideoQuality;
    }
  }

  /// <summary>Field number for the "video_codec" field.</summary>
  public const int VideoCodecFieldNumber = 2;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Norvivio.Bl.Mmexport.EVideoCodec VideoCodec {
    // Returns VcDefault unless VideoCodec is active; the setter makes it the active case.
    get { return settingCase_ == SettingOneofCase.VideoCodec ? (global::Norvivio.Bl.Mmexport.EVideoCodec) setting_ : global::Norvivio.Bl.Mmexport.EVideoCodec.VcDefault; }
    set {
      setting_ = value;
      settingCase_ = SettingOneofCase.VideoCodec;
    }
  }

  /// <summary>Field number for the "audio_quality" field.</summary>
  public const int AudioQualityFieldNumber = 3;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Norvivio.Bl.Mmexport.EQuality AudioQuality {
    // Returns CBestQuality unless AudioQuality is active, so check SettingCase to see whether it
    // was really set.
    get { return settingCase_ == SettingOneofCase.AudioQuality ? (global::Norvivio.Bl.Mmexport.EQuality) setting_ : global::Norvivio.Bl.Mmexport.EQuality.CBestQuality; }
    set {
      setting_ = value;
      settingCase_ = SettingOneofCase.AudioQuality;
    }
  }

  /// <summary>Field number for the "audio_codec" field.</summary>
  public const int AudioCodecFieldNumber = 4;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Norvivio.Bl.Mmexport.EAudioCodec AudioCodec {
    // Returns AcDefault unless AudioCodec is active.
    get { return settingCase_ == SettingOneofCase.AudioCodec ? (global::Norvivio.Bl.Mmexport.EAudioCodec) setting_ : global::Norvivio.Bl.Mmexport.EAudioCodec.AcDefault; }
    set {
      setting_ = value;
      settingCase_ = SettingOneofCase.AudioCodec;
    }
  }

  /// <summary>Field number for the "frame_frequency" field.</summary>
  public const int FrameFrequencyFieldNumber = 5;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Norvivio.Bl.Mmexport.EFrameFrequency FrameFrequency {
    // Returns FfOriginal unless FrameFrequency is active.
    get { return settingCase_ == SettingOneofCase.FrameFrequency ? (global::Norvivio.Bl.Mmexport.EFrameFrequency) setting_ : global::Norvivio.Bl.Mmexport.EFrameFrequency.FfOriginal; }
    set {
      setting_ = value;
      settingCase_ = SettingOneofCase.FrameFrequency;
    }
  }

  /// <summary>Field number for the "time_lapse" field.</summary>
  public const int TimeLapseFieldNumber = 6;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Norvivio.Bl.Mmexport.TimeLapse TimeLapse {
    // Null unless TimeLapse is active. Assigning null sets the case to None and so discards any
    // enum member that was set.
    get { return settingCase_ == SettingOneofCase.TimeLapse ? (global::Norvivio.Bl.Mmexport.TimeLapse) setting_ : null; }
    set {
      setting_ = value;
      settingCase_ = value == null ? SettingOneofCase.None : SettingOneofCase.TimeLapse;
    }
  }

  /// <summary>
  /// One slot for all six members, holding a boxed enum or a TimeLapse, read according to
  /// settingCase_.
  /// </summary>
  private object setting_;
  /// <summary>Enum of possible cases for the "setting" oneof.</summary>
  public enum SettingOneofCase {
    None = 0,
    VideoQuality = 1,
    VideoCodec = 2,
    AudioQuality = 3,
    AudioCodec = 4,
    FrameFrequency = 5,
    TimeLapse = 6,
  }
  private SettingOneofCase settingCase_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SettingOneofCase SettingCase {
    get { return settingCase_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSetting() {
    settingCase_ = SettingOneofCase.None;
    setting_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as StreamSetting);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(StreamSetting other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (VideoQuality != other.VideoQuality) return false;
    if (VideoCodec != other.VideoCodec) return false;
    if (AudioQuality != other.AudioQuality) return false;
    if (AudioCodec != other.AudioCodec) return false;
    if (FrameFrequency != other.FrameFrequency) return false;
    if (!object.Equals(TimeLapse, other.TimeLapse)) return false;
    if (SettingCase != other.SettingCase) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (settingCase_ == SettingOneofCase.VideoQuality) hash ^= VideoQuality.GetHashCode();
    if (settingCase_ == SettingOneofCase.VideoCodec) hash ^= VideoCodec.GetHashCode();
    if (settingCase_ == SettingOneofCase.AudioQuality) hash ^= AudioQuality.GetHashCode();
    if (settingCase_ == SettingOneofCase.AudioCodec) hash ^= AudioCodec.GetHashCode();
    if (settingCase_ == SettingOneofCase.FrameFrequency) hash ^= FrameFrequency.GetHashCode();
    if (settingCase_ == SettingOneofCase.TimeLapse) hash ^= TimeLapse.GetHashCode();
    hash ^= (int) settingCase_;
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
    if (settingCase_ == SettingOneofCase.VideoQuality) {
      output.WriteRawTag(8);
      output.WriteEnum((int) VideoQuality);
    }
    if (settingCase_ == SettingOneofCase.VideoCodec) {
      output.WriteRawTag(16);
      output.WriteEnum((int) VideoCodec);
    }
    if (settingCase_ == SettingOneofCase.AudioQuality) {
      output.WriteRawTag(24);
      output.WriteEnum((int) AudioQuality);
    }
    if (settingCase_ == SettingOneofCase.AudioCodec) {
      output.WriteRawTag(32);
      output.WriteEnum((int) AudioCodec);
    }
    if (settingCase_ == SettingOneofCase.FrameFrequency) {
      output.WriteRawTag(40);
      output.WriteEnum((int) FrameFrequency);
    }
    if (settingCase_ == SettingOneofCase.TimeLapse) {
      output.WriteRawTag(50);
      output.WriteMessage(TimeLapse);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (settingCase_ == SettingOneofCase.VideoQuality) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) VideoQuality);
    }
    if (settingCase_ == SettingOneofCase.VideoCodec) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) VideoCodec);
    }
    if (settingCase_ == SettingOneofCase.AudioQuality) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) AudioQuality);
    }
    if (settingCase_ == SettingOneofCase.AudioCodec) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) AudioCodec);
    }
    if (settingCase_ == SettingOneofCase.FrameFrequency) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) FrameFrequency);
    }
    if (settingCase_ == SettingOneofCase.TimeLapse) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(TimeLapse);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(StreamSetting other) {
    if (other == null) {
      return;
    }
    switch (other.SettingCase) {
      case SettingOneofCase.VideoQuality:
        VideoQuality = other.VideoQuality;
        break;
      case SettingOneofCase.VideoCodec:
        VideoCodec = other.VideoCodec;
        break;
      case SettingOneofCase.AudioQuality:
        AudioQuality = other.AudioQuality;
        break;
      case SettingOneofCase.AudioCodec:
        AudioCodec = other.AudioCodec;
        break;
      case SettingOneofCase.FrameFrequency:
        FrameFrequency = other.FrameFrequency;
        break;
      case SettingOneofCase.TimeLapse:
        if (TimeLapse == null) {
          TimeLapse = new global::Norvivio.Bl.Mmexport.TimeLapse();
        }
        TimeLapse.MergeFrom(other.TimeLapse);
        break;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // Decoding goes through InternalMergeFrom and merges onto the existing state.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // The five enum cases store the number as read, unchecked against the enum's defined
          // values, and set the matching case.
          setting_ = input.ReadEnum();
          settingCase_ = SettingOneofCase.VideoQuality;
          break;
        }
        case 16: {
          setting_ = input.ReadEnum();
          settingCase_ = SettingOneofCase.VideoCodec;
          break;
        }
        case 24: {
          setting_ = input.ReadEnum();
          settingCase_ = SettingOneofCase.AudioQuality;
          break;
        }
        case 32: {
          setting_ = input.ReadEnum();
          settingCase_ = SettingOneofCase.AudioCodec;
          break;
        }
        case 40: {
          setting_ = input.ReadEnum();
          settingCase_ = SettingOneofCase.FrameFrequency;
          break;
        }
        case 50: {
          // Copies an already active TimeLapse into the builder before reading, so repeated field
          // 6 entries merge; assigning the builder through the setter makes TimeLapse the active
          // case.
          global::Norvivio.Bl.Mmexport.TimeLapse subBuilder = new global::Norvivio.Bl.Mmexport.TimeLapse();
          if (settingCase_ == SettingOneofCase.TimeLapse) {
            subBuilder.MergeFrom(TimeLapse);
          }
          input.ReadMessage(subBuilder);
          TimeLapse = subBuilder;
          break;
        }
      }
    }
  }

}

#endregion Messages
}
#endregion Designer generated code
