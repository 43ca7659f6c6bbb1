/*
 * Defines the group-level permission message, GroupPermissions, whose camera, microphone and
 * telemetry-priority enums use field numbers 1 to 3. It also defines the reflection class that
 * builds, once per process, the schema descriptor shared by this message and by the role, list and
 * set request and response messages registered alongside it. GroupPermissions follows the same
 * pattern as the other messages: 0 means unset, writing goes through WriteTo to InternalWriteTo,
 * and reading goes through MergeFrom to InternalMergeFrom. The static Descriptor property reads
 * the reflection class, which causes its static constructor to run first.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Security {

public static partial class GroupsPermissionsReflection {

  #region Descriptor
  /// <summary>
  /// Set only by the static constructor; the runtime guarantees that constructor has finished
  /// before this getter returns.
  /// </summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Runs once, on first access to the class, and the static fields of several message classes
  /// depend on it.
  /// </summary>
  static GroupsPermissionsReflection() {
    // The concatenated Base64 text decodes to the serialized schema bytes that are passed to
    // FromGeneratedCode below.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "Ci1heHhvbnNvZnQvYmwvc2VjdXJpdHkvR3JvdXBzUGVybWlzc2lvbnMucHJv",
          "dG8SFWF4eG9uc29mdC5ibC5zZWN1cml0eRouYXh4b25zb2Z0L2JsL3NlY3Vy",
          "aXR5L09iamVjdHNQZXJtaXNzaW9ucy5wcm90byLbAQoQR3JvdXBQZXJtaXNz",
          "aW9ucxI7Cg1jYW1lcmFfYWNjZXNzGAEgASgOMiQuYXh4b25zb2Z0LmJsLnNl",
          "Y3VyaXR5LkVDYW1lcmFBY2Nlc3MSQwoRbWljcm9waG9uZV9hY2Nlc3MYAiAB",
          "KA4yKC5heHhvbnNvZnQuYmwuc2VjdXJpdHkuRU1pY3JvcGhvbmVBY2Nlc3MS",
          "RQoSdGVsZW1ldHJ5X3ByaW9yaXR5GAMgASgOMikuYXh4b25zb2Z0LmJsLnNl",
          "Y3VyaXR5LkVUZWxlbWV0cnlQcmlvcml0eSL2AQoaUm9sZUJhc2VkR3JvdXBz",
          "UGVybWlzc2lvbnMSDwoHcm9sZV9pZBgBIAEoCRJkChJncm91cHNfcGVybWlz",
          "c2lvbnMYAiADKAsySC5heHhvbnNvZnQuYmwuc2VjdXJpdHkuUm9sZUJhc2Vk",
          "R3JvdXBzUGVybWlzc2lvbnMuR3JvdXBzUGVybWlzc2lvbnNFbnRyeRphChZH",
          "cm91cHNQZXJtaXNzaW9uc0VudHJ5EgsKA2tleRgBIAEoCRI2CgV2YWx1ZRgC",
          "IAEoCzInLmF4eG9uc29mdC5ibC5zZWN1cml0eS5Hcm91cFBlcm1pc3Npb25z",
          "OgI4ASJDChxMaXN0R3JvdXBzUGVybWlzc2lvbnNSZXF1ZXN0EhAKCHJvbGVf",
          "aWRzGAEgAygJEhEKCWdyb3VwX2lkcxgCIAMoCSKBAQodTGlzdEdyb3Vwc1Bl",
          "cm1pc3Npb25zUmVzcG9uc2USRgoLcGVybWlzc2lvbnMYASADKAsyMS5heHhv",
          "bnNvZnQuYmwuc2VjdXJpdHkuUm9sZUJhc2VkR3JvdXBzUGVybWlzc2lvbnMS",
          "GAoQbm90X2ZvdW5kX2dyb3VwcxgCIAMoCSJlChtTZXRHcm91cHNQZXJtaXNz",
          "aW9uc1JlcXVlc3QSRgoLcGVybWlzc2lvbnMYASADKAsyMS5heHhvbnNvZnQu",
          "Ymwuc2VjdXJpdHkuUm9sZUJhc2VkR3JvdXBzUGVybWlzc2lvbnMiOAocU2V0",
          "R3JvdXBzUGVybWlzc2lvbnNSZXNwb25zZRIYChBub3RfZm91bmRfZ3JvdXBz",
          "GAEgAygJQiVaI2JpdGJ1Y2tldC5vcmcvQXh4b25zb2Z0L2JsL3NlY3VyaXR5",
          "YgZwcm90bzM="));
    // The dependency array supplies the descriptor from ObjectsPermissionsReflection, which this
    // schema refers to. The type-info list must follow the order of message types inside the
    // schema, because lookups such as MessageTypes[0] depend on that position.
    // RoleBasedGroupsPermissions has one nested type registered with no CLR class.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::Norvivio.Bl.Security.ObjectsPermissionsReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Security.GroupPermissions), global::Norvivio.Bl.Security.GroupPermissions.Parser, new[]{ "CameraAccess", "MicrophoneAccess", "TelemetryPriority" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Security.RoleBasedGroupsPermissions), global::Norvivio.Bl.Security.RoleBasedGroupsPermissions.Parser, new[]{ "RoleId", "GroupsPermissions" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Security.ListGroupsPermissionsRequest), global::Norvivio.Bl.Security.ListGroupsPermissionsRequest.Parser, new[]{ "RoleIds", "GroupIds" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Security.ListGroupsPermissionsResponse), global::Norvivio.Bl.Security.ListGroupsPermissionsResponse.Parser, new[]{ "Permissions", "NotFoundGroups" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Security.SetGroupsPermissionsRequest), global::Norvivio.Bl.Security.SetGroupsPermissionsRequest.Parser, new[]{ "Permissions" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Security.SetGroupsPermissionsResponse), global::Norvivio.Bl.Security.SetGroupsPermissionsResponse.Parser, new[]{ "NotFoundGroups" }, null, null, null, null)
        }));
  }
  #endregion

}
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class GroupPermissions : pb::IMessage<GroupPermissions>, pb::IBufferMessage {
  /// <summary>
  /// Parsed instances are created through the public constructor, so OnConstruction runs for them
  /// as well.
  /// </summary>
  private static readonly pb::MessageParser<GroupPermissions> _parser = new pb::MessageParser<GroupPermissions>(() => new GroupPermissions());
  /// <summary>
  /// Null until parsing or merging brings in data with a tag this class does not handle.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GroupPermissions> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 matches GroupPermissions being first in the type-info list built by the static
    // constructor above.
    get { return global::Norvivio.Bl.Security.GroupsPermissionsReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GroupPermissions() {
    // Partial hook; it compiles to nothing unless another part of the class implements it.
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GroupPermissions(GroupPermissions other) : this() {
    // All three fields are enums, so a field-by-field copy is complete; only the unknown-field set
    // needs cloning.
    cameraAccess_ = other.cameraAccess_;
    microphoneAccess_ = other.microphoneAccess_;
    telemetryPriority_ = other.telemetryPriority_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GroupPermissions Clone() {
    return new GroupPermissions(this);
  }

  /// <summary>Field number for the "camera_access" field.</summary>
  public const int CameraAccessFieldNumber = 1;
  /// <summary>
  /// 0 is the unset value: it is not written, not hashed and not merged.
  /// </summary>
  private global::Norvivio.Bl.Security.ECameraAccess cameraAccess_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Norvivio.Bl.Security.ECameraAccess CameraAccess {
    get { return cameraAccess_; }
    set {
      cameraAccess_ = value;
    }
  }

  /// <summary>Field number for the "microphone_access" field.</summary>
  public const int MicrophoneAccessFieldNumber = 2;
  private global::Norvivio.Bl.Security.EMicrophoneAccess microphoneAccess_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Norvivio.Bl.Security.EMicrophoneAccess MicrophoneAccess {
    get { return microphoneAccess_; }
    set {
      microphoneAccess_ = value;
    }
  }

  /// <summary>Field number for the "telemetry_priority" field.</summary>
  public const int TelemetryPriorityFieldNumber = 3;
  private global::Norvivio.Bl.Security.ETelemetryPriority telemetryPriority_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Norvivio.Bl.Security.ETelemetryPriority TelemetryPriority {
    get { return telemetryPriority_; }
    set {
      telemetryPriority_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GroupPermissions);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GroupPermissions other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares in field order and stops at the first mismatch; unknown fields also have to match.
    if (CameraAccess != other.CameraAccess) return false;
    if (MicrophoneAccess != other.MicrophoneAccess) return false;
    if (TelemetryPriority != other.TelemetryPriority) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in each non-zero field, so a message with no fields set and no unknown
    // data hashes to 1.
    int hash = 1;
    if (CameraAccess != 0) hash ^= CameraAccess.GetHashCode();
    if (MicrophoneAccess != 0) hash ^= MicrophoneAccess.GetHashCode();
    if (TelemetryPriority != 0) hash ^= TelemetryPriority.GetHashCode();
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
    if (CameraAccess != 0) {
      // Tags follow (field << 3) | 0 for varints: 8, 16 and 24 for fields 1, 2 and 3.
      output.WriteRawTag(8);
      output.WriteEnum((int) CameraAccess);
    }
    if (MicrophoneAccess != 0) {
      output.WriteRawTag(16);
      output.WriteEnum((int) MicrophoneAccess);
    }
    if (TelemetryPriority != 0) {
      output.WriteRawTag(24);
      output.WriteEnum((int) TelemetryPriority);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Has to equal the number of bytes InternalWriteTo writes; for example, CameraAccess = 1 alone
    // gives 1 tag byte + 1 value byte = 2.
    int size = 0;
    if (CameraAccess != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CameraAccess);
    }
    if (MicrophoneAccess != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MicrophoneAccess);
    }
    if (TelemetryPriority != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TelemetryPriority);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GroupPermissions other) {
    // A null source is ignored.
    if (other == null) {
      return;
    }
    // A zero in the source never clears a value that is already set here, because only non-zero
    // fields are copied.
    if (other.CameraAccess != 0) {
      CameraAccess = other.CameraAccess;
    }
    if (other.MicrophoneAccess != 0) {
      MicrophoneAccess = other.MicrophoneAccess;
    }
    if (other.TelemetryPriority != 0) {
      TelemetryPriority = other.TelemetryPriority;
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
    // Reads tags until ReadTag returns 0 at the end of the input; a repeated field number
    // overwrites the earlier value.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag other than 8, 16 or 24 is stored in the unknown-field set so it can be written
          // back out unchanged.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          CameraAccess = (global::Norvivio.Bl.Security.ECameraAccess) input.ReadEnum();
          break;
        }
        case 16: {
          MicrophoneAccess = (global::Norvivio.Bl.Security.EMicrophoneAccess) input.ReadEnum();
          break;
        }
        case 24: {
          TelemetryPriority = (global::Norvivio.Bl.Security.ETelemetryPriority) input.ReadEnum();
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
