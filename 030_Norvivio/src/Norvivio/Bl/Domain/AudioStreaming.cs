/*
 * Holds one audio stream entry as a protobuf message with three string fields, and reads and
 * writes it in the protobuf binary wire format. The static Parser builds an empty instance and
 * fills it through MergeFrom(CodedInputStream). WriteTo and CalculateSize emit and measure the
 * same fields in field-number order, skipping any field that holds the empty string. Tags the
 * reader has no case for are kept in _unknownFields and written back out, so a round trip keeps
 * them, and copying, equality and hashing cover those unknown fields as well.
 */
using Google.Protobuf;
using System.Diagnostics;
using pb = global::Google.Protobuf;
using pbc = Google.Protobuf.Collections;

namespace Norvivio.Bl.Domain {
  /// <summary>
  /// Точка доступа к аудиопотоку — используется как для описания входящего потока,
  /// так и для ответа brain-сервера при запрашивании ссылки на поток
  /// </summary>
  public sealed class AudioStreaming : IMessage<AudioStreaming> {
    /// <summary>
    /// The factory returns a blank message, so every parse starts from empty strings and then
    /// overlays what the input holds.
    /// </summary>
    private static readonly MessageParser<AudioStreaming> _parser = new MessageParser<AudioStreaming>(() => new AudioStreaming());
    /// <summary>
    /// Stays null until a copy, merge or parse brings in tags this class has no case for; each use
    /// checks for null first.
    /// </summary>
    private UnknownFieldSet _unknownFields;

    [DebuggerNonUserCode]
    public static MessageParser<AudioStreaming> Parser { get { return _parser; } }

    [DebuggerNonUserCode]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 2 is this message's position in the DomainReflection file descriptor and must match
      // that order, or reflection and JSON output describe the wrong type.
      get { return global::Norvivio.Bl.Domain.DomainReflection.Descriptor.MessageTypes[2]; }
    }

    [DebuggerNonUserCode]
    global::Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public AudioStreaming() {
    }

    [DebuggerNonUserCode]
    public AudioStreaming(AudioStreaming other) : this() {
      // Strings are immutable, so sharing the references still gives an independent copy; only the
      // unknown-field set needs its own clone.
      accessPoint_ = other.accessPoint_;
      displayName_ = other.displayName_;
      displayId_ = other.displayId_;
      _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public AudioStreaming Clone() {
      return new AudioStreaming(this);
    }

    /// <summary>Field number for the "accessPoint" field.</summary>
    public const int AccessPointFieldNumber = 1;
    private string accessPoint_ = "";
    /// <summary>
    /// адрес доступа
    /// </summary>
    [DebuggerNonUserCode]
    public string AccessPoint {
      get { return accessPoint_; }
      set {
        // Null is refused with an ArgumentNullException; an absent value is the empty string
        // instead.
        accessPoint_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "displayName" field.</summary>
    public const int DisplayNameFieldNumber = 2;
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
    public const int DisplayIdFieldNumber = 3;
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

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as AudioStreaming);
    }

    [DebuggerNonUserCode]
    public bool Equals(AudioStreaming other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AccessPoint != other.AccessPoint) return false;
      if (DisplayName != other.DisplayName) return false;
      if (DisplayId != other.DisplayId) return false;
      // Unknown fields count too, so two messages with equal known fields but different unread
      // tags are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // Empty fields are skipped, as in WriteTo, so a field at its default leaves the hash
      // unchanged and equal messages still hash alike.
      if (AccessPoint.Length != 0) hash ^= AccessPoint.GetHashCode();
      if (DisplayName.Length != 0) hash ^= DisplayName.GetHashCode();
      if (DisplayId.Length != 0) hash ^= DisplayId.GetHashCode();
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
      if (AccessPoint.Length != 0) {
        // A tag is the field number times 8 plus the wire type, here 2 (length-delimited): 1*8+2 =
        // 10, and likewise 18 for field 2 and 26 for field 3.
        output.WriteRawTag(10);
        output.WriteString(AccessPoint);
      }
      if (DisplayName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(DisplayName);
      }
      if (DisplayId.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(DisplayId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (AccessPoint.Length != 0) {
        // Field numbers 1 to 3 need a one-byte tag, hence the 1; ComputeStringSize adds the length
        // prefix and the UTF-8 bytes, so a 5-character ASCII address counts 1+1+5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AccessPoint);
      }
      if (DisplayName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DisplayName);
      }
      if (DisplayId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DisplayId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(AudioStreaming other) {
      if (other == null) {
        return;
      }
      // An empty string in other never overwrites a value here, so a merge cannot clear a field;
      // assign the property directly for that.
      if (other.AccessPoint.Length != 0) {
        AccessPoint = other.AccessPoint;
      }
      if (other.DisplayName.Length != 0) {
        DisplayName = other.DisplayName;
      }
      if (other.DisplayId.Length != 0) {
        DisplayId = other.DisplayId;
      }
      _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a field that appears twice
      // keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below is stored whole rather than dropped, so WriteTo writes it
            // back out.
            _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            AccessPoint = input.ReadString();
            break;
          }
          case 18: {
            DisplayName = input.ReadString();
            break;
          }
          case 26: {
            DisplayId = input.ReadString();
            break;
          }
        }
      }
    }

  }

}
