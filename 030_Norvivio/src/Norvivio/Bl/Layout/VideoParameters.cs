/*
 * Holds the settings of one video position as a protobuf message and converts them to and from the
 * binary wire format. WriteTo and CalculateSize walk the fields in the same order and skip the
 * same default values, so the size computed for an enclosing message matches the bytes actually
 * written. MergeFrom(CodedInputStream) reads tags until the input ends, routes each known tag to
 * its field and keeps every other tag in _unknownFields, so those bytes are written back out
 * unchanged. Clone, Equals and GetHashCode handle the map and the two nested messages by content.
 * MergeFrom(VideoParameters) lays only the other message's non-default values over this one.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Layout {

  /// <summary>
  /// Параметры видеопозиции.
  /// </summary>
  public sealed class VideoParameters : pb::IMessage<VideoParameters> {
    /// <summary>
    /// Shared parser: its factory creates an empty instance, which is then filled by
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<VideoParameters> _parser = new pb::MessageParser<VideoParameters>(() => new VideoParameters());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in. Every use below checks for null
    /// first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VideoParameters> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the type up by its position among the message types of the layout reflection
      // descriptor.
      get { return global::Norvivio.Bl.Layout.LayoutManagerReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VideoParameters() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VideoParameters(VideoParameters other) : this() {
      microphone_ = other.microphone_;
      audioVolume_ = other.audioVolume_;
      showTracking_ = other.showTracking_;
      autoTracking_ = other.autoTracking_;
      autoFit_ = other.autoFit_;
      videoFilter_ = other.videoFilter_;
      rotateAngle_ = other.rotateAngle_;
      // The map is cloned, so adding keys to the copy does not change the source's map.
      showTextSourceFlags_ = other.showTextSourceFlags_.Clone();
      streamResolution_ = other.streamResolution_;
      // Nested messages are deep-copied when present; a null stays null, so "not set" survives the
      // copy.
      equipmentInfo_ = other.equipmentInfo_ != null ? other.equipmentInfo_.Clone() : null;
      defaultZoomInfo_ = other.defaultZoomInfo_ != null ? other.defaultZoomInfo_.Clone() : null;
      shouldConnectToArchive_ = other.shouldConnectToArchive_;
      // Unknown fields are copied too, so a clone writes the same bytes as its source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VideoParameters Clone() {
      // Returns a deep copy built by the copy constructor. Strings and scalars are shared by
      // value, and nested messages are duplicated.
      return new VideoParameters(this);
    }

    /// <summary>Field number for the "microphone" field.</summary>
    public const int MicrophoneFieldNumber = 1;
    /// <summary>
    /// An empty string counts as "not set": it is not written, hashed or merged.
    /// </summary>
    private string microphone_ = "";
    /// <summary>
    /// Устройство записи по умолчанию в каждом из 5 режимов.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Microphone {
      get { return microphone_; }
      set {
        // Null is refused here: CheckNotNull throws ArgumentNullException, so the field is never
        // null and the Length checks below are always safe.
        microphone_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "audioVolume" field.</summary>
    public const int AudioVolumeFieldNumber = 2;
    private int audioVolume_;
    /// <summary>
    /// Звук по умолчанию в каждом из 5 режимов.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AudioVolume {
      get { return audioVolume_; }
      set {
        audioVolume_ = value;
      }
    }

    /// <summary>Field number for the "showTracking" field.</summary>
    public const int ShowTrackingFieldNumber = 3;
    private bool showTracking_;
    /// <summary>
    /// Флажок отображения видеоаналитики.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ShowTracking {
      get { return showTracking_; }
      set {
        showTracking_ = value;
      }
    }

    /// <summary>Field number for the "autoTracking" field.</summary>
    public const int AutoTrackingFieldNumber = 4;
    private bool autoTracking_;
    /// <summary>
    /// Флажок включения автослежения.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AutoTracking {
      get { return autoTracking_; }
      set {
        autoTracking_ = value;
      }
    }

    /// <summary>Field number for the "autoFit" field.</summary>
    public const int AutoFitFieldNumber = 5;
    private bool autoFit_;
    /// <summary>
    /// Флажок включения автоматической подгонки под размер текущей видеопозиции.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AutoFit {
      get { return autoFit_; }
      set {
        autoFit_ = value;
      }
    }

    /// <summary>Field number for the "videoFilter" field.</summary>
    public const int VideoFilterFieldNumber = 6;
    /// <summary>
    /// Off is the value treated as default in every comparison below. A field left at Off is never
    /// serialised.
    /// </summary>
    private global::Norvivio.Bl.Layout.EVideoFilterType videoFilter_ = global::Norvivio.Bl.Layout.EVideoFilterType.Off;
    /// <summary>
    /// Тип видеофильтра.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Layout.EVideoFilterType VideoFilter {
      get { return videoFilter_; }
      set {
        videoFilter_ = value;
      }
    }

    /// <summary>Field number for the "rotateAngle" field.</summary>
    public const int RotateAngleFieldNumber = 7;
    /// <summary>
    /// No range check is made: any int, including negative or above 360, is stored and written as
    /// is.
    /// </summary>
    private int rotateAngle_;
    /// <summary>
    /// Количество градусов, на которое поворачивается видеопозиция (0 — не поворачивать).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RotateAngle {
      get { return rotateAngle_; }
      set {
        rotateAngle_ = value;
      }
    }

    /// <summary>Field number for the "showTextSourceFlags" field.</summary>
    public const int ShowTextSourceFlagsFieldNumber = 8;
    /// <summary>
    /// Each map entry goes out as its own length-delimited record with tag 66 (field 8, wire type
    /// 2). Inside the record the key uses tag 10 (field 1, string) and the value uses tag 16 (field
    /// 2, varint).
    /// </summary>
    private static readonly pbc::MapField<string, bool>.Codec _map_showTextSourceFlags_codec
        = new pbc::MapField<string, bool>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForBool(16), 66);
    /// <summary>
    /// Readonly and created empty, so the map is never null. Callers change its contents through
    /// the getter rather than replacing it.
    /// </summary>
    private readonly pbc::MapField<string, bool> showTextSourceFlags_ = new pbc::MapField<string, bool>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<string, bool> ShowTextSourceFlags {
      get { return showTextSourceFlags_; }
    }

    /// <summary>Field number for the "streamResolution" field.</summary>
    public const int StreamResolutionFieldNumber = 9;
    /// <summary>
    /// All is the value treated as default. When StreamResolution is All, nothing is written for
    /// field 9.
    /// </summary>
    private global::Norvivio.Bl.Layout.ECameraStreamResolution streamResolution_ = global::Norvivio.Bl.Layout.ECameraStreamResolution.All;
    /// <summary>
    /// Разрешение запрашиваемого видеопотока.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Layout.ECameraStreamResolution StreamResolution {
      get { return streamResolution_; }
      set {
        streamResolution_ = value;
      }
    }

    /// <summary>Field number for the "equipmentInfo" field.</summary>
    public const int EquipmentInfoFieldNumber = 10;
    /// <summary>
    /// Null means "absent". Only a non-null instance is written, hashed or merged.
    /// </summary>
    private global::Norvivio.Bl.Layout.EquipmentInfo equipmentInfo_;
    /// <summary>
    /// Данные об объекте наблюдения.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Layout.EquipmentInfo EquipmentInfo {
      get { return equipmentInfo_; }
      set {
        equipmentInfo_ = value;
      }
    }

    /// <summary>Field number for the "defaultZoomInfo" field.</summary>
    public const int DefaultZoomInfoFieldNumber = 11;
    private global::Norvivio.Bl.Layout.DefaultDigitalZoomParameters defaultZoomInfo_;
    /// <summary>
    /// Стартовая позиция ЦПТЗ.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Layout.DefaultDigitalZoomParameters DefaultZoomInfo {
      get { return defaultZoomInfo_; }
      set {
        defaultZoomInfo_ = value;
      }
    }

    /// <summary>Field number for the "shouldConnectToArchive" field.</summary>
    public const int ShouldConnectToArchiveFieldNumber = 12;
    private bool shouldConnectToArchive_;
    /// <summary>
    /// Флаг, предписывающий устанавливать соединение с архивом на архивной позиции.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ShouldConnectToArchive {
      get { return shouldConnectToArchive_; }
      set {
        shouldConnectToArchive_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Casting with 'as' turns any object of another type into null, which the typed overload
      // answers with false.
      return Equals(other as VideoParameters);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VideoParameters other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Microphone != other.Microphone) return false;
      if (AudioVolume != other.AudioVolume) return false;
      if (ShowTracking != other.ShowTracking) return false;
      if (AutoTracking != other.AutoTracking) return false;
      if (AutoFit != other.AutoFit) return false;
      if (VideoFilter != other.VideoFilter) return false;
      if (RotateAngle != other.RotateAngle) return false;
      // Maps are compared entry by entry, not by reference.
      if (!ShowTextSourceFlags.Equals(other.ShowTextSourceFlags)) return false;
      if (StreamResolution != other.StreamResolution) return false;
      // object.Equals returns true when both nested messages are null. If only one is null it
      // returns false, and otherwise it compares them by content.
      if (!object.Equals(EquipmentInfo, other.EquipmentInfo)) return false;
      if (!object.Equals(DefaultZoomInfo, other.DefaultZoomInfo)) return false;
      if (ShouldConnectToArchive != other.ShouldConnectToArchive) return false;
      // Unknown fields take part in equality, so two messages that differ only in bytes this type
      // does not know are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the non-default fields. For example, with only AudioVolume =
      // 5 set, the hash is 1 ^ 5 = 4, because an int's hash code is the int itself.
      int hash = 1;
      if (Microphone.Length != 0) hash ^= Microphone.GetHashCode();
      if (AudioVolume != 0) hash ^= AudioVolume.GetHashCode();
      if (ShowTracking != false) hash ^= ShowTracking.GetHashCode();
      if (AutoTracking != false) hash ^= AutoTracking.GetHashCode();
      if (AutoFit != false) hash ^= AutoFit.GetHashCode();
      if (VideoFilter != global::Norvivio.Bl.Layout.EVideoFilterType.Off) hash ^= VideoFilter.GetHashCode();
      if (RotateAngle != 0) hash ^= RotateAngle.GetHashCode();
      // The map is always mixed in, even when empty, because its hash is based on its contents.
      hash ^= ShowTextSourceFlags.GetHashCode();
      if (StreamResolution != global::Norvivio.Bl.Layout.ECameraStreamResolution.All) hash ^= StreamResolution.GetHashCode();
      if (equipmentInfo_ != null) hash ^= EquipmentInfo.GetHashCode();
      if (defaultZoomInfo_ != null) hash ^= DefaultZoomInfo.GetHashCode();
      if (ShouldConnectToArchive != false) hash ^= ShouldConnectToArchive.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for logs and debugging, not the binary form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order. Each is preceded by its tag, computed as (field
      // number << 3) | wire type, so 10 means field 1, length-delimited.
      if (Microphone.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Microphone);
      }
      if (AudioVolume != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(AudioVolume);
      }
      if (ShowTracking != false) {
        output.WriteRawTag(24);
        output.WriteBool(ShowTracking);
      }
      if (AutoTracking != false) {
        output.WriteRawTag(32);
        output.WriteBool(AutoTracking);
      }
      if (AutoFit != false) {
        output.WriteRawTag(40);
        output.WriteBool(AutoFit);
      }
      if (VideoFilter != global::Norvivio.Bl.Layout.EVideoFilterType.Off) {
        output.WriteRawTag(48);
        output.WriteEnum((int) VideoFilter);
      }
      if (RotateAngle != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(RotateAngle);
      }
      // The map writes its own tag for each entry and writes nothing when it is empty.
      showTextSourceFlags_.WriteTo(output, _map_showTextSourceFlags_codec);
      if (StreamResolution != global::Norvivio.Bl.Layout.ECameraStreamResolution.All) {
        output.WriteRawTag(72);
        output.WriteEnum((int) StreamResolution);
      }
      // Tag 82 is field 10 with wire type 2. WriteMessage adds a length prefix before the nested
      // bytes.
      if (equipmentInfo_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(EquipmentInfo);
      }
      if (defaultZoomInfo_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(DefaultZoomInfo);
      }
      if (ShouldConnectToArchive != false) {
        output.WriteRawTag(96);
        output.WriteBool(ShouldConnectToArchive);
      }
      // Unknown fields are written last, after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly what WriteTo emits, or a length prefix computed from it would be wrong.
      // Each leading 1 is the tag byte, which fits in one byte for all field numbers up to 15.
      int size = 0;
      if (Microphone.Length != 0) {
        // ComputeStringSize includes the length prefix. For example, "mic" takes 1 tag + 1 length
        // + 3 UTF-8 bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Microphone);
      }
      if (AudioVolume != 0) {
        // A negative AudioVolume takes 10 bytes as an int32 varint, while 5 takes 1, giving 2
        // bytes in total with the tag.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AudioVolume);
      }
      if (ShowTracking != false) {
        // One tag byte plus one byte for the encoded bool.
        size += 1 + 1;
      }
      if (AutoTracking != false) {
        size += 1 + 1;
      }
      if (AutoFit != false) {
        size += 1 + 1;
      }
      if (VideoFilter != global::Norvivio.Bl.Layout.EVideoFilterType.Off) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) VideoFilter);
      }
      if (RotateAngle != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RotateAngle);
      }
      // Covers every entry, including each entry's tag and length prefix.
      size += showTextSourceFlags_.CalculateSize(_map_showTextSourceFlags_codec);
      if (StreamResolution != global::Norvivio.Bl.Layout.ECameraStreamResolution.All) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) StreamResolution);
      }
      if (equipmentInfo_ != null) {
        // ComputeMessageSize counts the nested message's own size plus its length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EquipmentInfo);
      }
      if (defaultZoomInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DefaultZoomInfo);
      }
      if (ShouldConnectToArchive != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VideoParameters other) {
      // Merging from null is a no-op.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite this message's values, so a value that is empty, zero,
      // false, Off or All in other never clears a value already set here.
      if (other.Microphone.Length != 0) {
        Microphone = other.Microphone;
      }
      if (other.AudioVolume != 0) {
        AudioVolume = other.AudioVolume;
      }
      if (other.ShowTracking != false) {
        ShowTracking = other.ShowTracking;
      }
      if (other.AutoTracking != false) {
        AutoTracking = other.AutoTracking;
      }
      if (other.AutoFit != false) {
        AutoFit = other.AutoFit;
      }
      if (other.VideoFilter != global::Norvivio.Bl.Layout.EVideoFilterType.Off) {
        VideoFilter = other.VideoFilter;
      }
      if (other.RotateAngle != 0) {
        RotateAngle = other.RotateAngle;
      }
      // Entries from other are added to this map, which does not remove any existing keys.
      showTextSourceFlags_.Add(other.showTextSourceFlags_);
      if (other.StreamResolution != global::Norvivio.Bl.Layout.ECameraStreamResolution.All) {
        StreamResolution = other.StreamResolution;
      }
      // The nested message is merged field by field rather than replaced. It is created empty
      // first when this side has none.
      if (other.equipmentInfo_ != null) {
        if (equipmentInfo_ == null) {
          equipmentInfo_ = new global::Norvivio.Bl.Layout.EquipmentInfo();
        }
        // Goes through the property, which by now returns the non-null instance created above or
        // the existing one.
        EquipmentInfo.MergeFrom(other.EquipmentInfo);
      }
      if (other.defaultZoomInfo_ != null) {
        if (defaultZoomInfo_ == null) {
          defaultZoomInfo_ = new global::Norvivio.Bl.Layout.DefaultDigitalZoomParameters();
        }
        DefaultZoomInfo.MergeFrom(other.DefaultZoomInfo);
      }
      if (other.ShouldConnectToArchive != false) {
        ShouldConnectToArchive = other.ShouldConnectToArchive;
      }
      // Returns the combined set, which can be a new one when this side had none.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input or the current length limit is used up, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Reads the whole payload of the unrecognised field and keeps it, so WriteTo can
            // reproduce it later.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            Microphone = input.ReadString();
            break;
          }
          case 16: {
            AudioVolume = input.ReadInt32();
            break;
          }
          case 24: {
            ShowTracking = input.ReadBool();
            break;
          }
          case 32: {
            AutoTracking = input.ReadBool();
            break;
          }
          case 40: {
            AutoFit = input.ReadBool();
            break;
          }
          case 48: {
            // The read int is cast straight to the enum, so a number with no named member is kept
            // as that raw value.
            videoFilter_ = (global::Norvivio.Bl.Layout.EVideoFilterType) input.ReadEnum();
            break;
          }
          case 56: {
            RotateAngle = input.ReadInt32();
            break;
          }
          case 66: {
            // Reads one entry per tag-66 record. A map with several entries arrives as several
            // records.
            showTextSourceFlags_.AddEntriesFrom(input, _map_showTextSourceFlags_codec);
            break;
          }
          case 72: {
            streamResolution_ = (global::Norvivio.Bl.Layout.ECameraStreamResolution) input.ReadEnum();
            break;
          }
          case 82: {
            // When field 10 occurs more than once, each later occurrence merges into the same
            // instance instead of replacing it.
            if (equipmentInfo_ == null) {
              equipmentInfo_ = new global::Norvivio.Bl.Layout.EquipmentInfo();
            }
            // ReadMessage reads the length prefix and parses only that many bytes into the
            // existing instance.
            input.ReadMessage(equipmentInfo_);
            break;
          }
          case 90: {
            if (defaultZoomInfo_ == null) {
              defaultZoomInfo_ = new global::Norvivio.Bl.Layout.DefaultDigitalZoomParameters();
            }
            input.ReadMessage(defaultZoomInfo_);
            break;
          }
          case 96: {
            // As with the other scalar fields, a repeated tag simply overwrites the field, so the
            // last value read wins.
            ShouldConnectToArchive = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
