/*
 * Holds a host's platform description as a Protocol Buffers message and converts it to and from
 * the wire format: six strings, a list of integrity records, an integrity state, an optional
 * vendor record and a string-to-string map. Serialization runs through InternalWriteTo, and
 * CalculateSize counts the bytes of that same encoding. Parsing runs through InternalMergeFrom,
 * which Parser drives on a fresh empty instance. Both follow proto3 rules: an empty string or a
 * zero enum is left out of the output, and tags the reader does not know are kept in
 * _unknownFields and written back after the known fields. Clone, MergeFrom, Equals, GetHashCode
 * and the two encoders each handle every field, so a new field needs adding to all of them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Domain {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class GetHostPlatformInfoResponse : pb::IMessage<GetHostPlatformInfoResponse>
      , pb::IBufferMessage
      {
    /// <summary>
    /// Shared parser whose factory supplies an empty instance, which the parse then fills by
    /// merging input into it.
    /// </summary>
    private static readonly pb::MessageParser<GetHostPlatformInfoResponse> _parser = new pb::MessageParser<GetHostPlatformInfoResponse>(() => new GetHostPlatformInfoResponse());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetHostPlatformInfoResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds this message's schema by its position in the generated reflection descriptor, so the
      // index must match the order of messages there.
      get { return global::Norvivio.Bl.Domain.DomainReflection.Descriptor.MessageTypes[28]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetHostPlatformInfoResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetHostPlatformInfoResponse(GetHostPlatformInfoResponse other) : this() {
      // Strings are immutable and can be shared, but the list, the map, the vendor record and the
      // unknown fields are cloned, so changing the copy leaves the source untouched.
      osSysName_ = other.osSysName_;
      osRelease_ = other.osRelease_;
      osVersion_ = other.osVersion_;
      osMachine_ = other.osMachine_;
      computerName_ = other.computerName_;
      serverVersion_ = other.serverVersion_;
      hostSystemIntegrityInfo_ = other.hostSystemIntegrityInfo_.Clone();
      hostSystemIntegrityState_ = other.hostSystemIntegrityState_;
      // A null vendor record means the field is absent, and it stays null in the copy rather than
      // becoming an empty record.
      vendorInfo_ = other.vendorInfo_ != null ? other.vendorInfo_.Clone() : null;
      additionalInfo_ = other.additionalInfo_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetHostPlatformInfoResponse Clone() {
      return new GetHostPlatformInfoResponse(this);
    }

    /// <summary>Field number for the "OsSysName" field.</summary>
    public const int OsSysNameFieldNumber = 1;
    /// <summary>
    /// Strings start as "" rather than null, which is also the value that the encoders and
    /// MergeFrom treat as not set.
    /// </summary>
    private string osSysName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OsSysName {
      get { return osSysName_; }
      set {
        // Null is rejected here, so the Length checks elsewhere can never dereference null; clear
        // a field by assigning "".
        osSysName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "OsRelease" field.</summary>
    public const int OsReleaseFieldNumber = 2;
    private string osRelease_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OsRelease {
      get { return osRelease_; }
      set {
        osRelease_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "OsVersion" field.</summary>
    public const int OsVersionFieldNumber = 3;
    private string osVersion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OsVersion {
      get { return osVersion_; }
      set {
        osVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "OsMachine" field.</summary>
    public const int OsMachineFieldNumber = 4;
    private string osMachine_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OsMachine {
      get { return osMachine_; }
      set {
        osMachine_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ComputerName" field.</summary>
    public const int ComputerNameFieldNumber = 5;
    private string computerName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ComputerName {
      get { return computerName_; }
      set {
        computerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ServerVersion" field.</summary>
    public const int ServerVersionFieldNumber = 6;
    private string serverVersion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ServerVersion {
      get { return serverVersion_; }
      set {
        serverVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "HostSystemIntegrityInfo" field.</summary>
    public const int HostSystemIntegrityInfoFieldNumber = 7;
    /// <summary>
    /// Tag 58 is field 7 shifted left by three bits plus wire type 2 (length-delimited): 7*8+2 =
    /// 58.
    /// </summary>
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Domain.SystemIntegrityInfo> _repeated_hostSystemIntegrityInfo_codec
        = pb::FieldCodec.ForMessage(58, global::Norvivio.Bl.Domain.SystemIntegrityInfo.Parser);
    /// <summary>
    /// Readonly with a getter only, so callers change the list in place and never replace it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Domain.SystemIntegrityInfo> hostSystemIntegrityInfo_ = new pbc::RepeatedField<global::Norvivio.Bl.Domain.SystemIntegrityInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Domain.SystemIntegrityInfo> HostSystemIntegrityInfo {
      get { return hostSystemIntegrityInfo_; }
    }

    /// <summary>Field number for the "HostSystemIntegrityState" field.</summary>
    public const int HostSystemIntegrityStateFieldNumber = 8;
    /// <summary>
    /// Zero is the proto3 default, so a state of 0 is never written and reads back as 0.
    /// </summary>
    private global::Norvivio.Bl.Domain.ESystemIntegrityState hostSystemIntegrityState_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Domain.ESystemIntegrityState HostSystemIntegrityState {
      get { return hostSystemIntegrityState_; }
      set {
        hostSystemIntegrityState_ = value;
      }
    }

    /// <summary>Field number for the "VendorInfo" field.</summary>
    public const int VendorInfoFieldNumber = 9;
    /// <summary>
    /// Null stands for absent; unlike the strings, this field can tell "not set" apart from "set to
    /// an empty record".
    /// </summary>
    private global::Norvivio.Bl.Domain.VendorInfo vendorInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Domain.VendorInfo VendorInfo {
      get { return vendorInfo_; }
      set {
        vendorInfo_ = value;
      }
    }

    /// <summary>Field number for the "AdditionalInfo" field.</summary>
    public const int AdditionalInfoFieldNumber = 16;
    /// <summary>
    /// Map entries are written as small nested messages, with key tag 10 (field 1) and value tag 18
    /// (field 2), under outer tag 130 = 16*8+2, which takes two bytes as a varint.
    /// </summary>
    private static readonly pbc::MapField<string, string>.Codec _map_additionalInfo_codec
        = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForString(18), 130);
    private readonly pbc::MapField<string, string> additionalInfo_ = new pbc::MapField<string, string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<string, string> AdditionalInfo {
      get { return additionalInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetHostPlatformInfoResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetHostPlatformInfoResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != in C# compares contents, not references.
      if (OsSysName != other.OsSysName) return false;
      if (OsRelease != other.OsRelease) return false;
      if (OsVersion != other.OsVersion) return false;
      if (OsMachine != other.OsMachine) return false;
      if (ComputerName != other.ComputerName) return false;
      if (ServerVersion != other.ServerVersion) return false;
      if(!hostSystemIntegrityInfo_.Equals(other.hostSystemIntegrityInfo_)) return false;
      if (HostSystemIntegrityState != other.HostSystemIntegrityState) return false;
      // object.Equals also covers the case where one or both records are null.
      if (!object.Equals(VendorInfo, other.VendorInfo)) return false;
      if (!AdditionalInfo.Equals(other.AdditionalInfo)) return false;
      // Unknown fields count too, so two messages with the same known fields but different
      // unrecognized input are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Fields at their default are skipped, and Equals treats those the same as any other
      // default, so equal messages still hash alike.
      int hash = 1;
      if (OsSysName.Length != 0) hash ^= OsSysName.GetHashCode();
      if (OsRelease.Length != 0) hash ^= OsRelease.GetHashCode();
      if (OsVersion.Length != 0) hash ^= OsVersion.GetHashCode();
      if (OsMachine.Length != 0) hash ^= OsMachine.GetHashCode();
      if (ComputerName.Length != 0) hash ^= ComputerName.GetHashCode();
      if (ServerVersion.Length != 0) hash ^= ServerVersion.GetHashCode();
      hash ^= hostSystemIntegrityInfo_.GetHashCode();
      if (HostSystemIntegrityState != 0) hash ^= HostSystemIntegrityState.GetHashCode();
      if (vendorInfo_ != null) hash ^= VendorInfo.GetHashCode();
      hash ^= AdditionalInfo.GetHashCode();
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
      // Each tag is field number times 8 plus wire type, so OsSysName gets 1*8+2 = 10 and
      // ServerVersion 6*8+2 = 50; empty strings are skipped entirely.
      if (OsSysName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(OsSysName);
      }
      if (OsRelease.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(OsRelease);
      }
      if (OsVersion.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(OsVersion);
      }
      if (OsMachine.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(OsMachine);
      }
      if (ComputerName.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(ComputerName);
      }
      if (ServerVersion.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(ServerVersion);
      }
      // The codec writes one tag-58 record per element; an empty list writes nothing.
      hostSystemIntegrityInfo_.WriteTo(ref output, _repeated_hostSystemIntegrityInfo_codec);
      // Tag 64 = 8*8+0, where wire type 0 means the enum goes out as a plain varint with no length
      // prefix.
      if (HostSystemIntegrityState != 0) {
        output.WriteRawTag(64);
        output.WriteEnum((int) HostSystemIntegrityState);
      }
      if (vendorInfo_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(VendorInfo);
      }
      // Each map pair becomes its own tag-130 entry; an empty map writes nothing.
      additionalInfo_.WriteTo(ref output, _map_additionalInfo_codec);
      // Unknown fields are written last, so re-encoding a parsed message keeps data the reader did
      // not understand.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (OsSysName.Length != 0) {
        // The 1 is the single tag byte, enough for fields 1 to 15; ComputeStringSize adds the
        // length prefix and the UTF-8 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OsSysName);
      }
      if (OsRelease.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OsRelease);
      }
      if (OsVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OsVersion);
      }
      if (OsMachine.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OsMachine);
      }
      if (ComputerName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ComputerName);
      }
      if (ServerVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ServerVersion);
      }
      // The list and the map size their own tags, which also covers the two-byte map tag 130.
      size += hostSystemIntegrityInfo_.CalculateSize(_repeated_hostSystemIntegrityInfo_codec);
      if (HostSystemIntegrityState != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) HostSystemIntegrityState);
      }
      if (vendorInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(VendorInfo);
      }
      size += additionalInfo_.CalculateSize(_map_additionalInfo_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetHostPlatformInfoResponse other) {
      // Merging null is a no-op, not an error.
      if (other == null) {
        return;
      }
      // Only non-empty values overwrite, so merging a message whose string is "" keeps the current
      // value.
      if (other.OsSysName.Length != 0) {
        OsSysName = other.OsSysName;
      }
      if (other.OsRelease.Length != 0) {
        OsRelease = other.OsRelease;
      }
      if (other.OsVersion.Length != 0) {
        OsVersion = other.OsVersion;
      }
      if (other.OsMachine.Length != 0) {
        OsMachine = other.OsMachine;
      }
      if (other.ComputerName.Length != 0) {
        ComputerName = other.ComputerName;
      }
      if (other.ServerVersion.Length != 0) {
        ServerVersion = other.ServerVersion;
      }
      // Repeated entries are appended, never replaced, so merging the same source twice lists its
      // records twice.
      hostSystemIntegrityInfo_.Add(other.hostSystemIntegrityInfo_);
      if (other.HostSystemIntegrityState != 0) {
        HostSystemIntegrityState = other.HostSystemIntegrityState;
      }
      if (other.vendorInfo_ != null) {
        // A missing record is created first and then merged into, so this message never shares the
        // other message's instance.
        if (vendorInfo_ == null) {
          VendorInfo = new global::Norvivio.Bl.Domain.VendorInfo();
        }
        VendorInfo.MergeFrom(other.VendorInfo);
      }
      additionalInfo_.Add(other.additionalInfo_);
      // Unknown fields from both messages are combined, not replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of this message's input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags, including a known field sent with an unexpected wire type, are
            // kept here instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            OsSysName = input.ReadString();
            break;
          }
          case 18: {
            OsRelease = input.ReadString();
            break;
          }
          case 26: {
            OsVersion = input.ReadString();
            break;
          }
          case 34: {
            OsMachine = input.ReadString();
            break;
          }
          case 42: {
            ComputerName = input.ReadString();
            break;
          }
          case 50: {
            ServerVersion = input.ReadString();
            break;
          }
          case 58: {
            hostSystemIntegrityInfo_.AddEntriesFrom(ref input, _repeated_hostSystemIntegrityInfo_codec);
            break;
          }
          case 64: {
            // A cast from int to enum keeps any value, so numbers that the enum does not define
            // survive a parse and a re-encode unchanged.
            HostSystemIntegrityState = (global::Norvivio.Bl.Domain.ESystemIntegrityState) input.ReadEnum();
            break;
          }
          case 74: {
            // If the record appears more than once in the input, later copies merge into the one
            // already read rather than replacing it.
            if (vendorInfo_ == null) {
              VendorInfo = new global::Norvivio.Bl.Domain.VendorInfo();
            }
            input.ReadMessage(VendorInfo);
            break;
          }
          case 130: {
            // Each tag-130 occurrence holds one key-value entry, read through the map codec.
            additionalInfo_.AddEntriesFrom(ref input, _map_additionalInfo_codec);
            break;
          }
        }
      }
    }
  }
}

#endregion Designer generated code
