/*
 * Holds one configuration change request as a protobuf message made of four repeated lists: added,
 * changed and removed Unit entries, plus ResetUnit entries. Bytes come in through Parser or
 * MergeFrom, which read each tag and append the decoded entry to the matching list through that
 * field's static codec. Output goes through WriteTo into InternalWriteTo, which emits the four
 * lists in field-number order and then any preserved unknown fields. CalculateSize follows that
 * same path, so the size it reports matches the bytes written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Config {
  public sealed class ChangeConfigRequest : pb::IMessage<ChangeConfigRequest>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Each parse starts from a fresh empty instance created by this factory, and the input is then
    /// merged into it.
    /// </summary>
    private static readonly pb::MessageParser<ChangeConfigRequest> _parser = new pb::MessageParser<ChangeConfigRequest>(() => new ChangeConfigRequest());
    /// <summary>
    /// Stays null until an unrecognized tag is read or merged in, which is why hashing, writing and
    /// sizing check it for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChangeConfigRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 11 in the reflection descriptor's message list must be this message's declared
      // position, or reflection and JSON formatting would use the wrong type's metadata.
      get { return global::Norvivio.Bl.Config.ConfigurationServiceReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeConfigRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeConfigRequest(ChangeConfigRequest other) : this() {
      // Each list is cloned rather than shared, so changes to the copy's lists do not show up in
      // the source message.
      added_ = other.added_.Clone();
      changed_ = other.changed_.Clone();
      removed_ = other.removed_.Clone();
      resetUnits_ = other.resetUnits_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeConfigRequest Clone() {
      return new ChangeConfigRequest(this);
    }

    /// <summary>
    /// The field is readonly and the property has no setter, so callers change the contents in
    /// place with Add, Remove or Clear.
    /// </summary>
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Config.Unit> added_ = new pbc::RepeatedField<global::Norvivio.Bl.Config.Unit>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Config.Unit> Added {
      get { return added_; }
    }

    /// <summary>Field number for the "added" field.</summary>
    public const int AddedFieldNumber = 1;

    /// <summary>
    /// Tag 10 is (field 1 &lt;&lt; 3) | wire type 2, the length-delimited type that embedded
    /// messages use.
    /// </summary>
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Config.Unit> _repeated_added_codec
        = pb::FieldCodec.ForMessage(10, global::Norvivio.Bl.Config.Unit.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Config.Unit> changed_ = new pbc::RepeatedField<global::Norvivio.Bl.Config.Unit>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Config.Unit> Changed {
      get { return changed_; }
    }

    /// <summary>Field number for the "changed" field.</summary>
    public const int ChangedFieldNumber = 2;

    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Config.Unit> _repeated_changed_codec
        = pb::FieldCodec.ForMessage(18, global::Norvivio.Bl.Config.Unit.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Config.Unit> removed_ = new pbc::RepeatedField<global::Norvivio.Bl.Config.Unit>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Config.Unit> Removed {
      get { return removed_; }
    }

    /// <summary>Field number for the "removed" field.</summary>
    public const int RemovedFieldNumber = 3;

    /// <summary>
    /// Tag 26 is (3 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Config.Unit> _repeated_removed_codec
        = pb::FieldCodec.ForMessage(26, global::Norvivio.Bl.Config.Unit.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Config.ResetUnit> resetUnits_ = new pbc::RepeatedField<global::Norvivio.Bl.Config.ResetUnit>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Config.ResetUnit> ResetUnits {
      get { return resetUnits_; }
    }

    /// <summary>Field number for the "resetUnits" field.</summary>
    public const int ResetUnitsFieldNumber = 4;

    /// <summary>
    /// Tag 34 is (4 &lt;&lt; 3) | 2, for ResetUnit entries.
    /// </summary>
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Config.ResetUnit> _repeated_resetUnits_codec
        = pb::FieldCodec.ForMessage(34, global::Norvivio.Bl.Config.ResetUnit.Parser);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast yields null for any other type, and the typed overload returns false for null.
      return Equals(other as ChangeConfigRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChangeConfigRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares element by element and in order, so the same units in a different
      // order are not equal.
      if(!added_.Equals(other.added_)) return false;
      if(!changed_.Equals(other.changed_)) return false;
      if(!removed_.Equals(other.removed_)) return false;
      if(!resetUnits_.Equals(other.resetUnits_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR-combines the list hashes, using the same fields as Equals, so equal messages get equal
      // hashes.
      int hash = 1;
      hash ^= added_.GetHashCode();
      hash ^= changed_.GetHashCode();
      hash ^= removed_.GetHashCode();
      hash ^= resetUnits_.GetHashCode();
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
      // WriteRawMessage calls back into InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Writes each element as its own tag followed by a length-prefixed body.
      added_.WriteTo(ref output, _repeated_added_codec);
      changed_.WriteTo(ref output, _repeated_changed_codec);
      removed_.WriteTo(ref output, _repeated_removed_codec);
      resetUnits_.WriteTo(ref output, _repeated_resetUnits_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each list's size counts the tag and length prefix of every element as well as its body.
      size += added_.CalculateSize(_repeated_added_codec);
      size += changed_.CalculateSize(_repeated_changed_codec);
      size += removed_.CalculateSize(_repeated_removed_codec);
      size += resetUnits_.CalculateSize(_repeated_resetUnits_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChangeConfigRequest other) {
      // Merging null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Merging appends rather than replaces: two added units here plus three in other leaves
      // five.
      added_.Add(other.added_);
      changed_.Add(other.changed_);
      removed_.Add(other.removed_);
      resetUnits_.Add(other.resetUnits_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags are kept, so writing the message out again still carries them.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Each occurrence of a tag appends to its list, so entries spread across the stream
          // build up in the order they are read.
          case 10: {
            added_.AddEntriesFrom(ref input, _repeated_added_codec);
            break;
          }
          case 18: {
            changed_.AddEntriesFrom(ref input, _repeated_changed_codec);
            break;
          }
          case 26: {
            removed_.AddEntriesFrom(ref input, _repeated_removed_codec);
            break;
          }
          case 34: {
            resetUnits_.AddEntriesFrom(ref input, _repeated_resetUnits_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
