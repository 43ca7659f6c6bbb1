/*
 * Holds a list of per-user results, each pairing a user index string with an EDisableTFAResult
 * value, and converts it to and from the protobuf binary format with Google.Protobuf. The outer
 * message keeps one repeated field of nested Assignment messages and hands each element to
 * Assignment through a shared field codec when writing, sizing, parsing or merging. In Assignment,
 * EDisableTFAResult.SUCCESS serves as the default: it is the initial value and is left out of the
 * wire output, hashing and merging, so a record without a result field reads back as SUCCESS.
 * Unrecognised fields are kept for re-serialization.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Security {

  /// <summary>
  /// Список результатов выключений
  /// </summary>
  public sealed class DisableGoogleAuthResponse : pb::IMessage<DisableGoogleAuthResponse>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Each parsed message starts as a fresh empty instance from this factory and is filled by
    /// InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<DisableGoogleAuthResponse> _parser = new pb::MessageParser<DisableGoogleAuthResponse>(() => new DisableGoogleAuthResponse());
    /// <summary>
    /// Null until an unknown field arrives through parsing or merging; each use below checks for
    /// null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "assignments" field.</summary>
    public const int AssignmentsFieldNumber = 1;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<DisableGoogleAuthResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 53 picks this message out of the reflection descriptor's message list, one past the
      // request's index 52, so both indexes must stay in step with the schema order.
      get { return global::Norvivio.Bl.Security.SecurityServiceReflection.Descriptor.MessageTypes[53]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Created once and exposed only through a getter; callers change its contents in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Security.DisableGoogleAuthResponse.Types.Assignment> assignments_ = new pbc::RepeatedField<global::Norvivio.Bl.Security.DisableGoogleAuthResponse.Types.Assignment>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DisableGoogleAuthResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DisableGoogleAuthResponse(DisableGoogleAuthResponse other) : this() {
      // The list clone copies each Assignment too, so the new response shares no entries with the
      // source.
      assignments_ = other.assignments_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DisableGoogleAuthResponse Clone() {
      return new DisableGoogleAuthResponse(this);
    }

    /// <summary>
    /// Tag 10 = field 1 &lt;&lt; 3 | wire type 2, so each result entry is written as a
    /// length-delimited nested message.
    /// </summary>
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Security.DisableGoogleAuthResponse.Types.Assignment> _repeated_assignments_codec
        = pb::FieldCodec.ForMessage(10, global::Norvivio.Bl.Security.DisableGoogleAuthResponse.Types.Assignment.Parser);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Norvivio.Bl.Security.DisableGoogleAuthResponse.Types.Assignment> Assignments {
      // Entries keep insertion order and are written in that order.
      get { return assignments_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as DisableGoogleAuthResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(DisableGoogleAuthResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Element-wise and order-sensitive: the same results listed in another order make the
      // responses unequal.
      if(!assignments_.Equals(other.assignments_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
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
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // An empty list writes nothing, so an empty response with no unknown fields serializes to
      // zero bytes.
      assignments_.WriteTo(ref output, _repeated_assignments_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Must equal the byte count InternalWriteTo produces, since any length prefix for this
      // message relies on it.
      size += assignments_.CalculateSize(_repeated_assignments_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(DisableGoogleAuthResponse other) {
      if (other == null) {
        return;
      }
      // Concatenates the other list onto this one; entries are not matched or deduplicated by user
      // index.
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
      // Ends when ReadTag yields 0 at the end of the input or of the current limit.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags go into the unknown-field set and are written back by
            // InternalWriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Each tag-10 record adds one Assignment at the end of the list.
            assignments_.AddEntriesFrom(ref input, _repeated_assignments_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the DisableGoogleAuthResponse message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// One result entry: a user index string and a result enum, each written only when it differs
      /// from its default.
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
          get { return global::Norvivio.Bl.Security.DisableGoogleAuthResponse.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        /// <summary>
        /// Starts empty rather than null, which lets the Length checks below run without null
        /// guards.
        /// </summary>
        private string userIndex_ = "";
        /// <summary>
        /// SUCCESS is the default, so an entry that never sets Result, or that is read without
        /// field 2, reports SUCCESS.
        /// </summary>
        private global::Norvivio.Bl.Security.EDisableTFAResult result_ = global::Norvivio.Bl.Security.EDisableTFAResult.SUCCESS;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Assignment() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Assignment(Assignment other) : this() {
          userIndex_ = other.userIndex_;
          result_ = other.result_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Assignment Clone() {
          return new Assignment(this);
        }

        /// <summary>Field number for the "user_index" field.</summary>
        public const int UserIndexFieldNumber = 1;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string UserIndex {
          get { return userIndex_; }
          set {
            // Null is rejected with an ArgumentNullException; assign an empty string to clear.
            userIndex_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "result" field.</summary>
        public const int ResultFieldNumber = 2;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Norvivio.Bl.Security.EDisableTFAResult Result {
          get { return result_; }
          set {
            // No range check: any integer cast to EDisableTFAResult is stored, including values
            // with no named member.
            result_ = value;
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
          if (UserIndex != other.UserIndex) return false;
          // Enum values compare by their underlying numeric value.
          if (Result != other.Result) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          int hash = 1;
          if (UserIndex.Length != 0) hash ^= UserIndex.GetHashCode();
          // SUCCESS is skipped, so an entry with an empty user index, a SUCCESS result and no
          // unknown fields hashes to 1.
          if (Result != global::Norvivio.Bl.Security.EDisableTFAResult.SUCCESS) hash ^= Result.GetHashCode();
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
          if (UserIndex.Length != 0) {
            output.WriteRawTag(10);
            output.WriteString(UserIndex);
          }
          // A SUCCESS result is not written; the reader gets it back only through the default.
          if (Result != global::Norvivio.Bl.Security.EDisableTFAResult.SUCCESS) {
            // 16 is field number 2 with wire type 0 (varint): 2 << 3 | 0 = 16.
            output.WriteRawTag(16);
            output.WriteEnum((int) Result);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          int size = 0;
          if (UserIndex.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(UserIndex);
          }
          if (Result != global::Norvivio.Bl.Security.EDisableTFAResult.SUCCESS) {
            // One tag byte plus the varint size of the enum's integer value; a value of 3 takes 1
            // + 1 = 2 bytes.
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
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
          if (other.UserIndex.Length != 0) {
            UserIndex = other.UserIndex;
          }
          // Because SUCCESS counts as not set, merging in an entry whose result is SUCCESS leaves
          // a non-SUCCESS result here unchanged.
          if (other.Result != global::Norvivio.Bl.Security.EDisableTFAResult.SUCCESS) {
            Result = other.Result;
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
                // A repeated tag 10 overwrites the earlier value, so the last one wins.
                UserIndex = input.ReadString();
                break;
              }
              case 16: {
                // The integer read is cast straight to the enum, so numbers without a named member
                // are kept in Result rather than moved to the unknown fields.
                Result = (global::Norvivio.Bl.Security.EDisableTFAResult) input.ReadEnum();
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
