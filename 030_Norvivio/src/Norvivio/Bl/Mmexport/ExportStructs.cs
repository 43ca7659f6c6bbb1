/*
 * Defines two protocol buffer message classes: TimeLapse, which holds two float settings, and
 * SourceSetting, which holds at most one of seven alternative settings in a oneof. Each class
 * pairs a shared parser and a descriptor lookup with copying, equality, hashing, size calculation,
 * writing and parsing. Writing goes through WriteTo, which hands the message to the stream, and
 * the stream calls back InternalWriteTo. Reading takes the same path through
 * MergeFrom(CodedInputStream) and InternalMergeFrom. CalculateSize mirrors InternalWriteTo field
 * by field, so a change to one needs the same change in the other.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Mmexport {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class TimeLapse : pb::IMessage<TimeLapse>, pb::IBufferMessage {
  /// <summary>
  /// Shared parser whose factory makes an empty TimeLapse for each parse; being static readonly,
  /// Parser always returns this one instance.
  /// </summary>
  private static readonly pb::MessageParser<TimeLapse> _parser = new pb::MessageParser<TimeLapse>(() => new TimeLapse());
  /// <summary>
  /// Holds input fields whose tags match no known case; it stays null until one is read, and every
  /// method below checks for null before using it.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<TimeLapse> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Picks this message's descriptor by its position, 4, in the ExportReflection message list, so
    // the index has to stay in step with that list's order or reflection would describe another
    // message.
    get { return global::Norvivio.Bl.Mmexport.ExportReflection.Descriptor.MessageTypes[4]; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TimeLapse() {
    // OnConstruction is a partial method; if no other part of the class implements it, the call is
    // dropped and construction does nothing more.
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TimeLapse(TimeLapse other) : this() {
    // Both fields are floats, so plain assignment copies them; only the unknown-field set goes
    // through UnknownFieldSet.Clone.
    fps_ = other.fps_;
    speed_ = other.speed_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TimeLapse Clone() {
    return new TimeLapse(this);
  }

  /// <summary>Field number for the "fps" field.</summary>
  public const int FpsFieldNumber = 1;
  /// <summary>
  /// Zero is the default value: a 0 here is left out of the wire data and is never copied over
  /// another value by MergeFrom.
  /// </summary>
  private float fps_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public float Fps {
    get { return fps_; }
    set {
      // No range check is made, so negative values and NaN are stored as given.
      fps_ = value;
    }
  }

  /// <summary>Field number for the "speed" field.</summary>
  public const int SpeedFieldNumber = 2;
  private float speed_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public float Speed {
    get { return speed_; }
    set {
      speed_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as TimeLapse);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(TimeLapse other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Floats are compared by bit pattern, not with ==, so two identical NaN values count as equal
    // here.
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Fps, other.Fps)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Speed, other.Speed)) return false;
    // The static object.Equals is used, so two messages that both have null unknown fields are
    // equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // The hash starts at 1 and zero fields add nothing, so a default message with no unknown
    // fields hashes to 1.
    int hash = 1;
    if (Fps != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Fps);
    if (Speed != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Speed);
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Produces JSON text for debugging, built from the message's descriptor.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage calls back InternalWriteTo below, which does the actual encoding.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Tag 13 is field number 1 shifted left three bits plus wire type 5, fixed 32-bit: 1*8+5 = 13.
    // A zero value is skipped, so a default field costs no bytes.
    if (Fps != 0F) {
      output.WriteRawTag(13);
      output.WriteFloat(Fps);
    }
    if (Speed != 0F) {
      // Tag 21 follows the same rule for field 2: 2*8+5 = 21.
      output.WriteRawTag(21);
      output.WriteFloat(Speed);
    }
    if (_unknownFields != null) {
      // Unknown fields are written after the known ones, so data this class cannot read is kept
      // across a parse and write.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Fps != 0F) {
      // One tag byte plus four bytes for the fixed-width float; with both fields nonzero the total
      // is 10 bytes.
      size += 1 + 4;
    }
    if (Speed != 0F) {
      size += 1 + 4;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(TimeLapse other) {
    // Merging null is a no-op rather than an error.
    if (other == null) {
      return;
    }
    // Only nonzero values overwrite: merging {Fps=0, Speed=4} into {Fps=30, Speed=2} gives
    // {Fps=30, Speed=4}.
    if (other.Fps != 0F) {
      Fps = other.Fps;
    }
    if (other.Speed != 0F) {
      Speed = other.Speed;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage calls back InternalMergeFrom, so fields are merged into this instance, not
    // into a new one.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current message's length, and that ends
    // the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed falls here, including a known field number sent with another wire
            // type; field 1 as a varint has tag 8, not 13, and so is kept as unknown.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 13: {
            // If the same field appears twice in the input, the later value wins.
            Fps = input.ReadFloat();
            break;
          }
          case 21: {
            Speed = input.ReadFloat();
            break;
          }
        }
    }
  }

}

/// <summary>
/// Message contains video source settings
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class SourceSetting : pb::IMessage<SourceSetting>, pb::IBufferMessage {
  /// <summary>
  /// Shared parser whose factory makes an empty SourceSetting for each parse.
  /// </summary>
  private static readonly pb::MessageParser<SourceSetting> _parser = new pb::MessageParser<SourceSetting>(() => new SourceSetting());
  /// <summary>
  /// Unknown input fields, null until one is read.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<SourceSetting> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Descriptor lookup by position 5 in the ExportReflection message list; the index must match
    // that list's order.
    get { return global::Norvivio.Bl.Mmexport.ExportReflection.Descriptor.MessageTypes[5]; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SourceSetting() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SourceSetting(SourceSetting other) : this() {
    // Only the active member is copied. Sub-messages are cloned so the copy owns its own instance,
    // while the MaskDetector string is assigned directly because strings are immutable.
    switch (other.SettingCase) {
      case SettingOneofCase.CropArea:
        CropArea = other.CropArea.Clone();
        break;
      case SettingOneofCase.MaskSpace:
        MaskSpace = other.MaskSpace.Clone();
        break;
      case SettingOneofCase.FisheyeInfo:
        FisheyeInfo = other.FisheyeInfo.Clone();
        break;
      case SettingOneofCase.TextPlace:
        TextPlace = other.TextPlace.Clone();
        break;
      case SettingOneofCase.TextColor:
        TextColor = other.TextColor.Clone();
        break;
      case SettingOneofCase.MaskDetector:
        MaskDetector = other.MaskDetector;
        break;
      case SettingOneofCase.TrackColor:
        TrackColor = other.TrackColor.Clone();
        break;
    }

    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SourceSetting Clone() {
    return new SourceSetting(this);
  }

  /// <summary>Field number for the "crop_area" field.</summary>
  public const int CropAreaFieldNumber = 1;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Norvivio.Bl.Mmexport.ViewArea CropArea {
    // Returns the sub-message only while CropArea is the active case; once another member is set
    // this yields null without anything clearing it explicitly.
    get { return settingCase_ == SettingOneofCase.CropArea ? (global::Norvivio.Bl.Mmexport.ViewArea) setting_ : null; }
    set {
      // Setting any member replaces whichever member was active before, and assigning null resets
      // the case to None rather than storing a null CropArea.
      setting_ = value;
      settingCase_ = value == null ? SettingOneofCase.None : SettingOneofCase.CropArea;
    }
  }

  /// <summary>Field number for the "mask_space" field.</summary>
  public const int MaskSpaceFieldNumber = 2;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Norvivio.Bl.Mmexport.MaskSpace MaskSpace {
    get { return settingCase_ == SettingOneofCase.MaskSpace ? (global::Norvivio.Bl.Mmexport.MaskSpace) setting_ : null; }
    set {
      setting_ = value;
      settingCase_ = value == null ? SettingOneofCase.None : SettingOneofCase.MaskSpace;
    }
  }

  /// <summary>Field number for the "fisheye_info" field.</summary>
  public const int FisheyeInfoFieldNumber = 3;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Norvivio.Bl.Mmexport.FisheyeInfo FisheyeInfo {
    get { return settingCase_ == SettingOneofCase.FisheyeInfo ? (global::Norvivio.Bl.Mmexport.FisheyeInfo) setting_ : null; }
    set {
      setting_ = value;
      settingCase_ = value == null ? SettingOneofCase.None : SettingOneofCase.FisheyeInfo;
    }
  }

  /// <summary>Field number for the "text_place" field.</summary>
  public const int TextPlaceFieldNumber = 4;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Norvivio.Bl.Mmexport.ViewArea TextPlace {
    // TextPlace has the same type as CropArea, so the case, not the stored object's type, decides
    // which of the two accessors returns it.
    get { return settingCase_ == SettingOneofCase.TextPlace ? (global::Norvivio.Bl.Mmexport.ViewArea) setting_ : null; }
    set {
      setting_ = value;
      settingCase_ = value == null ? SettingOneofCase.None : SettingOneofCase.TextPlace;
    }
  }

  /// <summary>Field number for the "text_color" field.</summary>
  public const int TextColorFieldNumber = 5;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Norvivio.Bl.Mmexport.ColorInfo TextColor {
    get { return settingCase_ == SettingOneofCase.TextColor ? (global::Norvivio.Bl.Mmexport.ColorInfo) setting_ : null; }
    set {
      setting_ = value;
      settingCase_ = value == null ? SettingOneofCase.None : SettingOneofCase.TextColor;
    }
  }

  /// <summary>Field number for the "mask_detector" field.</summary>
  public const int MaskDetectorFieldNumber = 6;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string MaskDetector {
    // When another case is active this returns an empty string, not null.
    get { return settingCase_ == SettingOneofCase.MaskDetector ? (string) setting_ : ""; }
    set {
      // Unlike the message members, null is not a way to clear: CheckNotNull throws, so
      // ClearSetting is the way to unset it. An empty string still makes MaskDetector the active
      // case.
      setting_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      settingCase_ = SettingOneofCase.MaskDetector;
    }
  }

  /// <summary>Field number for the "track_color" field.</summary>
  public const int TrackColorFieldNumber = 7;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Norvivio.Bl.Mmexport.ColorInfo TrackColor {
    get { return settingCase_ == SettingOneofCase.TrackColor ? (global::Norvivio.Bl.Mmexport.ColorInfo) setting_ : null; }
    set {
      setting_ = value;
      settingCase_ = value == null ? SettingOneofCase.None : SettingOneofCase.TrackColor;
    }
  }

  /// <summary>
  /// One storage slot shared by all seven members; settingCase_ says how to cast it, so the two are
  /// always changed together.
  /// </summary>
  private object setting_;
  /// <summary>Enum of possible cases for the "setting" oneof.</summary>
  public enum SettingOneofCase {
    /// <summary>
    /// Each nonzero value equals its member's field number, for example TrackColor = 7 =
    /// TrackColorFieldNumber, and None means no member is set.
    /// </summary>
    None = 0,
    CropArea = 1,
    MaskSpace = 2,
    FisheyeInfo = 3,
    TextPlace = 4,
    TextColor = 5,
    MaskDetector = 6,
    TrackColor = 7,
  }
  private SettingOneofCase settingCase_ = SettingOneofCase.None;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public SettingOneofCase SettingCase {
    get { return settingCase_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearSetting() {
    // Resets both the case and the stored object, so no stale sub-message is left behind.
    settingCase_ = SettingOneofCase.None;
    setting_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as SourceSetting);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(SourceSetting other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Inactive accessors yield null or an empty string, so these checks in effect compare only the
    // active members.
    if (!object.Equals(CropArea, other.CropArea)) return false;
    if (!object.Equals(MaskSpace, other.MaskSpace)) return false;
    if (!object.Equals(FisheyeInfo, other.FisheyeInfo)) return false;
    if (!object.Equals(TextPlace, other.TextPlace)) return false;
    if (!object.Equals(TextColor, other.TextColor)) return false;
    if (MaskDetector != other.MaskDetector) return false;
    if (!object.Equals(TrackColor, other.TrackColor)) return false;

    // Still needed after the member checks: an active empty MaskDetector and an unset oneof both
    // read as an empty string, and only the differing case, 6 versus 0, tells them apart.
    if (SettingCase != other.SettingCase) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Only the active member is hashed, and the case number is XORed in afterwards, so equal
    // member values under different cases tend to hash differently.
    if (settingCase_ == SettingOneofCase.CropArea) hash ^= CropArea.GetHashCode();
    if (settingCase_ == SettingOneofCase.MaskSpace) hash ^= MaskSpace.GetHashCode();
    if (settingCase_ == SettingOneofCase.FisheyeInfo) hash ^= FisheyeInfo.GetHashCode();
    if (settingCase_ == SettingOneofCase.TextPlace) hash ^= TextPlace.GetHashCode();
    if (settingCase_ == SettingOneofCase.TextColor) hash ^= TextColor.GetHashCode();
    if (settingCase_ == SettingOneofCase.MaskDetector) hash ^= MaskDetector.GetHashCode();
    if (settingCase_ == SettingOneofCase.TrackColor) hash ^= TrackColor.GetHashCode();
    hash ^= (int) settingCase_;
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
    // Message and string members use wire type 2, length-delimited, so each tag is the field
    // number times 8 plus 2: CropArea 1*8+2 = 10, up to TrackColor 7*8+2 = 58. At most one branch
    // runs.
    if (settingCase_ == SettingOneofCase.CropArea) {
      output.WriteRawTag(10);
      output.WriteMessage(CropArea);
    }
    if (settingCase_ == SettingOneofCase.MaskSpace) {
      output.WriteRawTag(18);
      output.WriteMessage(MaskSpace);
    }
    if (settingCase_ == SettingOneofCase.FisheyeInfo) {
      output.WriteRawTag(26);
      output.WriteMessage(FisheyeInfo);
    }
    if (settingCase_ == SettingOneofCase.TextPlace) {
      output.WriteRawTag(34);
      output.WriteMessage(TextPlace);
    }
    if (settingCase_ == SettingOneofCase.TextColor) {
      output.WriteRawTag(42);
      output.WriteMessage(TextColor);
    }
    if (settingCase_ == SettingOneofCase.MaskDetector) {
      output.WriteRawTag(50);
      // Tag 50 = 6*8+2; the string is written with a length prefix like the sub-messages.
      output.WriteString(MaskDetector);
    }
    if (settingCase_ == SettingOneofCase.TrackColor) {
      output.WriteRawTag(58);
      output.WriteMessage(TrackColor);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (settingCase_ == SettingOneofCase.CropArea) {
      // One tag byte, since every tag here is below 128, plus ComputeMessageSize, which counts the
      // length prefix and the sub-message body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CropArea);
    }
    if (settingCase_ == SettingOneofCase.MaskSpace) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MaskSpace);
    }
    if (settingCase_ == SettingOneofCase.FisheyeInfo) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(FisheyeInfo);
    }
    if (settingCase_ == SettingOneofCase.TextPlace) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(TextPlace);
    }
    if (settingCase_ == SettingOneofCase.TextColor) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(TextColor);
    }
    if (settingCase_ == SettingOneofCase.MaskDetector) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(MaskDetector);
    }
    if (settingCase_ == SettingOneofCase.TrackColor) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(TrackColor);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(SourceSetting other) {
    if (other == null) {
      return;
    }
    // If other's case is already active here, the sub-message fields are merged. If not, the
    // getter returns null, so a new instance is created and assigned, which switches the case and
    // drops the old member, and other's fields are then merged into it.
    switch (other.SettingCase) {
      case SettingOneofCase.CropArea:
        if (CropArea == null) {
          CropArea = new global::Norvivio.Bl.Mmexport.ViewArea();
        }
        CropArea.MergeFrom(other.CropArea);
        break;
      case SettingOneofCase.MaskSpace:
        if (MaskSpace == null) {
          MaskSpace = new global::Norvivio.Bl.Mmexport.MaskSpace();
        }
        MaskSpace.MergeFrom(other.MaskSpace);
        break;
      case SettingOneofCase.FisheyeInfo:
        if (FisheyeInfo == null) {
          FisheyeInfo = new global::Norvivio.Bl.Mmexport.FisheyeInfo();
        }
        FisheyeInfo.MergeFrom(other.FisheyeInfo);
        break;
      case SettingOneofCase.TextPlace:
        if (TextPlace == null) {
          TextPlace = new global::Norvivio.Bl.Mmexport.ViewArea();
        }
        TextPlace.MergeFrom(other.TextPlace);
        break;
      case SettingOneofCase.TextColor:
        if (TextColor == null) {
          TextColor = new global::Norvivio.Bl.Mmexport.ColorInfo();
        }
        TextColor.MergeFrom(other.TextColor);
        break;
      case SettingOneofCase.MaskDetector:
        // Strings are not merged: other's value replaces this one and makes MaskDetector the
        // active case.
        MaskDetector = other.MaskDetector;
        break;
      case SettingOneofCase.TrackColor:
        if (TrackColor == null) {
          TrackColor = new global::Norvivio.Bl.Mmexport.ColorInfo();
        }
        TrackColor.MergeFrom(other.TrackColor);
        break;
    }

    // Unknown fields from both messages are combined into this one.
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
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // If CropArea is already active, its fields are first copied into a fresh builder, so
          // repeated occurrences of field 1 merge rather than replace. Assigning the builder
          // afterwards makes CropArea active and displaces any other member.
          case 10: {
            global::Norvivio.Bl.Mmexport.ViewArea subBuilder = new global::Norvivio.Bl.Mmexport.ViewArea();
            if (settingCase_ == SettingOneofCase.CropArea) {
              subBuilder.MergeFrom(CropArea);
            }
            input.ReadMessage(subBuilder);
            CropArea = subBuilder;
            break;
          }
          case 18: {
            global::Norvivio.Bl.Mmexport.MaskSpace subBuilder = new global::Norvivio.Bl.Mmexport.MaskSpace();
            if (settingCase_ == SettingOneofCase.MaskSpace) {
              subBuilder.MergeFrom(MaskSpace);
            }
            input.ReadMessage(subBuilder);
            MaskSpace = subBuilder;
            break;
          }
          case 26: {
            global::Norvivio.Bl.Mmexport.FisheyeInfo subBuilder = new global::Norvivio.Bl.Mmexport.FisheyeInfo();
            if (settingCase_ == SettingOneofCase.FisheyeInfo) {
              subBuilder.MergeFrom(FisheyeInfo);
            }
            input.ReadMessage(subBuilder);
            FisheyeInfo = subBuilder;
            break;
          }
          case 34: {
            // TextPlace shares its type with CropArea but has its own case, so an active CropArea
            // is not merged into a TextPlace being read.
            global::Norvivio.Bl.Mmexport.ViewArea subBuilder = new global::Norvivio.Bl.Mmexport.ViewArea();
            if (settingCase_ == SettingOneofCase.TextPlace) {
              subBuilder.MergeFrom(TextPlace);
            }
            input.ReadMessage(subBuilder);
            TextPlace = subBuilder;
            break;
          }
          case 42: {
            global::Norvivio.Bl.Mmexport.ColorInfo subBuilder = new global::Norvivio.Bl.Mmexport.ColorInfo();
            if (settingCase_ == SettingOneofCase.TextColor) {
              subBuilder.MergeFrom(TextColor);
            }
            input.ReadMessage(subBuilder);
            TextColor = subBuilder;
            break;
          }
          case 50: {
            // A repeated field 6 leaves the last string read, and reading it switches the active
            // case to MaskDetector.
            MaskDetector = input.ReadString();
            break;
          }
          case 58: {
            global::Norvivio.Bl.Mmexport.ColorInfo subBuilder = new global::Norvivio.Bl.Mmexport.ColorInfo();
            if (settingCase_ == SettingOneofCase.TrackColor) {
              subBuilder.MergeFrom(TrackColor);
            }
            input.ReadMessage(subBuilder);
            // Assigning the finished builder sets TrackColor as the active case, even if the input
            // carried an empty sub-message.
            TrackColor = subBuilder;
            break;
          }
        }
    }
  }

}

#endregion

}

#endregion Designer generated code
