/*
 * Holds four protobuf message classes for the security service: a response with object permissions
 * plus a list of unreachable object strings, a request carrying a role id and object permissions,
 * a response with a list of failed strings, and a response mapping string keys to global
 * permissions. Each class serializes through WriteTo, sizes itself with CalculateSize, and is
 * filled by MergeFrom reading tags from a CodedInputStream, normally reached through its static
 * Parser. The wire tags in WriteTo and MergeFrom must match the field number constants, and each
 * Descriptor index must match the message order in SecurityServiceReflection. Tags the parser does
 * not recognize are kept in _unknownFields and written back out, so they survive a parse and
 * reserialize.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Security {

  /// <summary>
  /// Message with an optional nested ObjectsPermissions (field 1) and a repeated string field
  /// (field 2); both are length-delimited on the wire.
  /// </summary>
  public sealed class ListObjectPermissionsResponse : pb::IMessage<ListObjectPermissionsResponse> {
    /// <summary>
    /// Shared by all callers; the parser builds an empty instance with the default constructor and
    /// then merges the input bytes into it.
    /// </summary>
    private static readonly pb::MessageParser<ListObjectPermissionsResponse> _parser = new pb::MessageParser<ListObjectPermissionsResponse>(() => new ListObjectPermissionsResponse());
    /// <summary>
    /// Stays null until an unrecognized tag is read or merged in, so every method that uses it
    /// checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ListObjectPermissionsResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this type by position in the shared file descriptor, so the index must stay in
      // step with the message order there.
      get { return global::Norvivio.Bl.Security.SecurityServiceReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Readonly and never null, which is why Equals, WriteTo and CalculateSize use it without null
    /// checks; an empty list stands for an absent field.
    /// </summary>
    private readonly pbc::RepeatedField<string> unreachableObjects_ = new pbc::RepeatedField<string>();

    /// <summary>Field number for the "unreachable_objects" field.</summary>
    public const int UnreachableObjectsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2, field 2 with the length-delimited wire type, matching
    /// UnreachableObjectsFieldNumber.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_unreachableObjects_codec
        = pb::FieldCodec.ForString(18);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ListObjectPermissionsResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ListObjectPermissionsResponse(ListObjectPermissionsResponse other) : this() {
      // Deep-copies the nested message so edits to the clone do not reach the source; a null stays
      // null, keeping the field absent.
      permissions_ = other.permissions_ != null ? other.permissions_.Clone() : null;
      // Gives the copy its own list; the strings themselves are immutable, so sharing them is
      // harmless.
      unreachableObjects_ = other.unreachableObjects_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ListObjectPermissionsResponse Clone() {
      // Delegates to the copy constructor, so nested messages, the list and unknown fields are all
      // duplicated.
      return new ListObjectPermissionsResponse(this);
    }

    /// <summary>Field number for the "permissions" field.</summary>
    public const int PermissionsFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent; the setter accepts null, which clears the field and drops it
    /// from the output.
    /// </summary>
    private ObjectsPermissions permissions_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ObjectsPermissions Permissions {
      get { return permissions_; }
      set {
        permissions_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<string> UnreachableObjects {
      // Get-only: callers add or remove entries in place, and the list object itself is never
      // replaced after construction.
      get { return unreachableObjects_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ListObjectPermissionsResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ListObjectPermissionsResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and otherwise calls ObjectsPermissions.Equals, so
      // a null and a set message differ.
      if (!object.Equals(Permissions, other.Permissions)) return false;
      // Repeated-field equality compares element by element in order, so the same strings in a
      // different order are not equal.
      if(!unreachableObjects_.Equals(other.unreachableObjects_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present field, so an absent message contributes
      // nothing.
      int hash = 1;
      if (permissions_ != null) hash ^= Permissions.GetHashCode();
      hash ^= unreachableObjects_.GetHashCode();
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
      if (permissions_ != null) {
        // Tag 10 is (1 << 3) | 2, field 1 as a length-delimited message; WriteMessage then writes
        // the length prefix and the body.
        output.WriteRawTag(10);
        output.WriteMessage(Permissions);
      }
      // An empty list writes nothing; otherwise each string is written with its own tag 18.
      unreachableObjects_.WriteTo(output, _repeated_unreachableObjects_codec);
      if (_unknownFields != null) {
        // Unknown fields go last, after the known fields, in the form they were read.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (permissions_ != null) {
        // One byte for the tag, because field 1 fits a single-byte tag; ComputeMessageSize adds
        // the length prefix, so a 5-byte nested message costs 1 + 1 + 5 = 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Permissions);
      }
      // Counts a tag byte, a length prefix and the UTF-8 bytes for every element; an empty list
      // adds 0.
      size += unreachableObjects_.CalculateSize(_repeated_unreachableObjects_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ListObjectPermissionsResponse other) {
      if (other == null) {
        return;
      }
      // A set nested message is merged field by field into the existing one instead of replacing
      // it; an empty one is created first if this side had none.
      if (other.permissions_ != null) {
        if (permissions_ == null) {
          permissions_ = new global::Norvivio.Bl.Security.ObjectsPermissions();
        }
        Permissions.MergeFrom(other.Permissions);
      }
      // Appends the other list after this one, so duplicate strings are kept rather than
      // collapsed.
      unreachableObjects_.Add(other.unreachableObjects_);
      // Combines unknown fields from both sides; the result can stay null when neither has any.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 10 or 18 is stored rather than dropped, so it is written back by
            // WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            if (permissions_ == null) {
              permissions_ = new global::Norvivio.Bl.Security.ObjectsPermissions();
            }
            // ReadMessage merges into the existing instance, so if field 1 occurs more than once,
            // the occurrences are combined.
            input.ReadMessage(permissions_);
            break;
          }
          case 18: {
            // Each occurrence of tag 18 appends one string to the list.
            unreachableObjects_.AddEntriesFrom(input, _repeated_unreachableObjects_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request message pairing a role id string (field 1) with an optional ObjectsPermissions message
  /// (field 2).
  /// </summary>
  public sealed class SetObjectPermissionsRequest : pb::IMessage<SetObjectPermissionsRequest> {
    private static readonly pb::MessageParser<SetObjectPermissionsRequest> _parser = new pb::MessageParser<SetObjectPermissionsRequest>(() => new SetObjectPermissionsRequest());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SetObjectPermissionsRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index into the shared descriptor's message list; it must match this type's position there.
      get { return global::Norvivio.Bl.Security.SecurityServiceReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SetObjectPermissionsRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SetObjectPermissionsRequest(SetObjectPermissionsRequest other) : this() {
      // Strings are immutable, so copying the reference is enough.
      roleId_ = other.roleId_;
      // Deep copy of the nested message; null is kept so the copy also lacks the field.
      permissions_ = other.permissions_ != null ? other.permissions_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SetObjectPermissionsRequest Clone() {
      return new SetObjectPermissionsRequest(this);
    }

    /// <summary>Field number for the "role_id" field.</summary>
    public const int RoleIdFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string, never null, so Length checks elsewhere need no null guard.
    /// </summary>
    private string roleId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string RoleId {
      get { return roleId_; }
      set {
        // Null is rejected with an exception; assign "" to clear the id instead.
        roleId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "permissions" field.</summary>
    public const int PermissionsFieldNumber = 2;
    private ObjectsPermissions permissions_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ObjectsPermissions Permissions {
      get { return permissions_; }
      set {
        permissions_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SetObjectPermissionsRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SetObjectPermissionsRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != compares by value with ordinal comparison, so ids differing only in case are
      // unequal.
      if (RoleId != other.RoleId) return false;
      if (!object.Equals(Permissions, other.Permissions)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // An empty id is skipped, matching WriteTo, which also leaves it out.
      if (RoleId.Length != 0) hash ^= RoleId.GetHashCode();
      if (permissions_ != null) hash ^= Permissions.GetHashCode();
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
      // An empty id is not written at all; a reader then sees the default "", so empty and unset
      // cannot be told apart.
      if (RoleId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(RoleId);
      }
      if (permissions_ != null) {
        // Tag 18 is field 2 with the length-delimited wire type.
        output.WriteRawTag(18);
        output.WriteMessage(Permissions);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (RoleId.Length != 0) {
        // Tag byte plus ComputeStringSize, which counts the length prefix and UTF-8 bytes: "abc"
        // costs 1 + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoleId);
      }
      if (permissions_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Permissions);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SetObjectPermissionsRequest other) {
      if (other == null) {
        return;
      }
      // An empty id in the source does not overwrite a set id here, so a merge cannot clear
      // RoleId.
      if (other.RoleId.Length != 0) {
        RoleId = other.RoleId;
      }
      // Nested permissions are merged into any existing ones, creating an empty instance first if
      // needed.
      if (other.permissions_ != null) {
        if (permissions_ == null) {
          permissions_ = new global::Norvivio.Bl.Security.ObjectsPermissions();
        }
        Permissions.MergeFrom(other.Permissions);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Each occurrence overwrites the last, so the final role id in the input wins.
            RoleId = input.ReadString();
            break;
          }
          case 18: {
            // Creates the nested message on first sight so that ReadMessage has a target to merge
            // into.
            if (permissions_ == null) {
              permissions_ = new global::Norvivio.Bl.Security.ObjectsPermissions();
            }
            input.ReadMessage(permissions_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Response message holding a single repeated string field named failed (field 1).
  /// </summary>
  public sealed class SetObjectPermissionsResponse : pb::IMessage<SetObjectPermissionsResponse> {
    private static readonly pb::MessageParser<SetObjectPermissionsResponse> _parser = new pb::MessageParser<SetObjectPermissionsResponse>(() => new SetObjectPermissionsResponse());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SetObjectPermissionsResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position of this type in the shared descriptor's message list.
      get { return global::Norvivio.Bl.Security.SecurityServiceReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Readonly and never null; an empty list means the field is absent and produces no output.
    /// </summary>
    private readonly pbc::RepeatedField<string> failed_ = new pbc::RepeatedField<string>();
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2, a length-delimited string for field 1.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_failed_codec
        = pb::FieldCodec.ForString(10);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SetObjectPermissionsResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SetObjectPermissionsResponse(SetObjectPermissionsResponse other) : this() {
      // Separate list for the copy, so changes to either list do not affect the other.
      failed_ = other.failed_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SetObjectPermissionsResponse Clone() {
      return new SetObjectPermissionsResponse(this);
    }

    /// <summary>Field number for the "failed" field.</summary>
    public const int FailedFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<string> Failed {
      get { return failed_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SetObjectPermissionsResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SetObjectPermissionsResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order-sensitive element comparison of the two lists.
      if(!failed_.Equals(other.failed_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= failed_.GetHashCode();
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
      // Writes one tag-10 entry per string; nothing when the list is empty.
      failed_.WriteTo(output, _repeated_failed_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Every element counts a tag byte, a length prefix and its UTF-8 bytes.
      size += failed_.CalculateSize(_repeated_failed_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SetObjectPermissionsResponse other) {
      if (other == null) {
        return;
      }
      // Appends all of the other list's strings after the existing ones, keeping duplicates.
      failed_.Add(other.failed_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Each tag-10 occurrence appends one string in input order.
            failed_.AddEntriesFrom(input, _repeated_failed_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Response message holding a map from string keys to GlobalPermissions messages as field 1.
  /// </summary>
  public sealed class ListUserGlobalPermissionsResponse : pb::IMessage<ListUserGlobalPermissionsResponse> {
    private static readonly pb::MessageParser<ListUserGlobalPermissionsResponse> _parser = new pb::MessageParser<ListUserGlobalPermissionsResponse>(() => new ListUserGlobalPermissionsResponse());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ListUserGlobalPermissionsResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index of this type within the shared descriptor's message list.
      get { return global::Norvivio.Bl.Security.SecurityServiceReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Readonly and never null; an empty map writes nothing.
    /// </summary>
    private readonly pbc::MapField<string, global::Norvivio.Bl.Security.GlobalPermissions> permissions_ = new pbc::MapField<string, global::Norvivio.Bl.Security.GlobalPermissions>();
    /// <summary>
    /// Each map entry goes on the wire as a nested message whose key uses tag 10 and whose value
    /// uses tag 18, and the whole entry is written under outer tag 10 for field 1.
    /// </summary>
    private static readonly pbc::MapField<string, global::Norvivio.Bl.Security.GlobalPermissions>.Codec _map_permissions_codec
        = new pbc::MapField<string, global::Norvivio.Bl.Security.GlobalPermissions>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage(18, global::Norvivio.Bl.Security.GlobalPermissions.Parser), 10);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ListUserGlobalPermissionsResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ListUserGlobalPermissionsResponse(ListUserGlobalPermissionsResponse other) : this() {
      // Copies the map into a new MapField so this instance's map is separate from the source's.
      permissions_ = other.permissions_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ListUserGlobalPermissionsResponse Clone() {
      return new ListUserGlobalPermissionsResponse(this);
    }

    /// <summary>Field number for the "permissions" field.</summary>
    public const int PermissionsFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::MapField<string, global::Norvivio.Bl.Security.GlobalPermissions> Permissions {
      get { return permissions_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ListUserGlobalPermissionsResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ListUserGlobalPermissionsResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Map equality compares entry counts and each key's value, so insertion order does not
      // matter.
      if (!Permissions.Equals(other.Permissions)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The map hash does not depend on entry order, consistent with Equals.
      hash ^= Permissions.GetHashCode();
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
      // Writes each key/value pair as its own tag-10 entry; an empty map writes nothing.
      permissions_.WriteTo(output, _map_permissions_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Sums each entry's tag, length prefix and the encoded key and value.
      size += permissions_.CalculateSize(_map_permissions_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ListUserGlobalPermissionsResponse other) {
      if (other == null) {
        return;
      }
      // Adds every entry of the other map into this one.
      permissions_.Add(other.permissions_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Reads one key/value entry per tag-10 occurrence; following the protobuf map rule, a
            // later entry with the same key replaces the earlier one.
            permissions_.AddEntriesFrom(input, _map_permissions_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
