/*
 * Holds the protobuf message classes for the ChangeMacros call. The request carries three lists:
 * removed macro names as strings, and modified and added entries as MacroConfig messages. The
 * response has no fields. Each static parser creates an empty instance and fills it through
 * MergeFrom(CodedInputStream). Serialisation runs through CalculateSize and then WriteTo, which
 * must visit the same fields. Tags the class does not recognise are kept in _unknownFields on read
 * and written back unchanged. Equality, hashing and copying all cover the lists together with
 * those unknown fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Logic {
#region Messages
/// <summary>
/// Пакет изменений с конфигурацией макросов
/// </summary>
public sealed class ChangeMacrosRequest : pb::IMessage<ChangeMacrosRequest> {
  /// <summary>
  /// The factory gives each parse its own fresh, empty instance.
  /// </summary>
  private static readonly pb::MessageParser<ChangeMacrosRequest> _parser = new pb::MessageParser<ChangeMacrosRequest>(() => new ChangeMacrosRequest());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ChangeMacrosRequest> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 52 in the reflection descriptor's message list, which must match the declaration
    // order of the messages there.
    get { return global::Norvivio.Bl.Logic.LogicServiceReflection.Descriptor.MessageTypes[52]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ChangeMacrosRequest() {
  }

  /// <summary>
  /// Cloning the lists gives the copy its own collections, so adding to or clearing one message's
  /// lists leaves the other's untouched.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ChangeMacrosRequest(ChangeMacrosRequest other) : this() {
    removedMacros_ = other.removedMacros_.Clone();
    modifiedMacros_ = other.modifiedMacros_.Clone();
    addedMacros_ = other.addedMacros_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ChangeMacrosRequest Clone() {
    return new ChangeMacrosRequest(this);
  }

  /// <summary>Field number for the "removed_macros" field.</summary>
  public const int RemovedMacrosFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field number 1 shifted left by three, ORed with wire type 2 (length-delimited):
  /// 1*8+2. Every string is written with its own tag.
  /// </summary>
  private static readonly pb::FieldCodec<string> _repeated_removedMacros_codec
      = pb::FieldCodec.ForString(10);
  /// <summary>
  /// The field is readonly and the property has no setter, so callers change the list in place
  /// instead of replacing it.
  /// </summary>
  private readonly pbc::RepeatedField<string> removedMacros_ = new pbc::RepeatedField<string>();
  /// <summary>
  /// Макросы, которые подлежат удалению
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<string> RemovedMacros {
    get { return removedMacros_; }
  }

  /// <summary>Field number for the "modified_macros" field.</summary>
  public const int ModifiedMacrosFieldNumber = 2;
  /// <summary>
  /// Tag 18 is 2*8+2: field 2, length-delimited.
  /// </summary>
  private static readonly pb::FieldCodec<global::Norvivio.Bl.Logic.MacroConfig> _repeated_modifiedMacros_codec
      = pb::FieldCodec.ForMessage(18, global::Norvivio.Bl.Logic.MacroConfig.Parser);
  private readonly pbc::RepeatedField<global::Norvivio.Bl.Logic.MacroConfig> modifiedMacros_ = new pbc::RepeatedField<global::Norvivio.Bl.Logic.MacroConfig>();
  /// <summary>
  /// Макросы, которые подлежат изменению
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::Norvivio.Bl.Logic.MacroConfig> ModifiedMacros {
    get { return modifiedMacros_; }
  }

  /// <summary>Field number for the "added_macros" field.</summary>
  public const int AddedMacrosFieldNumber = 3;
  /// <summary>
  /// Tag 26 is 3*8+2. The added and modified lists share an element type, so only these field
  /// numbers keep their entries apart on the wire.
  /// </summary>
  private static readonly pb::FieldCodec<global::Norvivio.Bl.Logic.MacroConfig> _repeated_addedMacros_codec
      = pb::FieldCodec.ForMessage(26, global::Norvivio.Bl.Logic.MacroConfig.Parser);
  private readonly pbc::RepeatedField<global::Norvivio.Bl.Logic.MacroConfig> addedMacros_ = new pbc::RepeatedField<global::Norvivio.Bl.Logic.MacroConfig>();
  /// <summary>
  /// Макросы, которые подлежат добавлению
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::Norvivio.Bl.Logic.MacroConfig> AddedMacros {
    get { return addedMacros_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as ChangeMacrosRequest);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ChangeMacrosRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // List comparison is element by element and in order, so [a, b] and [b, a] are unequal.
    if(!removedMacros_.Equals(other.removedMacros_)) return false;
    if(!modifiedMacros_.Equals(other.modifiedMacros_)) return false;
    if(!addedMacros_.Equals(other.addedMacros_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Each part's hash is XORed into a start value of 1, which keeps equal messages at equal
    // hashes.
    int hash = 1;
    hash ^= removedMacros_.GetHashCode();
    hash ^= modifiedMacros_.GetHashCode();
    hash ^= addedMacros_.GetHashCode();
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
    // Empty lists write nothing, so a request with all three lists empty and no unknown fields
    // serialises to zero bytes.
    removedMacros_.WriteTo(output, _repeated_removedMacros_codec);
    modifiedMacros_.WriteTo(output, _repeated_modifiedMacros_codec);
    addedMacros_.WriteTo(output, _repeated_addedMacros_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    // Must sum exactly the fields WriteTo writes, because the buffer is sized from this total.
    size += removedMacros_.CalculateSize(_repeated_removedMacros_codec);
    size += modifiedMacros_.CalculateSize(_repeated_modifiedMacros_codec);
    size += addedMacros_.CalculateSize(_repeated_addedMacros_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ChangeMacrosRequest other) {
    if (other == null) {
      return;
    }
    // Appends rather than replaces, keeping duplicates. Merging removed [a] into removed [b] gives
    // [b, a].
    removedMacros_.Add(other.removedMacros_);
    modifiedMacros_.Add(other.modifiedMacros_);
    addedMacros_.Add(other.addedMacros_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are stored rather than dropped, so they survive being read and
            // written back out.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // A repeated field's entries may arrive under many separate tags, interleaved with
            // other fields, and each occurrence appends to the list.
            removedMacros_.AddEntriesFrom(input, _repeated_removedMacros_codec);
            break;
          }
          case 18: {
            modifiedMacros_.AddEntriesFrom(input, _repeated_modifiedMacros_codec);
            break;
          }
          case 26: {
            addedMacros_.AddEntriesFrom(input, _repeated_addedMacros_codec);
            break;
          }
      }
    }
  }
}

/// <summary>
/// Нет выходных данных
/// </summary>
public sealed class ChangeMacrosResponse : pb::IMessage<ChangeMacrosResponse> {
  private static readonly pb::MessageParser<ChangeMacrosResponse> _parser = new pb::MessageParser<ChangeMacrosResponse>(() => new ChangeMacrosResponse());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ChangeMacrosResponse> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 53, directly after the request's entry in the same list.
    get { return global::Norvivio.Bl.Logic.LogicServiceReflection.Descriptor.MessageTypes[53]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ChangeMacrosResponse() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ChangeMacrosResponse(ChangeMacrosResponse other) : this() {
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ChangeMacrosResponse Clone() {
    return new ChangeMacrosResponse(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as ChangeMacrosResponse);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ChangeMacrosResponse other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Only unknown fields can differ, so two freshly built responses are equal and both hash to 1.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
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
    // With no unknown fields, the response serialises to zero bytes.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ChangeMacrosResponse other) {
    if (other == null) {
      return;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      // Every tag is treated as unknown here, because the message declares no fields.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
    }
  }
}

#endregion Messages
}

#endregion Designer generated code
