/*
 * Describes one video stream entry (stream and decoder addresses, on/off and activation flags,
 * display name and id) together with an optional nested VideoSteamingDetails, and reads and writes
 * it in protobuf binary form. Parser creates an empty instance and fills it through
 * MergeFrom(CodedInputStream), while WriteTo and CalculateSize must agree byte for byte.
 * WriteMessage on the nested details writes a length prefix taken from their CalculateSize. The
 * nested details are the only nested message: copy, merge and parse each clone it or create their
 * own instance instead of sharing the caller's. Unknown tags are kept and written back.
 */
using Google.Protobuf;
using System;
using System.Diagnostics;
using pb = global::Google.Protobuf;
using pbc = Google.Protobuf.Collections;

namespace Norvivio.Bl.Domain {
  /// <summary>
  /// Видеопоток – используется как для описания входящего потока,
  /// так и для ответа brain-сервера при запрашивании ссылки на поток.
  /// </summary>
  public sealed class VideoStreaming : IMessage<VideoStreaming> {
    private static readonly MessageParser<VideoStreaming> _parser = new MessageParser<VideoStreaming>(() => new VideoStreaming());
    private UnknownFieldSet _unknownFields;

    [DebuggerNonUserCode]
    public static MessageParser<VideoStreaming> Parser { get { return _parser; } }

    [DebuggerNonUserCode]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 1 in the DomainReflection descriptor's message list; it must follow the declaration
      // order there.
      get { return global::Norvivio.Bl.Domain.DomainReflection.Descriptor.MessageTypes[1]; }
    }

    [DebuggerNonUserCode]
    global::Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public VideoStreaming() {
    }

