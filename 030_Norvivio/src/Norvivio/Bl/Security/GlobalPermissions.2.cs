/*
 * GlobalPermissions is a Protocol Buffers message that holds one role's global access settings:
 * eleven enum fields and one repeated enum list (FeatureAccess). WriteTo and CalculateSize encode
 * only non-zero fields, in ascending field-number order, and must stay in step, because the wire
 * size is computed before the bytes are written. Parsing goes through Parser, which fills a new
 * instance with MergeFrom(CodedInputStream). That method dispatches on raw tags that must match
 * the tags written by WriteTo. Unrecognized tags are kept in _unknownFields, so a parse followed
 * by a write keeps them. Equals, GetHashCode, the copy constructor and
 * MergeFrom(GlobalPermissions) all walk the same field set, so a new field has to be added to each
 * of them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbd = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Security {

  /// <summary>
  /// Глобальные права доступа
  /// </summary>
  public sealed class GlobalPermissions : pb::IMessage<GlobalPermissions>
      , global::System.IEquatable<GlobalPermissions>
  {
    /// <summary>
    /// The factory makes an empty instance, and parsing then fills it through
    /// MergeFrom(CodedInputStream), so every field starts at zero or an empty list.
    /// </summary>
    private static readonly pb::MessageParser<GlobalPermissions> _parser = new pb::MessageParser<GlobalPermissions>(() => new GlobalPermissions());
    /// <summary>
    /// Stays null until an unrecognized tag is read or merged in; the null checks in GetHashCode,
    /// WriteTo and CalculateSize rely on that.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GlobalPermissions> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbd::MessageDescriptor Descriptor {
      // The type is taken by position 0 from the message list of
      // GlobalPermissionsReflection.Descriptor, so it depends on the order of that list.
      get { return global::Norvivio.Bl.Security.GlobalPermissionsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbd::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GlobalPermissions() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GlobalPermissions(GlobalPermissions other) : this() {
      // Enum fields are value types and are copied directly; only the list and the unknown-field
      // set need their own copies.
      unrestrictedAccess_ = other.unrestrictedAccess_;
      telemetryPriority_ = other.telemetryPriority_;
      mapsAccess_ = other.mapsAccess_;
      // The list is cloned so that adding to the copy's FeatureAccess does not change the source,
      // and the reverse.
      featureAccess_ = other.featureAccess_.Clone();
      alertAccess_ = other.alertAccess_;
      bookmarkAccess_ = other.bookmarkAccess_;
      defaultCameraAccess_ = other.defaultCameraAccess_;
      defaultMicrophoneAccess_ = other.defaultMicrophoneAccess_;
      defaultTelemetryAccess_ = other.defaultTelemetryAccess_;
      defaultAcrhiveAccess_ = other.defaultAcrhiveAccess_;
      defaultVidewallAccess_ = other.defaultVidewallAccess_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GlobalPermissions Clone() {
      // Returns a deep copy through the copy constructor, so the repeated list and unknown fields
      // are not shared.
      return new GlobalPermissions(this);
    }

    /// <summary>Field number for the "unrestricted_access" field.</summary>
    public const int UnrestrictedAccessFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is never written to the wire, so after a round trip a field set to 0
    /// cannot be told apart from one that was never set.
    /// </summary>
    private Norvivio.Bl.Security.EUnrestrictedAccess unrestrictedAccess_ = 0;
    /// <summary>
    ///настройка разрешает доступ ко всем объектам, к которым у пользователя еще нет доступа
    ///выбрав конкретный объект, можно дополнительно задать для него ограничения
    ///такие ограничения будут применяться в первоочередном порядке
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Norvivio.Bl.Security.EUnrestrictedAccess UnrestrictedAccess {
      get { return unrestrictedAccess_; }
      set {
        unrestrictedAccess_ = value;
      }
    }

    /// <summary>Field number for the "telemetry_priority" field.</summary>
    public const int TelemetryPriorityFieldNumber = 2;
    private Norvivio.Bl.Security.ETelemetryPriority telemetryPriority_ = 0;
    /// <summary>
    ///расширенные права телеметрии
    ///локальный пользователь может принудительно перехватить управление видеопотоком с устройства, занятого другим локальным же пользователем (по сравнению с обычным алгоритмом перехвата устройства)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Norvivio.Bl.Security.ETelemetryPriority TelemetryPriority {
      get { return telemetryPriority_; }
      set {
        telemetryPriority_ = value;
      }
    }

    /// <summary>Field number for the "maps_access" field.</summary>
    public const int MapsAccessFieldNumber = 3;
    private Norvivio.Bl.Security.EMapAccess mapsAccess_ = 0;
    /// <summary>
    ///расширенные права доступа к картам
    ///пользователь может иметь доступ к объекту на карте, но не к серверу, на котором этот объект находится
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Norvivio.Bl.Security.EMapAccess MapsAccess {
      get { return mapsAccess_; }
      set {
        mapsAccess_ = value;
      }
    }

    /// <summary>Field number for the "feature_access" field.</summary>
    public const int FeatureAccessFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 shifted left by 3 with wire type 2 (4&lt;&lt;3|2 = 34), so the list is
    /// written packed as one length-prefixed block.
    /// </summary>
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Security.EFeatureAccess> _repeated_featureAccess_codec
        = pb::FieldCodec.ForEnum(34, x => (int) x, x => (global::Norvivio.Bl.Security.EFeatureAccess) x);
    /// <summary>
    /// The list has no setter and is readonly, so callers change its contents in place; a copy or a
    /// merge adds elements instead of replacing the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Security.EFeatureAccess> featureAccess_ = new pbc::RepeatedField<global::Norvivio.Bl.Security.EFeatureAccess>();
    /// <summary>
    ///настройка разрешает доступ к функциям, для которых не заданы специфические настройки доступа
    ///например, если в роли задана видеокамера, которая должна быть закрыта от пользователя, но в это же время настройка разрешает доступ к тепловизору, пользователь все же увидит данную камеру, поскольку это тепловизор
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Security.EFeatureAccess> FeatureAccess {
      // Returns the live list, not a copy, so changes made through it show in Equals, WriteTo and
      // CalculateSize at once.
      get { return featureAccess_; }
    }

    /// <summary>Field number for the "alert_access" field.</summary>
    public const int AlertAccessFieldNumber = 5;
    private Norvivio.Bl.Security.EAlertAccess alertAccess_ = 0;
    /// <summary>
    ///глобальные настройки доступа к опорным точкам и детекторам
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Norvivio.Bl.Security.EAlertAccess AlertAccess {
      get { return alertAccess_; }
      set {
        alertAccess_ = value;
      }
    }

    /// <summary>Field number for the "bookmark_access" field.</summary>
    public const int BookmarkAccessFieldNumber = 6;
    private Norvivio.Bl.Security.EBookmarkAccess bookmarkAccess_ = 0;
    /// <summary>
    ///глобальные настройки доступа к закладкам видеопотока
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Norvivio.Bl.Security.EBookmarkAccess BookmarkAccess {
      get { return bookmarkAccess_; }
      set {
        bookmarkAccess_ = value;
      }
    }

    /// <summary>Field number for the "default_camera_access" field.</summary>
    public const int DefaultCameraAccessFieldNumber = 10;
    /// <summary>
    /// Field numbers jump from 6 to 10, so this field's tag is 10&lt;&lt;3 = 80; each tag here is
    /// the field number times 8 because all fields are varints.
    /// </summary>
    private Norvivio.Bl.Security.ECameraAccess defaultCameraAccess_ = 0;
    /// <summary>
    ///доступ к видеопотока по умолчанию
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Norvivio.Bl.Security.ECameraAccess DefaultCameraAccess {
      get { return defaultCameraAccess_; }
      set {
        defaultCameraAccess_ = value;
      }
    }

    /// <summary>Field number for the "default_microphone_access" field.</summary>
    public const int DefaultMicrophoneAccessFieldNumber = 11;
    private Norvivio.Bl.Security.EMicrophoneAccess defaultMicrophoneAccess_ = 0;
    /// <summary>
    ///доступ к микрофону по умолчанию
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Norvivio.Bl.Security.EMicrophoneAccess DefaultMicrophoneAccess {
      get { return defaultMicrophoneAccess_; }
      set {
        defaultMicrophoneAccess_ = value;
      }
    }

    /// <summary>Field number for the "default_telemetry_access" field.</summary>
    public const int DefaultTelemetryAccessFieldNumber = 12;
    private Norvivio.Bl.Security.ETelemetryAccess defaultTelemetryAccess_ = 0;
    /// <summary>
    ///доступ к телеметрии по умолчанию
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Norvivio.Bl.Security.ETelemetryAccess DefaultTelemetryAccess {
      get { return defaultTelemetryAccess_; }
      set {
        defaultTelemetryAccess_ = value;
      }
    }

    /// <summary>Field number for the "default_acrhive_access" field.</summary>
    public const int DefaultAcrhiveAccessFieldNumber = 13;
    private Norvivio.Bl.Security.EArchiveAccess defaultAcrhiveAccess_ = 0;
    /// <summary>
    ///доступ к архиву по умолчанию
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Norvivio.Bl.Security.EArchiveAccess DefaultAcrhiveAccess {
      get { return defaultAcrhiveAccess_; }
      set {
        defaultAcrhiveAccess_ = value;
      }
    }

    /// <summary>Field number for the "default_videwall_access" field.</summary>
    public const int DefaultVidewallAccessFieldNumber = 14;
    private Norvivio.Bl.Security.EVideowallAccess defaultVidewallAccess_ = 0;
    /// <summary>
    ///доступ к видеостене по умолчанию
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Norvivio.Bl.Security.EVideowallAccess DefaultVidewallAccess {
      get { return defaultVidewallAccess_; }
      set {
        defaultVidewallAccess_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The cast with "as" gives null for any other type, and the typed overload then returns
      // false.
      return Equals(other as GlobalPermissions);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GlobalPermissions other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalar fields are compared first, each as a plain enum value; any difference ends the
      // check with false.
      if (UnrestrictedAccess != other.UnrestrictedAccess) return false;
      if (TelemetryPriority != other.TelemetryPriority) return false;
      if (MapsAccess != other.MapsAccess) return false;
      // RepeatedField equality compares elements in order, so [A, B] and [B, A] are not equal.
      if(!featureAccess_.Equals(other.featureAccess_)) return false;
      if (AlertAccess != other.AlertAccess) return false;
      if (BookmarkAccess != other.BookmarkAccess) return false;
      if (DefaultCameraAccess != other.DefaultCameraAccess) return false;
      if (DefaultMicrophoneAccess != other.DefaultMicrophoneAccess) return false;
      if (DefaultTelemetryAccess != other.DefaultTelemetryAccess) return false;
      if (DefaultAcrhiveAccess != other.DefaultAcrhiveAccess) return false;
      if (DefaultVidewallAccess != other.DefaultVidewallAccess) return false;
      // The static object.Equals treats two null unknown-field sets as equal, so messages that
      // never saw an unknown tag still compare equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only non-zero fields, which matches WriteTo's rule of
      // skipping zero values; equal messages always give equal hashes.
      int hash = 1;
      if (UnrestrictedAccess != 0) hash ^= UnrestrictedAccess.GetHashCode();
      if (TelemetryPriority != 0) hash ^= TelemetryPriority.GetHashCode();
      if (MapsAccess != 0) hash ^= MapsAccess.GetHashCode();
      // The list hash is always mixed in, even when the list is empty, because RepeatedField
      // supplies its own hash for any count.
      hash ^= featureAccess_.GetHashCode();
      if (AlertAccess != 0) hash ^= AlertAccess.GetHashCode();
      if (BookmarkAccess != 0) hash ^= BookmarkAccess.GetHashCode();
      if (DefaultCameraAccess != 0) hash ^= DefaultCameraAccess.GetHashCode();
      if (DefaultMicrophoneAccess != 0) hash ^= DefaultMicrophoneAccess.GetHashCode();
      if (DefaultTelemetryAccess != 0) hash ^= DefaultTelemetryAccess.GetHashCode();
      if (DefaultAcrhiveAccess != 0) hash ^= DefaultAcrhiveAccess.GetHashCode();
      if (DefaultVidewallAccess != 0) hash ^= DefaultVidewallAccess.GetHashCode();
      // Null means no unknown fields were ever recorded, so nothing is added to the hash.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the diagnostic JSON text from the protobuf library, for logging and debugging
      // rather than for parsing back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with wire type 0 (1<<3|0); the enum is written as a varint of its integer
      // value.
      if (UnrestrictedAccess != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) UnrestrictedAccess);
      }
      if (TelemetryPriority != 0) {
        output.WriteRawTag(16);
        output.WriteEnum((int) TelemetryPriority);
      }
      if (MapsAccess != 0) {
        output.WriteRawTag(24);
        output.WriteEnum((int) MapsAccess);
      }
      // The codec writes tag 34, a length prefix and the packed varints; an empty list writes
      // nothing.
      featureAccess_.WriteTo(output, _repeated_featureAccess_codec);
      if (AlertAccess != 0) {
        output.WriteRawTag(40);
        output.WriteEnum((int) AlertAccess);
      }
      if (BookmarkAccess != 0) {
        output.WriteRawTag(48);
        output.WriteEnum((int) BookmarkAccess);
      }
      if (DefaultCameraAccess != 0) {
        // Tag 80 is field 10 (10<<3); fields 7 to 9 have no tags in this message.
        output.WriteRawTag(80);
        output.WriteEnum((int) DefaultCameraAccess);
      }
      if (DefaultMicrophoneAccess != 0) {
        output.WriteRawTag(88);
        output.WriteEnum((int) DefaultMicrophoneAccess);
      }
      if (DefaultTelemetryAccess != 0) {
        output.WriteRawTag(96);
        output.WriteEnum((int) DefaultTelemetryAccess);
      }
      if (DefaultAcrhiveAccess != 0) {
        output.WriteRawTag(104);
        output.WriteEnum((int) DefaultAcrhiveAccess);
      }
      if (DefaultVidewallAccess != 0) {
        output.WriteRawTag(112);
        output.WriteEnum((int) DefaultVidewallAccess);
      }
      // Unknown fields are written after all known fields, so the output keeps data this class
      // cannot read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must give exactly the byte count that WriteTo produces; each "1 +" is the single tag byte,
      // since every tag here is below 128 and fits in one varint byte.
      int size = 0;
      if (UnrestrictedAccess != 0) {
        // Example: UnrestrictedAccess with value 2 costs 1 tag byte plus 1 varint byte, 2 bytes in
        // all; a negative enum value takes 10 varint bytes because int32 is sign-extended.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) UnrestrictedAccess);
      }
      if (TelemetryPriority != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TelemetryPriority);
      }
      if (MapsAccess != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MapsAccess);
      }
      // The size includes the tag, the length prefix and the packed elements, and is 0 for an
      // empty list.
      size += featureAccess_.CalculateSize(_repeated_featureAccess_codec);
      if (AlertAccess != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) AlertAccess);
      }
      if (BookmarkAccess != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) BookmarkAccess);
      }
      if (DefaultCameraAccess != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DefaultCameraAccess);
      }
      if (DefaultMicrophoneAccess != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DefaultMicrophoneAccess);
      }
      if (DefaultTelemetryAccess != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DefaultTelemetryAccess);
      }
      if (DefaultAcrhiveAccess != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DefaultAcrhiveAccess);
      }
      if (DefaultVidewallAccess != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DefaultVidewallAccess);
      }
      // Without this term the declared size would be smaller than the bytes WriteTo emits for
      // preserved unknown fields.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GlobalPermissions other) {
      // A null source leaves this message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only non-zero source values overwrite, so a merge cannot reset a field to zero: if
      // this.MapsAccess is 2 and other.MapsAccess is 0, the result stays 2.
      if (other.UnrestrictedAccess != 0) {
        UnrestrictedAccess = other.UnrestrictedAccess;
      }
      if (other.TelemetryPriority != 0) {
        TelemetryPriority = other.TelemetryPriority;
      }
      if (other.MapsAccess != 0) {
        MapsAccess = other.MapsAccess;
      }
      // The source elements are added after the existing ones and duplicates are kept: merging [A]
      // into [A] gives [A, A].
      featureAccess_.Add(other.featureAccess_);
      if (other.AlertAccess != 0) {
        AlertAccess = other.AlertAccess;
      }
      if (other.BookmarkAccess != 0) {
        BookmarkAccess = other.BookmarkAccess;
      }
      if (other.DefaultCameraAccess != 0) {
        DefaultCameraAccess = other.DefaultCameraAccess;
      }
      if (other.DefaultMicrophoneAccess != 0) {
        DefaultMicrophoneAccess = other.DefaultMicrophoneAccess;
      }
      if (other.DefaultTelemetryAccess != 0) {
        DefaultTelemetryAccess = other.DefaultTelemetryAccess;
      }
      if (other.DefaultAcrhiveAccess != 0) {
        DefaultAcrhiveAccess = other.DefaultAcrhiveAccess;
      }
      if (other.DefaultVidewallAccess != 0) {
        DefaultVidewallAccess = other.DefaultVidewallAccess;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; each case reads exactly
      // one value for its tag.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed, including fields 7 to 9 and numbers above 14, is stored for
            // re-serialization instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // The cast does not check the range, so a number with no named enum member is kept as
            // its raw integer value.
            unrestrictedAccess_ = (global::Norvivio.Bl.Security.EUnrestrictedAccess) input.ReadEnum();
            break;
          }
          case 16: {
            telemetryPriority_ = (global::Norvivio.Bl.Security.ETelemetryPriority) input.ReadEnum();
            break;
          }
          case 24: {
            mapsAccess_ = (global::Norvivio.Bl.Security.EMapAccess) input.ReadEnum();
            break;
          }
          // Tag 34 is the packed form and tag 32 is the single-varint form of field 4; both are
          // accepted, and each adds to the list rather than replacing it.
          case 34:
          case 32: {
            featureAccess_.AddEntriesFrom(input, _repeated_featureAccess_codec);
            break;
          }
          case 40: {
            alertAccess_ = (global::Norvivio.Bl.Security.EAlertAccess) input.ReadEnum();
            break;
          }
          case 48: {
            bookmarkAccess_ = (global::Norvivio.Bl.Security.EBookmarkAccess) input.ReadEnum();
            break;
          }
          // If a tag occurs more than once in the input, the later value overwrites the earlier
          // one for these scalar fields.
          case 80: {
            defaultCameraAccess_ = (global::Norvivio.Bl.Security.ECameraAccess) input.ReadEnum();
            break;
          }
          case 88: {
            defaultMicrophoneAccess_ = (global::Norvivio.Bl.Security.EMicrophoneAccess) input.ReadEnum();
            break;
          }
          case 96: {
            defaultTelemetryAccess_ = (global::Norvivio.Bl.Security.ETelemetryAccess) input.ReadEnum();
            break;
          }
          case 104: {
            defaultAcrhiveAccess_ = (global::Norvivio.Bl.Security.EArchiveAccess) input.ReadEnum();
            break;
          }
          // Tag 112 is field 14 (14<<3), the highest field number this class reads.
          case 112: {
            defaultVidewallAccess_ = (global::Norvivio.Bl.Security.EVideowallAccess) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
