/*
 * Holds one camera record as a Google.Protobuf message: text fields such as access point, names,
 * address, vendor and geolocation, several flags, an access enum, a buffer size, lists of nested
 * stream, detector, relay and other messages, and two optional nested messages. Reading goes
 * through Parser or MergeFrom(CodedInputStream), which hand off to InternalMergeFrom; that method
 * loops over wire tags and routes each one to its field. Writing goes through WriteTo into
 * InternalWriteTo, and CalculateSize predicts the exact byte count of that output. Hashing,
 * writing, sizing and merging all skip fields left at their default value, so an empty string,
 * false or zero is treated the same as an absent field. Tags the switch does not know are kept in
 * _unknownFields and written back out, so they survive a parse and rewrite.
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
  /// Implements both the classic IMessage API and IBufferMessage. The span-based InternalWriteTo
  /// and InternalMergeFrom do the encoding work behind the public WriteTo and
  /// MergeFrom(CodedInputStream).
  /// </summary>
  public sealed class Camera : pb::IMessage<Camera>, pb::IBufferMessage
  {
    /// <summary>
    /// One parser is shared by all callers. Its factory builds a fresh Camera for every parse, so
    /// parsed results never share state.
    /// </summary>
    private static readonly pb::MessageParser<Camera> _parser = new pb::MessageParser<Camera>(() => new Camera());
    /// <summary>
    /// Holds wire fields whose tags the parse switch has no case for, for example field numbers 4
    /// or 15, which no property uses. It stays null until such a field arrives, and every method
    /// below checks for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Camera> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's reflection descriptor as entry 19 of the list held by
      // DomainReflection. Reflection-based helpers such as JsonFormatter, used by ToString, depend
      // on it for field names and types.
      get { return global::Norvivio.Bl.Domain.DomainReflection.Descriptor.MessageTypes[19]; }
    }

    /// <summary>
    /// This explicit IMessage implementation forwards to the static property, so instance and type
    /// lookups return the same descriptor object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every string empty, every flag false, the number and the enum at zero, every list
    /// empty and both nested messages null. These are exactly the defaults that the write, size and
    /// merge code treat as "not set".
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Camera() {
    }

    /// <summary>
    /// Backs Clone. Strings are immutable and are copied by reference, and scalars are copied by
    /// value. Each RepeatedField is cloned, and the two optional nested messages are cloned only
    /// when present, so adding to or changing the copy's lists or nested messages does not reach
    /// the source. Unknown fields are cloned too.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Camera(Camera other) : this() {
      accessPoint_ = other.accessPoint_;
      displayName_ = other.displayName_;
      displayId_ = other.displayId_;
      ipAddress_ = other.ipAddress_;
      cameraAccess_ = other.cameraAccess_;
      vendor_ = other.vendor_;
      model_ = other.model_;
      comment_ = other.comment_;
      armed_ = other.armed_;
      geoLocationLatitude_ = other.geoLocationLatitude_;
      geoLocationLongitude_ = other.geoLocationLongitude_;
      geoLocationAzimuth_ = other.geoLocationAzimuth_;
      breaksUnusedConnections_ = other.breaksUnusedConnections_;
      videoStreams_ = other.videoStreams_.Clone();
      microphones_ = other.microphones_.Clone();
      ptzs_ = other.ptzs_.Clone();
      archiveBindings_ = other.archiveBindings_.Clone();
      ray_ = other.ray_.Clone();
      relay_ = other.relay_.Clone();
      detectors_ = other.detectors_.Clone();
      offlineDetectors_ = other.offlineDetectors_.Clone();
      groupIds_ = other.groupIds_.Clone();
      isActivated_ = other.isActivated_;
      textSources_ = other.textSources_.Clone();
      speakers_ = other.speakers_.Clone();
      enabled_ = other.enabled_;
      panomorph_ = other.panomorph_ != null ? other.panomorph_.Clone() : null;
      videoBufferSize_ = other.videoBufferSize_;
      videoBufferEnabled_ = other.videoBufferEnabled_;
      alternativeView_ = other.alternativeView_ != null ? other.alternativeView_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Returns a copy built by the copy constructor, so the result can be changed without affecting
    /// this instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Camera Clone() {
      return new Camera(this);
    }

    /// <summary>
    /// The field number is the key on the wire. The tag written for this field is (1 &lt;&lt; 3) |
    /// 2 = 10, where wire type 2 means length-delimited, and InternalMergeFrom matches it with case
    /// 10. Renumbering a field makes existing encoded data decode into the wrong field or into
    /// _unknownFields.
    /// </summary>
    public const int AccessPointFieldNumber = 1;
    private string accessPoint_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AccessPoint {
      get { return accessPoint_; }
      // CheckNotNull throws ArgumentNullException on null. To clear the field, assign an empty
      // string; that also drops the field from the serialized output.
      set {
        accessPoint_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int DisplayNameFieldNumber = 2;
    private string displayName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DisplayName {
      get { return displayName_; }
      set {
        displayName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int DisplayIdFieldNumber = 3;
    private string displayId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DisplayId {
      get { return displayId_; }
      set {
        displayId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field number 5 gives tag (5 &lt;&lt; 3) | 2 = 42. No property here uses number 4, so a field
    /// 4 arriving on the wire ends up in _unknownFields.
    /// </summary>
    public const int IpAddressFieldNumber = 5;
    private string ipAddress_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IpAddress {
      get { return ipAddress_; }
      set {
        ipAddress_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// The enum is sent as a varint with tag (6 &lt;&lt; 3) | 0 = 48. Its zero value counts as the
    /// default and is never written.
    /// </summary>
    public const int CameraAccessFieldNumber = 6;
    private global::Norvivio.Bl.Security.ECameraAccess cameraAccess_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Security.ECameraAccess CameraAccess {
      get { return cameraAccess_; }
      // There is no range check here, so any integer cast to ECameraAccess is stored as is and
      // encoded by its numeric value.
      set {
        cameraAccess_ = value;
      }
    }

    public const int VendorFieldNumber = 7;
    private string vendor_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Vendor {
      get { return vendor_; }
      set {
        vendor_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ModelFieldNumber = 8;
    private string model_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Model {
      get { return model_; }
      set {
        model_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int CommentFieldNumber = 9;
    private string comment_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Comment {
      get { return comment_; }
      set {
        comment_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// The bool uses tag (10 &lt;&lt; 3) | 0 = 80, and its payload is a single byte. Only true is
    /// written, because false is the default.
    /// </summary>
    public const int ArmedFieldNumber = 10;
    private bool armed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Armed {
      get { return armed_; }
      set {
        armed_ = value;
      }
    }

    /// <summary>
    /// Geolocation values are kept as strings rather than numbers, so this code does no parsing or
    /// range checking on them. An empty string means unset.
    /// </summary>
    public const int GeoLocationLatitudeFieldNumber = 11;
    private string geoLocationLatitude_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GeoLocationLatitude {
      get { return geoLocationLatitude_; }
      set {
        geoLocationLatitude_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int GeoLocationLongitudeFieldNumber = 12;
    private string geoLocationLongitude_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GeoLocationLongitude {
      get { return geoLocationLongitude_; }
      set {
        geoLocationLongitude_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int GeoLocationAzimuthFieldNumber = 13;
    private string geoLocationAzimuth_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GeoLocationAzimuth {
      get { return geoLocationAzimuth_; }
      set {
        geoLocationAzimuth_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Tag (14 &lt;&lt; 3) | 0 = 112. This is the last field here whose tag fits in one byte.
    /// </summary>
    public const int BreaksUnusedConnectionsFieldNumber = 14;
    private bool breaksUnusedConnections_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BreaksUnusedConnections {
      get { return breaksUnusedConnections_; }
      set {
        breaksUnusedConnections_ = value;
      }
    }

    /// <summary>
    /// Field 16 is the first whose tag needs two bytes: (16 &lt;&lt; 3) | 2 = 130, encoded as the
    /// varint bytes 130, 1. The codec keeps that tag value together with the element parser, and
    /// the write, size and read code all reuse it.
    /// </summary>
    public const int VideoStreamsFieldNumber = 16;
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Domain.VideoStreaming> _repeated_videoStreams_codec
        = pb::FieldCodec.ForMessage(130, global::Norvivio.Bl.Domain.VideoStreaming.Parser);
    /// <summary>
    /// The list is readonly and exposed only through a getter, so it is never null. Callers add or
    /// remove items in place and never replace the list itself.
    /// </summary>
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Domain.VideoStreaming> videoStreams_ = new pbc::RepeatedField<global::Norvivio.Bl.Domain.VideoStreaming>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Domain.VideoStreaming> VideoStreams {
      get { return videoStreams_; }
    }

    public const int MicrophonesFieldNumber = 17;
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Domain.AudioStreaming> _repeated_microphones_codec
        = pb::FieldCodec.ForMessage(138, global::Norvivio.Bl.Domain.AudioStreaming.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Domain.AudioStreaming> microphones_ = new pbc::RepeatedField<global::Norvivio.Bl.Domain.AudioStreaming>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Domain.AudioStreaming> Microphones {
      get { return microphones_; }
    }

    /// <summary>
    /// Holds Telemetry elements under tag (18 &lt;&lt; 3) | 2 = 146.
    /// </summary>
    public const int PtzsFieldNumber = 18;
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Domain.Telemetry> _repeated_ptzs_codec
        = pb::FieldCodec.ForMessage(146, global::Norvivio.Bl.Domain.Telemetry.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Domain.Telemetry> ptzs_ = new pbc::RepeatedField<global::Norvivio.Bl.Domain.Telemetry>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Domain.Telemetry> Ptzs {
      get { return ptzs_; }
    }

    public const int ArchiveBindingsFieldNumber = 19;
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Domain.ArchiveBinding> _repeated_archiveBindings_codec
        = pb::FieldCodec.ForMessage(154, global::Norvivio.Bl.Domain.ArchiveBinding.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Domain.ArchiveBinding> archiveBindings_ = new pbc::RepeatedField<global::Norvivio.Bl.Domain.ArchiveBinding>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Domain.ArchiveBinding> ArchiveBindings {
      get { return archiveBindings_; }
    }

    public const int RayFieldNumber = 20;
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Domain.Ray> _repeated_ray_codec
        = pb::FieldCodec.ForMessage(162, global::Norvivio.Bl.Domain.Ray.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Domain.Ray> ray_ = new pbc::RepeatedField<global::Norvivio.Bl.Domain.Ray>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Domain.Ray> Ray {
      get { return ray_; }
    }

    public const int RelayFieldNumber = 21;
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Domain.Relay> _repeated_relay_codec
        = pb::FieldCodec.ForMessage(170, global::Norvivio.Bl.Domain.Relay.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Domain.Relay> relay_ = new pbc::RepeatedField<global::Norvivio.Bl.Domain.Relay>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Domain.Relay> Relay {
      get { return relay_; }
    }

    public const int DetectorsFieldNumber = 22;
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Domain.Detector> _repeated_detectors_codec
        = pb::FieldCodec.ForMessage(178, global::Norvivio.Bl.Domain.Detector.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Domain.Detector> detectors_ = new pbc::RepeatedField<global::Norvivio.Bl.Domain.Detector>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Domain.Detector> Detectors {
      get { return detectors_; }
    }

    /// <summary>
    /// Uses the same Detector element type as Detectors but a separate field number, 23, and tag
    /// 186. The two lists stay apart on the wire and in memory.
    /// </summary>
    public const int OfflineDetectorsFieldNumber = 23;
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Domain.Detector> _repeated_offlineDetectors_codec
        = pb::FieldCodec.ForMessage(186, global::Norvivio.Bl.Domain.Detector.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Domain.Detector> offlineDetectors_ = new pbc::RepeatedField<global::Norvivio.Bl.Domain.Detector>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Domain.Detector> OfflineDetectors {
      get { return offlineDetectors_; }
    }

    /// <summary>
    /// Each string in GroupIds is written as its own tagged, length-prefixed entry under tag (24
    /// &lt;&lt; 3) | 2 = 194. Duplicate ids are kept as they are.
    /// </summary>
    public const int GroupIdsFieldNumber = 24;
    private static readonly pb::FieldCodec<string> _repeated_groupIds_codec
        = pb::FieldCodec.ForString(194);
    private readonly pbc::RepeatedField<string> groupIds_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> GroupIds {
      get { return groupIds_; }
    }

    /// <summary>
    /// The tag value is (25 &lt;&lt; 3) | 0 = 200. That exceeds 127, so it is written as the two
    /// varint bytes 200, 1. ReadTag returns the decoded value, which is why the read switch matches
    /// case 200.
    /// </summary>
    public const int IsActivatedFieldNumber = 25;
    private bool isActivated_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsActivated {
      get { return isActivated_; }
      set {
        isActivated_ = value;
      }
    }

    public const int TextSourcesFieldNumber = 26;
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Domain.TextSource> _repeated_textSources_codec
        = pb::FieldCodec.ForMessage(210, global::Norvivio.Bl.Domain.TextSource.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Domain.TextSource> textSources_ = new pbc::RepeatedField<global::Norvivio.Bl.Domain.TextSource>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Domain.TextSource> TextSources {
      get { return textSources_; }
    }

    public const int SpeakersFieldNumber = 27;
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Domain.Speaker> _repeated_speakers_codec
        = pb::FieldCodec.ForMessage(218, global::Norvivio.Bl.Domain.Speaker.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Domain.Speaker> speakers_ = new pbc::RepeatedField<global::Norvivio.Bl.Domain.Speaker>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Domain.Speaker> Speakers {
      get { return speakers_; }
    }

    public const int EnabledFieldNumber = 28;
    private bool enabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Enabled {
      get { return enabled_; }
      set {
        enabled_ = value;
      }
    }

    /// <summary>
    /// An optional nested message where null means absent. The setter accepts null, which clears
    /// the field so it is no longer written, hashed or compared as present.
    /// </summary>
    public const int PanomorphFieldNumber = 29;
    private global::Norvivio.Bl.Domain.Panomorph panomorph_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Domain.Panomorph Panomorph {
      get { return panomorph_; }
      set {
        panomorph_ = value;
      }
    }

    /// <summary>
    /// A plain int32 under tag (30 &lt;&lt; 3) | 0 = 240. Zero is the default and is skipped.
    /// Negative values are allowed and take ten bytes on the wire, as int32 varints do in protobuf.
    /// </summary>
    public const int VideoBufferSizeFieldNumber = 30;
    private int videoBufferSize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int VideoBufferSize {
      get { return videoBufferSize_; }
      set {
        videoBufferSize_ = value;
      }
    }

    public const int VideoBufferEnabledFieldNumber = 31;
    private bool videoBufferEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool VideoBufferEnabled {
      get { return videoBufferEnabled_; }
      set {
        videoBufferEnabled_ = value;
      }
    }

    /// <summary>
    /// Field 32 has tag (32 &lt;&lt; 3) | 2 = 258, which is written as the varint bytes 130, 2. It
    /// is null until set or until parsed from input.
    /// </summary>
    public const int AlternativeViewFieldNumber = 32;
    private global::Norvivio.Bl.Domain.AlternativeView alternativeView_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Domain.AlternativeView AlternativeView {
      get { return alternativeView_; }
      set {
        alternativeView_ = value;
      }
    }

    /// <summary>
    /// A non-Camera argument becomes null through the "as" cast, so the typed overload returns
    /// false for it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Camera);
    }

    /// <summary>
    /// Compares field by field and stops at the first difference. Strings use ordinal ==. The lists
    /// compare their counts and then each element in order, so the same items in a different order
    /// are unequal. Nested messages go through object.Equals, which handles null on either side.
    /// Unknown fields must match as well.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Camera other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AccessPoint != other.AccessPoint) return false;
      if (DisplayName != other.DisplayName) return false;
      if (DisplayId != other.DisplayId) return false;
      if (IpAddress != other.IpAddress) return false;
      if (CameraAccess != other.CameraAccess) return false;
      if (Vendor != other.Vendor) return false;
      if (Model != other.Model) return false;
      if (Comment != other.Comment) return false;
      if (Armed != other.Armed) return false;
      if (GeoLocationLatitude != other.GeoLocationLatitude) return false;
      if (GeoLocationLongitude != other.GeoLocationLongitude) return false;
      if (GeoLocationAzimuth != other.GeoLocationAzimuth) return false;
      if (BreaksUnusedConnections != other.BreaksUnusedConnections) return false;
      if(!videoStreams_.Equals(other.videoStreams_)) return false;
      if(!microphones_.Equals(other.microphones_)) return false;
      if(!ptzs_.Equals(other.ptzs_)) return false;
      if(!archiveBindings_.Equals(other.archiveBindings_)) return false;
      if(!ray_.Equals(other.ray_)) return false;
      if(!relay_.Equals(other.relay_)) return false;
      if(!detectors_.Equals(other.detectors_)) return false;
      if(!offlineDetectors_.Equals(other.offlineDetectors_)) return false;
      if(!groupIds_.Equals(other.groupIds_)) return false;
      if (IsActivated != other.IsActivated) return false;
      if(!textSources_.Equals(other.textSources_)) return false;
      if(!speakers_.Equals(other.speakers_)) return false;
      if (Enabled != other.Enabled) return false;
      // object.Equals returns true when both sides are null and false when exactly one is.
      // Otherwise it calls Panomorph's own Equals.
      if (!object.Equals(Panomorph, other.Panomorph)) return false;
      if (VideoBufferSize != other.VideoBufferSize) return false;
      if (VideoBufferEnabled != other.VideoBufferEnabled) return false;
      if (!object.Equals(AlternativeView, other.AlternativeView)) return false;
      // The static object.Equals treats two null unknown-field sets as equal, so messages that
      // never saw an unknown tag still compare equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of every non-default field. A field holding "", false or
    /// zero contributes nothing, exactly like a field never set, which keeps the hash in line with
    /// Equals and the wire form.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (AccessPoint.Length != 0) hash ^= AccessPoint.GetHashCode();
      if (DisplayName.Length != 0) hash ^= DisplayName.GetHashCode();
      if (DisplayId.Length != 0) hash ^= DisplayId.GetHashCode();
      if (IpAddress.Length != 0) hash ^= IpAddress.GetHashCode();
      if (CameraAccess != default(global::Norvivio.Bl.Security.ECameraAccess)) hash ^= CameraAccess.GetHashCode();
      if (Vendor.Length != 0) hash ^= Vendor.GetHashCode();
      if (Model.Length != 0) hash ^= Model.GetHashCode();
      if (Comment.Length != 0) hash ^= Comment.GetHashCode();
      if (Armed != false) hash ^= Armed.GetHashCode();
      if (GeoLocationLatitude.Length != 0) hash ^= GeoLocationLatitude.GetHashCode();
      if (GeoLocationLongitude.Length != 0) hash ^= GeoLocationLongitude.GetHashCode();
      if (GeoLocationAzimuth.Length != 0) hash ^= GeoLocationAzimuth.GetHashCode();
      if (BreaksUnusedConnections != false) hash ^= BreaksUnusedConnections.GetHashCode();
      // The lists are hashed unconditionally. An empty list always contributes the same fixed
      // value, so two cameras that differ only in which lists are empty can still be told apart by
      // content.
      hash ^= videoStreams_.GetHashCode();
      hash ^= microphones_.GetHashCode();
      hash ^= ptzs_.GetHashCode();
      hash ^= archiveBindings_.GetHashCode();
      hash ^= ray_.GetHashCode();
      hash ^= relay_.GetHashCode();
      hash ^= detectors_.GetHashCode();
      hash ^= offlineDetectors_.GetHashCode();
      hash ^= groupIds_.GetHashCode();
      if (IsActivated != false) hash ^= IsActivated.GetHashCode();
      hash ^= textSources_.GetHashCode();
      hash ^= speakers_.GetHashCode();
      if (Enabled != false) hash ^= Enabled.GetHashCode();
      // Checks the backing field, so an absent nested message adds nothing, and a present but
      // empty one still adds its own hash.
      if (panomorph_ != null) hash ^= Panomorph.GetHashCode();
      if (VideoBufferSize != 0) hash ^= VideoBufferSize.GetHashCode();
      if (VideoBufferEnabled != false) hash ^= VideoBufferEnabled.GetHashCode();
      if (alternativeView_ != null) hash ^= AlternativeView.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON text through JsonFormatter.ToDiagnosticString, which is useful
    /// for logs and debugging output.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// WriteRawMessage calls back into InternalWriteTo below. Callers that size a buffer first rely
    /// on CalculateSize matching the bytes produced there.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes known fields in ascending field-number order and then unknown fields. Each known
    /// field is guarded by the same default check that CalculateSize uses, so the predicted and
    /// actual sizes agree. A new field must be added here, in CalculateSize, Equals, GetHashCode,
    /// both MergeFrom methods and the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Example: with AccessPoint set to "abc", this writes tag byte 10, the length byte 3 and
      // then three UTF-8 bytes, 5 bytes in all. CalculateSize predicts the same 5 bytes as 1 +
      // ComputeStringSize.
      if (AccessPoint.Length != 0) {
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
      // Compared against default rather than a named member, so any non-zero value, including one
      // not named in the enum, is written as its integer.
      if (CameraAccess != default(global::Norvivio.Bl.Security.ECameraAccess)) {
        output.WriteRawTag(48);
        output.WriteEnum((int) CameraAccess);
      }
      if (Vendor.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Vendor);
      }
      if (Model.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Model);
      }
      if (Comment.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(Comment);
      }
      if (Armed != false) {
        output.WriteRawTag(80);
        output.WriteBool(Armed);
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
      if (BreaksUnusedConnections != false) {
        output.WriteRawTag(112);
        output.WriteBool(BreaksUnusedConnections);
      }
      // Each list writes one tagged, length-prefixed entry per element using its codec, and an
      // empty list writes nothing. Element order is preserved, which matters because Equals
      // compares the lists in order.
      videoStreams_.WriteTo(ref output, _repeated_videoStreams_codec);
      microphones_.WriteTo(ref output, _repeated_microphones_codec);
      ptzs_.WriteTo(ref output, _repeated_ptzs_codec);
      archiveBindings_.WriteTo(ref output, _repeated_archiveBindings_codec);
      ray_.WriteTo(ref output, _repeated_ray_codec);
      relay_.WriteTo(ref output, _repeated_relay_codec);
      detectors_.WriteTo(ref output, _repeated_detectors_codec);
      offlineDetectors_.WriteTo(ref output, _repeated_offlineDetectors_codec);
      groupIds_.WriteTo(ref output, _repeated_groupIds_codec);
      if (IsActivated != false) {
        // The two bytes 200, 1 are the varint form of tag 200; the bool payload follows as one
        // byte.
        output.WriteRawTag(200, 1);
        output.WriteBool(IsActivated);
      }
      textSources_.WriteTo(ref output, _repeated_textSources_codec);
      speakers_.WriteTo(ref output, _repeated_speakers_codec);
      if (Enabled != false) {
        output.WriteRawTag(224, 1);
        output.WriteBool(Enabled);
      }
      if (panomorph_ != null) {
        // Writes the tag bytes 234, 1, then a length prefix, then the nested message's own
        // encoding. An empty but non-null Panomorph still writes its tag and a zero length.
        output.WriteRawTag(234, 1);
        output.WriteMessage(Panomorph);
      }
      if (VideoBufferSize != 0) {
        output.WriteRawTag(240, 1);
        output.WriteInt32(VideoBufferSize);
      }
      if (VideoBufferEnabled != false) {
        output.WriteRawTag(248, 1);
        output.WriteBool(VideoBufferEnabled);
      }
      if (alternativeView_ != null) {
        output.WriteRawTag(130, 2);
        output.WriteMessage(AlternativeView);
      }
      // Unknown fields go last, after every known field, so a parse followed by a rewrite keeps
      // them.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Sums tag bytes and payload sizes with exactly the same default checks as InternalWriteTo.
    /// Tags for fields 1 to 14 take one byte and tags from field 16 upward take two, which is why
    /// the constants switch from 1 to 2. A bool payload is always one byte, giving 1 + 1 or 2 + 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AccessPoint.Length != 0) {
        // ComputeStringSize already counts the length prefix plus the UTF-8 byte count, so the
        // extra 1 is only the tag byte.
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
      if (CameraAccess != default(global::Norvivio.Bl.Security.ECameraAccess)) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CameraAccess);
      }
      if (Vendor.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Vendor);
      }
      if (Model.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Model);
      }
      if (Comment.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Comment);
      }
      if (Armed != false) {
        size += 1 + 1;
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
        size += 1 + 1;
      }
      // Each list reports the tag, length prefix and body size for every element through its
      // codec, and an empty list reports zero.
      size += videoStreams_.CalculateSize(_repeated_videoStreams_codec);
      size += microphones_.CalculateSize(_repeated_microphones_codec);
      size += ptzs_.CalculateSize(_repeated_ptzs_codec);
      size += archiveBindings_.CalculateSize(_repeated_archiveBindings_codec);
      size += ray_.CalculateSize(_repeated_ray_codec);
      size += relay_.CalculateSize(_repeated_relay_codec);
      size += detectors_.CalculateSize(_repeated_detectors_codec);
      size += offlineDetectors_.CalculateSize(_repeated_offlineDetectors_codec);
      size += groupIds_.CalculateSize(_repeated_groupIds_codec);
      if (IsActivated != false) {
        size += 2 + 1;
      }
      size += textSources_.CalculateSize(_repeated_textSources_codec);
      size += speakers_.CalculateSize(_repeated_speakers_codec);
      if (Enabled != false) {
        size += 2 + 1;
      }
      // ComputeMessageSize counts the nested message's length prefix plus its own CalculateSize.
      // The 2 covers the tag bytes 234, 1.
      if (panomorph_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Panomorph);
      }
      // Example: VideoBufferSize 300 needs a two-byte varint, so the field costs 2 + 2 = 4 bytes.
      // A value of -1 costs 2 + 10 = 12.
      if (VideoBufferSize != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(VideoBufferSize);
      }
      if (VideoBufferEnabled != false) {
        size += 2 + 1;
      }
      if (alternativeView_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AlternativeView);
      }
      // Unknown fields report their own encoded size, including their original tags.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Follows protobuf merge rules and does nothing when other is null. A scalar field is copied
    /// only when other holds a non-default value, so a merge can never reset a field to "", false
    /// or zero. For example, if this.VideoBufferSize is 5 and other's is 0, the value stays 5.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Camera other) {
      if (other == null) {
        return;
      }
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
      if (other.CameraAccess != default(global::Norvivio.Bl.Security.ECameraAccess)) {
        CameraAccess = other.CameraAccess;
      }
      if (other.Vendor.Length != 0) {
        Vendor = other.Vendor;
      }
      if (other.Model.Length != 0) {
        Model = other.Model;
      }
      if (other.Comment.Length != 0) {
        Comment = other.Comment;
      }
      if (other.Armed != false) {
        Armed = other.Armed;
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
      // Lists are appended to, not replaced. Merging a camera with two detectors into one that
      // already has one detector leaves three, and duplicates are not removed.
      videoStreams_.Add(other.videoStreams_);
      microphones_.Add(other.microphones_);
      ptzs_.Add(other.ptzs_);
      archiveBindings_.Add(other.archiveBindings_);
      ray_.Add(other.ray_);
      relay_.Add(other.relay_);
      detectors_.Add(other.detectors_);
      offlineDetectors_.Add(other.offlineDetectors_);
      groupIds_.Add(other.groupIds_);
      if (other.IsActivated != false) {
        IsActivated = other.IsActivated;
      }
      textSources_.Add(other.textSources_);
      speakers_.Add(other.speakers_);
      if (other.Enabled != false) {
        Enabled = other.Enabled;
      }
      // When other has a Panomorph, an empty one is created here if needed and then merged
      // recursively. Sub-fields already set here and left unset in other survive, and other's
      // instance is never shared with this object.
      if (other.panomorph_ != null) {
        if (panomorph_ == null) {
          Panomorph = new global::Norvivio.Bl.Domain.Panomorph();
        }
        Panomorph.MergeFrom(other.Panomorph);
      }
      if (other.VideoBufferSize != 0) {
        VideoBufferSize = other.VideoBufferSize;
      }
      if (other.VideoBufferEnabled != false) {
        VideoBufferEnabled = other.VideoBufferEnabled;
      }
      // Follows the same create-then-merge steps as Panomorph above, for field 32.
      if (other.alternativeView_ != null) {
        if (alternativeView_ == null) {
          AlternativeView = new global::Norvivio.Bl.Domain.AlternativeView();
        }
        AlternativeView.MergeFrom(other.AlternativeView);
      }
      // The static helper returns the combined set, which is why the result is assigned back to
      // _unknownFields.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Parses into this existing instance. On a non-empty Camera the input is merged in with the
    /// rules of InternalMergeFrom rather than replacing what is there.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. Each case matches the full tag value
    /// (field number &lt;&lt; 3 | wire type), so a known field number that arrives with a different
    /// wire type falls to the default branch. When a scalar occurs several times, the last value
    /// wins.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Stores any unmatched tag together with its payload in _unknownFields, creating the set
          // on first use. The position of default in the switch does not affect matching.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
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
          case 48: {
            // The cast keeps integers that ECameraAccess does not name as raw values. Because that
            // value is non-zero, it is written back unchanged later.
            CameraAccess = (global::Norvivio.Bl.Security.ECameraAccess) input.ReadEnum();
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
          case 74: {
            Comment = input.ReadString();
            break;
          }
          case 80: {
            Armed = input.ReadBool();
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
          // Each occurrence of tag 130 appends one parsed VideoStreaming, so elements accumulate
          // across the stream and onto whatever the list already held.
          case 130: {
            videoStreams_.AddEntriesFrom(ref input, _repeated_videoStreams_codec);
            break;
          }
          case 138: {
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
          case 178: {
            detectors_.AddEntriesFrom(ref input, _repeated_detectors_codec);
            break;
          }
          case 186: {
            offlineDetectors_.AddEntriesFrom(ref input, _repeated_offlineDetectors_codec);
            break;
          }
          case 194: {
            // Strings read under tag 194 are appended one per occurrence, in stream order.
            groupIds_.AddEntriesFrom(ref input, _repeated_groupIds_codec);
            break;
          }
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
          case 224: {
            Enabled = input.ReadBool();
            break;
          }
          case 234: {
            // If field 29 appears more than once, later occurrences merge into the existing
            // Panomorph instead of replacing it, as protobuf requires for message fields.
            if (panomorph_ == null) {
              Panomorph = new global::Norvivio.Bl.Domain.Panomorph();
            }
            input.ReadMessage(Panomorph);
            break;
          }
          case 240: {
            VideoBufferSize = input.ReadInt32();
            break;
          }
          case 248: {
            VideoBufferEnabled = input.ReadBool();
            break;
          }
          // 258 is the decoded value of the two tag bytes 130, 2 written for AlternativeView. A
          // repeated occurrence merges into the existing instance.
          case 258: {
            if (alternativeView_ == null) {
              AlternativeView = new global::Norvivio.Bl.Domain.AlternativeView();
            }
            input.ReadMessage(AlternativeView);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
