/*
 * Three protocol buffer messages for layout settings: rules for a message board (text, display and
 * camera flags, a list of buttons, text colour and font, an optional image), a wrapper holding
 * those rules, and counter board settings (a factor and an averaging interval type). Each class
 * offers copying, value equality and hashing, binary writing with exact size calculation, merging
 * from another instance, and parsing from a coded stream. WriteTo and MergeFrom(CodedInputStream)
 * route through the library into InternalWriteTo and InternalMergeFrom. Fields holding their
 * default value are skipped when writing, hashing and merging, and unrecognised fields are kept so
 * they are written back out.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using sc = global::System.Collections;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;

namespace Norvivio.Bl.Layout {

  /// <summary>
  /// MessageBoardRulesParams
  /// </summary>
  public sealed class MessageBoardRulesParams : pb::IMessage<MessageBoardRulesParams>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The single shared parser builds an empty instance through this lambda and fills it by
    /// merging the input, so every ParseFrom call returns a new object.
    /// </summary>
    private static readonly pb::MessageParser<MessageBoardRulesParams> _parser = new pb::MessageParser<MessageBoardRulesParams>(() => new MessageBoardRulesParams());
    /// <summary>
    /// Holds fields whose tags InternalMergeFrom does not recognise. It stays null until such a
    /// field arrives. It is then written out, counted in size, compared and hashed, so that data
    /// survives a read and write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MessageBoardRulesParams> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::Reflection.MessageDescriptor Descriptor {
      // The descriptor is taken from a fixed position in the LayoutManagerReflection message list.
      // That position must match this type, or anything that works from the descriptor, such as
      // the JSON formatter behind ToString, would see another message's fields.
      get { return global::Norvivio.Bl.Layout.LayoutManagerReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MessageBoardRulesParams() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MessageBoardRulesParams(MessageBoardRulesParams other) : this() {
      // Scalars and immutable strings are copied by assignment. The Buttons list and the Image are
      // cloned below, so changing them on the copy does not reach the original.
      message_ = other.message_;
      isShowLastEvent_ = other.isShowLastEvent_;
      isCommentNeeded_ = other.isCommentNeeded_;
      isCommentRequired_ = other.isCommentRequired_;
      isActiveCameraMode_ = other.isActiveCameraMode_;
      isAlertCameraMode_ = other.isAlertCameraMode_;
      isRelatedCameraMode_ = other.isRelatedCameraMode_;
      isRelatedToLinkedCameraMode_ = other.isRelatedToLinkedCameraMode_;
      // A new list is made, so adding or removing buttons on the copy leaves the original's list
      // untouched.
      buttons_ = other.buttons_.Clone();
      isShowEvents_ = other.isShowEvents_;
      textColor_ = other.textColor_;
      textFont_ = other.textFont_;
      // A missing image stays missing, so the copy writes and merges no image field, just like the
      // original.
      image_ = other.image_ != null ? other.image_.Clone() : null;
      // Unknown fields are carried over too, so the copy serializes the same bytes as the
      // original.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MessageBoardRulesParams Clone() {
      return new MessageBoardRulesParams(this);
    }

    /// <summary>Field number for the "message" field.</summary>
    public const int MessageFieldNumber = 1;
    /// <summary>
    /// The empty string is both the default and the absent value. An empty Message is never written
    /// and never overwrites another value in MergeFrom.
    /// </summary>
    private string message_ = "";
    /// <summary>
    /// Текст на дополнительном информационном экране
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Message {
      get { return message_; }
      set {
        // CheckNotNull throws ArgumentNullException for null. This keeps message_ non-null, which
        // the Length checks in GetHashCode, InternalWriteTo, CalculateSize and MergeFrom depend
        // on.
        message_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "is_show_last_event" field.</summary>
    public const int IsShowLastEventFieldNumber = 2;
    /// <summary>
    /// Like every bool flag here, false is the default. Only true is written, hashed or copied by
    /// MergeFrom.
    /// </summary>
    private bool isShowLastEvent_;
    /// <summary>
    /// Показывать последнее событие на дополнительном информационном экране
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsShowLastEvent {
      get { return isShowLastEvent_; }
      set {
        isShowLastEvent_ = value;
      }
    }

    /// <summary>Field number for the "is_comment_needed" field.</summary>
    public const int IsCommentNeededFieldNumber = 3;
    private bool isCommentNeeded_;
    /// <summary>
    /// Необходимость указать причину события
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsCommentNeeded {
      get { return isCommentNeeded_; }
      set {
        isCommentNeeded_ = value;
      }
    }

    /// <summary>Field number for the "is_comment_required" field.</summary>
    public const int IsCommentRequiredFieldNumber = 4;
    private bool isCommentRequired_;
    /// <summary>
    /// Необходимо указать причину события
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsCommentRequired {
      get { return isCommentRequired_; }
      set {
        isCommentRequired_ = value;
      }
    }

    /// <summary>Field number for the "is_active_camera_mode" field.</summary>
    public const int IsActiveCameraModeFieldNumber = 5;
    private bool isActiveCameraMode_;
    /// <summary>
    /// Мониторинг активной камеры
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsActiveCameraMode {
      get { return isActiveCameraMode_; }
      set {
        isActiveCameraMode_ = value;
      }
    }

    /// <summary>Field number for the "is_alert_camera_mode" field.</summary>
    public const int IsAlertCameraModeFieldNumber = 6;
    private bool isAlertCameraMode_;
    /// <summary>
    /// Монитоиринг камеры, инициировавшей событие
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsAlertCameraMode {
      get { return isAlertCameraMode_; }
      set {
        isAlertCameraMode_ = value;
      }
    }

    /// <summary>Field number for the "is_related_camera_mode" field.</summary>
    public const int IsRelatedCameraModeFieldNumber = 7;
    private bool isRelatedCameraMode_;
    /// <summary>
    /// Мониторинг связанной камеры
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsRelatedCameraMode {
      get { return isRelatedCameraMode_; }
      set {
        isRelatedCameraMode_ = value;
      }
    }

    /// <summary>Field number for the "is_related_to_linked_camera_mode" field.</summary>
    public const int IsRelatedToLinkedCameraModeFieldNumber = 8;
    private bool isRelatedToLinkedCameraMode_;
    /// <summary>
    /// Монитоиринг камеры, связанной с камерой,
    /// инициировавшей событие
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsRelatedToLinkedCameraMode {
      get { return isRelatedToLinkedCameraMode_; }
      set {
        isRelatedToLinkedCameraMode_ = value;
      }
    }

    /// <summary>Field number for the "buttons" field.</summary>
    public const int ButtonsFieldNumber = 9;
    /// <summary>
    /// Tag 74 is field 9 shifted left by three with wire type 2 (length-delimited). This codec is
    /// shared by WriteTo, CalculateSize and AddEntriesFrom, so each button travels as its own
    /// tagged, length-prefixed entry. It must agree with case 74 in InternalMergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Layout.MessageBoardButtonParams> _repeated_buttons_codec
        = pb::FieldCodec.ForMessage(74, global::Norvivio.Bl.Layout.MessageBoardButtonParams.Parser);
    /// <summary>
    /// The list is readonly and never null, and it has no setter. Callers change it through the
    /// list itself, and an empty list writes nothing.
    /// </summary>
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Layout.MessageBoardButtonParams> buttons_ = new pbc::RepeatedField<global::Norvivio.Bl.Layout.MessageBoardButtonParams>();
    /// <summary>
    /// Настройки отображения кнопок и реагирования на события
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Layout.MessageBoardButtonParams> Buttons {
      // Returns the live list, so edits made through this getter change the message directly.
      get { return buttons_; }
    }

    /// <summary>Field number for the "is_show_events" field.</summary>
    public const int IsShowEventsFieldNumber = 10;
    private bool isShowEvents_;
    /// <summary>
    /// Наличие журнала событий
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsShowEvents {
      get { return isShowEvents_; }
      set {
        isShowEvents_ = value;
      }
    }

    /// <summary>Field number for the "text_color" field.</summary>
    public const int TextColorFieldNumber = 11;
    /// <summary>
    /// The empty default means no colour entry is written. Setting an empty string therefore cannot
    /// be told apart from never setting it.
    /// </summary>
    private string textColor_ = "";
    /// <summary>
    /// Цвет текста (hex) - заменяемых значений в тексте  на 
    /// дополнительном информационном экране
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TextColor {
      get { return textColor_; }
      set {
        // Same null guard as Message, so Length checks on this field never hit a null.
        textColor_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "text_font" field.</summary>
    public const int TextFontFieldNumber = 12;
    private string textFont_ = "";
    /// <summary>
    /// Шрифт текста - заменяемых значений в тексте на 
    /// дополнительном информационном экране
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TextFont {
      get { return textFont_; }
      set {
        // Null is rejected here as for the other strings, keeping textFont_ non-null.
        textFont_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "image" field.</summary>
    public const int ImageFieldNumber = 13;
    /// <summary>
    /// Null means no image. Unlike the string fields, Image can return null, so readers must check
    /// it.
    /// </summary>
    private global::Norvivio.Bl.Layout.MessageBoardImageParams image_;
    /// <summary>
    /// Настройки изображения
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Layout.MessageBoardImageParams Image {
      get { return image_; }
      set {
        image_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns an object of any other type into null, and the typed overload returns
      // false for null.
      return Equals(other as MessageBoardRulesParams);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MessageBoardRulesParams other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String inequality compares characters, not references.
      if (Message != other.Message) return false;
      if (IsShowLastEvent != other.IsShowLastEvent) return false;
      if (IsCommentNeeded != other.IsCommentNeeded) return false;
      if (IsCommentRequired != other.IsCommentRequired) return false;
      if (IsActiveCameraMode != other.IsActiveCameraMode) return false;
      if (IsAlertCameraMode != other.IsAlertCameraMode) return false;
      if (IsRelatedCameraMode != other.IsRelatedCameraMode) return false;
      if (IsRelatedToLinkedCameraMode != other.IsRelatedToLinkedCameraMode) return false;
      // RepeatedField equality compares elements pairwise in order. The same buttons in a
      // different order make the messages unequal.
      if(!buttons_.Equals(other.buttons_)) return false;
      if (IsShowEvents != other.IsShowEvents) return false;
      if (TextColor != other.TextColor) return false;
      if (TextFont != other.TextFont) return false;
      // object.Equals treats two nulls as equal and one null as unequal, and otherwise defers to
      // the image's own Equals.
      if (!object.Equals(Image, other.Image)) return false;
      // Unknown fields count as well, so two messages that differ only in unrecognised data are
      // unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1 and XORs in the hash of each non-default field. Equals compares the same
      // fields, so equal messages hash alike.
      int hash = 1;
      if (Message.Length != 0) hash ^= Message.GetHashCode();
      if (IsShowLastEvent != false) hash ^= IsShowLastEvent.GetHashCode();
      if (IsCommentNeeded != false) hash ^= IsCommentNeeded.GetHashCode();
      if (IsCommentRequired != false) hash ^= IsCommentRequired.GetHashCode();
      if (IsActiveCameraMode != false) hash ^= IsActiveCameraMode.GetHashCode();
      if (IsAlertCameraMode != false) hash ^= IsAlertCameraMode.GetHashCode();
      if (IsRelatedCameraMode != false) hash ^= IsRelatedCameraMode.GetHashCode();
      if (IsRelatedToLinkedCameraMode != false) hash ^= IsRelatedToLinkedCameraMode.GetHashCode();
      // The button list is always mixed in, even when empty, because it has no default check.
      hash ^= buttons_.GetHashCode();
      if (IsShowEvents != false) hash ^= IsShowEvents.GetHashCode();
      if (TextColor.Length != 0) hash ^= TextColor.GetHashCode();
      if (TextFont.Length != 0) hash ^= TextFont.GetHashCode();
      if (image_ != null) hash ^= Image.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders diagnostic JSON through the descriptor, so the output shows field names rather
      // than field numbers.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage hands the stream's write context to InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Fields are written in field-number order, each after a one-byte tag (field number shifted
    /// left by three, ORed with the wire type). For example, 10 is field 1 as length-delimited and
    /// 16 is field 2 as a varint. The skip conditions must match CalculateSize exactly, or length
    /// prefixes of enclosing messages would be wrong.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Message.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Message);
      }
      if (IsShowLastEvent != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsShowLastEvent);
      }
      if (IsCommentNeeded != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsCommentNeeded);
      }
      if (IsCommentRequired != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsCommentRequired);
      }
      if (IsActiveCameraMode != false) {
        output.WriteRawTag(40);
        output.WriteBool(IsActiveCameraMode);
      }
      if (IsAlertCameraMode != false) {
        output.WriteRawTag(48);
        output.WriteBool(IsAlertCameraMode);
      }
      if (IsRelatedCameraMode != false) {
        output.WriteRawTag(56);
        output.WriteBool(IsRelatedCameraMode);
      }
      if (IsRelatedToLinkedCameraMode != false) {
        output.WriteRawTag(64);
        output.WriteBool(IsRelatedToLinkedCameraMode);
      }
      // Buttons go between fields 8 and 10, each with tag 74. An empty list writes nothing.
      buttons_.WriteTo(ref output, _repeated_buttons_codec);
      if (IsShowEvents != false) {
        output.WriteRawTag(80);
        output.WriteBool(IsShowEvents);
      }
      if (TextColor.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(TextColor);
      }
      if (TextFont.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(TextFont);
      }
      // Tag 106 is field 13, length-delimited. WriteMessage writes the nested size and then the
      // image's bytes.
      if (image_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(Image);
      }
      // Unknown fields are appended after all known ones, keeping the bytes that were not
      // understood.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors InternalWriteTo condition by condition. Every tag here is below 128 and so fits in
      // one byte, hence each leading 1. For example, Message "abc" adds 1 + 1 length byte + 3 = 5,
      // four Cyrillic letters (8 UTF-8 bytes) add 1 + 1 + 8 = 10, and each true flag adds 1 + 1 =
      // 2.
      int size = 0;
      if (Message.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Message);
      }
      if (IsShowLastEvent != false) {
        size += 1 + 1;
      }
      if (IsCommentNeeded != false) {
        size += 1 + 1;
      }
      if (IsCommentRequired != false) {
        size += 1 + 1;
      }
      if (IsActiveCameraMode != false) {
        size += 1 + 1;
      }
      if (IsAlertCameraMode != false) {
        size += 1 + 1;
      }
      if (IsRelatedCameraMode != false) {
        size += 1 + 1;
      }
      if (IsRelatedToLinkedCameraMode != false) {
        size += 1 + 1;
      }
      // The codec adds one tag byte, the length prefix and the body size for each button.
      size += buttons_.CalculateSize(_repeated_buttons_codec);
      if (IsShowEvents != false) {
        size += 1 + 1;
      }
      if (TextColor.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TextColor);
      }
      if (TextFont.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TextFont);
      }
      if (image_ != null) {
        // ComputeMessageSize counts the image's length prefix plus its body. An image with all
        // defaults still costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Image);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MessageBoardRulesParams other) {
      // Merging null changes nothing.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite. A merge can set a flag to true or replace a
      // string, but never reset a true flag to false or clear a string. Assign the property
      // directly for that.
      if (other.Message.Length != 0) {
        Message = other.Message;
      }
      if (other.IsShowLastEvent != false) {
        IsShowLastEvent = other.IsShowLastEvent;
      }
      if (other.IsCommentNeeded != false) {
        IsCommentNeeded = other.IsCommentNeeded;
      }
      if (other.IsCommentRequired != false) {
        IsCommentRequired = other.IsCommentRequired;
      }
      if (other.IsActiveCameraMode != false) {
        IsActiveCameraMode = other.IsActiveCameraMode;
      }
      if (other.IsAlertCameraMode != false) {
        IsAlertCameraMode = other.IsAlertCameraMode;
      }
      if (other.IsRelatedCameraMode != false) {
        IsRelatedCameraMode = other.IsRelatedCameraMode;
      }
      if (other.IsRelatedToLinkedCameraMode != false) {
        IsRelatedToLinkedCameraMode = other.IsRelatedToLinkedCameraMode;
      }
      // Buttons are appended, not replaced. Merging a source with 2 buttons into a target with 3
      // leaves 5.
      buttons_.Add(other.buttons_);
      if (other.IsShowEvents != false) {
        IsShowEvents = other.IsShowEvents;
      }
      if (other.TextColor.Length != 0) {
        TextColor = other.TextColor;
      }
      if (other.TextFont.Length != 0) {
        TextFont = other.TextFont;
      }
      // The source image is merged field by field into the existing image, or into a new one
      // created first. The target never keeps a reference to other.Image.
      if (other.image_ != null) {
        if (image_ == null) {
          Image = new global::Norvivio.Bl.Layout.MessageBoardImageParams();
        }
        Image.MergeFrom(other.Image);
      }
      // Unknown fields from both sides are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives InternalMergeFrom. Parsing into an instance that already holds data
      // merges onto it by the same rules.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      // Reads tags until ReadTag returns 0, which marks the end of the input or of the current
      // nested message. For single fields, a later occurrence overwrites an earlier one.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed, including a known field number arriving with another wire type,
            // is kept in _unknownFields instead of raising an error.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Message = input.ReadString();
            break;
          }
          case 16: {
            IsShowLastEvent = input.ReadBool();
            break;
          }
          case 24: {
            IsCommentNeeded = input.ReadBool();
            break;
          }
          case 32: {
            IsCommentRequired = input.ReadBool();
            break;
          }
          case 40: {
            IsActiveCameraMode = input.ReadBool();
            break;
          }
          case 48: {
            IsAlertCameraMode = input.ReadBool();
            break;
          }
          case 56: {
            IsRelatedCameraMode = input.ReadBool();
            break;
          }
          case 64: {
            IsRelatedToLinkedCameraMode = input.ReadBool();
            break;
          }
          case 74: {
            // Parses one button per tag-74 entry and appends it, so buttons keep the order they
            // had on the wire.
            buttons_.AddEntriesFrom(ref input, _repeated_buttons_codec);
            break;
          }
          case 80: {
            IsShowEvents = input.ReadBool();
            break;
          }
          case 90: {
            TextColor = input.ReadString();
            break;
          }
          case 98: {
            TextFont = input.ReadString();
            break;
          }
          case 106: {
            // If an image already exists, incoming bytes merge into it. Two image entries in one
            // input are combined rather than the second replacing the first.
            if (image_ == null) {
              Image = new global::Norvivio.Bl.Layout.MessageBoardImageParams();
            }
            input.ReadMessage(Image);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// MessageBoardParams
  /// </summary>
  public sealed class MessageBoardParams : pb::IMessage<MessageBoardParams>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser for the rules wrapper, built the same way as the one above.
    /// </summary>
    private static readonly pb::MessageParser<MessageBoardParams> _parser = new pb::MessageParser<MessageBoardParams>(() => new MessageBoardParams());
    /// <summary>
    /// Unrecognised fields of the wrapper, kept so they are written back out.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MessageBoardParams> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::Reflection.MessageDescriptor Descriptor {
      // A fixed position in the same descriptor list. It must match this type for descriptor-based
      // formatting to show the right field.
      get { return global::Norvivio.Bl.Layout.LayoutManagerReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MessageBoardParams() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MessageBoardParams(MessageBoardParams other) : this() {
      // The rules are cloned, not shared, and null stays null.
      rules_ = other.rules_ != null ? other.rules_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MessageBoardParams Clone() {
      return new MessageBoardParams(this);
    }

    /// <summary>Field number for the "rules" field.</summary>
    public const int RulesFieldNumber = 1;
    /// <summary>
    /// Null means no rules. Rules can return null, so callers must check it before use.
    /// </summary>
    private global::Norvivio.Bl.Layout.MessageBoardRulesParams rules_;
    /// <summary>
    /// Результат обработки Rules в виде JSON
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Layout.MessageBoardRulesParams Rules {
      get { return rules_; }
      set {
        rules_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MessageBoardParams);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MessageBoardParams other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Delegates to MessageBoardRulesParams.Equals, so the comparison reaches every rules field,
      // including its buttons and image.
      if (!object.Equals(Rules, other.Rules)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Absent rules add nothing. Present rules add their full field-based hash.
      if (rules_ != null) hash ^= Rules.GetHashCode();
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
      // Tag 10 is field 1, length-delimited. Rules that are present but all default still write
      // this tag plus a zero length.
      if (rules_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Rules);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (rules_ != null) {
        // An all-default rules message still costs 1 tag byte + 1 length byte = 2.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Rules);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MessageBoardParams other) {
      if (other == null) {
        return;
      }
      // Rules merge field by field into the existing instance, or into a new one, following the
      // rules class's MergeFrom.
      if (other.rules_ != null) {
        if (rules_ == null) {
          Rules = new global::Norvivio.Bl.Layout.MessageBoardRulesParams();
        }
        Rules.MergeFrom(other.Rules);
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
          case 10: {
            // Repeated rules entries in one input merge into a single instance instead of
            // replacing it.
            if (rules_ == null) {
              Rules = new global::Norvivio.Bl.Layout.MessageBoardRulesParams();
            }
            input.ReadMessage(Rules);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// CounterBoardParams
  /// </summary>
  public sealed class CounterBoardParams : pb::IMessage<CounterBoardParams>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<CounterBoardParams> _parser = new pb::MessageParser<CounterBoardParams>(() => new CounterBoardParams());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CounterBoardParams> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::Reflection.MessageDescriptor Descriptor {
      get { return global::Norvivio.Bl.Layout.LayoutManagerReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CounterBoardParams() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CounterBoardParams(CounterBoardParams other) : this() {
      // Both fields are value types, so assignment fully copies them.
      factor_ = other.factor_;
      averagingIntervalType_ = other.averagingIntervalType_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CounterBoardParams Clone() {
      return new CounterBoardParams(this);
    }

    /// <summary>Field number for the "factor" field.</summary>
    public const int FactorFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is neither written nor merged. Setting Factor to 0 is the same as
    /// leaving it unset.
    /// </summary>
    private int factor_;
    /// <summary>
    /// Коэффициент нормализации (множитель - отображаемое значение 
    /// получается умножением показаний датчиков на это значение)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Factor {
      get { return factor_; }
      set {
        factor_ = value;
      }
    }

    /// <summary>Field number for the "averaging_interval_type" field.</summary>
    public const int AveragingIntervalTypeFieldNumber = 2;
    /// <summary>
    /// The code treats NoAveragingIntervalType as absent. It is skipped when writing, sizing,
    /// hashing and merging.
    /// </summary>
    private global::Norvivio.Bl.Layout.EAveragingIntervalType averagingIntervalType_ = global::Norvivio.Bl.Layout.EAveragingIntervalType.NoAveragingIntervalType;
    /// <summary>
    /// Тип интервала усреднения показаний
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Layout.EAveragingIntervalType AveragingIntervalType {
      get { return averagingIntervalType_; }
      set {
        averagingIntervalType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CounterBoardParams);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CounterBoardParams other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both fields must match, and the enum is compared by its underlying value.
      if (Factor != other.Factor) return false;
      if (AveragingIntervalType != other.AveragingIntervalType) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default values are skipped, matching the fields Equals checks.
      if (Factor != 0) hash ^= Factor.GetHashCode();
      if (AveragingIntervalType != global::Norvivio.Bl.Layout.EAveragingIntervalType.NoAveragingIntervalType) hash ^= AveragingIntervalType.GetHashCode();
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
      // Tag 8 is field 1 as a varint. WriteInt32 sign-extends negative values, so they take ten
      // bytes.
      if (Factor != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Factor);
      }
      if (AveragingIntervalType != global::Norvivio.Bl.Layout.EAveragingIntervalType.NoAveragingIntervalType) {
        // Tag 16 is field 2 as a varint. The enum is written as its integer value.
        output.WriteRawTag(16);
        output.WriteEnum((int) AveragingIntervalType);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For example, Factor 3 adds 1 + 1 = 2, Factor 300 adds 1 + 2 = 3, and Factor -1 adds 1 + 10
      // = 11.
      if (Factor != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Factor);
      }
      if (AveragingIntervalType != global::Norvivio.Bl.Layout.EAveragingIntervalType.NoAveragingIntervalType) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) AveragingIntervalType);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CounterBoardParams other) {
      if (other == null) {
        return;
      }
      // A source Factor of 0 is skipped, so merging cannot reset a non-zero Factor.
      if (other.Factor != 0) {
        Factor = other.Factor;
      }
      // A source interval type of NoAveragingIntervalType leaves the target's value unchanged.
      if (other.AveragingIntervalType != global::Norvivio.Bl.Layout.EAveragingIntervalType.NoAveragingIntervalType) {
        AveragingIntervalType = other.AveragingIntervalType;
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
            Factor = input.ReadInt32();
            break;
          }
          case 16: {
            // ReadEnum returns an int. The cast keeps values with no named member as raw numbers,
            // and WriteEnum writes them back unchanged.
            AveragingIntervalType = (global::Norvivio.Bl.Layout.EAveragingIntervalType) input.ReadEnum();
            break;
          }
        }
      }
    }
  }

}
