/*
 * Carries the result of an authentication call as protobuf messages. AuthenticateResponse holds a
 * token name, value and expiry string, optional second-factor details, an unrestricted flag, a
 * user id and a list of role ids; AuthenticateResponseEx holds the same fields under the same
 * numbers plus an error code. Parser builds an empty instance and fills it through
 * InternalMergeFrom, and WriteTo emits bytes through InternalWriteTo, whose output CalculateSize
 * must count exactly. Both sides skip fields at their default value, and tags a type does not know
 * are kept in _unknownFields and written back out.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Auth {
  #region Messages
  public sealed partial class AuthenticateResponse : pb::IMessage<AuthenticateResponse>, pb::IBufferMessage {
    /// <summary>
    /// A shared, stateless parser whose factory returns a fresh empty message, which parsing then
    /// fills through InternalMergeFrom below.
    /// </summary>
    private static readonly pb::MessageParser<AuthenticateResponse> _parser = new pb::MessageParser<AuthenticateResponse>(() => new AuthenticateResponse());
    /// <summary>
    /// Holds fields read from the wire whose tag has no case in InternalMergeFrom. It stays null
    /// until the first such field arrives, and it is compared, hashed, sized, copied and re-written
    /// along with the known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AuthenticateResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 is this message's position in the message list of the file descriptor held by
      // AuthenticationReflection. It must match the order there, or reflection and JSON output
      // describe the wrong message.
      get { return global::Norvivio.Bl.Auth.AuthenticationReflection.Descriptor.MessageTypes[2]; }
    }

    /// <summary>
    /// An explicit interface member, so code holding only an IMessage reaches the same static
    /// descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AuthenticateResponse() {
      // OnConstruction is a partial hook; with no implementing part the call is dropped and every
      // field keeps its default.
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Builds a copy that shares no mutable state with other. Strings are immutable and shared by
    /// reference, the nested second-factor message is cloned only when present, the role list gets
    /// its own RepeatedField, and unknown fields are cloned, so editing the copy leaves the source
    /// untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AuthenticateResponse(AuthenticateResponse other) : this() {
      tokenName_ = other.tokenName_;
      tokenValue_ = other.tokenValue_;
      expiresAt_ = other.expiresAt_;
      AuthSecondFactorInfo = other.authSecondFactorInfo_ != null ? other.AuthSecondFactorInfo.Clone() : null;
      isUnrestricted_ = other.isUnrestricted_;
      userId_ = other.userId_;
      rolesIds_ = other.rolesIds_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AuthenticateResponse Clone() {
      return new AuthenticateResponse(this);
    }

    /// <summary>Field number for the "token_name" field.</summary>
    public const int TokenNameFieldNumber = 1;
    /// <summary>
    /// Strings start as empty rather than null, and the setter below throws on null, so the Length
    /// checks in the write, size, hash and merge code never meet a null.
    /// </summary>
    private string tokenName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TokenName {
      get { return tokenName_; }
      set {
        tokenName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "token_value" field.</summary>
    public const int TokenValueFieldNumber = 2;
    private string tokenValue_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TokenValue {
      get { return tokenValue_; }
      set {
        tokenValue_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "expires_at" field.</summary>
    public const int ExpiresAtFieldNumber = 3;
    private string expiresAt_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ExpiresAt {
      get { return expiresAt_; }
      set {
        expiresAt_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "auth_second_factor_info" field.</summary>
    public const int AuthSecondFactorInfoFieldNumber = 4;
    /// <summary>
    /// The only field that can be null. Null means absent, so this is the one field whose presence
    /// can be told apart from a default value.
    /// </summary>
    private global::Norvivio.Bl.Auth.AuthBySecondFactorInfo authSecondFactorInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Auth.AuthBySecondFactorInfo AuthSecondFactorInfo {
      get { return authSecondFactorInfo_; }
      set {
        authSecondFactorInfo_ = value;
      }
    }

    /// <summary>Field number for the "is_unrestricted" field.</summary>
    public const int IsUnrestrictedFieldNumber = 10;
    /// <summary>
    /// Field numbers jump to 10 and later to 16 and 17. The wire tags in the write, size and parse
    /// code are derived from these numbers, so changing one means changing the tag in all three
    /// places.
    /// </summary>
    private bool isUnrestricted_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsUnrestricted {
      get { return isUnrestricted_; }
      set {
        isUnrestricted_ = value;
      }
    }

    /// <summary>Field number for the "user_id" field.</summary>
    public const int UserIdFieldNumber = 16;
    private string userId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UserId {
      get { return userId_; }
      set {
        userId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "roles_ids" field.</summary>
    public const int RolesIdsFieldNumber = 17;
    /// <summary>
    /// The codec for the repeated string field is built with tag 138: field 17 shifted left three
    /// bits plus wire type 2 for length-delimited, 17*8+2 = 138.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_rolesIds_codec
        = pb::FieldCodec.ForString(138);
    /// <summary>
    /// Readonly with no setter, so callers change the role list in place. The copy constructor can
    /// still assign it because that runs inside a constructor.
    /// </summary>
    private readonly pbc::RepeatedField<string> rolesIds_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> RolesIds {
      get { return rolesIds_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AuthenticateResponse);
    }

    /// <summary>
    /// Compares field by field and returns false at the first difference. Strings compare by value,
    /// the nested message compares through object.Equals (two nulls are equal, one null is not),
    /// and role lists compare element by element in order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AuthenticateResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TokenName != other.TokenName) return false;
      if (TokenValue != other.TokenValue) return false;
      if (ExpiresAt != other.ExpiresAt) return false;
      if (!object.Equals(AuthSecondFactorInfo, other.AuthSecondFactorInfo)) return false;
      if (IsUnrestricted != other.IsUnrestricted) return false;
      if (UserId != other.UserId) return false;
      if(!rolesIds_.Equals(other.rolesIds_)) return false;
      // Unknown fields take part too, so two messages with equal known fields still differ if only
      // one kept an unrecognized tag.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that differs from its default. This matches
      // Equals, since a field left at its default adds nothing.
      int hash = 1;
      if (TokenName.Length != 0) hash ^= TokenName.GetHashCode();
      if (TokenValue.Length != 0) hash ^= TokenValue.GetHashCode();
      if (ExpiresAt.Length != 0) hash ^= ExpiresAt.GetHashCode();
      if (authSecondFactorInfo_ != null) hash ^= AuthSecondFactorInfo.GetHashCode();
      if (IsUnrestricted != false) hash ^= IsUnrestricted.GetHashCode();
      if (UserId.Length != 0) hash ^= UserId.GetHashCode();
      hash ^= rolesIds_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON through the library's diagnostic formatter, for logs and
      // debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The library calls InternalWriteTo below with a write context over this stream's buffer.
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes each non-default field as a tag followed by its value, in field-number order. Each
    /// tag is the field number shifted left three bits plus the wire type: token name 1*8+2 = 10,
    /// token value 18, expiry 26, the nested message 4*8+2 = 34, and the bool 10*8+0 = 80.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (TokenName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(TokenName);
      }
      if (TokenValue.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(TokenValue);
      }
      if (ExpiresAt.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ExpiresAt);
      }
      if (authSecondFactorInfo_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(AuthSecondFactorInfo);
      }
      if (IsUnrestricted != false) {
        output.WriteRawTag(80);
        output.WriteBool(IsUnrestricted);
      }
      if (UserId.Length != 0) {
        // The user id is field 16, so its tag 16*8+2 = 130 needs two varint bytes, 130 and 1. The
        // high bit of the first byte marks that another byte follows.
        output.WriteRawTag(130, 1);
        output.WriteString(UserId);
      }
      // Writes one tagged, length-prefixed entry per role id. An empty list writes nothing, and
      // duplicates are written as often as they occur.
      rolesIds_.WriteTo(ref output, _repeated_rolesIds_codec);
      // Unknown fields go last, after all known ones, in the form they were read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must return exactly the byte count InternalWriteTo produces, because the library uses it to
    /// size buffers and the length prefixes of enclosing messages. Every branch mirrors a branch
    /// there.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TokenName.Length != 0) {
        // ComputeStringSize includes the varint length prefix, so "abc" counts 1 + 3 = 4, and 5
        // with the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TokenName);
      }
      if (TokenValue.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TokenValue);
      }
      if (ExpiresAt.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ExpiresAt);
      }
      if (authSecondFactorInfo_ != null) {
        // ComputeMessageSize adds the nested message's length prefix to its CalculateSize, so that
        // method must be exact in the nested type as well.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AuthSecondFactorInfo);
      }
      if (IsUnrestricted != false) {
        // One byte for tag 80 plus one varint byte, because a true bool encodes as 1.
        size += 1 + 1;
      }
      if (UserId.Length != 0) {
        // Two bytes for the two-byte tag 130, 1. For example, "u42" costs 2 + 1 + 3 = 6.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(UserId);
      }
      // Each role id costs two tag bytes plus its prefixed length; for example, ["x","yz"] gives
      // (2+1+1) + (2+1+2) = 9.
      size += rolesIds_.CalculateSize(_repeated_rolesIds_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Overlays other onto this message. Non-empty strings and a true flag overwrite, a present
    /// second-factor message is merged into this one (which is created first if absent), role ids
    /// are appended, and unknown fields are combined. A null other does nothing, and an empty
    /// string or false in other never clears a value here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AuthenticateResponse other) {
      if (other == null) {
        return;
      }
      if (other.TokenName.Length != 0) {
        TokenName = other.TokenName;
      }
      if (other.TokenValue.Length != 0) {
        TokenValue = other.TokenValue;
      }
      if (other.ExpiresAt.Length != 0) {
        ExpiresAt = other.ExpiresAt;
      }
      if (other.authSecondFactorInfo_ != null) {
        if (authSecondFactorInfo_ == null) {
          AuthSecondFactorInfo = new global::Norvivio.Bl.Auth.AuthBySecondFactorInfo();
        }
        AuthSecondFactorInfo.MergeFrom(other.AuthSecondFactorInfo);
      }
      if (other.IsUnrestricted != false) {
        IsUnrestricted = other.IsUnrestricted;
      }
      if (other.UserId.Length != 0) {
        UserId = other.UserId;
      }
      // Appends rather than replaces: merging ["a"] into ["a","b"] gives ["a","b","a"], with no
      // removal of duplicates.
      rolesIds_.Add(other.rolesIds_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // The library wraps the stream in a parse context and calls InternalMergeFrom. Existing
      // values stay unless the input overwrites them.
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input, and dispatches on the whole tag
    /// value. A known field number sent with another wire type falls into default and is kept as
    /// unknown. A string or bool field seen twice keeps its last value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Reads and stores the unrecognized field so a later WriteTo emits it again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            TokenName = input.ReadString();
            break;
          }
          case 18: {
            TokenValue = input.ReadString();
            break;
          }
          case 26: {
            ExpiresAt = input.ReadString();
            break;
          }
          case 34: {
            // Creates the nested message only on first sight. If field 4 appears again, its data
            // merges into the same instance instead of replacing it.
            if (authSecondFactorInfo_ == null) {
              AuthSecondFactorInfo = new global::Norvivio.Bl.Auth.AuthBySecondFactorInfo();
            }
            input.ReadMessage(AuthSecondFactorInfo);
            break;
          }
          case 80: {
            IsUnrestricted = input.ReadBool();
            break;
          }
          // ReadTag has already decoded the two bytes 130, 1 into the single value 130.
          case 130: {
            UserId = input.ReadString();
            break;
          }
          case 138: {
            // Adds the string this tag carries to the end of the list, so repeated tags build the
            // list in wire order.
            rolesIds_.AddEntriesFrom(ref input, _repeated_rolesIds_codec);
            break;
          }
        }
      }
    }
  }

  public sealed partial class AuthenticateResponseEx : pb::IMessage<AuthenticateResponseEx>, pb::IBufferMessage {
    /// <summary>
    /// Same parser pattern as AuthenticateResponse. The two types share the tags of fields 1 to 17,
    /// so bytes of either parse as the other, and field 20 ends up in AuthenticateResponse's
    /// unknown fields.
    /// </summary>
    private static readonly pb::MessageParser<AuthenticateResponseEx> _parser = new pb::MessageParser<AuthenticateResponseEx>(() => new AuthenticateResponseEx());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AuthenticateResponseEx> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in the same descriptor's message list; it must follow the order there.
      get { return global::Norvivio.Bl.Auth.AuthenticationReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AuthenticateResponseEx() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AuthenticateResponseEx(AuthenticateResponseEx other) : this() {
      tokenName_ = other.tokenName_;
      tokenValue_ = other.tokenValue_;
      expiresAt_ = other.expiresAt_;
      AuthSecondFactorInfo = other.authSecondFactorInfo_ != null ? other.AuthSecondFactorInfo.Clone() : null;
      isUnrestricted_ = other.isUnrestricted_;
      userId_ = other.userId_;
      rolesIds_ = other.rolesIds_.Clone();
      // The enum is a value type and is copied directly.
      errorCode_ = other.errorCode_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AuthenticateResponseEx Clone() {
      return new AuthenticateResponseEx(this);
    }

    /// <summary>Field number for the "token_name" field.</summary>
    public const int TokenNameFieldNumber = 1;
    private string tokenName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TokenName {
      get { return tokenName_; }
      set {
        tokenName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "token_value" field.</summary>
    public const int TokenValueFieldNumber = 2;
    private string tokenValue_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TokenValue {
      get { return tokenValue_; }
      set {
        tokenValue_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "expires_at" field.</summary>
    public const int ExpiresAtFieldNumber = 3;
    private string expiresAt_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ExpiresAt {
      get { return expiresAt_; }
      set {
        expiresAt_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "auth_second_factor_info" field.</summary>
    public const int AuthSecondFactorInfoFieldNumber = 4;
    private global::Norvivio.Bl.Auth.AuthBySecondFactorInfo authSecondFactorInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Auth.AuthBySecondFactorInfo AuthSecondFactorInfo {
      get { return authSecondFactorInfo_; }
      set {
        authSecondFactorInfo_ = value;
      }
    }

    /// <summary>Field number for the "is_unrestricted" field.</summary>
    public const int IsUnrestrictedFieldNumber = 10;
    private bool isUnrestricted_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsUnrestricted {
      get { return isUnrestricted_; }
      set {
        isUnrestricted_ = value;
      }
    }

    /// <summary>Field number for the "user_id" field.</summary>
    public const int UserIdFieldNumber = 16;
    private string userId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UserId {
      get { return userId_; }
      set {
        userId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "roles_ids" field.</summary>
    public const int RolesIdsFieldNumber = 17;
    private static readonly pb::FieldCodec<string> _repeated_rolesIds_codec
        = pb::FieldCodec.ForString(138);
    private readonly pbc::RepeatedField<string> rolesIds_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> RolesIds {
      get { return rolesIds_; }
    }

    /// <summary>Field number for the "error_code" field.</summary>
    public const int ErrorCodeFieldNumber = 20;
    /// <summary>
    /// Defaults to AuthenticateCodeOk, value 0, which is also what a reader gets when field 20 is
    /// missing from the input.
    /// </summary>
    private global::Norvivio.Bl.Auth.AuthenticateResponseEx.Types.EAuthenticateCode errorCode_ = global::Norvivio.Bl.Auth.AuthenticateResponseEx.Types.EAuthenticateCode.AuthenticateCodeOk;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Auth.AuthenticateResponseEx.Types.EAuthenticateCode ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AuthenticateResponseEx);
    }

    /// <summary>
    /// Same comparison as in AuthenticateResponse, with ErrorCode checked after the role list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AuthenticateResponseEx other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TokenName != other.TokenName) return false;
      if (TokenValue != other.TokenValue) return false;
      if (ExpiresAt != other.ExpiresAt) return false;
      if (!object.Equals(AuthSecondFactorInfo, other.AuthSecondFactorInfo)) return false;
      if (IsUnrestricted != other.IsUnrestricted) return false;
      if (UserId != other.UserId) return false;
      if(!rolesIds_.Equals(other.rolesIds_)) return false;
      if (ErrorCode != other.ErrorCode) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (TokenName.Length != 0) hash ^= TokenName.GetHashCode();
      if (TokenValue.Length != 0) hash ^= TokenValue.GetHashCode();
      if (ExpiresAt.Length != 0) hash ^= ExpiresAt.GetHashCode();
      if (authSecondFactorInfo_ != null) hash ^= AuthSecondFactorInfo.GetHashCode();
      if (IsUnrestricted != false) hash ^= IsUnrestricted.GetHashCode();
      if (UserId.Length != 0) hash ^= UserId.GetHashCode();
      hash ^= rolesIds_.GetHashCode();
      // The code adds to the hash only when it is not AuthenticateCodeOk, matching the rule that
      // Ok is the unset value.
      if (ErrorCode != global::Norvivio.Bl.Auth.AuthenticateResponseEx.Types.EAuthenticateCode.AuthenticateCodeOk) hash ^= ErrorCode.GetHashCode();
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
      if (TokenName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(TokenName);
      }
      if (TokenValue.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(TokenValue);
      }
      if (ExpiresAt.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ExpiresAt);
      }
      if (authSecondFactorInfo_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(AuthSecondFactorInfo);
      }
      if (IsUnrestricted != false) {
        output.WriteRawTag(80);
        output.WriteBool(IsUnrestricted);
      }
      if (UserId.Length != 0) {
        output.WriteRawTag(130, 1);
        output.WriteString(UserId);
      }
      rolesIds_.WriteTo(ref output, _repeated_rolesIds_codec);
      // Written only when not Ok. Field 20 as a varint gives tag 20*8+0 = 160, which encodes as
      // the two bytes 160, 1.
      if (ErrorCode != global::Norvivio.Bl.Auth.AuthenticateResponseEx.Types.EAuthenticateCode.AuthenticateCodeOk) {
        output.WriteRawTag(160, 1);
        output.WriteEnum((int) ErrorCode);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TokenName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TokenName);
      }
      if (TokenValue.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TokenValue);
      }
      if (ExpiresAt.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ExpiresAt);
      }
      if (authSecondFactorInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AuthSecondFactorInfo);
      }
      if (IsUnrestricted != false) {
        size += 1 + 1;
      }
      if (UserId.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(UserId);
      }
      size += rolesIds_.CalculateSize(_repeated_rolesIds_codec);
      if (ErrorCode != global::Norvivio.Bl.Auth.AuthenticateResponseEx.Types.EAuthenticateCode.AuthenticateCodeOk) {
        // Two tag bytes plus the enum's varint size. Every listed code is below 128 and takes one
        // byte, so AuthenticateCodeTfaWrongCode (20) adds 2 + 1 = 3.
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) ErrorCode);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AuthenticateResponseEx other) {
      if (other == null) {
        return;
      }
      if (other.TokenName.Length != 0) {
        TokenName = other.TokenName;
      }
      if (other.TokenValue.Length != 0) {
        TokenValue = other.TokenValue;
      }
      if (other.ExpiresAt.Length != 0) {
        ExpiresAt = other.ExpiresAt;
      }
      if (other.authSecondFactorInfo_ != null) {
        if (authSecondFactorInfo_ == null) {
          AuthSecondFactorInfo = new global::Norvivio.Bl.Auth.AuthBySecondFactorInfo();
        }
        AuthSecondFactorInfo.MergeFrom(other.AuthSecondFactorInfo);
      }
      if (other.IsUnrestricted != false) {
        IsUnrestricted = other.IsUnrestricted;
      }
      if (other.UserId.Length != 0) {
        UserId = other.UserId;
      }
      rolesIds_.Add(other.rolesIds_);
      // A code of Ok in other never resets a non-Ok code here, so merging cannot clear an error
      // that is already set.
      if (other.ErrorCode != global::Norvivio.Bl.Auth.AuthenticateResponseEx.Types.EAuthenticateCode.AuthenticateCodeOk) {
        ErrorCode = other.ErrorCode;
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
            TokenName = input.ReadString();
            break;
          }
          case 18: {
            TokenValue = input.ReadString();
            break;
          }
          case 26: {
            ExpiresAt = input.ReadString();
            break;
          }
          case 34: {
            if (authSecondFactorInfo_ == null) {
              AuthSecondFactorInfo = new global::Norvivio.Bl.Auth.AuthBySecondFactorInfo();
            }
            input.ReadMessage(AuthSecondFactorInfo);
            break;
          }
          case 80: {
            IsUnrestricted = input.ReadBool();
            break;
          }
          case 130: {
            UserId = input.ReadString();
            break;
          }
          case 138: {
            rolesIds_.AddEntriesFrom(ref input, _repeated_rolesIds_codec);
            break;
          }
          case 160: {
            // The raw number is cast without a check. A value that is not listed in
            // EAuthenticateCode, such as 15, is stored as it is and written back unchanged.
            ErrorCode = (global::Norvivio.Bl.Auth.AuthenticateResponseEx.Types.EAuthenticateCode) input.ReadEnum();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the AuthenticateResponseEx message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      /// <summary>
      /// Wire values for ErrorCode; the OriginalName attributes give the names used by reflection
      /// and JSON formatting. The numbering jumps from 12 to 20, and values in between have no
      /// member here, so they only ever appear as raw numbers.
      /// </summary>
      public enum EAuthenticateCode {
        /// <summary>
        /// Zero is the proto default, so this member is never written on the wire and is what an
        /// unset field reads as.
        /// </summary>
        [pbr::OriginalName("AUTHENTICATE_CODE_OK")] AuthenticateCodeOk = 0,
        [pbr::OriginalName("AUTHENTICATE_CODE_GENERAL_ERROR")] AuthenticateCodeGeneralError = 1,
        [pbr::OriginalName("AUTHENTICATE_CODE_WRONG_CREDENTIALS")] AuthenticateCodeWrongCredentials = 2,
        [pbr::OriginalName("AUTHENTICATE_CODE_PASSWORD_EXPIRED")] AuthenticateCodePasswordExpired = 3,
        [pbr::OriginalName("AUTHENTICATE_CODE_USER_LOCKED")] AuthenticateCodeUserLocked = 4,
        [pbr::OriginalName("AUTHENTICATE_CODE_IP_BLOCKED")] AuthenticateCodeIpBlocked = 5,
        [pbr::OriginalName("AUTHENTICATE_CODE_ALREADY_LOGGED")] AuthenticateCodeAlreadyLogged = 6,
        [pbr::OriginalName("AUTHENTICATE_CODE_FORCE_CHANGE_CREDENTIALS")] AuthenticateCodeForceChangeCredentials = 7,
        [pbr::OriginalName("AUTHENTICATE_CODE_PASSWORD_INVALID")] AuthenticateCodePasswordInvalid = 8,
        [pbr::OriginalName("AUTHENTICATE_CODE_PASSWORD_EXPIRE_SOON")] AuthenticateCodePasswordExpireSoon = 9,
        [pbr::OriginalName("AUTHENTICATE_CODE_WRONG_SUPERVISOR_ROLE")] AuthenticateCodeWrongSupervisorRole = 10,
        [pbr::OriginalName("AUTHENTICATE_CODE_TIMEZONE_DENIED")] AuthenticateCodeTimezoneDenied = 11,
        [pbr::OriginalName("AUTHENTICATE_CODE_SECOND_FACTOR_AUTH_NEEDED")] AuthenticateCodeSecondFactorAuthNeeded = 12,
        [pbr::OriginalName("AUTHENTICATE_CODE_TFA_WRONG_CODE")] AuthenticateCodeTfaWrongCode = 20,
        [pbr::OriginalName("AUTHENTICATE_CODE_TFA_NOT_ENABLED")] AuthenticateCodeTfaNotEnabled = 21,
        [pbr::OriginalName("AUTHENTICATE_CODE_TFA_TYPE_MISMATCH")] AuthenticateCodeTfaTypeMismatch = 22,
        [pbr::OriginalName("AUTHENTICATE_CODE_TFA_TYPE_UNSUPPORTED")] AuthenticateCodeTfaTypeUnsupported = 23,
        [pbr::OriginalName("AUTHENTICATE_CODE_TFA_ATTEMPT_LIMIT_EXCEEDED")] AuthenticateCodeTfaAttemptLimitExceeded = 24,
        [pbr::OriginalName("AUTHENTICATE_CODE_TFA_TIME_EXCEEDED")] AuthenticateCodeTfaTimeExceeded = 25,
      }

    }
    #endregion

  }
  #endregion

}

#endregion Designer generated code
