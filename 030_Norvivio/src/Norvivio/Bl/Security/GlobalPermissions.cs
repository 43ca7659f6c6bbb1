/*
 * Holds one role-wide set of access levels as a Protocol Buffers message: a list of feature grants
 * plus ten enum settings, covering both global rights and default device and archive access.
 * Values enter through the property setters, through MergeFrom from another instance, or through
 * parsing. Parsing goes from MergeFrom(CodedInputStream) to InternalMergeFrom, and writing goes
 * from WriteTo to InternalWriteTo. For every scalar field, an enum value of 0 means "not set": it
 * is not serialized, not counted in CalculateSize or GetHashCode, and not copied by MergeFrom. The
 * feature list is the only field that accumulates across merges, where the scalars are
 * overwritten.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Security {
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class GlobalPermissions : pb::IMessage<GlobalPermissions>, pb::IBufferMessage {
  /// <summary>
  /// Shared parser that builds each message through the parameterless constructor, so
  /// OnConstruction runs for parsed instances too.
  /// </summary>
  private static readonly pb::MessageParser<GlobalPermissions> _parser = new pb::MessageParser<GlobalPermissions>(() => new GlobalPermissions());
  /// <summary>
  /// Stays null until parsing meets a tag this class does not recognise, or until a merge brings
  /// unknown data over from another instance; null counts as empty everywhere it is read.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GlobalPermissions> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 assumes GlobalPermissions is the first message type registered in
    // GlobalPermissionsReflection's file descriptor; reordering that list would bind this class to
    // the wrong schema.
    get { return global::Norvivio.Bl.Security.GlobalPermissionsReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GlobalPermissions() {
    // Partial hook; with no implementing part, C# drops the call entirely.
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GlobalPermissions(GlobalPermissions other) : this() {
    unrestrictedAccess_ = other.unrestrictedAccess_;
    mapsAccess_ = other.mapsAccess_;
    featureAccess_ = other.featureAccess_.Clone();
    alertAccess_ = other.alertAccess_;
    bookmarkAccess_ = other.bookmarkAccess_;
    userRightsSetupAccess_ = other.userRightsSetupAccess_;
    defaultCameraAccess_ = other.defaultCameraAccess_;
    defaultMicrophoneAccess_ = other.defaultMicrophoneAccess_;
    defaultTelemetryPriority_ = other.defaultTelemetryPriority_;
    defaultArchiveAccess_ = other.defaultArchiveAccess_;
    defaultVideowallAccess_ = other.defaultVideowallAccess_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GlobalPermissions Clone() {
    return new GlobalPermissions(this);
  }

  /// <summary>Field number for the "unrestricted_access" field.</summary>
  public const int UnrestrictedAccessFieldNumber = 1;
  /// <summary>
  /// Zero is both the C# default and the value the serializer treats as absent, so setting this
  /// back to 0 removes the field from the output.
  /// </summary>
  private global::Norvivio.Bl.Security.EUnrestrictedAccess unrestrictedAccess_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Norvivio.Bl.Security.EUnrestrictedAccess UnrestrictedAccess {
    get { return unrestrictedAccess_; }
    set {
      unrestrictedAccess_ = value;
    }
  }

  /// <summary>Field number for the "maps_access" field.</summary>
  public const int MapsAccessFieldNumber = 3;
  private global::Norvivio.Bl.Security.EMapAccess mapsAccess_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Norvivio.Bl.Security.EMapAccess MapsAccess {
    get { return mapsAccess_; }
    set {
      mapsAccess_ = value;
    }
  }

  /// <summary>Field number for the "feature_access" field.</summary>
  public const int FeatureAccessFieldNumber = 4;
  /// <summary>
  /// 34 is the tag for field 4 with wire type 2, (4 &lt;&lt; 3) | 2, so writing emits the list as
  /// one packed, length-prefixed block.
  /// </summary>
  private static readonly pb::FieldCodec<global::Norvivio.Bl.Security.EFeatureAccess> _repeated_featureAccess_codec
      = pb::FieldCodec.ForEnum(34, x => (int) x, x => (global::Norvivio.Bl.Security.EFeatureAccess) x);
  /// <summary>
  /// Readonly with a getter only: callers add to or clear this list in place, and it can never be
  /// null.
  /// </summary>
  private readonly pbc::RepeatedField<global::Norvivio.Bl.Security.EFeatureAccess> featureAccess_ = new pbc::RepeatedField<global::Norvivio.Bl.Security.EFeatureAccess>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::Norvivio.Bl.Security.EFeatureAccess> FeatureAccess {
    get { return featureAccess_; }
  }

  /// <summary>Field number for the "alert_access" field.</summary>
  public const int AlertAccessFieldNumber = 5;
  private global::Norvivio.Bl.Security.EAlertAccess alertAccess_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Norvivio.Bl.Security.EAlertAccess AlertAccess {
    get { return alertAccess_; }
    set {
      alertAccess_ = value;
    }
  }

  /// <summary>Field number for the "bookmark_access" field.</summary>
  public const int BookmarkAccessFieldNumber = 6;
  private global::Norvivio.Bl.Security.EBookmarkAccess bookmarkAccess_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Norvivio.Bl.Security.EBookmarkAccess BookmarkAccess {
    get { return bookmarkAccess_; }
    set {
      bookmarkAccess_ = value;
    }
  }

  /// <summary>Field number for the "user_rights_setup_access" field.</summary>
  public const int UserRightsSetupAccessFieldNumber = 7;
  private global::Norvivio.Bl.Security.EUserRightsSetupAccess userRightsSetupAccess_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Norvivio.Bl.Security.EUserRightsSetupAccess UserRightsSetupAccess {
    get { return userRightsSetupAccess_; }
    set {
      userRightsSetupAccess_ = value;
    }
  }

  /// <summary>Field number for the "default_camera_access" field.</summary>
  public const int DefaultCameraAccessFieldNumber = 10;
  private global::Norvivio.Bl.Security.ECameraAccess defaultCameraAccess_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Norvivio.Bl.Security.ECameraAccess DefaultCameraAccess {
    get { return defaultCameraAccess_; }
    set {
      defaultCameraAccess_ = value;
    }
  }

  /// <summary>Field number for the "default_microphone_access" field.</summary>
  public const int DefaultMicrophoneAccessFieldNumber = 11;
  private global::Norvivio.Bl.Security.EMicrophoneAccess defaultMicrophoneAccess_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Norvivio.Bl.Security.EMicrophoneAccess DefaultMicrophoneAccess {
    get { return defaultMicrophoneAccess_; }
    set {
      defaultMicrophoneAccess_ = value;
    }
  }

  /// <summary>Field number for the "default_telemetry_priority" field.</summary>
  public const int DefaultTelemetryPriorityFieldNumber = 15;
  /// <summary>
  /// Declared before fields 13 and 14, but the wire methods handle it by its field number, 15.
  /// </summary>
  private global::Norvivio.Bl.Security.ETelemetryPriority defaultTelemetryPriority_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Norvivio.Bl.Security.ETelemetryPriority DefaultTelemetryPriority {
    get { return defaultTelemetryPriority_; }
    set {
      defaultTelemetryPriority_ = value;
    }
  }

  /// <summary>Field number for the "default_archive_access" field.</summary>
  public const int DefaultArchiveAccessFieldNumber = 13;
  private global::Norvivio.Bl.Security.EArchiveAccess defaultArchiveAccess_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Norvivio.Bl.Security.EArchiveAccess DefaultArchiveAccess {
    get { return defaultArchiveAccess_; }
    set {
      defaultArchiveAccess_ = value;
    }
  }

  /// <summary>Field number for the "default_videowall_access" field.</summary>
  public const int DefaultVideowallAccessFieldNumber = 14;
  private global::Norvivio.Bl.Security.EVideowallAccess defaultVideowallAccess_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Norvivio.Bl.Security.EVideowallAccess DefaultVideowallAccess {
    get { return defaultVideowallAccess_; }
    set {
      defaultVideowallAccess_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GlobalPermissions);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GlobalPermissions other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Scalar fields are compared one at a time, and the first difference returns false without
    // checking the rest.
    if (UnrestrictedAccess != other.UnrestrictedAccess) return false;
    if (MapsAccess != other.MapsAccess) return false;
    // RepeatedField equality is element by element and depends on order, so [1, 2] and [2, 1] are
    // not equal.
    if(!featureAccess_.Equals(other.featureAccess_)) return false;
    if (AlertAccess != other.AlertAccess) return false;
    if (BookmarkAccess != other.BookmarkAccess) return false;
    if (UserRightsSetupAccess != other.UserRightsSetupAccess) return false;
    if (DefaultCameraAccess != other.DefaultCameraAccess) return false;
    if (DefaultMicrophoneAccess != other.DefaultMicrophoneAccess) return false;
    if (DefaultTelemetryPriority != other.DefaultTelemetryPriority) return false;
    if (DefaultArchiveAccess != other.DefaultArchiveAccess) return false;
    if (DefaultVideowallAccess != other.DefaultVideowallAccess) return false;
    // The static object.Equals treats two null unknown-field sets as equal, and a null set as
    // unequal to a non-null one.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // XOR-combines the fields that are set, so a message with every field at 0 and no unknown data
    // hashes to 1.
    int hash = 1;
    if (UnrestrictedAccess != 0) hash ^= UnrestrictedAccess.GetHashCode();
    if (MapsAccess != 0) hash ^= MapsAccess.GetHashCode();
    hash ^= featureAccess_.GetHashCode();
    if (AlertAccess != 0) hash ^= AlertAccess.GetHashCode();
    if (BookmarkAccess != 0) hash ^= BookmarkAccess.GetHashCode();
    if (UserRightsSetupAccess != 0) hash ^= UserRightsSetupAccess.GetHashCode();
    if (DefaultCameraAccess != 0) hash ^= DefaultCameraAccess.GetHashCode();
    if (DefaultMicrophoneAccess != 0) hash ^= DefaultMicrophoneAccess.GetHashCode();
    if (DefaultTelemetryPriority != 0) hash ^= DefaultTelemetryPriority.GetHashCode();
    if (DefaultArchiveAccess != 0) hash ^= DefaultArchiveAccess.GetHashCode();
    if (DefaultVideowallAccess != 0) hash ^= DefaultVideowallAccess.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Produces JSON diagnostic text and does not go through the binary wire format.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage hands the output buffer to InternalWriteTo below.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Tag 8 is (1 << 3) | 0: field 1 as a varint. Each tag below encodes its field number the same
    // way, for example 24 for field 3.
    if (UnrestrictedAccess != 0) {
      output.WriteRawTag(8);
      output.WriteEnum((int) UnrestrictedAccess);
    }
    if (MapsAccess != 0) {
      output.WriteRawTag(24);
      output.WriteEnum((int) MapsAccess);
    }
    // Writes nothing when the list is empty, and otherwise writes tag 34, the byte length, and
    // then each value as a varint.
    featureAccess_.WriteTo(ref output, _repeated_featureAccess_codec);
    if (AlertAccess != 0) {
      output.WriteRawTag(40);
      output.WriteEnum((int) AlertAccess);
    }
    if (BookmarkAccess != 0) {
      output.WriteRawTag(48);
      output.WriteEnum((int) BookmarkAccess);
    }
    if (UserRightsSetupAccess != 0) {
      output.WriteRawTag(56);
      output.WriteEnum((int) UserRightsSetupAccess);
    }
    if (DefaultCameraAccess != 0) {
      output.WriteRawTag(80);
      output.WriteEnum((int) DefaultCameraAccess);
    }
    if (DefaultMicrophoneAccess != 0) {
      output.WriteRawTag(88);
      output.WriteEnum((int) DefaultMicrophoneAccess);
    }
    // Fields are written in ascending field-number order (13, 14, then 15), which is why telemetry
    // priority comes after archive and videowall here although its declaration comes earlier.
    if (DefaultArchiveAccess != 0) {
      output.WriteRawTag(104);
      output.WriteEnum((int) DefaultArchiveAccess);
    }
    if (DefaultVideowallAccess != 0) {
      output.WriteRawTag(112);
      output.WriteEnum((int) DefaultVideowallAccess);
    }
    if (DefaultTelemetryPriority != 0) {
      output.WriteRawTag(120);
      output.WriteEnum((int) DefaultTelemetryPriority);
    }
    if (_unknownFields != null) {
      // Unknown fields are written after the known ones, so data from a newer schema survives a
      // parse-then-write round trip.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // The total has to match the number of bytes InternalWriteTo produces for the same state, so
    // any field added to one method needs the same condition in the other.
    int size = 0;
    if (UnrestrictedAccess != 0) {
      // Every tag here is below 128 and fits in one byte, hence the 1. For example, a value of 2
      // costs 1 + 1 = 2 bytes, and a negative enum value costs 1 + 10 because it is sign-extended
      // to a 64-bit varint.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) UnrestrictedAccess);
    }
    if (MapsAccess != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MapsAccess);
    }
    // Includes the tag and the length prefix of the packed block, and adds 0 for an empty list.
    size += featureAccess_.CalculateSize(_repeated_featureAccess_codec);
    if (AlertAccess != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) AlertAccess);
    }
    if (BookmarkAccess != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) BookmarkAccess);
    }
    if (UserRightsSetupAccess != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) UserRightsSetupAccess);
    }
    if (DefaultCameraAccess != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DefaultCameraAccess);
    }
    if (DefaultMicrophoneAccess != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DefaultMicrophoneAccess);
    }
    if (DefaultTelemetryPriority != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DefaultTelemetryPriority);
    }
    if (DefaultArchiveAccess != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DefaultArchiveAccess);
    }
    if (DefaultVideowallAccess != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DefaultVideowallAccess);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GlobalPermissions other) {
    // A null source leaves this instance unchanged rather than throwing.
    if (other == null) {
      return;
    }
    // Only non-zero source values overwrite, so merging cannot reset a field to 0. Merging a
    // source with MapsAccess 0 into a target with MapsAccess 2 leaves 2.
    if (other.UnrestrictedAccess != 0) {
      UnrestrictedAccess = other.UnrestrictedAccess;
    }
    if (other.MapsAccess != 0) {
      MapsAccess = other.MapsAccess;
    }
    // Appends and does not replace: merging [1] into [1, 3] gives [1, 3, 1], and duplicates are
    // kept.
    featureAccess_.Add(other.featureAccess_);
    if (other.AlertAccess != 0) {
      AlertAccess = other.AlertAccess;
    }
    if (other.BookmarkAccess != 0) {
      BookmarkAccess = other.BookmarkAccess;
    }
    if (other.UserRightsSetupAccess != 0) {
      UserRightsSetupAccess = other.UserRightsSetupAccess;
    }
    if (other.DefaultCameraAccess != 0) {
      DefaultCameraAccess = other.DefaultCameraAccess;
    }
    if (other.DefaultMicrophoneAccess != 0) {
      DefaultMicrophoneAccess = other.DefaultMicrophoneAccess;
    }
    if (other.DefaultTelemetryPriority != 0) {
      DefaultTelemetryPriority = other.DefaultTelemetryPriority;
    }
    if (other.DefaultArchiveAccess != 0) {
      DefaultArchiveAccess = other.DefaultArchiveAccess;
    }
    if (other.DefaultVideowallAccess != 0) {
      DefaultVideowallAccess = other.DefaultVideowallAccess;
    }
    // Combines both unknown-field sets, and the result stays null only when both are null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage feeds the input buffer into InternalMergeFrom below, so parsing into an
    // existing instance merges into it rather than resetting it.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. A field that appears more
    // than once keeps its last value.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unrecognised tags, including a known field number sent with an unexpected wire type,
          // are stored instead of being dropped, so they can be written back out.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          UnrestrictedAccess = (global::Norvivio.Bl.Security.EUnrestrictedAccess) input.ReadEnum();
          break;
        }
        case 24: {
          MapsAccess = (global::Norvivio.Bl.Security.EMapAccess) input.ReadEnum();
          break;
        }
        // Tag 32 is a single unpacked varint and tag 34 is a packed block; both forms are accepted
        // and appended, whichever one the writer used.
        case 32:
        case 34: {
          featureAccess_.AddEntriesFrom(ref input, _repeated_featureAccess_codec);
          break;
        }
        case 40: {
          AlertAccess = (global::Norvivio.Bl.Security.EAlertAccess) input.ReadEnum();
          break;
        }
        case 48: {
          BookmarkAccess = (global::Norvivio.Bl.Security.EBookmarkAccess) input.ReadEnum();
          break;
        }
        case 56: {
          UserRightsSetupAccess = (global::Norvivio.Bl.Security.EUserRightsSetupAccess) input.ReadEnum();
          break;
        }
        case 80: {
          DefaultCameraAccess = (global::Norvivio.Bl.Security.ECameraAccess) input.ReadEnum();
          break;
        }
        case 88: {
          DefaultMicrophoneAccess = (global::Norvivio.Bl.Security.EMicrophoneAccess) input.ReadEnum();
          break;
        }
        case 104: {
          DefaultArchiveAccess = (global::Norvivio.Bl.Security.EArchiveAccess) input.ReadEnum();
          break;
        }
        case 112: {
          DefaultVideowallAccess = (global::Norvivio.Bl.Security.EVideowallAccess) input.ReadEnum();
          break;
        }
        case 120: {
          // Tag 120 is (15 << 3) | 0. Casting an unknown integer to the enum keeps that value
          // instead of rejecting it.
          DefaultTelemetryPriority = (global::Norvivio.Bl.Security.ETelemetryPriority) input.ReadEnum();
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
