/*
 * Holds the protobuf file descriptor for a VMDA service and the first of its message classes. The
 * static constructor of VMDAReflection decodes an embedded base64 descriptor, links it to two
 * dependency descriptors, and maps seven CLR message types onto it. Each message's static
 * Descriptor finds itself in MessageTypes by its position in that mapping. EnumerateSchemesRequest
 * carries two strings, an access point and a language, and implements the wire format by hand.
 * WriteTo and CalculateSize skip empty strings, while MergeFrom reads tags back into the same
 * fields and keeps any fields it does not recognize.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Vmda {

public static class VMDAReflection {
  #region Descriptor
  /// <summary>File descriptor for Norvivio/Bl/vmda/VMDA.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  /// <summary>
  /// The static constructor sets this once, and the runtime runs that constructor before Descriptor
  /// is first read.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  static VMDAReflection() {
    // The chunks are joined into one string before decoding, so the split points carry no meaning.
    // The content must stay intact, because FromGeneratedCode parses these bytes as the
    // descriptor.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChxheHhvbnNvZnQvYmwvdm1kYS9WTURBLnByb3RvEhFheHhvbnNvZnQuYmwu",
          "dm1kYRocZ29vZ2xlL2FwaS9hbm5vdGF0aW9ucy5wcm90bxonYXh4b25zb2Z0",
          "L2JsL3ByaW1pdGl2ZS9QcmltaXRpdmVzLnByb3RvIkEKF0VudW1lcmF0ZVNj",
          "aGVtZXNSZXF1ZXN0EhQKDGFjY2Vzc19wb2ludBgBIAEoCRIQCghsYW5ndWFn",
          "ZRgCIAEoCSI6ChJDYW1lcmFBbmRTY2hlbWFJRHMSEQoJY2FtZXJhX0lEGAEg",
          "ASgJEhEKCXNjaGVtYV9JRBgCIAEoCSJRChhFbnVtZXJhdGVTY2hlbWVzUmVz",
          "cG9uc2USNQoGY3NfSURzGAEgAygLMiUuYXh4b25zb2Z0LmJsLnZtZGEuQ2Ft",
          "ZXJhQW5kU2NoZW1hSURzIqoBChNFeGVjdXRlUXVlcnlSZXF1ZXN0EhQKDGFj",
          "Y2Vzc19wb2ludBgBIAEoCRIRCgljYW1lcmFfSUQYAiABKAkSEQoJc2NoZW1h",
          "X0lEGAMgASgJEhsKE2R0X3Bvc2l4X3N0YXJ0X3RpbWUYBCABKAkSGQoRZHRf",
          "cG9zaXhfZW5kX3RpbWUYBSABKAkSDQoFcXVlcnkYBiABKAkSEAoIbGFuZ3Vh",
          "Z2UYByABKAkiWwoURXhlY3V0ZVF1ZXJ5UmVzcG9uc2USMQoGbGltaXRzGAEg",
          "AygLMiEuYXh4b25zb2Z0LmJsLnByaW1pdGl2ZS5UaW1lUmFuZ2USEAoIcHJv",
          "Z3Jlc3MYAiABKAkiXQoOQ2xlYW51cFJlcXVlc3QSFAoMYWNjZXNzX3BvaW50",
          "GAEgASgJEjUKBmNzX0lEcxgCIAEoCzIlLmF4eG9uc29mdC5ibC52bWRhLkNh",
          "bWVyYUFuZFNjaGVtYUlEcyIhCg9DbGVhbnVwUmVzcG9uc2USDgoGcmVzdWx0",
          "GAEgASgIMq8CCgtWTURBU2VydmljZRJrChBFbnVtZXJhdGVTY2hlbWVzEiou",
          "YXh4b25zb2Z0LmJsLnZtZGEuRW51bWVyYXRlU2NoZW1lc1JlcXVlc3QaKy5h",
          "eHhvbnNvZnQuYmwudm1kYS5FbnVtZXJhdGVTY2hlbWVzUmVzcG9uc2USUAoH",
          "Q2xlYW51cBIhLmF4eG9uc29mdC5ibC52bWRhLkNsZWFudXBSZXF1ZXN0GiIu",
          "YXh4b25zb2Z0LmJsLnZtZGEuQ2xlYW51cFJlc3BvbnNlEmEKDEV4ZWN1dGVR",
          "dWVyeRImLmF4eG9uc29mdC5ibC52bWRhLkV4ZWN1dGVRdWVyeVJlcXVlc3Qa",
          "Jy5heHhvbnNvZnQuYmwudm1kYS5FeGVjdXRlUXVlcnlSZXNwb25zZTABQiFa",
          "H2JpdGJ1Y2tldC5vcmcvQXh4b25zb2Z0L2JsL3ZtZGFiBnByb3RvMw=="));
    // Links the decoded descriptor to its two dependencies and maps each message to its CLR type,
    // its parser and its property names. The order of the entries must match the order of messages
    // in the descriptor, and each name array binds to that message's fields by position.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::Google.Api.AnnotationsReflection.Descriptor, global::Norvivio.Bl.Primitive.PrimitivesReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Vmda.EnumerateSchemesRequest), global::Norvivio.Bl.Vmda.EnumerateSchemesRequest.Parser, new[]{ "AccessPoint", "Language" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Vmda.CameraAndSchemaIDs), global::Norvivio.Bl.Vmda.CameraAndSchemaIDs.Parser, new[]{ "CameraID", "SchemaID" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Vmda.EnumerateSchemesResponse), global::Norvivio.Bl.Vmda.EnumerateSchemesResponse.Parser, new[]{ "CsIDs" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Vmda.ExecuteQueryRequest), global::Norvivio.Bl.Vmda.ExecuteQueryRequest.Parser, new[]{ "AccessPoint", "CameraID", "SchemaID", "DtPosixStartTime", "DtPosixEndTime", "Query", "Language" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Vmda.ExecuteQueryResponse), global::Norvivio.Bl.Vmda.ExecuteQueryResponse.Parser, new[]{ "Limits", "Progress" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Vmda.CleanupRequest), global::Norvivio.Bl.Vmda.CleanupRequest.Parser, new[]{ "AccessPoint", "CsIDs" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Vmda.CleanupResponse), global::Norvivio.Bl.Vmda.CleanupResponse.Parser, new[]{ "Result" }, null, null, null)
        }));
  }
  #endregion

}
#region Messages
/// <summary>
/// Запрос на список доступных схем
/// </summary>
public sealed class EnumerateSchemesRequest : pb::IMessage<EnumerateSchemesRequest> {
  /// <summary>
  /// This parser is shared by every caller; its factory makes a fresh empty message, which
  /// ParseFrom then fills through MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<EnumerateSchemesRequest> _parser = new pb::MessageParser<EnumerateSchemesRequest>(() => new EnumerateSchemesRequest());
  /// <summary>
  /// Holds fields read from the wire that this class does not know, so they survive a parse
  /// followed by a re-serialize. It stays null until such a field is seen.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<EnumerateSchemesRequest> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 ties this class to the first entry in the type mapping of the reflection class
    // above.
    get { return global::Norvivio.Bl.Vmda.VMDAReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public EnumerateSchemesRequest() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public EnumerateSchemesRequest(EnumerateSchemesRequest other) : this() {
    // Strings are immutable, so copying the references gives an independent copy. The unknown
    // fields are cloned so the two instances do not share one set.
    accessPoint_ = other.accessPoint_;
    language_ = other.language_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public EnumerateSchemesRequest Clone() {
    return new EnumerateSchemesRequest(this);
  }

  /// <summary>Field number for the "access_point" field.</summary>
  public const int AccessPointFieldNumber = 1;
  private string accessPoint_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string AccessPoint {
    get { return accessPoint_; }
    set {
      // A null value is rejected with an exception. An absent value is the empty string, which is
      // also the default.
      accessPoint_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "language" field.</summary>
  public const int LanguageFieldNumber = 2;
  private string language_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Language {
    get { return language_; }
    set {
      language_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as EnumerateSchemesRequest);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(EnumerateSchemesRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares by value: two messages are equal when both strings match and their unknown-field
    // sets are equal, including the case where both sets are null.
    if (AccessPoint != other.AccessPoint) return false;
    if (Language != other.Language) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Empty strings are skipped, so a field left at its default adds nothing to the hash. A
    // message with all defaults and no unknown fields hashes to 1.
    int hash = 1;
    if (AccessPoint.Length != 0) hash ^= AccessPoint.GetHashCode();
    if (Language.Length != 0) hash ^= Language.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces a JSON rendering of the message for logs and debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (AccessPoint.Length != 0) {
      // Tag 10 is field 1 with wire type 2, which means length-delimited: (1 << 3) | 2 = 10. For
      // Language the tag is (2 << 3) | 2 = 18. Empty strings are not written, because proto3
      // treats them as the default value.
      output.WriteRawTag(10);
      output.WriteString(AccessPoint);
    }
    if (Language.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(Language);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (AccessPoint.Length != 0) {
      // Each present string costs one tag byte, its length prefix and its UTF-8 bytes; for
      // example, "ab" costs 1 + 1 + 2 = 4 bytes. This sum has to agree with what WriteTo emits.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(AccessPoint);
    }
    if (Language.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Language);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(EnumerateSchemesRequest other) {
    // A null source does nothing. Only non-empty strings overwrite, so merging a message full of
    // defaults leaves this one unchanged, and a non-empty value replaces the current one rather
    // than being appended to it.
    if (other == null) {
      return;
    }
    if (other.AccessPoint.Length != 0) {
      AccessPoint = other.AccessPoint;
    }
    if (other.Language.Length != 0) {
      Language = other.Language;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Keeps reading until ReadTag returns 0, which it does at the end of the input.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag not matched below is stored as an unknown field instead of causing a failure.
          // This includes a known field number sent with a different wire type, such as tag 8 for
          // field 1.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          AccessPoint = input.ReadString();
          break;
        }
        case 18: {
          Language = input.ReadString();
          break;
        }
      }
    }
  }
}
#endregion

}

#endregion
