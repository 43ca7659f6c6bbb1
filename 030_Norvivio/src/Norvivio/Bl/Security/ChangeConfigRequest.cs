/*
 * Carries one batch of security configuration changes as a protocol buffer message: lists of
 * removed, modified and added users, roles, LDAP servers and user assignments, changed user
 * passwords, four optional blocks for password policy, IP filters, trusted IP list and cloud
 * public key, and a list of system integrity reaction modes. Output goes through WriteTo, which
 * hands the message to the library, which then calls InternalWriteTo. CalculateSize walks the same
 * fields in the same order to predict the byte count. Input goes through Parser or
 * MergeFrom(CodedInputStream), which reach InternalMergeFrom, and it sends each wire tag to its
 * field. Equals, GetHashCode, Clone and MergeFrom(ChangeConfigRequest) each cover every field plus
 * the kept unknown fields, so a field added to one of them must be added to all.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Security {

  #region Messages
  /// <summary>
  /// A mutable message. Each repeated field is exposed through a getter-only property that returns
  /// the live list, so callers add to it in place. The four single message fields are plain
  /// properties, where null means the field is absent; an absent field is skipped when writing,
  /// hashing and merging.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class ChangeConfigRequest : pb::IMessage<ChangeConfigRequest>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser. Its factory builds an empty instance that the library fills through
    /// InternalMergeFrom, so each parse returns a new object rather than reusing one.
    /// </summary>
    private static readonly pb::MessageParser<ChangeConfigRequest> _parser = new pb::MessageParser<ChangeConfigRequest>(() => new ChangeConfigRequest());
    /// <summary>
    /// Holds fields whose tags are not handled below, such as numbers 13 to 15, which have no
    /// member here. It stays null until such a field is read. Its bytes are written after the known
    /// fields, so they survive a read and write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChangeConfigRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds the descriptor by position, as entry 25 of the message types in the security service
      // file descriptor, so the index depends on the order of declarations in that schema.
      get { return global::Norvivio.Bl.Security.SecurityServiceReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every repeated field as an empty list, created by its field initializer, and every
    /// single message field null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeConfigRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeConfigRequest(ChangeConfigRequest other) : this() {
      // Each list gets its own RepeatedField through Clone, which also clones message elements, so
      // later edits to the copy do not reach the source.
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
      // A single message field is cloned only when present. A null stays null, so the copy keeps
      // the field absent rather than gaining an empty message that would then be written.
      modifiedPwdPolicy_ = other.modifiedPwdPolicy_ != null ? other.modifiedPwdPolicy_.Clone() : null;
      modifiedIpFilters_ = other.modifiedIpFilters_ != null ? other.modifiedIpFilters_.Clone() : null;
      modifiedTrustedIpList_ = other.modifiedTrustedIpList_ != null ? other.modifiedTrustedIpList_.Clone() : null;
      modifiedCloudPublicKey_ = other.modifiedCloudPublicKey_ != null ? other.modifiedCloudPublicKey_.Clone() : null;
      modifiedSystemIntegrityReactionModes_ = other.modifiedSystemIntegrityReactionModes_.Clone();
      // The unknown fields are copied as well, so a cloned request serializes to the same bytes as
      // the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeConfigRequest Clone() {
      // Goes through the copy constructor, so Clone and new ChangeConfigRequest(other) give the
      // same result.
      return new ChangeConfigRequest(this);
    }

    /// <summary>
    /// Each codec tag equals the field number times 8 plus wire type 2, which marks
    /// length-delimited data. Field 1 gives 1 * 8 + 2 = 10, and field 2 below gives 18.
    /// </summary>
    public const int RemovedUsersFieldNumber = 1;
    private static readonly pb::FieldCodec<string> _repeated_removedUsers_codec
        = pb::FieldCodec.ForString(10);

    /// <summary>
    /// Readonly and set by its initializer, so the list is never null and the property can only be
    /// filled or cleared, never replaced.
    /// </summary>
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

    public const int RemovedLdapServersFieldNumber = 3;
    private static readonly pb::FieldCodec<string> _repeated_removedLdapServers_codec
        = pb::FieldCodec.ForString(26);

    private readonly pbc::RepeatedField<string> removedLdapServers_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> RemovedLdapServers {
      get { return removedLdapServers_; }
    }

    /// <summary>
    /// Message lists use ForMessage with the element type's parser. Each element is written as its
    /// own tagged, length-prefixed record, here under 4 * 8 + 2 = 34.
    /// </summary>
    public const int RemovedUsersAssignmentsFieldNumber = 4;
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Security.UserAssignment> _repeated_removedUsersAssignments_codec
        = pb::FieldCodec.ForMessage(34, global::Norvivio.Bl.Security.UserAssignment.Parser);

    private readonly pbc::RepeatedField<global::Norvivio.Bl.Security.UserAssignment> removedUsersAssignments_ = new pbc::RepeatedField<global::Norvivio.Bl.Security.UserAssignment>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Security.UserAssignment> RemovedUsersAssignments {
      get { return removedUsersAssignments_; }
    }

    public const int ModifiedRolesFieldNumber = 5;
    /// <summary>
    /// Role appears in two fields, modified (tag 42) and added (tag 66). The two lists are encoded
    /// and merged separately even though they hold the same type.
    /// </summary>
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

    public const int ModifiedLdapServersFieldNumber = 7;
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Security.LDAPServer> _repeated_modifiedLdapServers_codec
        = pb::FieldCodec.ForMessage(58, global::Norvivio.Bl.Security.LDAPServer.Parser);

    private readonly pbc::RepeatedField<global::Norvivio.Bl.Security.LDAPServer> modifiedLdapServers_ = new pbc::RepeatedField<global::Norvivio.Bl.Security.LDAPServer>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Security.LDAPServer> ModifiedLdapServers {
      get { return modifiedLdapServers_; }
    }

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

    public const int AddedUsersAssignmentsFieldNumber = 11;
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Security.UserAssignment> _repeated_addedUsersAssignments_codec
        = pb::FieldCodec.ForMessage(90, global::Norvivio.Bl.Security.UserAssignment.Parser);

    private readonly pbc::RepeatedField<global::Norvivio.Bl.Security.UserAssignment> addedUsersAssignments_ = new pbc::RepeatedField<global::Norvivio.Bl.Security.UserAssignment>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Security.UserAssignment> AddedUsersAssignments {
      get { return addedUsersAssignments_; }
    }

    /// <summary>
    /// Field 12 is the last repeated field before the gap. Data carrying numbers 13 to 15 falls to
    /// the default branch of InternalMergeFrom.
    /// </summary>
    public const int ModifiedUserPasswordsFieldNumber = 12;
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Security.UserPasswordAssignment> _repeated_modifiedUserPasswords_codec
        = pb::FieldCodec.ForMessage(98, global::Norvivio.Bl.Security.UserPasswordAssignment.Parser);

    private readonly pbc::RepeatedField<global::Norvivio.Bl.Security.UserPasswordAssignment> modifiedUserPasswords_ = new pbc::RepeatedField<global::Norvivio.Bl.Security.UserPasswordAssignment>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Security.UserPasswordAssignment> ModifiedUserPasswords {
      get { return modifiedUserPasswords_; }
    }

    /// <summary>
    /// Numbers from 16 up need a two-byte tag. 16 * 8 + 2 = 130 becomes the varint bytes 130 (low
    /// seven bits 2 plus the continuation bit) and 1. This is why the code writes WriteRawTag(130,
    /// 1) and adds 2 in CalculateSize.
    /// </summary>
    public const int ModifiedPwdPolicyFieldNumber = 16;
    /// <summary>
    /// Null until a value is set or read from the input. InternalMergeFrom and MergeFrom create it
    /// when they first need it.
    /// </summary>
    private global::Norvivio.Bl.Security.PasswordPoliciesModification modifiedPwdPolicy_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Security.PasswordPoliciesModification ModifiedPwdPolicy {
      get { return modifiedPwdPolicy_; }
      // There is no null check, so assigning null clears the field. It is then left out of writing
      // and hashing.
      set {
        modifiedPwdPolicy_ = value;
      }
    }

    public const int ModifiedIpFiltersFieldNumber = 17;
    private global::Norvivio.Bl.Security.IPFiltersModification modifiedIpFilters_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Security.IPFiltersModification ModifiedIpFilters {
      get { return modifiedIpFilters_; }
      set {
        modifiedIpFilters_ = value;
      }
    }

    public const int ModifiedTrustedIpListFieldNumber = 18;
    /// <summary>
    /// Has the same type as ModifiedIpFilters but its own field number, 18, giving tag 146. The two
    /// blocks are encoded, merged and compared independently.
    /// </summary>
    private global::Norvivio.Bl.Security.IPFiltersModification modifiedTrustedIpList_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Security.IPFiltersModification ModifiedTrustedIpList {
      get { return modifiedTrustedIpList_; }
      set {
        modifiedTrustedIpList_ = value;
      }
    }

    public const int ModifiedCloudPublicKeyFieldNumber = 19;
    private global::Norvivio.Bl.Security.CloudPublicKeyModification modifiedCloudPublicKey_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Security.CloudPublicKeyModification ModifiedCloudPublicKey {
      get { return modifiedCloudPublicKey_; }
      set {
        modifiedCloudPublicKey_ = value;
      }
    }

    public const int ModifiedSystemIntegrityReactionModesFieldNumber = 20;
    /// <summary>
    /// Tag 162 is 20 * 8 + 2, the packed form, so all values are written in one length-delimited
    /// block. Enums are stored as their integer values and cast back when read, so a number with no
    /// named member still round-trips.
    /// </summary>
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Security.ESystemIntegrityReactionMode> _repeated_modifiedSystemIntegrityReactionModes_codec
        = pb::FieldCodec.ForEnum(162, x => (int) x, x => (global::Norvivio.Bl.Security.ESystemIntegrityReactionMode) x);

    /// <summary>
    /// Unlike the other lists, its elements are integers, so no per-element message framing
    /// applies.
    /// </summary>
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Security.ESystemIntegrityReactionMode> modifiedSystemIntegrityReactionModes_ = new pbc::RepeatedField<global::Norvivio.Bl.Security.ESystemIntegrityReactionMode>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Security.ESystemIntegrityReactionMode> ModifiedSystemIntegrityReactionModes {
      get { return modifiedSystemIntegrityReactionModes_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The cast returns null for any other type, and the typed overload then returns false.
      return Equals(other as ChangeConfigRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChangeConfigRequest other) {
      // Null never equals a request. The same reference returns true before any field is compared.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists are compared element by element in order, so the same user names in a different
      // order make two requests unequal.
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
      // object.Equals treats two nulls as equal but null and an empty message as unequal, matching
      // the writer, which emits an empty message yet skips a null one.
      if (!object.Equals(ModifiedPwdPolicy, other.ModifiedPwdPolicy)) return false;
      if (!object.Equals(ModifiedIpFilters, other.ModifiedIpFilters)) return false;
      if (!object.Equals(ModifiedTrustedIpList, other.ModifiedTrustedIpList)) return false;
      if (!object.Equals(ModifiedCloudPublicKey, other.ModifiedCloudPublicKey)) return false;
      if(!modifiedSystemIntegrityReactionModes_.Equals(other.modifiedSystemIntegrityReactionModes_)) return false;
      // Unknown fields count too, so two requests that differ only in data not handled here are
      // unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Combines the field hashes with XOR, starting from 1. Absent single messages and a null
      // unknown set add nothing, which keeps equal requests on equal hashes.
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
      if (modifiedPwdPolicy_ != null) hash ^= ModifiedPwdPolicy.GetHashCode();
      if (modifiedIpFilters_ != null) hash ^= ModifiedIpFilters.GetHashCode();
      if (modifiedTrustedIpList_ != null) hash ^= ModifiedTrustedIpList.GetHashCode();
      if (modifiedCloudPublicKey_ != null) hash ^= ModifiedCloudPublicKey.GetHashCode();
      hash ^= modifiedSystemIntegrityReactionModes_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for diagnostics. The DebuggerDisplay attribute on the
      // class shows this text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the whole message to the stream, which calls InternalWriteTo with a write context.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in ascending field number. An empty list writes nothing, so a request
      // with no content serializes to zero bytes apart from any unknown fields.
      removedUsers_.WriteTo(ref output, _repeated_removedUsers_codec);
      removedRoles_.WriteTo(ref output, _repeated_removedRoles_codec);
      removedLdapServers_.WriteTo(ref output, _repeated_removedLdapServers_codec);
      removedUsersAssignments_.WriteTo(ref output, _repeated_removedUsersAssignments_codec);
      modifiedRoles_.WriteTo(ref output, _repeated_modifiedRoles_codec);
      modifiedUsers_.WriteTo(ref output, _repeated_modifiedUsers_codec);
      modifiedLdapServers_.WriteTo(ref output, _repeated_modifiedLdapServers_codec);
      addedRoles_.WriteTo(ref output, _repeated_addedRoles_codec);
      addedUsers_.WriteTo(ref output, _repeated_addedUsers_codec);
      addedLdapServers_.WriteTo(ref output, _repeated_addedLdapServers_codec);
      addedUsersAssignments_.WriteTo(ref output, _repeated_addedUsersAssignments_codec);
      modifiedUserPasswords_.WriteTo(ref output, _repeated_modifiedUserPasswords_codec);
      // A present single message gets its two-byte tag, and then WriteMessage adds the length
      // prefix and the nested body.
      if (modifiedPwdPolicy_ != null) {
        output.WriteRawTag(130, 1);
        output.WriteMessage(ModifiedPwdPolicy);
      }
      if (modifiedIpFilters_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(ModifiedIpFilters);
      }
      if (modifiedTrustedIpList_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(ModifiedTrustedIpList);
      }
      if (modifiedCloudPublicKey_ != null) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(ModifiedCloudPublicKey);
      }
      // Written as one packed block under tag 162, and only when the list has entries.
      modifiedSystemIntegrityReactionModes_.WriteTo(ref output, _repeated_modifiedSystemIntegrityReactionModes_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must agree with InternalWriteTo field by field, because an enclosing message takes its
      // length prefix from this result.
      int size = 0;
      // Each list's size covers its tags, the length prefixes and the element bytes. An empty list
      // adds 0.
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
      if (modifiedPwdPolicy_ != null) {
        // The 2 covers the tag bytes. ComputeMessageSize adds the length prefix and the nested
        // message's own size.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ModifiedPwdPolicy);
      }
      if (modifiedIpFilters_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ModifiedIpFilters);
      }
      if (modifiedTrustedIpList_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ModifiedTrustedIpList);
      }
      if (modifiedCloudPublicKey_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ModifiedCloudPublicKey);
      }
      size += modifiedSystemIntegrityReactionModes_.CalculateSize(_repeated_modifiedSystemIntegrityReactionModes_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChangeConfigRequest other) {
      // Merging from null does nothing.
      if (other == null) {
        return;
      }
      // Lists are appended to, not replaced or deduplicated. Merging a request that names user A
      // into one that already names A leaves A listed twice.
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
      // A present single message in other is merged field by field into ours, and an empty one is
      // created first when ours is absent. An absent one in other leaves ours unchanged.
      if (other.modifiedPwdPolicy_ != null) {
        if (modifiedPwdPolicy_ == null) {
          ModifiedPwdPolicy = new global::Norvivio.Bl.Security.PasswordPoliciesModification();
        }
        ModifiedPwdPolicy.MergeFrom(other.ModifiedPwdPolicy);
      }
      if (other.modifiedIpFilters_ != null) {
        if (modifiedIpFilters_ == null) {
          ModifiedIpFilters = new global::Norvivio.Bl.Security.IPFiltersModification();
        }
        ModifiedIpFilters.MergeFrom(other.ModifiedIpFilters);
      }
      if (other.modifiedTrustedIpList_ != null) {
        if (modifiedTrustedIpList_ == null) {
          ModifiedTrustedIpList = new global::Norvivio.Bl.Security.IPFiltersModification();
        }
        ModifiedTrustedIpList.MergeFrom(other.ModifiedTrustedIpList);
      }
      if (other.modifiedCloudPublicKey_ != null) {
        if (modifiedCloudPublicKey_ == null) {
          ModifiedCloudPublicKey = new global::Norvivio.Bl.Security.CloudPublicKeyModification();
        }
        ModifiedCloudPublicKey.MergeFrom(other.ModifiedCloudPublicKey);
      }
      modifiedSystemIntegrityReactionModes_.Add(other.modifiedSystemIntegrityReactionModes_);
      // Unknown fields from both sides are combined, so data not handled here is kept from each.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Hands this instance to the stream, which calls InternalMergeFrom. The input is merged into
      // the existing content rather than replacing it.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Every other tag selects
      // one field or the default branch.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags with no case, including those for numbers 13 to 15, are stored rather than
            // dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Each occurrence of a repeated tag appends to the list. For string fields,
            // AddEntriesFrom reads one string per tag.
            removedUsers_.AddEntriesFrom(ref input, _repeated_removedUsers_codec);
            break;
          }
          case 18: {
            removedRoles_.AddEntriesFrom(ref input, _repeated_removedRoles_codec);
            break;
          }
          case 26: {
            removedLdapServers_.AddEntriesFrom(ref input, _repeated_removedLdapServers_codec);
            break;
          }
          case 34: {
            removedUsersAssignments_.AddEntriesFrom(ref input, _repeated_removedUsersAssignments_codec);
            break;
          }
          case 42: {
            modifiedRoles_.AddEntriesFrom(ref input, _repeated_modifiedRoles_codec);
            break;
          }
          case 50: {
            modifiedUsers_.AddEntriesFrom(ref input, _repeated_modifiedUsers_codec);
            break;
          }
          case 58: {
            modifiedLdapServers_.AddEntriesFrom(ref input, _repeated_modifiedLdapServers_codec);
            break;
          }
          case 66: {
            addedRoles_.AddEntriesFrom(ref input, _repeated_addedRoles_codec);
            break;
          }
          case 74: {
            addedUsers_.AddEntriesFrom(ref input, _repeated_addedUsers_codec);
            break;
          }
          case 82: {
            addedLdapServers_.AddEntriesFrom(ref input, _repeated_addedLdapServers_codec);
            break;
          }
          case 90: {
            addedUsersAssignments_.AddEntriesFrom(ref input, _repeated_addedUsersAssignments_codec);
            break;
          }
          case 98: {
            modifiedUserPasswords_.AddEntriesFrom(ref input, _repeated_modifiedUserPasswords_codec);
            break;
          }
          // A repeated occurrence of tag 130 merges into the message built by the first one, so
          // content split across the input still ends in one object.
          case 130: {
            if (modifiedPwdPolicy_ == null) {
              ModifiedPwdPolicy = new global::Norvivio.Bl.Security.PasswordPoliciesModification();
            }
            input.ReadMessage(ModifiedPwdPolicy);
            break;
          }
          case 138: {
            if (modifiedIpFilters_ == null) {
              ModifiedIpFilters = new global::Norvivio.Bl.Security.IPFiltersModification();
            }
            input.ReadMessage(ModifiedIpFilters);
            break;
          }
          case 146: {
            if (modifiedTrustedIpList_ == null) {
              ModifiedTrustedIpList = new global::Norvivio.Bl.Security.IPFiltersModification();
            }
            input.ReadMessage(ModifiedTrustedIpList);
            break;
          }
          case 154: {
            if (modifiedCloudPublicKey_ == null) {
              ModifiedCloudPublicKey = new global::Norvivio.Bl.Security.CloudPublicKeyModification();
            }
            input.ReadMessage(ModifiedCloudPublicKey);
            break;
          }
          // Accepts both the packed form (162, wire type 2) and one varint per value (160 = 20 * 8
          // + 0). AddEntriesFrom picks the reading from the tag's wire type.
          case 162:
          case 160: {
            modifiedSystemIntegrityReactionModes_.AddEntriesFrom(ref input, _repeated_modifiedSystemIntegrityReactionModes_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
