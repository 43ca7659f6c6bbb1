/*
 * A protobuf message that declares no fields of its own, so everything read from the wire lands in
 * an unknown-field set. Equality, hashing, size, writing, merging and cloning all act on that set
 * alone. Parsing goes through Parser or MergeFrom(CodedInputStream), which hand off to
 * InternalMergeFrom. Writing goes through WriteTo, which hands off to InternalWriteTo. Its schema
 * comes from PropertyAttributeReflection's file descriptor.
 */
#pragma warning disable 1591, 0612, 3021, 2104
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Config {
  #region Messages
  public sealed class DirectoryPathPropertyAttribute : pb::IMessage<DirectoryPathPropertyAttribute>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser instance is shared by all callers; its factory creates a fresh, empty message for
    /// each parse.
    /// </summary>
    private static readonly pb::MessageParser<DirectoryPathPropertyAttribute> _parser = new pb::MessageParser<DirectoryPathPropertyAttribute>(() => new DirectoryPathPropertyAttribute());
    /// <summary>
    /// Holds every field read or merged in, because the message recognises no field numbers; it
    /// stays null until something arrives.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DirectoryPathPropertyAttribute> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 binds this type to the third message type in that file descriptor, so it has to
      // match the declaration order there.
      get { return global::Norvivio.Bl.Config.PropertyAttributeReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DirectoryPathPropertyAttribute() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DirectoryPathPropertyAttribute(DirectoryPathPropertyAttribute other) : this() {
      // The copy gets the other message's unknown fields through UnknownFieldSet.Clone; there is
      // nothing else to copy.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DirectoryPathPropertyAttribute Clone() {
      return new DirectoryPathPropertyAttribute(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DirectoryPathPropertyAttribute);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DirectoryPathPropertyAttribute other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no declared fields, two distinct messages are equal only when their unknown-field
      // sets are equal; two messages with null sets compare equal through object.Equals(null,
      // null).
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starting at 1 gives an empty message the hash 1; the unknown set is XOR-ed in only when
      // present.
      int hash = 1;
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
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // A message with a null set has size 0 and writes no bytes, which matches InternalWriteTo
      // skipping the write.
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DirectoryPathPropertyAttribute other) {
      // Merging from null leaves this message unchanged.
      if (other == null) {
        return;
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
      // ReadTag returns 0 at the end of input, which ends the loop; every nonzero tag is kept as
      // an unknown field, since no field number is handled here.
      while ((tag = input.ReadTag()) != 0) {
      _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
      }
    }

  }

  #endregion

}

#endregion Designer generated code
