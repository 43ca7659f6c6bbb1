#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Security {

  #region Messages
  /// <summary>
  /// A reply holding four repeated lists. Its whole state is those lists plus the unknown field
  /// set, and every method below visits those five parts in the same order.
  /// </summary>
  public sealed class ListConfigResponse : pb::IMessage<ListConfigResponse> {
    /// <summary>
    /// One parser shared by all callers. Its factory builds a fresh, empty instance for each parse,
    /// so two parsed messages never share lists.
    /// </summary>
    private static readonly pb::MessageParser<ListConfigResponse> _parser = new pb::MessageParser<ListConfigResponse>(() => new ListConfigResponse());
    /// <summary>
    /// Holds fields read from the wire whose tags match no case in MergeFrom. It stays null until
    /// the first such field arrives, which is why every use below checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ListConfigResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ListConfigResponse(ListConfigResponse other) : this() {
      // Chaining to this() runs the field initialisers first, and these assignments then replace
      // those empty lists with copies. Afterwards, adding or removing entries on either object
      // does not change the other's lists.
      roles_ = other.roles_.Clone();
      users_ = other.users_.Clone();
      userAssignments_ = other.userAssignments_.Clone();
      ldapServers_ = other.ldapServers_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ListConfigResponse Clone() {
      // Goes through the copy constructor, so Clone and new ListConfigResponse(other) give the
      // same result.
      return new ListConfigResponse(this);
    }

    /// <summary>
    /// The codec tag below comes from this number as (1 &lt;&lt; 3) | 2 = 10, where 2 is the
    /// length-delimited wire type used for embedded messages.
    /// </summary>
    public const int RolesFieldNumber = 1;
    /// <summary>
    /// Writes each Role as a length-prefixed message under tag 10, and on reading builds each
    /// element with Role.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Security.Role> _repeated_roles_codec
        = pb::FieldCodec.ForMessage(10, global::Norvivio.Bl.Security.Role.Parser);
    /// <summary>
    /// Readonly and created eagerly, so Roles is never null. Callers fill it through the getter
    /// because there is no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Security.Role> roles_ = new pbc::RepeatedField<global::Norvivio.Bl.Security.Role>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Security.Role> Roles {
      get { return roles_; }
    }

    /// <summary>
    /// Tag (2 &lt;&lt; 3) | 2 = 18.
    /// </summary>
    public const int UsersFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Security.User> _repeated_users_codec
        = pb::FieldCodec.ForMessage(18, global::Norvivio.Bl.Security.User.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Security.User> users_ = new pbc::RepeatedField<global::Norvivio.Bl.Security.User>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Security.User> Users {
      get { return users_; }
    }

    /// <summary>
    /// Tag (3 &lt;&lt; 3) | 2 = 26.
    /// </summary>
    public const int UserAssignmentsFieldNumber = 3;
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Security.UserAssignment> _repeated_userAssignments_codec
        = pb::FieldCodec.ForMessage(26, global::Norvivio.Bl.Security.UserAssignment.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Security.UserAssignment> userAssignments_ = new pbc::RepeatedField<global::Norvivio.Bl.Security.UserAssignment>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Security.UserAssignment> UserAssignments {
      get { return userAssignments_; }
    }

    /// <summary>
    /// Tag (4 &lt;&lt; 3) | 2 = 34.
    /// </summary>
    public const int LdapServersFieldNumber = 4;
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Security.LDAPServer> _repeated_ldapServers_codec
        = pb::FieldCodec.ForMessage(34, global::Norvivio.Bl.Security.LDAPServer.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Security.LDAPServer> ldapServers_ = new pbc::RepeatedField<global::Norvivio.Bl.Security.LDAPServer>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Security.LDAPServer> LdapServers {
      get { return ldapServers_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The "as" cast turns null or an object of another type into null, and the typed overload
      // then returns false.
      return Equals(other as ListConfigResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ListConfigResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists compare element by element in order. The same roles in a different order therefore
      // make two responses unequal.
      if(!roles_.Equals(other.roles_)) return false;
      if(!users_.Equals(other.users_)) return false;
      if(!userAssignments_.Equals(other.userAssignments_)) return false;
      if(!ldapServers_.Equals(other.ldapServers_)) return false;
      // Unknown fields count toward equality. Two responses with equal lists still differ if only
      // one carried unrecognised data. The static object.Equals treats two nulls as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1 and XORs in each list's hash. This stays consistent with Equals because
      // equal lists give equal hashes, and an absent unknown field set adds nothing.
      int hash = 1;
      hash ^= roles_.GetHashCode();
      hash ^= users_.GetHashCode();
      hash ^= userAssignments_.GetHashCode();
      hash ^= ldapServers_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for diagnostics and logs only. The protobuf binary form comes
      // from WriteTo.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes fields in field-number order. Each list writes one tagged entry per element and
      // nothing when it is empty, so an empty response writes zero bytes.
      roles_.WriteTo(output, _repeated_roles_codec);
      users_.WriteTo(output, _repeated_users_codec);
      userAssignments_.WriteTo(output, _repeated_userAssignments_codec);
      ldapServers_.WriteTo(output, _repeated_ldapServers_codec);
      // Unknown fields go last, after the known fields, so a later reader still receives them.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror WriteTo, with the same fields and codecs, so the total equals the number of
      // bytes WriteTo emits. An enclosing message uses this figure as its length prefix, so if the
      // two methods drift apart the output can no longer be read.
      int size = 0;
      size += roles_.CalculateSize(_repeated_roles_codec);
      size += users_.CalculateSize(_repeated_users_codec);
      size += userAssignments_.CalculateSize(_repeated_userAssignments_codec);
      size += ldapServers_.CalculateSize(_repeated_ldapServers_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ListConfigResponse other) {
      // A null source does nothing rather than throwing.
      if (other == null) {
        return;
      }
      // Repeated fields merge by appending. For example, merging a response with 2 roles into one
      // with 3 gives 5, with no removal of duplicates.
      roles_.Add(other.roles_);
      users_.Add(other.users_);
      userAssignments_.Add(other.userAssignments_);
      ldapServers_.Add(other.ldapServers_);
      // Combines both unknown field sets. The result stays null only when both sides are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Every other tag announces one
      // occurrence of a field.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Stores any unmatched tag instead of dropping it. This includes a known field number
            // sent with a different wire type; for example, field 1 as a varint has tag 8 and
            // lands here.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Each occurrence of tag 10 appends one parsed Role. Occurrences spread across the
            // stream add up, matching what MergeFrom(ListConfigResponse) does with lists.
            roles_.AddEntriesFrom(input, _repeated_roles_codec);
            break;
          }
          case 18: {
            users_.AddEntriesFrom(input, _repeated_users_codec);
            break;
          }
          case 26: {
            userAssignments_.AddEntriesFrom(input, _repeated_userAssignments_codec);
            break;
          }
          case 34: {
            ldapServers_.AddEntriesFrom(input, _repeated_ldapServers_codec);
            break;
          }
        }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 selects this message's slot in the file descriptor's message list. The index and
      // the schema's message order must agree, or reflection and JSON formatting use the wrong
      // descriptor.
      get { return global::Norvivio.Bl.Security.SecurityServiceReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ListConfigResponse> Parser { get { return _parser; } }
  }

  /// <summary>
  /// A change request with twelve repeated fields, grouped as removals, modifications, additions
  /// and password changes. It only carries them: nothing here orders, deduplicates or cross-checks
  /// the groups, for example a name that appears in both the removed and the added lists.
  /// </summary>
  public sealed class ChangeConfigRequest : pb::IMessage<ChangeConfigRequest> {
    private static readonly pb::MessageParser<ChangeConfigRequest> _parser = new pb::MessageParser<ChangeConfigRequest>(() => new ChangeConfigRequest());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeConfigRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeConfigRequest(ChangeConfigRequest other) : this() {
      // Each of the twelve lists and the unknown fields are copied. The new request then owns
      // separate lists and can be edited without touching the source.
      removedUsers_ = other.removedUsers_.Clone();
      removedRoles_ = other.removedRoles_.Clone();
      removedLdapServers_ = other.removedLdapServers_.Clone();
      removedUsersAssignments_ = other.removedUsersAssignments_.Clone();
      modifiedRoles_ = other.modifiedRoles_.Clone();
      modifiedUsers_ = other.modifiedUsers_.Clone();
      modifiedLdapServers_ = other.modifiedLdapServers_.Clone();
      addedRoles_ = other.addedRoles_.Clone();
      addedUsers_ = other.addedUsers_.Clone();
      addedLdapServers_ = other.addedLdapServers_.Clone();
      addedUsersAssignments_ = other.addedUsersAssignments_.Clone();
      modifiedUserPasswords_ = other.modifiedUserPasswords_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeConfigRequest Clone() {
      // Same result as calling the copy constructor directly.
      return new ChangeConfigRequest(this);
    }

    /// <summary>
    /// Removed users, roles and LDAP servers (fields 1 to 3) are sent as bare strings, not full
    /// messages. Nothing here checks what those strings contain.
    /// </summary>
    public const int RemovedUsersFieldNumber = 1;
    /// <summary>
    /// Writes each string with a length prefix under tag 10. One tag occurrence carries exactly one
    /// string.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_removedUsers_codec
        = pb::FieldCodec.ForString(10);
    private readonly pbc::RepeatedField<string> removedUsers_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> RemovedUsers {
      get { return removedUsers_; }
    }

    public const int RemovedRolesFieldNumber = 2;
    private static readonly pb::FieldCodec<string> _repeated_removedRoles_codec
        = pb::FieldCodec.ForString(18);
    private readonly pbc::RepeatedField<string> removedRoles_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> RemovedRoles {
      get { return removedRoles_; }
    }

    /// <summary>
    /// Tag (3 &lt;&lt; 3) | 2 = 26.
    /// </summary>
    public const int RemovedLdapServersFieldNumber = 3;
    private static readonly pb::FieldCodec<string> _repeated_removedLdapServers_codec
        = pb::FieldCodec.ForString(26);
    private readonly pbc::RepeatedField<string> removedLdapServers_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> RemovedLdapServers {
      get { return removedLdapServers_; }
    }

    /// <summary>
    /// Unlike the other removals, removed assignments are sent as whole UserAssignment messages,
    /// under tag 34.
    /// </summary>
    public const int RemovedUsersAssignmentsFieldNumber = 4;
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Security.UserAssignment> _repeated_removedUsersAssignments_codec
        = pb::FieldCodec.ForMessage(34, global::Norvivio.Bl.Security.UserAssignment.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Security.UserAssignment> removedUsersAssignments_ = new pbc::RepeatedField<global::Norvivio.Bl.Security.UserAssignment>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Security.UserAssignment> RemovedUsersAssignments {
      get { return removedUsersAssignments_; }
    }

    /// <summary>
    /// Fields 5, 6 and 7 (modified roles, users and LDAP servers) use tags 42, 50 and 58, each
    /// being the field number times 8 plus 2.
    /// </summary>
    public const int ModifiedRolesFieldNumber = 5;
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Security.Role> _repeated_modifiedRoles_codec
        = pb::FieldCodec.ForMessage(42, global::Norvivio.Bl.Security.Role.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Security.Role> modifiedRoles_ = new pbc::RepeatedField<global::Norvivio.Bl.Security.Role>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Security.Role> ModifiedRoles {
      get { return modifiedRoles_; }
    }

    public const int ModifiedUsersFieldNumber = 6;
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Security.User> _repeated_modifiedUsers_codec
        = pb::FieldCodec.ForMessage(50, global::Norvivio.Bl.Security.User.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Security.User> modifiedUsers_ = new pbc::RepeatedField<global::Norvivio.Bl.Security.User>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Security.User> ModifiedUsers {
      get { return modifiedUsers_; }
    }

    /// <summary>
    /// Tag (7 &lt;&lt; 3) | 2 = 58.
    /// </summary>
    public const int ModifiedLdapServersFieldNumber = 7;
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Security.LDAPServer> _repeated_modifiedLdapServers_codec
        = pb::FieldCodec.ForMessage(58, global::Norvivio.Bl.Security.LDAPServer.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Security.LDAPServer> modifiedLdapServers_ = new pbc::RepeatedField<global::Norvivio.Bl.Security.LDAPServer>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Security.LDAPServer> ModifiedLdapServers {
      get { return modifiedLdapServers_; }
    }

    /// <summary>
    /// Fields 8 to 11 (the additions) use tags 66, 74, 82 and 90.
    /// </summary>
    public const int AddedRolesFieldNumber = 8;
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Security.Role> _repeated_addedRoles_codec
        = pb::FieldCodec.ForMessage(66, global::Norvivio.Bl.Security.Role.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Security.Role> addedRoles_ = new pbc::RepeatedField<global::Norvivio.Bl.Security.Role>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Security.Role> AddedRoles {
      get { return addedRoles_; }
    }

    public const int AddedUsersFieldNumber = 9;
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Security.User> _repeated_addedUsers_codec
        = pb::FieldCodec.ForMessage(74, global::Norvivio.Bl.Security.User.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Security.User> addedUsers_ = new pbc::RepeatedField<global::Norvivio.Bl.Security.User>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Security.User> AddedUsers {
      get { return addedUsers_; }
    }

    public const int AddedLdapServersFieldNumber = 10;
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Security.LDAPServer> _repeated_addedLdapServers_codec
        = pb::FieldCodec.ForMessage(82, global::Norvivio.Bl.Security.LDAPServer.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Security.LDAPServer> addedLdapServers_ = new pbc::RepeatedField<global::Norvivio.Bl.Security.LDAPServer>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Security.LDAPServer> AddedLdapServers {
      get { return addedLdapServers_; }
    }

    /// <summary>
    /// Tag (11 &lt;&lt; 3) | 2 = 90.
    /// </summary>
    public const int AddedUsersAssignmentsFieldNumber = 11;
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Security.UserAssignment> _repeated_addedUsersAssignments_codec
        = pb::FieldCodec.ForMessage(90, global::Norvivio.Bl.Security.UserAssignment.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Security.UserAssignment> addedUsersAssignments_ = new pbc::RepeatedField<global::Norvivio.Bl.Security.UserAssignment>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Security.UserAssignment> AddedUsersAssignments {
      get { return addedUsersAssignments_; }
    }

    /// <summary>
    /// Tag (12 &lt;&lt; 3) | 2 = 98. Password changes travel as UserPasswordAssignment messages,
    /// apart from the modified user list.
    /// </summary>
    public const int ModifiedUserPasswordsFieldNumber = 12;
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Security.UserPasswordAssignment> _repeated_modifiedUserPasswords_codec
        = pb::FieldCodec.ForMessage(98, global::Norvivio.Bl.Security.UserPasswordAssignment.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Security.UserPasswordAssignment> modifiedUserPasswords_ = new pbc::RepeatedField<global::Norvivio.Bl.Security.UserPasswordAssignment>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Security.UserPasswordAssignment> ModifiedUserPasswords {
      get { return modifiedUserPasswords_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null argument or one of another type compares unequal.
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
      // Compares all twelve lists in declaration order, each in element order, and returns false
      // at the first mismatch. Unknown fields are compared last.
      if(!removedUsers_.Equals(other.removedUsers_)) return false;
      if(!removedRoles_.Equals(other.removedRoles_)) return false;
      if(!removedLdapServers_.Equals(other.removedLdapServers_)) return false;
      if(!removedUsersAssignments_.Equals(other.removedUsersAssignments_)) return false;
      if(!modifiedRoles_.Equals(other.modifiedRoles_)) return false;
      if(!modifiedUsers_.Equals(other.modifiedUsers_)) return false;
      if(!modifiedLdapServers_.Equals(other.modifiedLdapServers_)) return false;
      if(!addedRoles_.Equals(other.addedRoles_)) return false;
      if(!addedUsers_.Equals(other.addedUsers_)) return false;
      if(!addedLdapServers_.Equals(other.addedLdapServers_)) return false;
      if(!addedUsersAssignments_.Equals(other.addedUsersAssignments_)) return false;
      if(!modifiedUserPasswords_.Equals(other.modifiedUserPasswords_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Same XOR scheme as the listing reply. An empty request with no unknown fields hashes to 1.
      int hash = 1;
      hash ^= removedUsers_.GetHashCode();
      hash ^= removedRoles_.GetHashCode();
      hash ^= removedLdapServers_.GetHashCode();
      hash ^= removedUsersAssignments_.GetHashCode();
      hash ^= modifiedRoles_.GetHashCode();
      hash ^= modifiedUsers_.GetHashCode();
      hash ^= modifiedLdapServers_.GetHashCode();
      hash ^= addedRoles_.GetHashCode();
      hash ^= addedUsers_.GetHashCode();
      hash ^= addedLdapServers_.GetHashCode();
      hash ^= addedUsersAssignments_.GetHashCode();
      hash ^= modifiedUserPasswords_.GetHashCode();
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
      // Writes fields 1 through 12 in number order. Readers still accept them in any order because
      // MergeFrom dispatches on the tag, not on position.
      removedUsers_.WriteTo(output, _repeated_removedUsers_codec);
      removedRoles_.WriteTo(output, _repeated_removedRoles_codec);
      removedLdapServers_.WriteTo(output, _repeated_removedLdapServers_codec);
      removedUsersAssignments_.WriteTo(output, _repeated_removedUsersAssignments_codec);
      modifiedRoles_.WriteTo(output, _repeated_modifiedRoles_codec);
      modifiedUsers_.WriteTo(output, _repeated_modifiedUsers_codec);
      modifiedLdapServers_.WriteTo(output, _repeated_modifiedLdapServers_codec);
      addedRoles_.WriteTo(output, _repeated_addedRoles_codec);
      addedUsers_.WriteTo(output, _repeated_addedUsers_codec);
      addedLdapServers_.WriteTo(output, _repeated_addedLdapServers_codec);
      addedUsersAssignments_.WriteTo(output, _repeated_addedUsersAssignments_codec);
      modifiedUserPasswords_.WriteTo(output, _repeated_modifiedUserPasswords_codec);
      // Unknown fields follow the known ones so they survive when the request is forwarded.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Sums the same twelve codecs in the same order as WriteTo, so the result matches the bytes
      // written. An empty request sizes to 0.
      int size = 0;
      size += removedUsers_.CalculateSize(_repeated_removedUsers_codec);
      size += removedRoles_.CalculateSize(_repeated_removedRoles_codec);
      size += removedLdapServers_.CalculateSize(_repeated_removedLdapServers_codec);
      size += removedUsersAssignments_.CalculateSize(_repeated_removedUsersAssignments_codec);
      size += modifiedRoles_.CalculateSize(_repeated_modifiedRoles_codec);
      size += modifiedUsers_.CalculateSize(_repeated_modifiedUsers_codec);
      size += modifiedLdapServers_.CalculateSize(_repeated_modifiedLdapServers_codec);
      size += addedRoles_.CalculateSize(_repeated_addedRoles_codec);
      size += addedUsers_.CalculateSize(_repeated_addedUsers_codec);
      size += addedLdapServers_.CalculateSize(_repeated_addedLdapServers_codec);
      size += addedUsersAssignments_.CalculateSize(_repeated_addedUsersAssignments_codec);
      size += modifiedUserPasswords_.CalculateSize(_repeated_modifiedUserPasswords_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChangeConfigRequest other) {
      // A null source does nothing rather than throwing.
      if (other == null) {
        return;
      }
      // Every list appends. If two requests that each remove the same user are merged, the user's
      // name appears twice in RemovedUsers.
      removedUsers_.Add(other.removedUsers_);
      removedRoles_.Add(other.removedRoles_);
      removedLdapServers_.Add(other.removedLdapServers_);
      removedUsersAssignments_.Add(other.removedUsersAssignments_);
      modifiedRoles_.Add(other.modifiedRoles_);
      modifiedUsers_.Add(other.modifiedUsers_);
      modifiedLdapServers_.Add(other.modifiedLdapServers_);
      addedRoles_.Add(other.addedRoles_);
      addedUsers_.Add(other.addedUsers_);
      addedLdapServers_.Add(other.addedLdapServers_);
      addedUsersAssignments_.Add(other.addedUsersAssignments_);
      modifiedUserPasswords_.Add(other.modifiedUserPasswords_);
      // Unknown fields from both sides are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag returns 0 at the end of the stream.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unmatched tags, including a known field number sent with an unexpected wire type,
            // are kept for round-tripping.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Reads one length-prefixed string per tag 10 occurrence and appends it.
            removedUsers_.AddEntriesFrom(input, _repeated_removedUsers_codec);
            break;
          }
          case 18: {
            removedRoles_.AddEntriesFrom(input, _repeated_removedRoles_codec);
            break;
          }
          case 26: {
            removedLdapServers_.AddEntriesFrom(input, _repeated_removedLdapServers_codec);
            break;
          }
          case 34: {
            // Tag 34 means removed assignments here, while in ListConfigResponse it means LDAP
            // servers. Tags are resolved per message type.
            removedUsersAssignments_.AddEntriesFrom(input, _repeated_removedUsersAssignments_codec);
            break;
          }
          case 42: {
            modifiedRoles_.AddEntriesFrom(input, _repeated_modifiedRoles_codec);
            break;
          }
          case 50: {
            modifiedUsers_.AddEntriesFrom(input, _repeated_modifiedUsers_codec);
            break;
          }
          case 58: {
            modifiedLdapServers_.AddEntriesFrom(input, _repeated_modifiedLdapServers_codec);
            break;
          }
          case 66: {
            addedRoles_.AddEntriesFrom(input, _repeated_addedRoles_codec);
            break;
          }
          case 74: {
            addedUsers_.AddEntriesFrom(input, _repeated_addedUsers_codec);
            break;
          }
          case 82: {
            addedLdapServers_.AddEntriesFrom(input, _repeated_addedLdapServers_codec);
            break;
          }
          case 90: {
            addedUsersAssignments_.AddEntriesFrom(input, _repeated_addedUsersAssignments_codec);
            break;
          }
          case 98: {
            // Tag 98, field 12, is the highest case. Any larger field number falls to the default
            // branch.
            modifiedUserPasswords_.AddEntriesFrom(input, _repeated_modifiedUserPasswords_codec);
            break;
          }
        }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 is the slot right after ListConfigResponse's 7 and must agree with the schema's
      // message order.
      get { return global::Norvivio.Bl.Security.SecurityServiceReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// The shared parser whose factory creates an empty request.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChangeConfigRequest> Parser { get { return _parser; } }
  }

  /// <summary>
  /// A reply with no declared fields. Its only state is the unknown field set, so data a sender
  /// puts under any field number is kept and sent back out.
  /// </summary>
  public sealed class ChangeConfigResponse : pb::IMessage<ChangeConfigResponse> {
    private static readonly pb::MessageParser<ChangeConfigResponse> _parser = new pb::MessageParser<ChangeConfigResponse>(() => new ChangeConfigResponse());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeConfigResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeConfigResponse(ChangeConfigResponse other) : this() {
      // Only unknown fields exist to copy.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeConfigResponse Clone() {
      // Same result as calling the copy constructor directly.
      return new ChangeConfigResponse(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChangeConfigResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChangeConfigResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no declared fields, equality rests entirely on unknown fields. Two fresh replies
      // compare equal because both sets are null.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // A reply without unknown fields hashes to 1, matching its equality with every other such
      // reply.
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for diagnostics. For a reply with no data this is just an
      // empty object.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Emits nothing when there are no unknown fields, giving a zero-length encoding.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo, returning 0 for an empty reply.
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChangeConfigResponse other) {
      // A null source does nothing.
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // With no known fields there is no switch: every tag read, whatever its number, is stored
        // in the unknown field set.
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9, the slot after ChangeConfigRequest's 8. It must agree with the schema's message
      // order.
      get { return global::Norvivio.Bl.Security.SecurityServiceReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Forwards to the static descriptor for callers that hold the reply as an IMessage.
      get { return Descriptor; }
    }

    /// <summary>
    /// The shared parser whose factory creates an empty reply.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChangeConfigResponse> Parser { get { return _parser; } }
  }

  #endregion

}

#endregion Designer generated code
