/*
 * A protobuf message describing an alert-raising action: a zone, an archive, an offset in
 * milliseconds, a mode, an int-to-string reactions map, a priority, a list of user roles, a
 * pending time limit in seconds and an optional mandatory comment. WriteTo passes through
 * WriteRawMessage into InternalWriteTo, which writes fields in field-number order and skips those
 * holding their default; CalculateSize applies the same skip rules so sizes match the bytes
 * written. MergeFrom(CodedInputStream) passes through ReadRawMessage into InternalMergeFrom, which
 * reads tags until input ends and keeps unrecognized ones in _unknownFields so they are written
 * back out.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Logic {
  #region Messages

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class RaiseAlertAction : pb::IMessage<RaiseAlertAction>, pb::IBufferMessage {
    /// <summary>
    /// One shared parser whose factory builds an empty instance that parsing then merges into.
    /// </summary>
    private static readonly pb::MessageParser<RaiseAlertAction> _parser = new pb::MessageParser<RaiseAlertAction>(() => new RaiseAlertAction());
    /// <summary>
    /// Stays null until an unrecognized tag is read or merged in; null means nothing extra is
    /// written or hashed.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RaiseAlertAction> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks the descriptor by its position, 25, in the containing reflection descriptor's
      // message list, so that index must match this message's place there.
      get { return global::Norvivio.Bl.Logic.LogicServiceReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Starts as an empty string and the setter rejects null, so zone_ is never null and the Length
    /// checks below need no null test.
    /// </summary>
    private string zone_ = "";
    public const int ZoneFieldNumber = 1;

    public const int ArchiveFieldNumber = 2;
    private string archive_ = "";

    public const int OffsetMsFieldNumber = 3;
    private int offsetMs_;

    public const int ModeFieldNumber = 4;
    /// <summary>
    /// RamAlways is enum value 0, the wire default, so a mode left at RamAlways is never written
    /// and reads back as RamAlways.
    /// </summary>
    private global::Norvivio.Bl.Logic.RaiseAlertAction.Types.RaiseAlertMode mode_ = global::Norvivio.Bl.Logic.RaiseAlertAction.Types.RaiseAlertMode.RamAlways;

    /// <summary>
    /// Tags follow (field &lt;&lt; 3) | wire type: key 8 is field 1 varint, value 18 is field 2
    /// length-delimited, and each entry is written under 42, field 5 length-delimited.
    /// </summary>
    private static readonly pbc::MapField<int, string>.Codec _map_reactions_codec
        = new pbc::MapField<int, string>.Codec(pb::FieldCodec.ForInt32(8, 0), pb::FieldCodec.ForString(18, ""), 42);
    private readonly pbc::MapField<int, string> reactions_ = new pbc::MapField<int, string>();
    public const int ReactionsFieldNumber = 5;

    public const int PriorityFieldNumber = 10;
    private global::Norvivio.Bl.Events.EAlertPriority priority_ = global::Norvivio.Bl.Events.EAlertPriority.ApNormal;

    public const int UserRolesFieldNumber = 11;
    /// <summary>
    /// Tag 90 is (11 &lt;&lt; 3) | 2, so each role is written as its own length-delimited string
    /// under field 11.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_userRoles_codec
        = pb::FieldCodec.ForString(90);
    private readonly pbc::RepeatedField<string> userRoles_ = new pbc::RepeatedField<string>();

    public const int PendingMaxTimeSecondsFieldNumber = 12;
    private int pendingMaxTimeSeconds_;

    public const int RequiredCommentFieldNumber = 13;
    /// <summary>
    /// Null means the comment is absent, which differs from a present but empty comment: only a
    /// non-null value is written.
    /// </summary>
    private global::Norvivio.Bl.Logic.MandatoryComment requiredComment_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RaiseAlertAction() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RaiseAlertAction(RaiseAlertAction other) : this() {
      // Strings are immutable and enums and ints are values, so plain assignment is enough; the
      // collections and nested message are cloned below so edits to the copy do not reach the
      // original.
      zone_ = other.zone_;
      archive_ = other.archive_;
      offsetMs_ = other.offsetMs_;
      mode_ = other.mode_;
      reactions_ = other.reactions_.Clone();
      priority_ = other.priority_;
      userRoles_ = other.userRoles_.Clone();
      pendingMaxTimeSeconds_ = other.pendingMaxTimeSeconds_;
      requiredComment_ = other.requiredComment_ != null ? other.requiredComment_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RaiseAlertAction Clone() {
      return new RaiseAlertAction(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Zone {
      get { return zone_; }
      set {
        // CheckNotNull throws on null, keeping the empty string as the only "unset" value.
        zone_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Archive {
      get { return archive_; }
      set {
        archive_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OffsetMs {
      get { return offsetMs_; }
      set {
        offsetMs_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Logic.RaiseAlertAction.Types.RaiseAlertMode Mode {
      get { return mode_; }
      set {
        mode_ = value;
      }
    }

    /// <summary>
    /// No setter: the map is readonly and is filled or cleared in place.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, string> Reactions {
      get { return reactions_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Events.EAlertPriority Priority {
      get { return priority_; }
      set {
        priority_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> UserRoles {
      get { return userRoles_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PendingMaxTimeSeconds {
      get { return pendingMaxTimeSeconds_; }
      set {
        pendingMaxTimeSeconds_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Logic.MandatoryComment RequiredComment {
      get { return requiredComment_; }
      set {
        requiredComment_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RaiseAlertAction);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RaiseAlertAction other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Zone != other.Zone) return false;
      if (Archive != other.Archive) return false;
      if (OffsetMs != other.OffsetMs) return false;
      if (Mode != other.Mode) return false;
      // Map and repeated fields are compared by content through their own Equals, not by
      // reference.
      if (!Reactions.Equals(other.Reactions)) return false;
      if (Priority != other.Priority) return false;
      if(!userRoles_.Equals(other.userRoles_)) return false;
      if (PendingMaxTimeSeconds != other.PendingMaxTimeSeconds) return false;
      // object.Equals treats two null comments as equal and one null as unequal before calling the
      // message's own Equals.
      if (!object.Equals(RequiredComment, other.RequiredComment)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Fields at their default add nothing, matching the write and size methods; XOR keeps the
      // result independent of the order of these lines.
      int hash = 1;
      if (Zone.Length != 0) hash ^= Zone.GetHashCode();
      if (Archive.Length != 0) hash ^= Archive.GetHashCode();
      if (OffsetMs != 0) hash ^= OffsetMs.GetHashCode();
      if (Mode != global::Norvivio.Bl.Logic.RaiseAlertAction.Types.RaiseAlertMode.RamAlways) hash ^= Mode.GetHashCode();
      hash ^= Reactions.GetHashCode();
      if (Priority != global::Norvivio.Bl.Events.EAlertPriority.ApNormal) hash ^= Priority.GetHashCode();
      hash ^= userRoles_.GetHashCode();
      if (PendingMaxTimeSeconds != 0) hash ^= PendingMaxTimeSeconds.GetHashCode();
      if (requiredComment_ != null) hash ^= RequiredComment.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each raw tag is (field << 3) | wire type: 10 is field 1 string, 24 is field 3 varint, 32
      // field 4, 80 field 10, 96 field 12, 106 field 13 message.
      if (Zone.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Zone);
      }
      if (Archive.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Archive);
      }
      if (OffsetMs != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(OffsetMs);
      }
      if (Mode != global::Norvivio.Bl.Logic.RaiseAlertAction.Types.RaiseAlertMode.RamAlways) {
        output.WriteRawTag(32);
        output.WriteEnum((int) Mode);
      }
      // Writes one tag-42 record per entry; an empty map writes nothing.
      reactions_.WriteTo(ref output, _map_reactions_codec);
      if (Priority != global::Norvivio.Bl.Events.EAlertPriority.ApNormal) {
        output.WriteRawTag(80);
        output.WriteEnum((int) Priority);
      }
      userRoles_.WriteTo(ref output, _repeated_userRoles_codec);
      if (PendingMaxTimeSeconds != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(PendingMaxTimeSeconds);
      }
      if (requiredComment_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(RequiredComment);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Zone.Length != 0) {
        // One byte covers the tag since every tag here is below 128; ComputeStringSize adds the
        // length prefix, so Zone "abc" costs 1 + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Zone);
      }
      if (Archive.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Archive);
      }
      if (OffsetMs != 0) {
        // A negative OffsetMs is sign-extended to a 10-byte varint, so -1 costs 1 + 10 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OffsetMs);
      }
      if (Mode != global::Norvivio.Bl.Logic.RaiseAlertAction.Types.RaiseAlertMode.RamAlways) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Mode);
      }
      size += reactions_.CalculateSize(_map_reactions_codec);
      if (Priority != global::Norvivio.Bl.Events.EAlertPriority.ApNormal) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Priority);
      }
      size += userRoles_.CalculateSize(_repeated_userRoles_codec);
      if (PendingMaxTimeSeconds != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PendingMaxTimeSeconds);
      }
      if (requiredComment_ != null) {
        // ComputeMessageSize includes the nested message's length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequiredComment);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RaiseAlertAction other) {
      // Merging null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // A source field at its default cannot overwrite: merging an other with OffsetMs 0 into one
      // with OffsetMs 500 leaves 500.
      if (other.Zone.Length != 0) {
        Zone = other.Zone;
      }
      if (other.Archive.Length != 0) {
        Archive = other.Archive;
      }
      if (other.OffsetMs != 0) {
        OffsetMs = other.OffsetMs;
      }
      if (other.Mode != global::Norvivio.Bl.Logic.RaiseAlertAction.Types.RaiseAlertMode.RamAlways) {
        Mode = other.Mode;
      }
      // Copies other's entries into this map instead of replacing the map.
      reactions_.Add(other.reactions_);
      if (other.Priority != global::Norvivio.Bl.Events.EAlertPriority.ApNormal) {
        Priority = other.Priority;
      }
      // Repeated values are appended: roles [a] merged with [b] give [a, b].
      userRoles_.Add(other.userRoles_);
      if (other.PendingMaxTimeSeconds != 0) {
        PendingMaxTimeSeconds = other.PendingMaxTimeSeconds;
      }
      if (other.requiredComment_ != null) {
        // Creates the comment only when missing, then merges field by field so values already set
        // here survive unless other sets them.
        if (requiredComment_ == null) {
          RequiredComment = new global::Norvivio.Bl.Logic.MandatoryComment();
        }
        RequiredComment.MergeFrom(other.RequiredComment);
      }
      // Combines both sets of unknown fields so neither side's unrecognized data is lost.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags, including known fields sent with an unexpected wire type, are
            // kept for re-serialization.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Zone = input.ReadString();
            break;
          }
          case 18: {
            Archive = input.ReadString();
            break;
          }
          case 24: {
            OffsetMs = input.ReadInt32();
            break;
          }
          case 32: {
            // The cast does not validate, so a numeric mode outside the declared values is kept as
            // that number.
            mode_ = (global::Norvivio.Bl.Logic.RaiseAlertAction.Types.RaiseAlertMode) input.ReadEnum();
            break;
          }
          case 42: {
            // Each tag-42 record carries one key/value entry, added to the existing map.
            reactions_.AddEntriesFrom(ref input, _map_reactions_codec);
            break;
          }
          case 80: {
            priority_ = (global::Norvivio.Bl.Events.EAlertPriority) input.ReadEnum();
            break;
          }
          case 90: {
            // Every tag-90 string is appended, so roles spread across the input collect in order.
            userRoles_.AddEntriesFrom(ref input, _repeated_userRoles_codec);
            break;
          }
          case 96: {
            PendingMaxTimeSeconds = input.ReadInt32();
            break;
          }
          case 106: {
            // Repeated occurrences of field 13 merge into the same instance rather than replacing
            // it.
            if (requiredComment_ == null) {
              RequiredComment = new global::Norvivio.Bl.Logic.MandatoryComment();
            }
            input.ReadMessage(RequiredComment);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the RaiseAlertAction message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Values 0 to 3; only RamAlways, as 0, is the default that is skipped on write and assumed
      /// when absent.
      /// </summary>
      public enum RaiseAlertMode {
        [pbr::OriginalName("RAM_Always")] RamAlways = 0,
        [pbr::OriginalName("RAM_AlwaysIfArmed")] RamAlwaysIfArmed = 1,
        [pbr::OriginalName("RAM_AlwaysIfNoActiveAlert")] RamAlwaysIfNoActiveAlert = 2,
        [pbr::OriginalName("RAM_IfArmedAndNoActiveAlert")] RamIfArmedAndNoActiveAlert = 3,
      }

    }
    #endregion

  }

  #endregion

}

#endregion Designer generated code
