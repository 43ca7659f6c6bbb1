/*
 * Holds a list of entries, each pairing a user index string with a verification code, and converts
 * it to and from the protobuf binary format through Google.Protobuf. The outer message owns one
 * repeated field whose elements are the nested Assignment messages. Writing, sizing, parsing and
 * merging the outer message hand each element to the Assignment code through one shared field
 * codec. Parsing enters through Parser or MergeFrom(CodedInputStream) and ends in
 * InternalMergeFrom; writing enters through WriteTo and ends in InternalWriteTo. Fields the code
 * does not recognise are kept in an unknown-field set, so they survive a read-then-write round
 * trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Security {

  /// <summary>
  /// Запрос на выключения Google Authentication в т.ч. (обязательно) и для всех пользователей (проверка необходимости используется для информации)
  /// </summary>
  public sealed class DisableGoogleAuthRequest : pb::IMessage<DisableGoogleAuthRequest>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The factory returns an empty instance that the parser then fills through InternalMergeFrom,
    /// so each parsed message starts from the default state.
    /// </summary>
    private static readonly pb::MessageParser<DisableGoogleAuthRequest> _parser = new pb::MessageParser<DisableGoogleAuthRequest>(() => new DisableGoogleAuthRequest());
    /// <summary>
    /// Stays null until an unrecognised field is read or merged in; the null checks in hashing,
    /// writing and sizing skip it in that case.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "assignments" field.</summary>
    public const int AssignmentsFieldNumber = 1;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<DisableGoogleAuthRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 52 selects this message from the reflection descriptor's list of message types, so
      // it has to keep matching this message's position there; reflection, JSON formatting and
      // ToString depend on it.
      get { return global::Norvivio.Bl.Security.SecurityServiceReflection.Descriptor.MessageTypes[52]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Created at construction and exposed without a setter, so callers add or remove entries on
    /// this list directly rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Security.DisableGoogleAuthRequest.Types.Assignment> assignments_ = new pbc::RepeatedField<global::Norvivio.Bl.Security.DisableGoogleAuthRequest.Types.Assignment>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DisableGoogleAuthRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DisableGoogleAuthRequest(DisableGoogleAuthRequest other) : this() {
      // RepeatedField.Clone copies each Assignment as well, so changing the clone's entries does
      // not affect the source message.
      assignments_ = other.assignments_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DisableGoogleAuthRequest Clone() {
      return new DisableGoogleAuthRequest(this);
    }

    /// <summary>
    /// Tag 10 is field number 1 shifted left three bits with wire type 2 (length-delimited): 1
    /// &lt;&lt; 3 | 2 = 10. The codec writes each element as that tag, a length prefix and the
    /// element's bytes, and reads elements back with Assignment.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Security.DisableGoogleAuthRequest.Types.Assignment> _repeated_assignments_codec
        = pb::FieldCodec.ForMessage(10, global::Norvivio.Bl.Security.DisableGoogleAuthRequest.Types.Assignment.Parser);
    /// <summary>
    /// Назначения пользователей, для которых мы выключаем
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Norvivio.Bl.Security.DisableGoogleAuthRequest.Types.Assignment> Assignments {
      get { return assignments_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as DisableGoogleAuthRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(DisableGoogleAuthRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists are equal only with the same count and equal elements in the same order, so the same
      // entries in a different order make two requests unequal.
      if(!assignments_.Equals(other.assignments_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Combined by XOR starting from 1, so equal messages give equal hashes.
      hash ^= assignments_.GetHashCode();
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
      // WriteRawMessage hands the output buffer to InternalWriteTo below, so both write paths
      // produce the same bytes.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Writes one tagged, length-prefixed record per element in list order; an empty list writes
      // nothing for this field.
      assignments_.WriteTo(ref output, _repeated_assignments_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Must add up to exactly what InternalWriteTo emits, because any length prefix written for
      // this message relies on this number.
      size += assignments_.CalculateSize(_repeated_assignments_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(DisableGoogleAuthRequest other) {
      if (other == null) {
        return;
      }
      // Appends the other message's entries after the current ones instead of replacing them, so
      // merging the same message twice duplicates its entries.
      assignments_.Add(other.assignments_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length-limited section, which
      // ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag other than 10 is copied into the unknown-field set and written back out
            // later by InternalWriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Each occurrence of tag 10 appends one more Assignment, so records on the wire build
            // up the list in arrival order.
            assignments_.AddEntriesFrom(ref input, _repeated_assignments_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the DisableGoogleAuthRequest message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// One entry of the request: two string fields, both empty by default, each written only when
      /// non-empty.
      /// </summary>
      public sealed class Assignment : pb::IMessage<Assignment>
          , pb::IBufferMessage
      {
        private static readonly pb::MessageParser<Assignment> _parser = new pb::MessageParser<Assignment>(() => new Assignment());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<Assignment> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::Norvivio.Bl.Security.DisableGoogleAuthRequest.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        /// <summary>
        /// Both strings start empty rather than null, so the Length checks below run without null
        /// guards.
        /// </summary>
        private string userIndex_ = "";
        private string verificationCode_ = "";

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Assignment() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Assignment(Assignment other) : this() {
          userIndex_ = other.userIndex_;
          verificationCode_ = other.verificationCode_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Assignment Clone() {
          return new Assignment(this);
        }

        /// <summary>Field number for the "user_index" field.</summary>
        public const int UserIndexFieldNumber = 1;
        /// <summary>
        /// Чей
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string UserIndex {
          get { return userIndex_; }
          set {
            // Rejects null with an ArgumentNullException; clearing the value means assigning an
            // empty string.
            userIndex_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "verification_code" field.</summary>
        public const int VerificationCodeFieldNumber = 2;
        /// <summary>
        /// Код подтверждения (обязателен для выключения для каждого пользователя, полученный ТОЛЬКО для данного пользователя)
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string VerificationCode {
          get { return verificationCode_; }
          set {
            verificationCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
          return Equals(other as Assignment);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(Assignment other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // String comparison here is ordinal and case-sensitive, so "Abc" and "abc" count as
          // different user indexes.
          if (UserIndex != other.UserIndex) return false;
          if (VerificationCode != other.VerificationCode) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          int hash = 1;
          // Empty strings are skipped, so an entry with both fields empty and no unknown fields
          // hashes to 1.
          if (UserIndex.Length != 0) hash ^= UserIndex.GetHashCode();
          if (VerificationCode.Length != 0) hash ^= VerificationCode.GetHashCode();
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
          output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          // Empty strings are not written at all and come back as the empty default on reading, so
          // an empty value and an absent one cannot be told apart.
          if (UserIndex.Length != 0) {
            output.WriteRawTag(10);
            output.WriteString(UserIndex);
          }
          if (VerificationCode.Length != 0) {
            // 18 is field number 2 with wire type 2: 2 << 3 | 2 = 18.
            output.WriteRawTag(18);
            output.WriteString(VerificationCode);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          int size = 0;
          if (UserIndex.Length != 0) {
            // One byte for the tag plus the length-prefixed UTF-8 bytes: for "abc" that is 1 + (1
            // + 3) = 5 bytes.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(UserIndex);
          }
          if (VerificationCode.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(VerificationCode);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(Assignment other) {
          if (other == null) {
            return;
          }
          // Only non-empty values overwrite, so merging in an entry with an empty code keeps the
          // existing code.
          if (other.UserIndex.Length != 0) {
            UserIndex = other.UserIndex;
          }
          if (other.VerificationCode.Length != 0) {
            VerificationCode = other.VerificationCode;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 10: {
                // If the same tag appears more than once, each read overwrites the previous value
                // and the last one wins.
                UserIndex = input.ReadString();
                break;
              }
              case 18: {
                VerificationCode = input.ReadString();
                break;
              }
            }
          }
        }
      }
    }
    #endregion
  }
}

#endregion Designer generated code
