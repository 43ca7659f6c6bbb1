/*
 * Holds one group name plus at most one of seven action messages and converts it to and from the
 * protocol buffers binary format. All seven actions share the single action_ slot, and actionCase_
 * records which kind it holds, so each typed accessor returns null unless its case is the active
 * one. WriteTo and CalculateSize must cover the same fields with the same tags, because the
 * runtime uses the computed size to length-prefix this message when it is nested. Two merge paths
 * exist, one combining another instance and one decoding wire bytes, and both keep unrecognised
 * fields in _unknownFields so they survive a round trip.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Norvivio.Bl.Logic {

  #region Messages
  public sealed class GroupAction : pb::IMessage<GroupAction> {
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in, so every use below checks for
    /// null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Factory used by Parser: each parse starts from an empty instance and fills it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<GroupAction> _parser = new pb::MessageParser<GroupAction>(() => new GroupAction());
    /// <summary>
    /// Shared slot for whichever action is active; through the accessors its runtime type always
    /// matches actionCase_, which is what makes the casts in the getters valid.
    /// </summary>
    private object action_;
    /// <summary>Enum of possible cases for the "action" oneof.</summary>
    public enum ActionOneofCase {
      /// <summary>
      /// Each case value equals the field number of its action, and None (0) means no action is
      /// set.
      /// </summary>
      None = 0,
      WriteArchive = 4,
      RaiseAlert = 5,
      EmailNotification = 6,
      ArmState = 7,
      Export = 8,
      Replication = 9,
      CloseAlert = 10,
    }
    private ActionOneofCase actionCase_ = ActionOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GroupAction> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position in LogicServiceReflection's message list, so the index
      // has to stay in step with that list.
      get { return global::Norvivio.Bl.Logic.LogicServiceReflection.Descriptor.MessageTypes[38]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GroupAction() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GroupAction(GroupAction other) : this() {
      // Strings are immutable, so sharing the reference is enough; only the active action is
      // cloned, because the other accessors return null.
      group_ = other.group_;
      switch (other.ActionCase) {
        case ActionOneofCase.WriteArchive:
          WriteArchive = other.WriteArchive.Clone();
          break;
        case ActionOneofCase.RaiseAlert:
          RaiseAlert = other.RaiseAlert.Clone();
          break;
        case ActionOneofCase.EmailNotification:
          EmailNotification = other.EmailNotification.Clone();
          break;
        case ActionOneofCase.ArmState:
          ArmState = other.ArmState.Clone();
          break;
        case ActionOneofCase.Export:
          Export = other.Export.Clone();
          break;
        case ActionOneofCase.Replication:
          Replication = other.Replication.Clone();
          break;
        case ActionOneofCase.CloseAlert:
          CloseAlert = other.CloseAlert.Clone();
          break;
      }
      // Copies unknown fields too, so a clone writes the same bytes as its source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GroupAction Clone() {
      return new GroupAction(this);
    }

    /// <summary>Field number for the "group" field.</summary>
    public const int GroupFieldNumber = 1;
    /// <summary>
    /// Defaults to an empty string rather than null; WriteTo and CalculateSize treat the empty
    /// string as unset and skip it.
    /// </summary>
    private string group_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Group {
      get { return group_; }
      set {
        // Null is rejected with an ArgumentNullException; clear the field by assigning an empty
        // string instead.
        group_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "writeArchive" field.</summary>
    public const int WriteArchiveFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Logic.WriteArchiveAction WriteArchive {
      // Returns null whenever another action, or none, is active, even if action_ holds an object.
      get { return actionCase_ == ActionOneofCase.WriteArchive ? (global::Norvivio.Bl.Logic.WriteArchiveAction) action_ : null; }
      set {
        // Assigning any action overwrites the shared slot and so discards whichever other action
        // was set; assigning null leaves no action at all.
        action_ = value;
        actionCase_ = value == null ? ActionOneofCase.None : ActionOneofCase.WriteArchive;
      }
    }

    /// <summary>Field number for the "raiseAlert" field.</summary>
    public const int RaiseAlertFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Logic.RaiseAlertAction RaiseAlert {
      get { return actionCase_ == ActionOneofCase.RaiseAlert ? (global::Norvivio.Bl.Logic.RaiseAlertAction) action_ : null; }
      set {
        action_ = value;
        actionCase_ = value == null ? ActionOneofCase.None : ActionOneofCase.RaiseAlert;
      }
    }

    /// <summary>Field number for the "emailNotification" field.</summary>
    public const int EmailNotificationFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Logic.EmainNotificationAction EmailNotification {
      get { return actionCase_ == ActionOneofCase.EmailNotification ? (global::Norvivio.Bl.Logic.EmainNotificationAction) action_ : null; }
      set {
        action_ = value;
        actionCase_ = value == null ? ActionOneofCase.None : ActionOneofCase.EmailNotification;
      }
    }

    /// <summary>Field number for the "armState" field.</summary>
    public const int ArmStateFieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Logic.ArmStateAction ArmState {
      get { return actionCase_ == ActionOneofCase.ArmState ? (global::Norvivio.Bl.Logic.ArmStateAction) action_ : null; }
      set {
        action_ = value;
        actionCase_ = value == null ? ActionOneofCase.None : ActionOneofCase.ArmState;
      }
    }

    /// <summary>Field number for the "export" field.</summary>
    public const int ExportFieldNumber = 8;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Logic.MMExportAction Export {
      get { return actionCase_ == ActionOneofCase.Export ? (global::Norvivio.Bl.Logic.MMExportAction) action_ : null; }
      set {
        action_ = value;
        actionCase_ = value == null ? ActionOneofCase.None : ActionOneofCase.Export;
      }
    }

    /// <summary>Field number for the "replication" field.</summary>
    public const int ReplicationFieldNumber = 9;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Logic.ReplicationAction Replication {
      get { return actionCase_ == ActionOneofCase.Replication ? (global::Norvivio.Bl.Logic.ReplicationAction) action_ : null; }
      set {
        action_ = value;
        actionCase_ = value == null ? ActionOneofCase.None : ActionOneofCase.Replication;
      }
    }

    /// <summary>Field number for the "closeAlert" field.</summary>
    public const int CloseAlertFieldNumber = 10;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Logic.CloseAlertAction CloseAlert {
      get { return actionCase_ == ActionOneofCase.CloseAlert ? (global::Norvivio.Bl.Logic.CloseAlertAction) action_ : null; }
      set {
        action_ = value;
        actionCase_ = value == null ? ActionOneofCase.None : ActionOneofCase.CloseAlert;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActionOneofCase ActionCase {
      // Read this before using a typed accessor to learn which one can return a non-null value.
      get { return actionCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearAction() {
      // Resets both the case and the slot so neither the old case nor the old object lingers.
      actionCase_ = ActionOneofCase.None;
      action_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The cast yields null for a different type, and the typed overload then returns false.
      return Equals(other as GroupAction);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GroupAction other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String comparison by value; two empty groups compare equal.
      if (Group != other.Group) return false;
      // Inactive accessors return null on both sides and so pass; only the active action is
      // actually compared.
      if (!object.Equals(WriteArchive, other.WriteArchive)) return false;
      if (!object.Equals(RaiseAlert, other.RaiseAlert)) return false;
      if (!object.Equals(EmailNotification, other.EmailNotification)) return false;
      if (!object.Equals(ArmState, other.ArmState)) return false;
      if (!object.Equals(Export, other.Export)) return false;
      if (!object.Equals(Replication, other.Replication)) return false;
      if (!object.Equals(CloseAlert, other.CloseAlert)) return false;
      // Also needed for instances with no action: then every accessor returns null and only the
      // case values tell them apart.
      if (ActionCase != other.ActionCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the fields that would be written, so instances equal under
      // Equals also hash alike.
      int hash = 1;
      if (Group.Length != 0) hash ^= Group.GetHashCode();
      if (actionCase_ == ActionOneofCase.WriteArchive) hash ^= WriteArchive.GetHashCode();
      if (actionCase_ == ActionOneofCase.RaiseAlert) hash ^= RaiseAlert.GetHashCode();
      if (actionCase_ == ActionOneofCase.EmailNotification) hash ^= EmailNotification.GetHashCode();
      if (actionCase_ == ActionOneofCase.ArmState) hash ^= ArmState.GetHashCode();
      if (actionCase_ == ActionOneofCase.Export) hash ^= Export.GetHashCode();
      if (actionCase_ == ActionOneofCase.Replication) hash ^= Replication.GetHashCode();
      if (actionCase_ == ActionOneofCase.CloseAlert) hash ^= CloseAlert.GetHashCode();
      // Mixing in the case number separates, for example, two instances that differ only in which
      // empty action they hold.
      hash ^= (int) actionCase_;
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
      if (Group.Length != 0) {
        // Tag 10 is field 1 shifted left by 3 with wire type 2 (length-delimited); likewise 34 =
        // 4<<3|2, and so on up to 82 = 10<<3|2.
        output.WriteRawTag(10);
        output.WriteString(Group);
      }
      // At most one of these blocks runs, because actionCase_ holds a single value.
      if (actionCase_ == ActionOneofCase.WriteArchive) {
        output.WriteRawTag(34);
        output.WriteMessage(WriteArchive);
      }
      if (actionCase_ == ActionOneofCase.RaiseAlert) {
        output.WriteRawTag(42);
        output.WriteMessage(RaiseAlert);
      }
      if (actionCase_ == ActionOneofCase.EmailNotification) {
        output.WriteRawTag(50);
        output.WriteMessage(EmailNotification);
      }
      if (actionCase_ == ActionOneofCase.ArmState) {
        output.WriteRawTag(58);
        output.WriteMessage(ArmState);
      }
      if (actionCase_ == ActionOneofCase.Export) {
        output.WriteRawTag(66);
        output.WriteMessage(Export);
      }
      if (actionCase_ == ActionOneofCase.Replication) {
        output.WriteRawTag(74);
        output.WriteMessage(Replication);
      }
      if (actionCase_ == ActionOneofCase.CloseAlert) {
        output.WriteRawTag(82);
        output.WriteMessage(CloseAlert);
      }
      if (_unknownFields != null) {
        // Unknown fields go last, after the known fields in ascending field order.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must agree byte for byte with WriteTo; a mismatch would corrupt the length prefix of any
      // message that embeds this one.
      int size = 0;
      if (Group.Length != 0) {
        // Every tag here is below 128, so each fits in one varint byte; ComputeStringSize adds the
        // length prefix and the UTF-8 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Group);
      }
      if (actionCase_ == ActionOneofCase.WriteArchive) {
        // ComputeMessageSize counts the nested message's own length prefix plus its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WriteArchive);
      }
      if (actionCase_ == ActionOneofCase.RaiseAlert) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RaiseAlert);
      }
      if (actionCase_ == ActionOneofCase.EmailNotification) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EmailNotification);
      }
      if (actionCase_ == ActionOneofCase.ArmState) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ArmState);
      }
      if (actionCase_ == ActionOneofCase.Export) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Export);
      }
      if (actionCase_ == ActionOneofCase.Replication) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Replication);
      }
      if (actionCase_ == ActionOneofCase.CloseAlert) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CloseAlert);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GroupAction other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // An empty group in the source never wipes out a non-empty group here.
      if (other.Group.Length != 0) {
        Group = other.Group;
      }
      // A source with no action leaves this instance's action untouched.
      switch (other.ActionCase) {
        case ActionOneofCase.WriteArchive:
          // If this instance holds a different action, the accessor returns null, so a fresh
          // message is created and assigning it replaces the other action; if the case matches,
          // the source is merged into the existing message field by field.
          if (WriteArchive == null) {
            WriteArchive = new global::Norvivio.Bl.Logic.WriteArchiveAction();
          }
          WriteArchive.MergeFrom(other.WriteArchive);
          break;
        case ActionOneofCase.RaiseAlert:
          if (RaiseAlert == null) {
            RaiseAlert = new global::Norvivio.Bl.Logic.RaiseAlertAction();
          }
          RaiseAlert.MergeFrom(other.RaiseAlert);
          break;
        case ActionOneofCase.EmailNotification:
          if (EmailNotification == null) {
            EmailNotification = new global::Norvivio.Bl.Logic.EmainNotificationAction();
          }
          EmailNotification.MergeFrom(other.EmailNotification);
          break;
        case ActionOneofCase.ArmState:
          if (ArmState == null) {
            ArmState = new global::Norvivio.Bl.Logic.ArmStateAction();
          }
          ArmState.MergeFrom(other.ArmState);
          break;
        case ActionOneofCase.Export:
          if (Export == null) {
            Export = new global::Norvivio.Bl.Logic.MMExportAction();
          }
          Export.MergeFrom(other.Export);
          break;
        case ActionOneofCase.Replication:
          if (Replication == null) {
            Replication = new global::Norvivio.Bl.Logic.ReplicationAction();
          }
          Replication.MergeFrom(other.Replication);
          break;
        case ActionOneofCase.CloseAlert:
          if (CloseAlert == null) {
            CloseAlert = new global::Norvivio.Bl.Logic.CloseAlertAction();
          }
          CloseAlert.MergeFrom(other.CloseAlert);
          break;
      }
      // Combines both unknown sets; the result stays null when both are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags not handled below are stored rather than dropped, so later WriteTo calls emit
            // them again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // A repeated group field simply overwrites the earlier value.
            Group = input.ReadString();
            break;
          }
          case 34: {
            global::Norvivio.Bl.Logic.WriteArchiveAction subBuilder = new global::Norvivio.Bl.Logic.WriteArchiveAction();
            // When the same action already exists, its content is copied into the new message
            // first so the incoming bytes merge onto it; a different active action is discarded by
            // the assignment below.
            if (actionCase_ == ActionOneofCase.WriteArchive) {
              subBuilder.MergeFrom(WriteArchive);
            }
            // Reads the length prefix and decodes exactly that many bytes into subBuilder.
            input.ReadMessage(subBuilder);
            // Assigning through the setter also moves actionCase_ to this action.
            WriteArchive = subBuilder;
            break;
          }
          case 42: {
            global::Norvivio.Bl.Logic.RaiseAlertAction subBuilder = new global::Norvivio.Bl.Logic.RaiseAlertAction();
            if (actionCase_ == ActionOneofCase.RaiseAlert) {
              subBuilder.MergeFrom(RaiseAlert);
            }
            input.ReadMessage(subBuilder);
            RaiseAlert = subBuilder;
            break;
          }
          case 50: {
            global::Norvivio.Bl.Logic.EmainNotificationAction subBuilder = new global::Norvivio.Bl.Logic.EmainNotificationAction();
            if (actionCase_ == ActionOneofCase.EmailNotification) {
              subBuilder.MergeFrom(EmailNotification);
            }
            input.ReadMessage(subBuilder);
            EmailNotification = subBuilder;
            break;
          }
          case 58: {
            global::Norvivio.Bl.Logic.ArmStateAction subBuilder = new global::Norvivio.Bl.Logic.ArmStateAction();
            if (actionCase_ == ActionOneofCase.ArmState) {
              subBuilder.MergeFrom(ArmState);
            }
            input.ReadMessage(subBuilder);
            ArmState = subBuilder;
            break;
          }
          case 66: {
            global::Norvivio.Bl.Logic.MMExportAction subBuilder = new global::Norvivio.Bl.Logic.MMExportAction();
            if (actionCase_ == ActionOneofCase.Export) {
              subBuilder.MergeFrom(Export);
            }
            input.ReadMessage(subBuilder);
            Export = subBuilder;
            break;
          }
          case 74: {
            global::Norvivio.Bl.Logic.ReplicationAction subBuilder = new global::Norvivio.Bl.Logic.ReplicationAction();
            if (actionCase_ == ActionOneofCase.Replication) {
              subBuilder.MergeFrom(Replication);
            }
            input.ReadMessage(subBuilder);
            Replication = subBuilder;
            break;
          }
          case 82: {
            global::Norvivio.Bl.Logic.CloseAlertAction subBuilder = new global::Norvivio.Bl.Logic.CloseAlertAction();
            if (actionCase_ == ActionOneofCase.CloseAlert) {
              subBuilder.MergeFrom(CloseAlert);
            }
            input.ReadMessage(subBuilder);
            // After the loop, the last action tag read decides which action is active.
            CloseAlert = subBuilder;
            break;
          }
        }
      }
    }
  }
  #endregion
}
