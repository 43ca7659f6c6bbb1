/*
 * Defines the two protobuf messages for a device lookup: a request that carries vendor and model
 * strings, and a response that wraps one Device. Each type writes itself in InternalWriteTo, sizes
 * itself in CalculateSize and parses itself in InternalMergeFrom; the public WriteTo and
 * MergeFrom(CodedInputStream) reach those through the stream's raw-message calls. A field left at
 * its default (an empty string or a null Device) is neither written nor counted. Any tag the
 * parser does not handle is kept in _unknownFields, so it survives cloning, merging and
 * re-serialization, and it also takes part in equality and hashing.
 */
#pragma warning disable 1591
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Norvivio.Bl.Config {
  public sealed partial class GetDeviceRequest : pb::IMessage<GetDeviceRequest>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser whose factory creates an empty request; parsing then fills that request
    /// through InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<GetDeviceRequest> _parser = new pb::MessageParser<GetDeviceRequest>(() => new GetDeviceRequest());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GetDeviceRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Returns the descriptor at position 6 in the reflection descriptor's message list, so this
      // index must match where GetDeviceRequest sits in that list.
      get { return global::Norvivio.Bl.Config.DevicesCatalogReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Holds fields read from the wire whose tags this type does not handle. It stays null until
    /// such a field appears, and every null check below skips it while it is null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetDeviceRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetDeviceRequest(GetDeviceRequest other) : this() {
      // Vendor and model are immutable strings, so assigning them is enough to give the copy
      // independent values.
      vendor_ = other.vendor_;
      model_ = other.model_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetDeviceRequest Clone() {
      return new GetDeviceRequest(this);
    }

    private string vendor_ = "";
    public const int VendorFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Vendor {
      get { return vendor_; }
      set {
        // Null is rejected here. An unset value is the empty string, which is also what
        // serialization, hashing and merging treat as absent.
        vendor_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    private string model_ = "";
    public const int ModelFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Model {
      get { return model_; }
      set {
        model_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GetDeviceRequest);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GetDeviceRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Vendor != other.Vendor) return false;
      if (Model != other.Model) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Empty strings are left out of the hash in the same way they are left off the wire. For
      // example, a request with only Vendor "x" hashes as 1 ^ "x".GetHashCode().
      if (Vendor.Length != 0) hash ^= Vendor.GetHashCode();
      if (Model.Length != 0) hash ^= Model.GetHashCode();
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
      if (Vendor.Length != 0) {
        // Tag 10 is field number 1 shifted left three bits (8) plus wire type 2 for
        // length-delimited data. Tag 18 below is (2 << 3) | 2 for Model.
        output.WriteRawTag(10);
        output.WriteString(Vendor);
      }
      if (Model.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Model);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Vendor.Length != 0) {
        // Adds one byte for the tag, since 10 and 18 each fit in a single varint byte, plus the
        // length prefix and UTF-8 bytes from ComputeStringSize. For example, Vendor "abc" adds 1 +
        // 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Vendor);
      }
      if (Model.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Model);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GetDeviceRequest other) {
      if (other == null) {
        return;
      }
      if (other.Vendor.Length != 0) {
        // Only non-empty values overwrite, so merging in a request with an empty Model keeps this
        // request's Model.
        Vendor = other.Vendor;
      }
      if (other.Model.Length != 0) {
        Model = other.Model;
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
      // ReadTag returns 0 at the end of input, which ends the loop. Each other tag selects a case
      // below.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unhandled tags are stored rather than dropped. This includes field 1 or 2 arriving
            // with a wire type other than 2, because its tag then differs from 10 or 18.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If tag 10 appears twice, the later string replaces the earlier one, so the last
            // occurrence wins.
            Vendor = input.ReadString();
            break;
          }
          case 18: {
            Model = input.ReadString();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Response to the GetDevice
  /// </summary>
  public sealed partial class GetDeviceResponse : pb::IMessage<GetDeviceResponse>, pb::IBufferMessage {
    private static readonly pb::MessageParser<GetDeviceResponse> _parser = new pb::MessageParser<GetDeviceResponse>(() => new GetDeviceResponse());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GetDeviceResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Returns the descriptor at position 7 in the same message list, so this index must match
      // where GetDeviceResponse sits in it.
      get { return global::Norvivio.Bl.Config.DevicesCatalogReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetDeviceResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetDeviceResponse(GetDeviceResponse other) : this() {
      // Device is a mutable message, so the copy gets its own clone. A null Device stays null.
      device_ = other.device_ != null ? other.device_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetDeviceResponse Clone() {
      return new GetDeviceResponse(this);
    }

    private global::Norvivio.Bl.Config.Device device_;
    /// <summary>
    /// Device found
    /// </summary>
    public const int DeviceFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Norvivio.Bl.Config.Device Device {
      get { return device_; }
      set {
        // Unlike the string setters, this setter accepts null, which means no device and leaves
        // the field off the wire.
        device_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GetDeviceResponse);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GetDeviceResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals returns true when both sides are null and false when only one is. Otherwise
      // it defers to Device.Equals, so the comparison is by value and not by reference.
      if (!object.Equals(Device, other.Device)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (device_ != null) hash ^= Device.GetHashCode();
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
      if (device_ != null) {
        // Tag 10 marks field 1 as length-delimited. WriteMessage writes the nested message's size
        // ahead of its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Device);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (device_ != null) {
        // Adds one tag byte plus what ComputeMessageSize returns, which covers both the length
        // prefix and the nested body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Device);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GetDeviceResponse other) {
      if (other == null) {
        return;
      }
      if (other.device_ != null) {
        if (device_ == null) {
          // An empty Device is created first so the merge below has a target. When a Device
          // already exists, it is kept rather than replaced.
          Device = new global::Norvivio.Bl.Config.Device();
        }
        // Merges the other Device field by field, so this Device keeps its own values wherever the
        // other's fields are at their defaults.
        Device.MergeFrom(other.Device);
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
            // When tag 10 appears more than once, each later occurrence merges into the Device
            // already read instead of starting a new one.
            if (device_ == null) {
              Device = new global::Norvivio.Bl.Config.Device();
            }
            input.ReadMessage(Device);
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