    [DebuggerNonUserCode]
    public VideoStreaming(VideoStreaming other) : this() {
      streamAcessPoint_ = other.streamAcessPoint_;
      decoderAcessPoint_ = other.decoderAcessPoint_;
      enabled_ = other.enabled_;
      displayName_ = other.displayName_;
      displayId_ = other.displayId_;
      // The nested details are cloned, not shared, so changing the copy's StreamInfo leaves the
      // original untouched; null stays null.
      streamInfo_ = other.streamInfo_ != null ? other.streamInfo_.Clone() : null;
      isActivated_ = other.isActivated_;
      _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public VideoStreaming Clone() {
      return new VideoStreaming(this);
    }

    /// <summary>Field number for the "streamAcessPoint" field.</summary>
    public const int StreamAcessPointFieldNumber = 1;
    private string streamAcessPoint_ = "";
    /// <summary>
    /// адрес доступа к потоку
    /// </summary>
    [DebuggerNonUserCode]
    public string StreamAcessPoint {
      get { return streamAcessPoint_; }
      set {
        streamAcessPoint_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "decoderAcessPoint" field.</summary>
    public const int DecoderAcessPointFieldNumber = 2;
    private string decoderAcessPoint_ = "";
    /// <summary>
    /// адрес принятия декодером
    /// </summary>
    [DebuggerNonUserCode]
    public string DecoderAcessPoint {
      get { return decoderAcessPoint_; }
      set {
        decoderAcessPoint_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "enabled" field.</summary>
    public const int EnabledFieldNumber = 3;
    private bool enabled_;
    /// <summary>
    /// Вкл-Выкл
    /// </summary>
    [DebuggerNonUserCode]
    public bool Enabled {
      get { return enabled_; }
      set {
        enabled_ = value;
      }
    }

    /// <summary>Field number for the "displayName" field.</summary>
    public const int DisplayNameFieldNumber = 4;
    private string displayName_ = "";
    /// <summary>
    /// отображаемое имя 
    /// </summary>
    [DebuggerNonUserCode]
    public string DisplayName {
      get { return displayName_; }
      set {
        displayName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "displayId" field.</summary>
    public const int DisplayIdFieldNumber = 5;
    private string displayId_ = "";
    /// <summary>
    /// отображаемый id
    /// </summary>
    [DebuggerNonUserCode]
    public string DisplayId {
      get { return displayId_; }
      set {
        displayId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "streamInfo" field.</summary>
    public const int StreamInfoFieldNumber = 16;
    /// <summary>
    /// Null means the details are absent; unlike the string fields there is no empty default, so
    /// callers must check before reading StreamInfo's members.
    /// </summary>
    private global::Norvivio.Bl.Domain.VideoSteamingDetails streamInfo_;
    /// <summary>
    /// детали видеопотока
    /// </summary>
    [DebuggerNonUserCode]
    public global::Norvivio.Bl.Domain.VideoSteamingDetails StreamInfo {
      get { return streamInfo_; }
      set {
        // No null check here: assigning null removes the details, and WriteTo then emits nothing
        // for field 16.
        streamInfo_ = value;
      }
    }

    /// <summary>Field number for the "isActivated" field.</summary>
    public const int IsActivatedFieldNumber = 25;
    private bool isActivated_;
    /// <summary>
    /// признак перехода на него
    /// </summary>
    [DebuggerNonUserCode]
    public bool IsActivated {
      get { return isActivated_; }
      set {
        isActivated_ = value;
      }
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as VideoStreaming);
    }

    [DebuggerNonUserCode]
    public bool Equals(VideoStreaming other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (StreamAcessPoint != other.StreamAcessPoint) return false;
      if (DecoderAcessPoint != other.DecoderAcessPoint) return false;
      if (Enabled != other.Enabled) return false;
      if (DisplayName != other.DisplayName) return false;
      if (DisplayId != other.DisplayId) return false;
      // object.Equals treats two nulls as equal and otherwise calls VideoSteamingDetails.Equals,
      // so the details compare by value, while null and empty details differ.
      if (!object.Equals(StreamInfo, other.StreamInfo)) return false;
      if (IsActivated != other.IsActivated) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (StreamAcessPoint.Length != 0) hash ^= StreamAcessPoint.GetHashCode();
      if (DecoderAcessPoint.Length != 0) hash ^= DecoderAcessPoint.GetHashCode();
      // Booleans count only when true, as in WriteTo, so a false flag leaves the hash unchanged.
      if (Enabled != false) hash ^= Enabled.GetHashCode();
      if (DisplayName.Length != 0) hash ^= DisplayName.GetHashCode();
      if (DisplayId.Length != 0) hash ^= DisplayId.GetHashCode();
      // Tests the backing field, so absent details add nothing, while present but empty details
      // still change the hash.
      if (streamInfo_ != null) hash ^= StreamInfo.GetHashCode();
      if (IsActivated != false) hash ^= IsActivated.GetHashCode();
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
      if (StreamAcessPoint.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(StreamAcessPoint);
      }
      if (DecoderAcessPoint.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(DecoderAcessPoint);
      }
      if (Enabled != false) {
        // 24 is field 3 with wire type 0 (3*8+0); 34 and 42 are fields 4 and 5 as length-delimited
        // strings (4*8+2, 5*8+2).
        output.WriteRawTag(24);
        output.WriteBool(Enabled);
      }
      if (DisplayName.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(DisplayName);
      }
      if (DisplayId.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(DisplayId);
      }
      if (streamInfo_ != null) {
        // Field 16 with wire type 2 gives tag 16*8+2 = 130, which needs two varint bytes: the low
        // seven bits with the continuation bit make 130, and 130 shifted right by 7 leaves 1.
        output.WriteRawTag(130, 1);
        // WriteMessage writes the details' length first and then their fields, so their
        // CalculateSize must match what their WriteTo emits.
        output.WriteMessage(StreamInfo);
      }
      if (IsActivated != false) {
        // Field 25 with wire type 0 is 25*8 = 200, again two varint bytes: 200, then 1.
        output.WriteRawTag(200, 1);
        output.WriteBool(IsActivated);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (StreamAcessPoint.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StreamAcessPoint);
      }
      if (DecoderAcessPoint.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DecoderAcessPoint);
      }
      if (Enabled != false) {
        // A true bool is one tag byte plus one value byte.
        size += 1 + 1;
      }
      if (DisplayName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DisplayName);
      }
      if (DisplayId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DisplayId);
      }
      if (streamInfo_ != null) {
        // Two tag bytes for field 16 plus the nested length prefix and body; an empty details
        // object still counts 2+1 = 3 bytes.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(StreamInfo);
      }
      if (IsActivated != false) {
        // Field 25's tag takes two bytes, and the bool one more.
        size += 2 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(VideoStreaming other) {
      if (other == null) {
        return;
      }
      // Values in other that are empty or false never overwrite this message, so a merge can set a
      // flag to true but never back to false.
      if (other.StreamAcessPoint.Length != 0) {
        StreamAcessPoint = other.StreamAcessPoint;
      }
      if (other.DecoderAcessPoint.Length != 0) {
        DecoderAcessPoint = other.DecoderAcessPoint;
      }
      if (other.Enabled != false) {
        Enabled = other.Enabled;
      }
      if (other.DisplayName.Length != 0) {
        DisplayName = other.DisplayName;
      }
      if (other.DisplayId.Length != 0) {
        DisplayId = other.DisplayId;
      }
      // The details are merged field by field rather than replaced, with an empty target created
      // first, so fields set here and absent in other survive.
      if (other.streamInfo_ != null) {
        if (streamInfo_ == null) {
          streamInfo_ = new global::Norvivio.Bl.Domain.VideoSteamingDetails();
        }
        StreamInfo.MergeFrom(other.StreamInfo);
      }
      if (other.IsActivated != false) {
        IsActivated = other.IsActivated;
      }
      _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag decodes the varint tag, so the two-byte tags arrive as the whole numbers 130 and
      // 200; 0 marks the end of the input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            StreamAcessPoint = input.ReadString();
            break;
          }
          case 18: {
            DecoderAcessPoint = input.ReadString();
            break;
          }
          case 24: {
            Enabled = input.ReadBool();
            break;
          }
          case 34: {
            DisplayName = input.ReadString();
            break;
          }
          case 42: {
            DisplayId = input.ReadString();
            break;
          }
          case 130: {
            // A repeated field 16 merges into the details already read instead of replacing them,
            // as protobuf requires for embedded messages.
            if (streamInfo_ == null) {
              streamInfo_ = new global::Norvivio.Bl.Domain.VideoSteamingDetails();
            }
            // ReadMessage reads the length prefix and limits VideoSteamingDetails.MergeFrom to
            // those bytes, so its loop stops at the end of the nested message.
            input.ReadMessage(streamInfo_);
            break;
          }
          case 200: {
            IsActivated = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}
