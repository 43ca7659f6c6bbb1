/*
 * Carries a user account record as a protobuf message: mostly text fields, an enabled flag, a
 * 64-bit identifier and an optional nested ConnectionRestrictions. Strings default to empty and
 * reject null. Empty strings, false, 0 and a null Restrictions are all treated as unset, and
 * WriteTo, CalculateSize, GetHashCode and MergeFrom skip them alike. For the nested message this
 * class calls ConnectionRestrictions' own Equals, GetHashCode, Clone and MergeFrom, and sizes and
 * writes it as a length-prefixed block. Parsing goes through Parser, which builds an empty User
 * and runs MergeFrom(CodedInputStream) over the input.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Security {

  /// <summary>
  ///Description of the user
  ///</summary>
  public sealed class User : pb::IMessage<User> {
    /// <summary>
    /// Its factory gives an empty User, so any field absent from the input keeps its default.
    /// </summary>
    private static readonly pb::MessageParser<User> _parser = new pb::MessageParser<User>(() => new User());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<User> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 2 of the security service descriptor's message list. ConnectionRestrictions reads
      // entry 1 and UserAssignment entry 3, so these indexes follow that list's order.
      get { return global::Norvivio.Bl.Security.SecurityServiceReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public User() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public User(User other) : this() {
      // Strings are immutable in .NET, so sharing their references still leaves the copy
      // independent.
      index_ = other.index_;
      login_ = other.login_;
      name_ = other.name_;
      comment_ = other.comment_;
      dateCreated_ = other.dateCreated_;
      dateExpires_ = other.dateExpires_;
      enabled_ = other.enabled_;
      ldapServerId_ = other.ldapServerId_;
      ldapDomainName_ = other.ldapDomainName_;
      // Restrictions is the only mutable reference field, so it is cloned rather than shared.
      // Otherwise, editing the copy's counts would change the original's. A null stays null, so
      // the field remains unset.
      restrictions_ = other.restrictions_ != null ? other.restrictions_.Clone() : null;
      email_ = other.email_;
      cloudId_ = other.cloudId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public User Clone() {
      return new User(this);
    }

    /// <summary>Field number for the "index" field.</summary>
    public const int IndexFieldNumber = 1;
    /// <summary>
    /// This and every other string field start empty rather than null, so the Length checks further
    /// down never meet null.
    /// </summary>
    private string index_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Index {
      get { return index_; }
      set {
        // CheckNotNull throws ArgumentNullException on null. To clear a string field, assign an
        // empty string, which also keeps it from being written.
        index_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "login" field.</summary>
    public const int LoginFieldNumber = 2;
    private string login_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Login {
      get { return login_; }
      set {
        login_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 3;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "comment" field.</summary>
    public const int CommentFieldNumber = 4;
    private string comment_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Comment {
      get { return comment_; }
      set {
        comment_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "date_created" field.</summary>
    public const int DateCreatedFieldNumber = 5;
    /// <summary>
    /// The creation and expiry dates are kept as free text. Nothing in this class parses or checks
    /// their format.
    /// </summary>
    private string dateCreated_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string DateCreated {
      get { return dateCreated_; }
      set {
        dateCreated_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "date_expires" field.</summary>
    public const int DateExpiresFieldNumber = 6;
    private string dateExpires_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string DateExpires {
      get { return dateExpires_; }
      set {
        dateExpires_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "enabled" field.</summary>
    public const int EnabledFieldNumber = 7;
    /// <summary>
    /// Defaults to false, which is also the unset value, so a disabled user writes no enabled field
    /// at all.
    /// </summary>
    private bool enabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Enabled {
      get { return enabled_; }
      set {
        enabled_ = value;
      }
    }

    /// <summary>Field number for the "ldap_server_id" field.</summary>
    public const int LdapServerIdFieldNumber = 8;
    private string ldapServerId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string LdapServerId {
      get { return ldapServerId_; }
      set {
        ldapServerId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ldap_domain_name" field.</summary>
    public const int LdapDomainNameFieldNumber = 9;
    private string ldapDomainName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string LdapDomainName {
      get { return ldapDomainName_; }
      set {
        ldapDomainName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "restrictions" field.</summary>
    public const int RestrictionsFieldNumber = 10;
    /// <summary>
    /// Unlike the string fields, this setter accepts null, which marks the nested message as
    /// absent. A non-null instance with both counts 0 is still written, as an empty nested message.
    /// </summary>
    private global::Norvivio.Bl.Security.ConnectionRestrictions restrictions_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Norvivio.Bl.Security.ConnectionRestrictions Restrictions {
      get { return restrictions_; }
      set {
        restrictions_ = value;
      }
    }

    /// <summary>Field number for the "email" field.</summary>
    public const int EmailFieldNumber = 11;
    private string email_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Email {
      get { return email_; }
      set {
        email_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "cloud_id" field.</summary>
    public const int CloudIdFieldNumber = 12;
    /// <summary>
    /// A 64-bit value. It is skipped on write and merge when it is 0.
    /// </summary>
    private long cloudId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long CloudId {
      get { return cloudId_; }
      set {
        cloudId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as User);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(User other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Index != other.Index) return false;
      if (Login != other.Login) return false;
      if (Name != other.Name) return false;
      if (Comment != other.Comment) return false;
      if (DateCreated != other.DateCreated) return false;
      if (DateExpires != other.DateExpires) return false;
      if (Enabled != other.Enabled) return false;
      if (LdapServerId != other.LdapServerId) return false;
      if (LdapDomainName != other.LdapDomainName) return false;
      // object.Equals handles null on either side and otherwise calls
      // ConnectionRestrictions.Equals. Two users without restrictions therefore match, while a
      // user with restrictions and one without do not.
      if (!object.Equals(Restrictions, other.Restrictions)) return false;
      if (Email != other.Email) return false;
      if (CloudId != other.CloudId) return false;
      // Unknown fields count too, so users with identical known fields but different unread data
      // are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only set fields, mirroring the skip rules in WriteTo. A User with
      // every field at its default and no unknown fields hashes to 1.
      int hash = 1;
      if (Index.Length != 0) hash ^= Index.GetHashCode();
      if (Login.Length != 0) hash ^= Login.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Comment.Length != 0) hash ^= Comment.GetHashCode();
      if (DateCreated.Length != 0) hash ^= DateCreated.GetHashCode();
      if (DateExpires.Length != 0) hash ^= DateExpires.GetHashCode();
      if (Enabled != false) hash ^= Enabled.GetHashCode();
      if (LdapServerId.Length != 0) hash ^= LdapServerId.GetHashCode();
      if (LdapDomainName.Length != 0) hash ^= LdapDomainName.GetHashCode();
      // Uses the nested message's hash, which depends on its counts. Changing
      // Restrictions.WebCount after a User is placed in a hashed collection therefore changes that
      // User's hash.
      if (restrictions_ != null) hash ^= Restrictions.GetHashCode();
      if (Email.Length != 0) hash ^= Email.GetHashCode();
      if (CloudId != 0L) hash ^= CloudId.GetHashCode();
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
      // Fields go out in field-number order. Each tag is the field number shifted left 3 with the
      // wire type in the low bits. For example, Index is (1 << 3) | 2 = 10 for a length-delimited
      // string, and Enabled is (7 << 3) | 0 = 56 for a varint.
      if (Index.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Index);
      }
      if (Login.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Login);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (Comment.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Comment);
      }
      if (DateCreated.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(DateCreated);
      }
      if (DateExpires.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(DateExpires);
      }
      if (Enabled != false) {
        output.WriteRawTag(56);
        output.WriteBool(Enabled);
      }
      if (LdapServerId.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(LdapServerId);
      }
      if (LdapDomainName.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(LdapDomainName);
      }
      if (restrictions_ != null) {
        // Tag 82 is (10 << 3) | 2. WriteMessage puts the nested byte length before the nested
        // bytes, so a present but empty ConnectionRestrictions costs two bytes and reads back as
        // non-null.
        output.WriteRawTag(82);
        output.WriteMessage(Restrictions);
      }
      if (Email.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(Email);
      }
      if (CloudId != 0L) {
        output.WriteRawTag(96);
        output.WriteInt64(CloudId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Every tag fits in one byte because all field numbers here are below 16. ComputeStringSize
      // adds the length prefix to the UTF-8 byte count, so a Login of "ab" contributes 1 + 1 + 2 =
      // 4.
      if (Index.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Index);
      }
      if (Login.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Login);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Comment.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Comment);
      }
      if (DateCreated.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DateCreated);
      }
      if (DateExpires.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DateExpires);
      }
      if (Enabled != false) {
        // One tag byte plus one byte for the encoded true. A false value costs nothing, since it
        // is not written.
        size += 1 + 1;
      }
      if (LdapServerId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LdapServerId);
      }
      if (LdapDomainName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LdapDomainName);
      }
      if (restrictions_ != null) {
        // ComputeMessageSize includes the nested message's length prefix, matching what
        // WriteMessage emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Restrictions);
      }
      if (Email.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Email);
      }
      if (CloudId != 0L) {
        // A negative CloudId takes 10 varint bytes, so the total here is 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CloudId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(User other) {
      if (other == null) {
        return;
      }
      // Only set fields overwrite. A merge can therefore never blank a string, switch Enabled off
      // or zero CloudId.
      if (other.Index.Length != 0) {
        Index = other.Index;
      }
      if (other.Login.Length != 0) {
        Login = other.Login;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Comment.Length != 0) {
        Comment = other.Comment;
      }
      if (other.DateCreated.Length != 0) {
        DateCreated = other.DateCreated;
      }
      if (other.DateExpires.Length != 0) {
        DateExpires = other.DateExpires;
      }
      if (other.Enabled != false) {
        Enabled = other.Enabled;
      }
      if (other.LdapServerId.Length != 0) {
        LdapServerId = other.LdapServerId;
      }
      if (other.LdapDomainName.Length != 0) {
        LdapDomainName = other.LdapDomainName;
      }
      // The nested message is merged field by field, not replaced. The result keeps this user's
      // non-zero counts wherever other's counts are 0. If this user has no nested message yet, a
      // fresh one is created first.
      if (other.restrictions_ != null) {
        if (restrictions_ == null) {
          restrictions_ = new global::Norvivio.Bl.Security.ConnectionRestrictions();
        }
        Restrictions.MergeFrom(other.Restrictions);
      }
      if (other.Email.Length != 0) {
        Email = other.Email;
      }
      if (other.CloudId != 0L) {
        CloudId = other.CloudId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input. For a repeated string or scalar
      // tag, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags not listed below are kept and re-emitted by WriteTo, so unrecognised data
            // survives a parse-then-write cycle.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            Index = input.ReadString();
            break;
          }
          case 18: {
            Login = input.ReadString();
            break;
          }
          case 26: {
            Name = input.ReadString();
            break;
          }
          case 34: {
            Comment = input.ReadString();
            break;
          }
          case 42: {
            DateCreated = input.ReadString();
            break;
          }
          case 50: {
            DateExpires = input.ReadString();
            break;
          }
          case 56: {
            Enabled = input.ReadBool();
            break;
          }
          case 66: {
            LdapServerId = input.ReadString();
            break;
          }
          case 74: {
            LdapDomainName = input.ReadString();
            break;
          }
          case 82: {
            // A repeated tag 82 merges into the existing nested message instead of replacing it. A
            // count that appears in only one occurrence therefore survives.
            if (restrictions_ == null) {
              restrictions_ = new global::Norvivio.Bl.Security.ConnectionRestrictions();
            }
            input.ReadMessage(restrictions_);
            break;
          }
          case 90: {
            Email = input.ReadString();
            break;
          }
          case 96: {
            CloudId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
