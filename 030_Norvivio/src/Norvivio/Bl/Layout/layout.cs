/*
 * Defines four Protocol Buffers message classes used with Google.Protobuf: UpdateSharing and
 * UpdateOrdering each describe a change to one layout id, UpdateRequest batches lists of created
 * Layout entries, modified TaggedLayout entries, removed ids, sharing and ordering changes plus a
 * CurrentLayoutId, and UpdateResponse declares no fields. Each class encodes through CalculateSize
 * and WriteTo and decodes or combines through its two MergeFrom overloads, matching each field to
 * a fixed wire tag. Tags a class does not recognise are kept in _unknownFields and written back
 * out, so a message read and rewritten keeps data this code cannot interpret. Each Descriptor is
 * looked up by position in LayoutManagerReflection.Descriptor.MessageTypes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Layout {

  #region Messages

  /// <summary>
  /// Holds three string-valued fields: LayoutId, the RoleIds list and Etag; a scalar is written
  /// only when non-empty and the list only when it has entries.
  /// </summary>
  public sealed class UpdateSharing : pb::IMessage<UpdateSharing> {
    /// <summary>
    /// One shared parser for the type; its factory makes a fresh empty instance for each parse,
    /// which MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<UpdateSharing> _parser = new pb::MessageParser<UpdateSharing>(() => new UpdateSharing());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in, which is why every method that
    /// uses it checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<UpdateSharing> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Resolved by position 19 in the reflection descriptor's message list, not by name.
      get { return global::Norvivio.Bl.Layout.LayoutManagerReflection.Descriptor.MessageTypes[19]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public UpdateSharing() {
    }

    /// <summary>
    /// Strings are immutable and can be shared, but the RoleIds list is cloned, so adding to the
    /// copy's list leaves the original's list as it was.
    /// </summary>
    public UpdateSharing(UpdateSharing other) : this() {
      layoutId_ = other.layoutId_;
      roleIds_ = other.roleIds_.Clone();
      etag_ = other.etag_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public UpdateSharing Clone() {
      return new UpdateSharing(this);
    }

    public const int LayoutIdFieldNumber = 1;
    private string layoutId_ = "";
    public string LayoutId {
      get { return layoutId_; }
      set {
        // CheckNotNull throws ArgumentNullException on null; the empty string is the unset value
        // and is what a fresh instance holds.
        layoutId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int RoleIdsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 shifted left by 3 with wire type 2 (length-delimited); each role id is
    /// written as its own tagged, length-prefixed string.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_roleIds_codec
        = pb::FieldCodec.ForString(18);
    /// <summary>
    /// Read-only with no setter: callers change the list through its own Add, Remove or Clear, and
    /// the instance is never replaced.
    /// </summary>
    private readonly pbc::RepeatedField<string> roleIds_ = new pbc::RepeatedField<string>();
    public pbc::RepeatedField<string> RoleIds {
      get { return roleIds_; }
    }

    public const int EtagFieldNumber = 3;
    private string etag_ = "";
    public string Etag {
      get { return etag_; }
      set {
        etag_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as UpdateSharing);
    }
    /// <summary>
    /// Strings compare ordinally with !=, the list compares element by element in order, and
    /// unknown fields go through object.Equals, so two instances with no unknown fields (both null)
    /// still compare equal.
    /// </summary>
    public bool Equals(UpdateSharing other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LayoutId != other.LayoutId) return false;
      if(!roleIds_.Equals(other.roleIds_)) return false;
      if (Etag != other.Etag) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-default value; empty strings are skipped, so an unset
      // field and an empty one hash alike, in step with Equals.
      int hash = 1;
      if (LayoutId.Length != 0) hash ^= LayoutId.GetHashCode();
      hash ^= roleIds_.GetHashCode();
      if (Etag.Length != 0) hash ^= Etag.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      // Returns the JSON diagnostic form of the message, meant for logs and debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields go out in field-number order; tag 10 is field 1 with wire type 2, and empty strings
    /// are left out because a reader yields "" for a missing field anyway.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (LayoutId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(LayoutId);
      }
      roleIds_.WriteTo(output, _repeated_roleIds_codec);
      if (Etag.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Etag);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Mirrors WriteTo exactly: each present string costs one tag byte plus ComputeStringSize,
    /// which counts the length prefix and UTF-8 bytes, so LayoutId "abc" adds 1 + 1 + 3 = 5 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (LayoutId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LayoutId);
      }
      size += roleIds_.CalculateSize(_repeated_roleIds_codec);
      if (Etag.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Etag);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A null argument is ignored; non-empty strings in other overwrite these, while role ids are
    /// appended, so merging two messages holding one role each gives a list of two.
    /// </summary>
    public void MergeFrom(UpdateSharing other) {
      if (other == null) {
        return;
      }
      if (other.LayoutId.Length != 0) {
        LayoutId = other.LayoutId;
      }
      roleIds_.Add(other.roleIds_);
      if (other.Etag.Length != 0) {
        Etag = other.Etag;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// ReadTag returns 0 at end of input, ending the loop; when a string field's tag appears more
    /// than once, the last value read wins.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            LayoutId = input.ReadString();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 adds one entry, so repeated tags accumulate rather than
            // replace.
            roleIds_.AddEntriesFrom(input, _repeated_roleIds_codec);
            break;
          }
          case 26: {
            Etag = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs a LayoutId string with an int32 NewPosition; zero is the unset value for NewPosition and
  /// is never written.
  /// </summary>
  public sealed class UpdateOrdering : pb::IMessage<UpdateOrdering> {
    private static readonly pb::MessageParser<UpdateOrdering> _parser = new pb::MessageParser<UpdateOrdering>(() => new UpdateOrdering());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<UpdateOrdering> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Norvivio.Bl.Layout.LayoutManagerReflection.Descriptor.MessageTypes[20]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public UpdateOrdering() {
    }

    public UpdateOrdering(UpdateOrdering other) : this() {
      // Both fields are copied by value or immutable reference, so the copy shares no mutable
      // state with the original apart from what Clone of the unknown fields returns.
      layoutId_ = other.layoutId_;
      newPosition_ = other.newPosition_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public UpdateOrdering Clone() {
      return new UpdateOrdering(this);
    }

    public const int LayoutIdFieldNumber = 1;
    private string layoutId_ = "";
    public string LayoutId {
      get { return layoutId_; }
      set {
        layoutId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NewPositionFieldNumber = 2;
    private int newPosition_;
    public int NewPosition {
      get { return newPosition_; }
      set {
        newPosition_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as UpdateOrdering);
    }
    public bool Equals(UpdateOrdering other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LayoutId != other.LayoutId) return false;
      if (NewPosition != other.NewPosition) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (LayoutId.Length != 0) hash ^= LayoutId.GetHashCode();
      // Zero is skipped like an empty string, so NewPosition 0 contributes nothing to the hash.
      if (NewPosition != 0) hash ^= NewPosition.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (LayoutId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(LayoutId);
      }
      if (NewPosition != 0) {
        // Tag 16 is field 2 with wire type 0 (varint).
        output.WriteRawTag(16);
        output.WriteInt32(NewPosition);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (LayoutId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LayoutId);
      }
      if (NewPosition != 0) {
        // ComputeInt32Size gives 1 byte for 0..127 but 10 bytes for any negative value, since
        // int32 varints are sign-extended to 64 bits: NewPosition 3 costs 1 + 1 = 2 bytes,
        // NewPosition -1 costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NewPosition);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(UpdateOrdering other) {
      if (other == null) {
        return;
      }
      if (other.LayoutId.Length != 0) {
        LayoutId = other.LayoutId;
      }
      // Because 0 means unset, merging can never move NewPosition back to 0; only a non-zero value
      // replaces the current one.
      if (other.NewPosition != 0) {
        NewPosition = other.NewPosition;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            LayoutId = input.ReadString();
            break;
          }
          case 16: {
            // A repeated tag 16 overwrites, so the last NewPosition on the wire is the one kept.
            NewPosition = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries five independent lists (Created, Modified, Removed, Sharing, Ordering) and a
  /// CurrentLayoutId string; any of them may be empty.
  /// </summary>
  public sealed class UpdateRequest : pb::IMessage<UpdateRequest> {
    private static readonly pb::MessageParser<UpdateRequest> _parser = new pb::MessageParser<UpdateRequest>(() => new UpdateRequest());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<UpdateRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Norvivio.Bl.Layout.LayoutManagerReflection.Descriptor.MessageTypes[21]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public UpdateRequest() {
    }

    /// <summary>
    /// Every list is cloned rather than shared, so changes to a copy's lists do not show up in the
    /// original.
    /// </summary>
    public UpdateRequest(UpdateRequest other) : this() {
      created_ = other.created_.Clone();
      modified_ = other.modified_.Clone();
      removed_ = other.removed_.Clone();
      sharing_ = other.sharing_.Clone();
      ordering_ = other.ordering_.Clone();
      currentLayoutId_ = other.currentLayoutId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public UpdateRequest Clone() {
      return new UpdateRequest(this);
    }

    public const int CreatedFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited: each Layout is written as a nested message behind its
    /// own tag and length prefix, and read back through Layout.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Layout.Layout> _repeated_created_codec
        = pb::FieldCodec.ForMessage(10, global::Norvivio.Bl.Layout.Layout.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Layout.Layout> created_ = new pbc::RepeatedField<global::Norvivio.Bl.Layout.Layout>();
    public pbc::RepeatedField<global::Norvivio.Bl.Layout.Layout> Created {
      get { return created_; }
    }

    public const int ModifiedFieldNumber = 2;
    /// <summary>
    /// Tag 18 marks field 2; each TaggedLayout is a separate nested message parsed with
    /// TaggedLayout.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Layout.TaggedLayout> _repeated_modified_codec
        = pb::FieldCodec.ForMessage(18, global::Norvivio.Bl.Layout.TaggedLayout.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Layout.TaggedLayout> modified_ = new pbc::RepeatedField<global::Norvivio.Bl.Layout.TaggedLayout>();
    public pbc::RepeatedField<global::Norvivio.Bl.Layout.TaggedLayout> Modified {
      get { return modified_; }
    }

    public const int RemovedFieldNumber = 3;
    /// <summary>
    /// Tag 26 marks field 3; removed ids are plain strings, one tag each.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_removed_codec
        = pb::FieldCodec.ForString(26);
    private readonly pbc::RepeatedField<string> removed_ = new pbc::RepeatedField<string>();
    public pbc::RepeatedField<string> Removed {
      get { return removed_; }
    }

    public const int SharingFieldNumber = 4;
    /// <summary>
    /// Tag 34 marks field 4, one nested UpdateSharing per entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Layout.UpdateSharing> _repeated_sharing_codec
        = pb::FieldCodec.ForMessage(34, global::Norvivio.Bl.Layout.UpdateSharing.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Layout.UpdateSharing> sharing_ = new pbc::RepeatedField<global::Norvivio.Bl.Layout.UpdateSharing>();
    public pbc::RepeatedField<global::Norvivio.Bl.Layout.UpdateSharing> Sharing {
      get { return sharing_; }
    }

    public const int OrderingFieldNumber = 5;
    /// <summary>
    /// Tag 42 marks field 5, one nested UpdateOrdering per entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Layout.UpdateOrdering> _repeated_ordering_codec
        = pb::FieldCodec.ForMessage(42, global::Norvivio.Bl.Layout.UpdateOrdering.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Layout.UpdateOrdering> ordering_ = new pbc::RepeatedField<global::Norvivio.Bl.Layout.UpdateOrdering>();
    public pbc::RepeatedField<global::Norvivio.Bl.Layout.UpdateOrdering> Ordering {
      get { return ordering_; }
    }

    public const int CurrentLayoutIdFieldNumber = 6;
    private string currentLayoutId_ = "";
    public string CurrentLayoutId {
      get { return currentLayoutId_; }
      set {
        currentLayoutId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as UpdateRequest);
    }
    public bool Equals(UpdateRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List comparison is order-sensitive, so two requests with the same entries in a different
      // order are not equal.
      if(!created_.Equals(other.created_)) return false;
      if(!modified_.Equals(other.modified_)) return false;
      if(!removed_.Equals(other.removed_)) return false;
      if(!sharing_.Equals(other.sharing_)) return false;
      if(!ordering_.Equals(other.ordering_)) return false;
      if (CurrentLayoutId != other.CurrentLayoutId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= created_.GetHashCode();
      hash ^= modified_.GetHashCode();
      hash ^= removed_.GetHashCode();
      hash ^= sharing_.GetHashCode();
      hash ^= ordering_.GetHashCode();
      if (CurrentLayoutId.Length != 0) hash ^= CurrentLayoutId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing at all; a list of three entries writes its tag three times.
      created_.WriteTo(output, _repeated_created_codec);
      modified_.WriteTo(output, _repeated_modified_codec);
      removed_.WriteTo(output, _repeated_removed_codec);
      sharing_.WriteTo(output, _repeated_sharing_codec);
      ordering_.WriteTo(output, _repeated_ordering_codec);
      if (CurrentLayoutId.Length != 0) {
        // Tag 50 is field 6 with wire type 2.
        output.WriteRawTag(50);
        output.WriteString(CurrentLayoutId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      // Each codec-based size already includes every element's tag byte and length prefix, so
      // nothing is added here per list.
      size += created_.CalculateSize(_repeated_created_codec);
      size += modified_.CalculateSize(_repeated_modified_codec);
      size += removed_.CalculateSize(_repeated_removed_codec);
      size += sharing_.CalculateSize(_repeated_sharing_codec);
      size += ordering_.CalculateSize(_repeated_ordering_codec);
      if (CurrentLayoutId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CurrentLayoutId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(UpdateRequest other) {
      if (other == null) {
        return;
      }
      // All five lists are appended to, never replaced, so merging the same request twice
      // duplicates every entry; CurrentLayoutId is overwritten only by a non-empty value.
      created_.Add(other.created_);
      modified_.Add(other.modified_);
      removed_.Add(other.removed_);
      sharing_.Add(other.sharing_);
      ordering_.Add(other.ordering_);
      if (other.CurrentLayoutId.Length != 0) {
        CurrentLayoutId = other.CurrentLayoutId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Each tag 10 read adds one Layout to Created; other list tags work the same way for
            // their own lists.
            created_.AddEntriesFrom(input, _repeated_created_codec);
            break;
          }
          case 18: {
            modified_.AddEntriesFrom(input, _repeated_modified_codec);
            break;
          }
          case 26: {
            removed_.AddEntriesFrom(input, _repeated_removed_codec);
            break;
          }
          case 34: {
            sharing_.AddEntriesFrom(input, _repeated_sharing_codec);
            break;
          }
          case 42: {
            ordering_.AddEntriesFrom(input, _repeated_ordering_codec);
            break;
          }
          case 50: {
            // If tag 50 appears several times, the last CurrentLayoutId read is kept.
            CurrentLayoutId = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Declares no fields, so its whole content is whatever unknown fields were read or merged in.
  /// </summary>
  public sealed class UpdateResponse : pb::IMessage<UpdateResponse> {
    private static readonly pb::MessageParser<UpdateResponse> _parser = new pb::MessageParser<UpdateResponse>(() => new UpdateResponse());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<UpdateResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Norvivio.Bl.Layout.LayoutManagerReflection.Descriptor.MessageTypes[22]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public UpdateResponse() {
    }

    public UpdateResponse(UpdateResponse other) : this() {
      // Only the unknown field set is copied, since there is nothing else to carry over.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public UpdateResponse Clone() {
      return new UpdateResponse(this);
    }

    public override bool Equals(object other) {
      return Equals(other as UpdateResponse);
    }
    public bool Equals(UpdateResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two fresh responses are equal because both have null unknown fields; any unknown data read
      // into one makes them differ.
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// A fresh response encodes to zero bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      // Returns 0 until unknown fields exist, in step with WriteTo writing nothing.
      return size;
    }

    public void MergeFrom(UpdateResponse other) {
      if (other == null) {
        return;
      }
      // Merging only combines unknown fields; a null argument leaves this instance unchanged.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // With no declared fields, every tag read falls to the default case and is stored as an
      // unknown field, so it is written out again later.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
