/*
 * Holds a protocol buffers message with three fields: a panomorph on/off flag, a camera mounting
 * position enum and a nested DigitalZoomParameters message. It converts that message to and from
 * the binary wire format. Reading goes through Parser or MergeFrom(CodedInputStream), which
 * dispatch on each tag, while writing goes through CalculateSize and WriteTo, which must agree on
 * which fields are emitted. Fields at their default value (false, Wall, null) are skipped on the
 * wire, so a default value and an absent one read back the same. Tags the class does not recognize
 * are kept and written back out, so they survive a round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Layout {
#region Messages

public sealed class DefaultDigitalZoomParameters : pb::IMessage<DefaultDigitalZoomParameters> {
  private static readonly pb::MessageParser<DefaultDigitalZoomParameters> _parser = new pb::MessageParser<DefaultDigitalZoomParameters>(() => new DefaultDigitalZoomParameters());
  /// <summary>
  /// Collects fields with unrecognized tags during parsing and stays null until one is seen. It is
  /// written, sized, hashed, compared and merged along with the known fields.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<DefaultDigitalZoomParameters> Parser { get { return _parser; } }

  /// <summary>Field number for the "isPanomorphOn" field.</summary>
  public const int IsPanomorphOnFieldNumber = 1;
  private bool isPanomorphOn_;
  /// <summary>Field number for the "panomorphPosition" field.</summary>
  public const int PanomorphPositionFieldNumber = 2;
  /// <summary>
  /// Starts at Wall, the enum's zero value, which is also the value treated as "not set" when
  /// writing, sizing, hashing and merging.
  /// </summary>
  private global::Norvivio.Bl.Layout.DefaultDigitalZoomParameters.Types.EPanomorphCameraPosition panomorphPosition_ = global::Norvivio.Bl.Layout.DefaultDigitalZoomParameters.Types.EPanomorphCameraPosition.PanomorphCamerapositionWall;
  /// <summary>Field number for the "zoomParameters" field.</summary>
  public const int ZoomParametersFieldNumber = 3;
  /// <summary>
  /// Null means there is no nested message; both MergeFrom overloads create an empty one on demand
  /// before merging into it.
  /// </summary>
  private global::Norvivio.Bl.Layout.DigitalZoomParameters zoomParameters_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 4 picks this message out of the descriptor's list of message types, so it depends on
    // the order of messages there.
    get { return global::Norvivio.Bl.Layout.LayoutManagerReflection.Descriptor.MessageTypes[4]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  
  /// <summary>Container for nested types declared in the DefaultDigitalZoomParameters message type.</summary>
  #region Nested types
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class Types {
    /// <summary>
    /// Values travel as their integers, and parsing casts whatever integer is read, so an unlisted
    /// number is kept as an unnamed enum value rather than rejected.
    /// </summary>
    public enum EPanomorphCameraPosition {
      [pbr::OriginalName("PANOMORPH_CAMERAPOSITION_WALL")] PanomorphCamerapositionWall = 0,
      [pbr::OriginalName("PANOMORPH_CAMERAPOSITION_CEILING")] PanomorphCamerapositionCeiling = 1,
      [pbr::OriginalName("PANOMORPH_CAMERAPOSITION_GROUND")] PanomorphCamerapositionGround = 2,
    }
  }
  #endregion
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DefaultDigitalZoomParameters() {
  }

  /// <summary>
  /// Deep-copies the nested message through Clone and the unknown fields through
  /// UnknownFieldSet.Clone, so changing the copy's nested message leaves the original untouched.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DefaultDigitalZoomParameters(DefaultDigitalZoomParameters other) : this() {
    isPanomorphOn_ = other.isPanomorphOn_;
    panomorphPosition_ = other.panomorphPosition_;
    zoomParameters_ = other.zoomParameters_ != null ? other.zoomParameters_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DefaultDigitalZoomParameters Clone() {
    return new DefaultDigitalZoomParameters(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsPanomorphOn {
    get { return isPanomorphOn_; }
    set {
      isPanomorphOn_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Norvivio.Bl.Layout.DefaultDigitalZoomParameters.Types.EPanomorphCameraPosition PanomorphPosition {
    get { return panomorphPosition_; }
    set {
      panomorphPosition_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Norvivio.Bl.Layout.DigitalZoomParameters ZoomParameters {
    get { return zoomParameters_; }
    // Accepts null, which clears the nested message; the assigned instance is stored as is, so the
    // caller and this message share it.
    set {
      zoomParameters_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as DefaultDigitalZoomParameters);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(DefaultDigitalZoomParameters other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (IsPanomorphOn != other.IsPanomorphOn) return false;
    if (PanomorphPosition != other.PanomorphPosition) return false;
    // object.Equals treats two nulls as equal and otherwise defers to the nested message's own
    // Equals.
    if (!object.Equals(ZoomParameters, other.ZoomParameters)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Each field contributes only when it is not at its default, mirroring WriteTo, so a message
    // with no fields set and no unknown fields hashes to 1.
    int hash = 1;
    if (IsPanomorphOn != false) hash ^= IsPanomorphOn.GetHashCode();
    if (PanomorphPosition != global::Norvivio.Bl.Layout.DefaultDigitalZoomParameters.Types.EPanomorphCameraPosition.PanomorphCamerapositionWall) hash ^= PanomorphPosition.GetHashCode();
    if (zoomParameters_ != null) hash ^= ZoomParameters.GetHashCode();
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
    if (IsPanomorphOn != false) {
      // Tag 8 is field 1 shifted left by three with wire type 0 (varint); 16 below is field 2
      // built the same way, and 26 is field 3 with wire type 2 (length-delimited).
      output.WriteRawTag(8);
      output.WriteBool(IsPanomorphOn);
    }
    if (PanomorphPosition != global::Norvivio.Bl.Layout.DefaultDigitalZoomParameters.Types.EPanomorphCameraPosition.PanomorphCamerapositionWall) {
      output.WriteRawTag(16);
      output.WriteEnum((int) PanomorphPosition);
    }
    if (zoomParameters_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(ZoomParameters);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (IsPanomorphOn != false) {
      // One byte for the tag plus one byte for the bool's varint.
      size += 1 + 1;
    }
    if (PanomorphPosition != global::Norvivio.Bl.Layout.DefaultDigitalZoomParameters.Types.EPanomorphCameraPosition.PanomorphCamerapositionWall) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PanomorphPosition);
    }
    if (zoomParameters_ != null) {
      // ComputeMessageSize counts the nested message's length prefix as well as its body, matching
      // what WriteMessage emits.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ZoomParameters);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(DefaultDigitalZoomParameters other) {
    // A null source leaves this message unchanged.
    if (other == null) {
      return;
    }
    // Scalars are copied only when other holds a non-default value, so a merge can never reset a
    // true flag to false or a position back to Wall.
    if (other.IsPanomorphOn != false) {
      IsPanomorphOn = other.IsPanomorphOn;
    }
    if (other.PanomorphPosition != global::Norvivio.Bl.Layout.DefaultDigitalZoomParameters.Types.EPanomorphCameraPosition.PanomorphCamerapositionWall) {
      PanomorphPosition = other.PanomorphPosition;
    }
    if (other.zoomParameters_ != null) {
      // The nested message is merged field by field rather than replaced, so its fields that other
      // leaves unset are kept.
      if (zoomParameters_ == null) {
        zoomParameters_ = new global::Norvivio.Bl.Layout.DigitalZoomParameters();
      }
      ZoomParameters.MergeFrom(other.ZoomParameters);
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any unrecognized tag has its value read into _unknownFields instead of being dropped,
          // so WriteTo can emit it again.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          IsPanomorphOn = input.ReadBool();
          break;
        }
        case 16: {
          panomorphPosition_ = (global::Norvivio.Bl.Layout.DefaultDigitalZoomParameters.Types.EPanomorphCameraPosition) input.ReadEnum();
          break;
        }
        case 26: {
          // Repeated occurrences of field 3 in the same input merge into one nested instance
          // instead of replacing it.
          if (zoomParameters_ == null) {
            zoomParameters_ = new global::Norvivio.Bl.Layout.DigitalZoomParameters();
          }
          input.ReadMessage(zoomParameters_);
          break;
        }
      }
    }
  }

}
#endregion
}
#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code
