/*
 * Carries the alert panel's view settings as a Google.Protobuf message with five scalar fields:
 * two enum states, a double percentage, a control count and an integer filter mask. Data comes in
 * through the static Parser or either MergeFrom overload and goes out through WriteTo, and
 * CalculateSize must agree with WriteTo byte for byte. Fields left at zero are never written and
 * never copied by a message merge, and the first member of each enum counts as zero. So on the
 * wire, zero cannot be told apart from unset. Tags the reader does not recognise are kept in
 * _unknownFields and written back out, so they survive a read-write round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Layout {

  #region Messages
  public sealed class AlertPanelViewConfiguration : pb::IMessage<AlertPanelViewConfiguration> {
    /// <summary>
    /// One parser shared by all callers; its factory makes an empty instance for each parse, so
    /// every field starts at its default before MergeFrom fills it.
    /// </summary>
    private static readonly pb::MessageParser<AlertPanelViewConfiguration> _parser = new pb::MessageParser<AlertPanelViewConfiguration>(() => new AlertPanelViewConfiguration());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in; every use checks for null, so a
    /// message without unknown data adds nothing to its size or hash.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AlertPanelViewConfiguration> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Fetched by position 9 in the layout descriptor's message list; the index has to match this
      // type's place in that list, or reflection and JSON formatting describe the wrong message.
      get { return global::Norvivio.Bl.Layout.LayoutManagerReflection.Descriptor.MessageTypes[9]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AlertPanelViewConfiguration() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AlertPanelViewConfiguration(AlertPanelViewConfiguration other) : this() {
      // All five fields are value types, so plain assignment already gives an independent copy;
      // only the unknown-field set needs cloning.
      panelState_ = other.panelState_;
      openingState_ = other.openingState_;
      middlePercent_ = other.middlePercent_;
      controlCountInLine_ = other.controlCountInLine_;
      eventFilterMask_ = other.eventFilterMask_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AlertPanelViewConfiguration Clone() {
      return new AlertPanelViewConfiguration(this);
    }

    /// <summary>Field number for the "PanelState" field.</summary>
    public const int PanelStateFieldNumber = 1;
    /// <summary>
    /// Defaults to ArchiveAlert, the enum member with value 0, so a fresh message and one with this
    /// field absent on the wire look the same.
    /// </summary>
    private global::Norvivio.Bl.Layout.AlertPanelViewConfiguration.Types.EAlertPanelState panelState_ = global::Norvivio.Bl.Layout.AlertPanelViewConfiguration.Types.EAlertPanelState.AlertPanelStateArchiveAlert;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Layout.AlertPanelViewConfiguration.Types.EAlertPanelState PanelState {
      get { return panelState_; }
      set {
        panelState_ = value;
      }
    }

    /// <summary>Field number for the "OpeningState" field.</summary>
    public const int OpeningStateFieldNumber = 2;
    private global::Norvivio.Bl.Layout.AlertPanelViewConfiguration.Types.EAlertPanelOpeningState openingState_ = global::Norvivio.Bl.Layout.AlertPanelViewConfiguration.Types.EAlertPanelOpeningState.AlertPanelOpeningStateHidden;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Layout.AlertPanelViewConfiguration.Types.EAlertPanelOpeningState OpeningState {
      get { return openingState_; }
      set {
        openingState_ = value;
      }
    }

    /// <summary>Field number for the "MiddlePercent" field.</summary>
    public const int MiddlePercentFieldNumber = 3;
    private double middlePercent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double MiddlePercent {
      get { return middlePercent_; }
      set {
        middlePercent_ = value;
      }
    }

    /// <summary>Field number for the "ControlCountInLine" field.</summary>
    public const int ControlCountInLineFieldNumber = 4;
    private int controlCountInLine_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ControlCountInLine {
      get { return controlCountInLine_; }
      set {
        controlCountInLine_ = value;
      }
    }

    /// <summary>Field number for the "EventFilterMask" field.</summary>
    public const int EventFilterMaskFieldNumber = 5;
    /// <summary>
    /// An int rather than an enum, so any combination of bits fits here, for example 1|4 = 5.
    /// </summary>
    private int eventFilterMask_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EventFilterMask {
      get { return eventFilterMask_; }
      set {
        eventFilterMask_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AlertPanelViewConfiguration);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AlertPanelViewConfiguration other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PanelState != other.PanelState) return false;
      if (OpeningState != other.OpeningState) return false;
      // Doubles compare by bit pattern here, so a NaN equals an identical NaN and 0.0 differs from
      // -0.0, unlike the == operator.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MiddlePercent, other.MiddlePercent)) return false;
      if (ControlCountInLine != other.ControlCountInLine) return false;
      if (EventFilterMask != other.EventFilterMask) return false;
      // Unknown fields count toward equality; the static object.Equals treats two null sets as
      // equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-zero fields, so fields at their defaults leave the hash
      // unchanged, which keeps it consistent with Equals for all-default messages.
      int hash = 1;
      if (PanelState != 0) hash ^= PanelState.GetHashCode();
      if (OpeningState != 0) hash ^= OpeningState.GetHashCode();
      if (MiddlePercent != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MiddlePercent);
      if (ControlCountInLine != 0) hash ^= ControlCountInLine.GetHashCode();
      if (EventFilterMask != 0) hash ^= EventFilterMask.GetHashCode();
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
      // Each tag is the field number shifted left three bits plus the wire type: 8 is field 1
      // varint, 16 is field 2 varint, 25 is field 3 fixed 64-bit (3<<3|1), and 32 and 40 are
      // fields 4 and 5 varint.
      if (PanelState != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) PanelState);
      }
      if (OpeningState != 0) {
        output.WriteRawTag(16);
        output.WriteEnum((int) OpeningState);
      }
      if (MiddlePercent != 0D) {
        output.WriteRawTag(25);
        output.WriteDouble(MiddlePercent);
      }
      if (ControlCountInLine != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ControlCountInLine);
      }
      if (EventFilterMask != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(EventFilterMask);
      }
      // Unknown fields are written last, after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror WriteTo exactly: each present field costs one tag byte plus its payload.
      // Example: PanelState=CurrentAlert, OpeningState=Middle and MiddlePercent=0.5 give
      // (1+1)+(1+1)+(1+8) = 13 bytes.
      int size = 0;
      if (PanelState != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PanelState);
      }
      if (OpeningState != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) OpeningState);
      }
      if (MiddlePercent != 0D) {
        // A double is always encoded as 8 fixed bytes, whatever its value.
        size += 1 + 8;
      }
      if (ControlCountInLine != 0) {
        // A negative int32 is sign-extended to a 10-byte varint, so a negative count or mask takes
        // 11 bytes with its tag.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ControlCountInLine);
      }
      if (EventFilterMask != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EventFilterMask);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AlertPanelViewConfiguration other) {
      if (other == null) {
        return;
      }
      // Only non-zero source values overwrite, so a merge can never reset a field back to its
      // default; assign the property directly for that.
      if (other.PanelState != 0) {
        PanelState = other.PanelState;
      }
      if (other.OpeningState != 0) {
        OpeningState = other.OpeningState;
      }
      if (other.MiddlePercent != 0D) {
        MiddlePercent = other.MiddlePercent;
      }
      if (other.ControlCountInLine != 0) {
        ControlCountInLine = other.ControlCountInLine;
      }
      if (other.EventFilterMask != 0) {
        EventFilterMask = other.EventFilterMask;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the current input or enclosing length limit, which ends
      // the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed is skipped into the unknown-field set instead of failing,
            // including a known field number that arrives with an unexpected wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // The raw number is cast without a range check, so a value outside the enum's members,
            // for example 7, is kept as-is and written back unchanged.
            panelState_ = (global::Norvivio.Bl.Layout.AlertPanelViewConfiguration.Types.EAlertPanelState) input.ReadEnum();
            break;
          }
          case 16: {
            openingState_ = (global::Norvivio.Bl.Layout.AlertPanelViewConfiguration.Types.EAlertPanelOpeningState) input.ReadEnum();
            break;
          }
          case 25: {
            MiddlePercent = input.ReadDouble();
            break;
          }
          case 32: {
            ControlCountInLine = input.ReadInt32();
            break;
          }
          case 40: {
            EventFilterMask = input.ReadInt32();
            break;
          }
        }
      }
    }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Value 0 is the default and is never put on the wire.
      /// </summary>
      public enum EAlertPanelState {
        [pbr::OriginalName("ALERT_PANEL_STATE_ARCHIVE_ALERT")] AlertPanelStateArchiveAlert = 0,
        [pbr::OriginalName("ALERT_PANEL_STATE_CURRENT_ALERT")] AlertPanelStateCurrentAlert = 1,
      }

      public enum EAlertPanelOpeningState {
        [pbr::OriginalName("ALERT_PANEL_OPENING_STATE_HIDDEN")] AlertPanelOpeningStateHidden = 0,
        [pbr::OriginalName("ALERT_PANEL_OPENING_STATE_MIDDLE")] AlertPanelOpeningStateMiddle = 1,
        [pbr::OriginalName("ALERT_PANEL_OPENING_STATE_FULLSCREEN")] AlertPanelOpeningStateFullscreen = 2,
      }

      /// <summary>
      /// The members other than None and All are distinct powers of two, so they combine by OR; All
      /// = 1|2|4|8 = 15 covers every single bit.
      /// </summary>
      public enum EAlertPanelEventFilter {
        [pbr::OriginalName("ALERT_PANEL_EVENT_FILTER_NONE")] AlertPanelEventFilterNone = 0,
        [pbr::OriginalName("ALERT_PANEL_EVENT_FILTER_ALARM")] AlertPanelEventFilterAlarm = 1,
        [pbr::OriginalName("ALERT_PANEL_EVENT_FILTER_WARNING")] AlertPanelEventFilterWarning = 2,
        [pbr::OriginalName("ALERT_PANEL_EVENT_FILTER_FALSE")] AlertPanelEventFilterFalse = 4,
        [pbr::OriginalName("ALERT_PANEL_EVENT_FILTER_UNCLASSIFIED")] AlertPanelEventFilterUnclassified = 8,
        [pbr::OriginalName("ALERT_PANEL_EVENT_FILTER_ALL")] AlertPanelEventFilterAll = 15,
      }

    }
    #endregion
  }
  #endregion

}

#endregion Designer generated code
