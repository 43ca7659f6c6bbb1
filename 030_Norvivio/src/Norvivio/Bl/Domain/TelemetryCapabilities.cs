/*
 * Carries a description of device capabilities as a protobuf message and converts it to and from
 * the protobuf wire format. Four optional nested Capabilities messages and four scalars hold the
 * data, along with a map from integer keys to Limits messages. Serialization goes through WriteTo
 * into the library, which calls back into InternalWriteTo, and CalculateSize must report the same
 * byte count. Parsing goes through MergeFrom(CodedInputStream) into InternalMergeFrom, which
 * dispatches on each wire tag. Scalars and nested messages at their default value are not written
 * or merged, and unrecognized fields are kept in _unknownFields so they survive a round trip.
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
  /// IОписывает возможности устройства
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class TelemetryCapabilities : pb::IMessage<TelemetryCapabilities>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory creates an empty instance, which is then filled from the input,
    /// so parsing produces a new object instead of reusing a caller's.
    /// </summary>
    private static readonly pb::MessageParser<TelemetryCapabilities> _parser = new pb::MessageParser<TelemetryCapabilities>(() => new TelemetryCapabilities());
    /// <summary>
    /// Holds fields read from input whose tags this class does not recognize. It stays null until
    /// the first such field arrives, and writing, sizing and hashing skip it while it is null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TelemetryCapabilities> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 is this message's position among the message types of the DomainReflection file
      // descriptor, so the index must match that ordering.
      get { return global::Norvivio.Bl.Domain.DomainReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member, so code that holds only an IMessage reaches the same static
      // descriptor.
      get { return Descriptor; }
    }

    /// <summary>
    /// Nested types for Types::TelemetryCapabilities
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Возможные подушипники
      /// </summary>
      public enum EFreedom {
        /// <summary>
        /// Pan has value 0, so it is the value an unset field of this enum type reads as under
        /// proto3 defaults.
        /// </summary>
        [pbr::OriginalName("PAN")] Pan = 0,
        [pbr::OriginalName("TILT")] Tilt = 1,
        [pbr::OriginalName("FOCUS")] Focus = 2,
        [pbr::OriginalName("ZOOM")] Zoom = 3,
        [pbr::OriginalName("IRIS")] Iris = 4,
      }

    }
    #region Constructors

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TelemetryCapabilities() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TelemetryCapabilities(TelemetryCapabilities other) : this() {
      // Nested messages are cloned rather than shared, so changing the copy's nested capabilities
      // leaves other untouched. A null stays null and still means absent.
      moveSupported_ = other.moveSupported_ != null ? other.moveSupported_.Clone() : null;
      focusSupported_ = other.focusSupported_ != null ? other.focusSupported_.Clone() : null;
      zoomSupported_ = other.zoomSupported_ != null ? other.zoomSupported_.Clone() : null;
      irisSupported_ = other.irisSupported_ != null ? other.irisSupported_.Clone() : null;
      isAreaZoomSupported_ = other.isAreaZoomSupported_;
      isPointMoveSupported_ = other.isPointMoveSupported_;
      maximumPresetCount_ = other.maximumPresetCount_;
      isToursSupported_ = other.isToursSupported_;
      // The map contents are cloned rather than the reference being copied. limits_ is readonly
      // and initialized at declaration, so it needs no null check.
      limits_ = other.limits_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TelemetryCapabilities Clone() {
      // Deep copy through the copy constructor above.
      return new TelemetryCapabilities(this);
    }

    #endregion

    /// <summary>Field number for the "move_supported" field.</summary>
    public const int MoveSupportedFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent. It is written, hashed and merged only when it is non-null.
    /// </summary>
    private global::Norvivio.Bl.Ptz.Capabilities moveSupported_;
    /// <summary>
    /// выражает возможности устройства двигаться во всех интересующих
    /// направлениях
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Ptz.Capabilities MoveSupported {
      get { return moveSupported_; }
      set {
        moveSupported_ = value;
      }
    }

    /// <summary>Field number for the "focus_supported" field.</summary>
    public const int FocusSupportedFieldNumber = 2;
    private global::Norvivio.Bl.Ptz.Capabilities focusSupported_;
    /// <summary>
    /// выражает возможности устройства фокусировать изображение
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Ptz.Capabilities FocusSupported {
      get { return focusSupported_; }
      set {
        focusSupported_ = value;
      }
    }

    /// <summary>Field number for the "zoom_supported" field.</summary>
    public const int ZoomSupportedFieldNumber = 3;
    private global::Norvivio.Bl.Ptz.Capabilities zoomSupported_;
    /// <summary>
    /// выражает возможности устройства приближать/отдалять изображение
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Ptz.Capabilities ZoomSupported {
      get { return zoomSupported_; }
      set {
        zoomSupported_ = value;
      }
    }

    /// <summary>Field number for the "iris_supported" field.</summary>
    public const int IrisSupportedFieldNumber = 4;
    private global::Norvivio.Bl.Ptz.Capabilities irisSupported_;
    /// <summary>
    /// выражает возможности устройства управлять диафрагмой/бленой
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Ptz.Capabilities IrisSupported {
      get { return irisSupported_; }
      set {
        irisSupported_ = value;
      }
    }

    /// <summary>Field number for the "is_area_zoom_supported" field.</summary>
    public const int IsAreaZoomSupportedFieldNumber = 5;
    /// <summary>
    /// For bool fields, false is the default and is not written, so a parsed message cannot tell an
    /// explicit false from an absent field.
    /// </summary>
    private bool isAreaZoomSupported_;
    /// <summary>
    /// выражает возможность двигаться в соответствии с положением
    /// прямоугольника в системе координат картинки.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsAreaZoomSupported {
      get { return isAreaZoomSupported_; }
      set {
        isAreaZoomSupported_ = value;
      }
    }

    /// <summary>Field number for the "is_point_move_supported" field.</summary>
    public const int IsPointMoveSupportedFieldNumber = 6;
    private bool isPointMoveSupported_;
    /// <summary>
    /// выражает возможность двигаться в соответствии с положением точки
    /// в системе координат картинки.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsPointMoveSupported {
      get { return isPointMoveSupported_; }
      set {
        isPointMoveSupported_ = value;
      }
    }

    /// <summary>Field number for the "maximum_preset_count" field.</summary>
    public const int MaximumPresetCountFieldNumber = 7;
    /// <summary>
    /// Written as an int32 varint only when it is non-zero. A negative value takes ten bytes on the
    /// wire because int32 varints are sign-extended to 64 bits.
    /// </summary>
    private int maximumPresetCount_;
    /// <summary>
    /// максимально допустимое количество предустановок
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaximumPresetCount {
      get { return maximumPresetCount_; }
      set {
        maximumPresetCount_ = value;
      }
    }

    /// <summary>Field number for the "is_tours_supported" field.</summary>
    public const int IsToursSupportedFieldNumber = 8;
    private bool isToursSupported_;
    /// <summary>
    /// выражает наличие возможности работать с турами слежения
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsToursSupported {
      get { return isToursSupported_; }
      set {
        isToursSupported_ = value;
      }
    }

    /// <summary>Field number for the "limits" field.</summary>
    public const int LimitsFieldNumber = 10;
    /// <summary>
    /// Codec for one map entry. Key tag 8 is field 1 as a varint, value tag 18 is field 2 as
    /// length-delimited, and 82 is the outer tag, field 10 with wire type 2 ((10 &lt;&lt; 3) | 2 =
    /// 82).
    /// </summary>
    private static readonly pbc::MapField<int, global::Norvivio.Bl.Ptz.Limits>.Codec _map_limits_codec
        = new pbc::MapField<int, global::Norvivio.Bl.Ptz.Limits>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Norvivio.Bl.Ptz.Limits.Parser), 82);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers can change the map's contents but
    /// cannot replace it or set it to null.
    /// </summary>
    private readonly pbc::MapField<int, global::Norvivio.Bl.Ptz.Limits> limits_ = new pbc::MapField<int, global::Norvivio.Bl.Ptz.Limits>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::Norvivio.Bl.Ptz.Limits> Limits {
      get { return limits_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A cast that fails yields null, which the typed overload reports as unequal.
      return Equals(other as TelemetryCapabilities);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TelemetryCapabilities other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and otherwise calls the nested message's own
      // Equals, so both presence and content must match.
      if (!object.Equals(MoveSupported, other.MoveSupported)) return false;
      if (!object.Equals(FocusSupported, other.FocusSupported)) return false;
      if (!object.Equals(ZoomSupported, other.ZoomSupported)) return false;
      if (!object.Equals(IrisSupported, other.IrisSupported)) return false;
      if (IsAreaZoomSupported != other.IsAreaZoomSupported) return false;
      if (IsPointMoveSupported != other.IsPointMoveSupported) return false;
      if (MaximumPresetCount != other.MaximumPresetCount) return false;
      if (IsToursSupported != other.IsToursSupported) return false;
      // Map equality compares entries by key and value, not by reference.
      if (!Limits.Equals(other.Limits)) return false;
      // Unknown fields count toward equality, so two messages whose known fields match but whose
      // unrecognized data differs are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-default field, which keeps it consistent with Equals. A
      // field at its default adds nothing, so an absent field and a default one hash alike.
      int hash = 1;
      if (moveSupported_ != null) hash ^= MoveSupported.GetHashCode();
      if (focusSupported_ != null) hash ^= FocusSupported.GetHashCode();
      if (zoomSupported_ != null) hash ^= ZoomSupported.GetHashCode();
      if (irisSupported_ != null) hash ^= IrisSupported.GetHashCode();
      if (IsAreaZoomSupported != false) hash ^= IsAreaZoomSupported.GetHashCode();
      if (IsPointMoveSupported != false) hash ^= IsPointMoveSupported.GetHashCode();
      if (MaximumPresetCount != 0) hash ^= MaximumPresetCount.GetHashCode();
      if (IsToursSupported != false) hash ^= IsToursSupported.GetHashCode();
      hash ^= Limits.GetHashCode();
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
      // The library sets up a write context and calls back into InternalWriteTo below. Callers
      // serialize through this method.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each tag is (field number << 3) | wire type. Tags 10, 18, 26 and 34 are fields 1 to 4 with
      // wire type 2 (length-delimited), and 40, 48, 56 and 64 are fields 5 to 8 with wire type 0
      // (varint). Fields are written in ascending field-number order.
      if (moveSupported_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(MoveSupported);
      }
      if (focusSupported_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(FocusSupported);
      }
      if (zoomSupported_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(ZoomSupported);
      }
      if (irisSupported_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(IrisSupported);
      }
      if (IsAreaZoomSupported != false) {
        output.WriteRawTag(40);
        output.WriteBool(IsAreaZoomSupported);
      }
      if (IsPointMoveSupported != false) {
        output.WriteRawTag(48);
        output.WriteBool(IsPointMoveSupported);
      }
      if (MaximumPresetCount != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(MaximumPresetCount);
      }
      if (IsToursSupported != false) {
        output.WriteRawTag(64);
        output.WriteBool(IsToursSupported);
      }
      // Writes one length-delimited entry under tag 82 for each key. An empty map writes nothing.
      limits_.WriteTo(ref output, _map_limits_codec);
      if (_unknownFields != null) {
        // Unknown fields come last and are re-emitted as they were read.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must agree byte for byte with InternalWriteTo, because the result is used to size buffers
      // and length prefixes.
      int size = 0;
      if (moveSupported_ != null) {
        // Adds one byte for the tag, since every tag here is below 128, plus the nested message's
        // length prefix and body as computed by the library.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MoveSupported);
      }
      if (focusSupported_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FocusSupported);
      }
      if (zoomSupported_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ZoomSupported);
      }
      if (irisSupported_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(IrisSupported);
      }
      if (IsAreaZoomSupported != false) {
        // One tag byte plus one byte for the bool varint.
        size += 1 + 1;
      }
      if (IsPointMoveSupported != false) {
        size += 1 + 1;
      }
      if (MaximumPresetCount != 0) {
        // For example, a MaximumPresetCount of 16 adds 1 + 1 = 2 bytes, while 300 needs a two-byte
        // varint and adds 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaximumPresetCount);
      }
      if (IsToursSupported != false) {
        size += 1 + 1;
      }
      size += limits_.CalculateSize(_map_limits_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TelemetryCapabilities other) {
      // Merging null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // A present nested message is merged field by field into this one, creating an empty
      // instance first if this one is absent. Other's object is not assigned by reference, so the
      // two stay independent.
      if (other.moveSupported_ != null) {
        if (moveSupported_ == null) {
          MoveSupported = new global::Norvivio.Bl.Ptz.Capabilities();
        }
        MoveSupported.MergeFrom(other.MoveSupported);
      }
      if (other.focusSupported_ != null) {
        if (focusSupported_ == null) {
          FocusSupported = new global::Norvivio.Bl.Ptz.Capabilities();
        }
        FocusSupported.MergeFrom(other.FocusSupported);
      }
      if (other.zoomSupported_ != null) {
        if (zoomSupported_ == null) {
          ZoomSupported = new global::Norvivio.Bl.Ptz.Capabilities();
        }
        ZoomSupported.MergeFrom(other.ZoomSupported);
      }
      if (other.irisSupported_ != null) {
        if (irisSupported_ == null) {
          IrisSupported = new global::Norvivio.Bl.Ptz.Capabilities();
        }
        IrisSupported.MergeFrom(other.IrisSupported);
      }
      // Scalars are overwritten only when other's value is non-default, so merging false or 0
      // never clears a value already set here. For example, true merged with false stays true.
      if (other.IsAreaZoomSupported != false) {
        IsAreaZoomSupported = other.IsAreaZoomSupported;
      }
      if (other.IsPointMoveSupported != false) {
        IsPointMoveSupported = other.IsPointMoveSupported;
      }
      if (other.MaximumPresetCount != 0) {
        MaximumPresetCount = other.MaximumPresetCount;
      }
      if (other.IsToursSupported != false) {
        IsToursSupported = other.IsToursSupported;
      }
      // Other's map entries are added to this instance's map.
      limits_.Add(other.limits_);
      // Other's unknown fields are combined with this instance's own.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parsing entry point: the library wraps the stream in a parse context and calls
      // InternalMergeFrom. Because it merges, calling it on a populated instance combines new
      // values with the existing ones.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed, including a known field number arriving with an unexpected wire
            // type, is stored as an unknown field rather than rejected.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated occurrence of a nested-message field merges into the instance already
            // read instead of replacing it, following protobuf merge rules.
            if (moveSupported_ == null) {
              MoveSupported = new global::Norvivio.Bl.Ptz.Capabilities();
            }
            input.ReadMessage(MoveSupported);
            break;
          }
          case 18: {
            if (focusSupported_ == null) {
              FocusSupported = new global::Norvivio.Bl.Ptz.Capabilities();
            }
            input.ReadMessage(FocusSupported);
            break;
          }
          case 26: {
            if (zoomSupported_ == null) {
              ZoomSupported = new global::Norvivio.Bl.Ptz.Capabilities();
            }
            input.ReadMessage(ZoomSupported);
            break;
          }
          case 34: {
            if (irisSupported_ == null) {
              IrisSupported = new global::Norvivio.Bl.Ptz.Capabilities();
            }
            input.ReadMessage(IrisSupported);
            break;
          }
          case 40: {
            // For scalars, the last occurrence in the input wins.
            IsAreaZoomSupported = input.ReadBool();
            break;
          }
          case 48: {
            IsPointMoveSupported = input.ReadBool();
            break;
          }
          case 56: {
            MaximumPresetCount = input.ReadInt32();
            break;
          }
          case 64: {
            IsToursSupported = input.ReadBool();
            break;
          }
          case 82: {
            // Each tag-82 record carries one key and value entry, decoded with _map_limits_codec
            // and added to the map.
            limits_.AddEntriesFrom(ref input, _map_limits_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
