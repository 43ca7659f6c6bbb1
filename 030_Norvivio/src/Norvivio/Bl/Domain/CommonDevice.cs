/*
 * Holds one device record as a protocol buffers message with nine string fields, three bool flags
 * and seven repeated lists of nested messages, and converts it to and from the binary wire format.
 * Reading goes through Parser or MergeFrom(CodedInputStream), which hand InternalMergeFrom one tag
 * at a time. Writing goes through WriteTo into InternalWriteTo, and CalculateSize predicts the
 * same byte count. Scalars at their default ("" or false) are left out of the output, the hash and
 * merges, so a default value and an absent field look the same. Tags the class does not recognise
 * are kept in _unknownFields and written back out, so they survive a round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Domain {

  #region Messages
  /// <summary>
  /// Implements IBufferMessage as well as IMessage, so the library can serialise through the
  /// span-based InternalWriteTo and InternalMergeFrom paths rather than only through streams.
  /// </summary>
  public sealed class CommonDevice :
      pb::IMessage<CommonDevice>,
      pb::IBufferMessage {
    /// <summary>
    /// Shared parser whose factory creates an empty CommonDevice, then merges the incoming bytes
    /// into it. A field missing from the input therefore keeps its default of "" or false.
    /// </summary>
    private static readonly pb::MessageParser<CommonDevice> _parser = new pb::MessageParser<CommonDevice>(() => new CommonDevice());
    /// <summary>
    /// Stays null until InternalMergeFrom meets a tag with no case of its own. Equals, GetHashCode,
    /// InternalWriteTo and CalculateSize all work with that null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommonDevice> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks entry 20 of the shared file descriptor's message list. If messages are reordered in
      // that descriptor, this index must follow them.
      get { return global::Norvivio.Bl.Domain.DomainReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommonDevice() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommonDevice(CommonDevice other) : this() {
      // Strings are immutable in .NET, so copying the reference is enough for the string and bool
      // fields.
      accessPoint_ = other.accessPoint_;
      displayName_ = other.displayName_;
      displayId_ = other.displayId_;
      ipAddress_ = other.ipAddress_;
      vendor_ = other.vendor_;
      model_ = other.model_;
      geoLocationLatitude_ = other.geoLocationLatitude_;
      geoLocationLongitude_ = other.geoLocationLongitude_;
      geoLocationAzimuth_ = other.geoLocationAzimuth_;
      breaksUnusedConnections_ = other.breaksUnusedConnections_;
      // The lists are cloned rather than shared, so adding to or removing from the copy's lists
      // leaves the source's lists unchanged.
      microphones_ = other.microphones_.Clone();
      ptzs_ = other.ptzs_.Clone();
      archiveBindings_ = other.archiveBindings_.Clone();
      ray_ = other.ray_.Clone();
      relay_ = other.relay_.Clone();
      isActivated_ = other.isActivated_;
      textSources_ = other.textSources_.Clone();
      speakers_ = other.speakers_.Clone();
      enabled_ = other.enabled_;
      // Unknown fields are copied as well, so a clone writes the same bytes as its source,
      // including tags this class cannot read.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommonDevice Clone() {
      return new CommonDevice(this);
    }

    /// <summary>Field number for the "access_point" field.</summary>
    public const int AccessPointFieldNumber = 1;
    /// <summary>
    /// Initialised to "" rather than null. Together with the null check in the setter, this lets
    /// every Length test below run without a null guard.
    /// </summary>
    private string accessPoint_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AccessPoint {
      get { return accessPoint_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so assigning null is an error, not a
        // way to clear the field. Assign "" to clear it.
        accessPoint_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "display_name" field.</summary>
    public const int DisplayNameFieldNumber = 2;
    private string displayName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DisplayName {
      get { return displayName_; }
      set {
        displayName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "display_id" field.</summary>
    public const int DisplayIdFieldNumber = 3;
    private string displayId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DisplayId {
      get { return displayId_; }
      set {
        displayId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ip_address" field.</summary>
    public const int IpAddressFieldNumber = 5;
    private string ipAddress_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IpAddress {
      get { return ipAddress_; }
      set {
        ipAddress_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "vendor" field.</summary>
    public const int VendorFieldNumber = 7;
    private string vendor_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Vendor {
      get { return vendor_; }
      set {
        vendor_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "model" field.</summary>
    public const int ModelFieldNumber = 8;
    private string model_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Model {
      get { return model_; }
      set {
        model_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "geo_location_latitude" field.</summary>
    public const int GeoLocationLatitudeFieldNumber = 11;
    private string geoLocationLatitude_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GeoLocationLatitude {
      get { return geoLocationLatitude_; }
      set {
        geoLocationLatitude_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "geo_location_longitude" field.</summary>
    public const int GeoLocationLongitudeFieldNumber = 12;
    private string geoLocationLongitude_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GeoLocationLongitude {
      get { return geoLocationLongitude_; }
      set {
        geoLocationLongitude_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "geo_location_azimuth" field.</summary>
    public const int GeoLocationAzimuthFieldNumber = 13;
    private string geoLocationAzimuth_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GeoLocationAzimuth {
      get { return geoLocationAzimuth_; }
      set {
        geoLocationAzimuth_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "breaks_unused_connections" field.</summary>
    public const int BreaksUnusedConnectionsFieldNumber = 14;
    /// <summary>
    /// A plain bool with no presence tracking. False and "never set" cannot be told apart, and
    /// false is never serialised.
    /// </summary>
    private bool breaksUnusedConnections_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BreaksUnusedConnections {
      get { return breaksUnusedConnections_; }
      set {
        breaksUnusedConnections_ = value;
      }
    }

    /// <summary>Field number for the "microphones" field.</summary>
    public const int MicrophonesFieldNumber = 17;
    /// <summary>
    /// Tag 138 is field 17 shifted left three bits (136) plus wire type 2, which marks a
    /// length-delimited value. The codec writes that tag before each element and uses
    /// AudioStreaming.Parser to read each one back.
    /// </summary>
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Domain.AudioStreaming> _repeated_microphones_codec
        = pb::FieldCodec.ForMessage(138, global::Norvivio.Bl.Domain.AudioStreaming.Parser);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers change the contents in place and the
    /// list itself is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Domain.AudioStreaming> microphones_ = new pbc::RepeatedField<global::Norvivio.Bl.Domain.AudioStreaming>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Domain.AudioStreaming> Microphones {
      get { return microphones_; }
    }

    /// <summary>Field number for the "ptzs" field.</summary>
    public const int PtzsFieldNumber = 18;
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Domain.Telemetry> _repeated_ptzs_codec
        = pb::FieldCodec.ForMessage(146, global::Norvivio.Bl.Domain.Telemetry.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Domain.Telemetry> ptzs_ = new pbc::RepeatedField<global::Norvivio.Bl.Domain.Telemetry>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Domain.Telemetry> Ptzs {
      get { return ptzs_; }
    }

    /// <summary>Field number for the "archive_bindings" field.</summary>
    public const int ArchiveBindingsFieldNumber = 19;
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Domain.ArchiveBinding> _repeated_archiveBindings_codec
        = pb::FieldCodec.ForMessage(154, global::Norvivio.Bl.Domain.ArchiveBinding.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Domain.ArchiveBinding> archiveBindings_ = new pbc::RepeatedField<global::Norvivio.Bl.Domain.ArchiveBinding>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Domain.ArchiveBinding> ArchiveBindings {
      get { return archiveBindings_; }
    }

    /// <summary>Field number for the "ray" field.</summary>
    public const int RayFieldNumber = 20;
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Domain.Ray> _repeated_ray_codec
        = pb::FieldCodec.ForMessage(162, global::Norvivio.Bl.Domain.Ray.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Domain.Ray> ray_ = new pbc::RepeatedField<global::Norvivio.Bl.Domain.Ray>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Domain.Ray> Ray {
      get { return ray_; }
    }

    /// <summary>Field number for the "relay" field.</summary>
    public const int RelayFieldNumber = 21;
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Domain.Relay> _repeated_relay_codec
        = pb::FieldCodec.ForMessage(170, global::Norvivio.Bl.Domain.Relay.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Domain.Relay> relay_ = new pbc::RepeatedField<global::Norvivio.Bl.Domain.Relay>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Domain.Relay> Relay {
      get { return relay_; }
    }

    /// <summary>Field number for the "is_activated" field.</summary>
    public const int IsActivatedFieldNumber = 25;
    /// <summary>
    /// Field 25 is the first field above 15. Its tag therefore needs two varint bytes, which is why
    /// InternalWriteTo and CalculateSize treat it differently from the earlier bools.
    /// </summary>
    private bool isActivated_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsActivated {
      get { return isActivated_; }
      set {
        isActivated_ = value;
      }
    }

    /// <summary>Field number for the "text_sources" field.</summary>
    public const int TextSourcesFieldNumber = 26;
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Domain.TextSource> _repeated_textSources_codec
        = pb::FieldCodec.ForMessage(210, global::Norvivio.Bl.Domain.TextSource.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Domain.TextSource> textSources_ = new pbc::RepeatedField<global::Norvivio.Bl.Domain.TextSource>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Domain.TextSource> TextSources {
      get { return textSources_; }
    }

    /// <summary>Field number for the "speakers" field.</summary>
    public const int SpeakersFieldNumber = 27;
    /// <summary>
    /// Tag 218 is field 27 times eight (216) plus wire type 2. As a varint it takes two bytes,
    /// which the codec accounts for when sizing each element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Domain.Speaker> _repeated_speakers_codec
        = pb::FieldCodec.ForMessage(218, global::Norvivio.Bl.Domain.Speaker.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Domain.Speaker> speakers_ = new pbc::RepeatedField<global::Norvivio.Bl.Domain.Speaker>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Domain.Speaker> Speakers {
      get { return speakers_; }
    }

    /// <summary>Field number for the "enabled" field.</summary>
    public const int EnabledFieldNumber = 28;
    private bool enabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Enabled {
      get { return enabled_; }
      set {
        enabled_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null or non-CommonDevice argument becomes null through the as cast, and the typed
      // overload then returns false.
      return Equals(other as CommonDevice);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommonDevice other) {
      // The null check comes before the reference check, so comparing with null is false even
      // though no fields are read.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != compares by ordinal value, not by reference, so two separately parsed but
      // identical strings count as equal.
      if (AccessPoint != other.AccessPoint) return false;
      if (DisplayName != other.DisplayName) return false;
      if (DisplayId != other.DisplayId) return false;
      if (IpAddress != other.IpAddress) return false;
      if (Vendor != other.Vendor) return false;
      if (Model != other.Model) return false;
      if (GeoLocationLatitude != other.GeoLocationLatitude) return false;
      if (GeoLocationLongitude != other.GeoLocationLongitude) return false;
      if (GeoLocationAzimuth != other.GeoLocationAzimuth) return false;
      if (BreaksUnusedConnections != other.BreaksUnusedConnections) return false;
      // RepeatedField equality compares count and then each element in order. The same items in a
      // different order make two devices unequal.
      if(!microphones_.Equals(other.microphones_)) return false;
      if(!ptzs_.Equals(other.ptzs_)) return false;
      if(!archiveBindings_.Equals(other.archiveBindings_)) return false;
      if(!ray_.Equals(other.ray_)) return false;
      if(!relay_.Equals(other.relay_)) return false;
      if (IsActivated != other.IsActivated) return false;
      if(!textSources_.Equals(other.textSources_)) return false;
      if(!speakers_.Equals(other.speakers_)) return false;
      if (Enabled != other.Enabled) return false;
      // The static object.Equals treats two null sets as equal. A device that once read an unknown
      // tag differs from one that never did, even if every known field matches.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in one contribution per field. Skipping default scalars keeps equal
      // messages on equal hashes, since Equals also sees "" and false as ordinary values.
      int hash = 1;
      // An empty string adds nothing. "" and an unset field hash alike, just as they serialise
      // alike.
      if (AccessPoint.Length != 0) hash ^= AccessPoint.GetHashCode();
      if (DisplayName.Length != 0) hash ^= DisplayName.GetHashCode();
      if (DisplayId.Length != 0) hash ^= DisplayId.GetHashCode();
      if (IpAddress.Length != 0) hash ^= IpAddress.GetHashCode();
      if (Vendor.Length != 0) hash ^= Vendor.GetHashCode();
      if (Model.Length != 0) hash ^= Model.GetHashCode();
      if (GeoLocationLatitude.Length != 0) hash ^= GeoLocationLatitude.GetHashCode();
      if (GeoLocationLongitude.Length != 0) hash ^= GeoLocationLongitude.GetHashCode();
      if (GeoLocationAzimuth.Length != 0) hash ^= GeoLocationAzimuth.GetHashCode();
      if (BreaksUnusedConnections != false) hash ^= BreaksUnusedConnections.GetHashCode();
      // Lists are mixed in even when empty, because an empty RepeatedField still has a stable
      // hash.
      hash ^= microphones_.GetHashCode();
      hash ^= ptzs_.GetHashCode();
      hash ^= archiveBindings_.GetHashCode();
      hash ^= ray_.GetHashCode();
      hash ^= relay_.GetHashCode();
      if (IsActivated != false) hash ^= IsActivated.GetHashCode();
      hash ^= textSources_.GetHashCode();
      hash ^= speakers_.GetHashCode();
      if (Enabled != false) hash ^= Enabled.GetHashCode();
      // Guarded because _unknownFields stays null until an unknown tag has been read.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Gives a JSON rendering meant for logs and debugging, not for storage or exchange.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage sends control back into InternalWriteTo below, so both write paths produce
      // the same bytes.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in ascending field-number order, and a string is written only when it
      // is non-empty. Changing these conditions without changing CalculateSize in step would make
      // the computed size differ from the bytes written.
      if (AccessPoint.Length != 0) {
        // Tag 10 is field 1 times eight plus wire type 2. WriteString then emits the UTF-8 byte
        // length as a varint, followed by the bytes.
        output.WriteRawTag(10);
        output.WriteString(AccessPoint);
      }
      if (DisplayName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(DisplayName);
      }
      if (DisplayId.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(DisplayId);
      }
      if (IpAddress.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(IpAddress);
      }
      if (Vendor.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Vendor);
      }
      if (Model.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Model);
      }
      if (GeoLocationLatitude.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(GeoLocationLatitude);
      }
      if (GeoLocationLongitude.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(GeoLocationLongitude);
      }
      if (GeoLocationAzimuth.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(GeoLocationAzimuth);
      }
      // Tag 112 is field 14 times eight with wire type 0 (varint). True is written as the single
      // byte 1, and false is not written at all.
      if (BreaksUnusedConnections != false) {
        output.WriteRawTag(112);
        output.WriteBool(BreaksUnusedConnections);
      }
      // Each list writes one tagged, length-prefixed record per element, and nothing when the list
      // is empty. Lists sit between the scalars to keep field-number order.
      microphones_.WriteTo(ref output, _repeated_microphones_codec);
      ptzs_.WriteTo(ref output, _repeated_ptzs_codec);
      archiveBindings_.WriteTo(ref output, _repeated_archiveBindings_codec);
      ray_.WriteTo(ref output, _repeated_ray_codec);
      relay_.WriteTo(ref output, _repeated_relay_codec);
      if (IsActivated != false) {
        // Field 25 gives 25 × 8 = 200. That is at least 128, so the varint splits it into 200 &
        // 0x7F = 72 with the continuation bit set (72 | 0x80 = 200), followed by 200 >> 7 = 1. The
        // result is the two bytes 200, 1.
        output.WriteRawTag(200, 1);
        output.WriteBool(IsActivated);
      }
      textSources_.WriteTo(ref output, _repeated_textSources_codec);
      speakers_.WriteTo(ref output, _repeated_speakers_codec);
      if (Enabled != false) {
        output.WriteRawTag(224, 1);
        output.WriteBool(Enabled);
      }
      // Unknown fields are written after all known ones, in the form in which they were read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must return exactly the number of bytes InternalWriteTo writes, because callers use it for
      // length prefixes when this message is nested. Every condition here mirrors one in
      // InternalWriteTo.
      int size = 0;
      if (AccessPoint.Length != 0) {
        // One byte for the single-byte tag, plus the size of the length varint and the UTF-8
        // bytes. For example, "cam" gives 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AccessPoint);
      }
      if (DisplayName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DisplayName);
      }
      if (DisplayId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DisplayId);
      }
      if (IpAddress.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IpAddress);
      }
      if (Vendor.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Vendor);
      }
      if (Model.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Model);
      }
      if (GeoLocationLatitude.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GeoLocationLatitude);
      }
      if (GeoLocationLongitude.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GeoLocationLongitude);
      }
      if (GeoLocationAzimuth.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GeoLocationAzimuth);
      }
      if (BreaksUnusedConnections != false) {
        // One tag byte (112) plus one byte for the encoded value true.
        size += 1 + 1;
      }
      // Each list's size already includes the per-element tags, the length prefixes and the nested
      // message sizes, computed through the matching codec.
      size += microphones_.CalculateSize(_repeated_microphones_codec);
      size += ptzs_.CalculateSize(_repeated_ptzs_codec);
      size += archiveBindings_.CalculateSize(_repeated_archiveBindings_codec);
      size += ray_.CalculateSize(_repeated_ray_codec);
      size += relay_.CalculateSize(_repeated_relay_codec);
      if (IsActivated != false) {
        // Two tag bytes (200, 1) for field 25 plus one byte for true. Enabled below is sized the
        // same way with tag bytes 224, 1.
        size += 2 + 1;
      }
      size += textSources_.CalculateSize(_repeated_textSources_codec);
      size += speakers_.CalculateSize(_repeated_speakers_codec);
      if (Enabled != false) {
        size += 2 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommonDevice other) {
      // Merging from null is a no-op, not an error.
      if (other == null) {
        return;
      }
      // A scalar is copied only when the source holds a non-default value. Merging can therefore
      // never reset a field back to "" or false. If this has Vendor "A" and other has Vendor "",
      // Vendor stays "A".
      if (other.AccessPoint.Length != 0) {
        AccessPoint = other.AccessPoint;
      }
      if (other.DisplayName.Length != 0) {
        DisplayName = other.DisplayName;
      }
      if (other.DisplayId.Length != 0) {
        DisplayId = other.DisplayId;
      }
      if (other.IpAddress.Length != 0) {
        IpAddress = other.IpAddress;
      }
      if (other.Vendor.Length != 0) {
        Vendor = other.Vendor;
      }
      if (other.Model.Length != 0) {
        Model = other.Model;
      }
      if (other.GeoLocationLatitude.Length != 0) {
        GeoLocationLatitude = other.GeoLocationLatitude;
      }
      if (other.GeoLocationLongitude.Length != 0) {
        GeoLocationLongitude = other.GeoLocationLongitude;
      }
      if (other.GeoLocationAzimuth.Length != 0) {
        GeoLocationAzimuth = other.GeoLocationAzimuth;
      }
      if (other.BreaksUnusedConnections != false) {
        BreaksUnusedConnections = other.BreaksUnusedConnections;
      }
      // Lists are appended, not replaced. Merging two devices with two microphones each leaves
      // four, and merging a device with itself doubles every list.
      microphones_.Add(other.microphones_);
      ptzs_.Add(other.ptzs_);
      archiveBindings_.Add(other.archiveBindings_);
      ray_.Add(other.ray_);
      relay_.Add(other.relay_);
      if (other.IsActivated != false) {
        IsActivated = other.IsActivated;
      }
      textSources_.Add(other.textSources_);
      speakers_.Add(other.speakers_);
      if (other.Enabled != false) {
        Enabled = other.Enabled;
      }
      // Combines both unknown sets, and stays null when both inputs are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage sends control into InternalMergeFrom below. Reading into an object that
      // already holds data merges with it rather than replacing it.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input (or of the enclosing length-limited message),
      // which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag without a case, including numbers this message does not define, is stored for
          // re-serialisation, not dropped. A known field number arriving with a different wire
          // type also lands here.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A field that appears more than once in the input ends up with the last value read,
            // unlike the lists, which keep every entry.
            AccessPoint = input.ReadString();
            break;
          }
          case 18: {
            DisplayName = input.ReadString();
            break;
          }
          case 26: {
            DisplayId = input.ReadString();
            break;
          }
          case 42: {
            IpAddress = input.ReadString();
            break;
          }
          case 58: {
            Vendor = input.ReadString();
            break;
          }
          case 66: {
            Model = input.ReadString();
            break;
          }
          case 90: {
            GeoLocationLatitude = input.ReadString();
            break;
          }
          case 98: {
            GeoLocationLongitude = input.ReadString();
            break;
          }
          case 106: {
            GeoLocationAzimuth = input.ReadString();
            break;
          }
          case 112: {
            BreaksUnusedConnections = input.ReadBool();
            break;
          }
          case 138: {
            // Reads one length-prefixed AudioStreaming and appends it. Repeated occurrences of tag
            // 138 each add another entry.
            microphones_.AddEntriesFrom(ref input, _repeated_microphones_codec);
            break;
          }
          case 146: {
            ptzs_.AddEntriesFrom(ref input, _repeated_ptzs_codec);
            break;
          }
          case 154: {
            archiveBindings_.AddEntriesFrom(ref input, _repeated_archiveBindings_codec);
            break;
          }
          case 162: {
            ray_.AddEntriesFrom(ref input, _repeated_ray_codec);
            break;
          }
          case 170: {
            relay_.AddEntriesFrom(ref input, _repeated_relay_codec);
            break;
          }
          // The switch sees 200 as a single number because ReadTag has already decoded the two
          // varint bytes 200, 1 into that value.
          case 200: {
            IsActivated = input.ReadBool();
            break;
          }
          case 210: {
            textSources_.AddEntriesFrom(ref input, _repeated_textSources_codec);
            break;
          }
          case 218: {
            speakers_.AddEntriesFrom(ref input, _repeated_speakers_codec);
            break;
          }
          // Tag 224 is field 28 times eight with wire type 0. It is read as a bool, so any
          // non-zero varint gives true.
          case 224: {
            Enabled = input.ReadBool();
            break;
          }
        }
      }
    }

  }
  #endregion

}

#endregion Designer generated code
