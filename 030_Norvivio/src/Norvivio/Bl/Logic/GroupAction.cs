/*
 * GroupAction is a Protocol Buffers message that pairs a group string and a random flag with at
 * most one of eight action sub-messages. All eight actions share a single object slot, and an enum
 * records which kind is active. Parsing runs from Parser or MergeFrom(CodedInputStream) into
 * InternalMergeFrom, which reads tags until the input ends. Writing runs from WriteTo into
 * InternalWriteTo, and CalculateSize must count exactly the bytes InternalWriteTo emits. The
 * action properties, ClearAction, Equals, GetHashCode, the copy constructor and both merge paths
 * all check actionCase_ before touching action_, so the two must be changed together.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Logic {
  #region Messages
  public sealed class GroupAction : pb::IMessage<GroupAction>, pb::IBufferMessage {
    /// <summary>
    /// The factory lambda hands each parse a fresh, empty GroupAction, which InternalMergeFrom then
    /// fills.
    /// </summary>
    private static readonly pb::MessageParser<GroupAction> _parser = new pb::MessageParser<GroupAction>(() => new GroupAction());
    /// <summary>
    /// Holds fields whose tags this class does not recognise, so they survive a read-then-write
    /// round trip; it stays null until such a tag is read or merged in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GroupAction> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position 42 in the LogicServiceReflection file descriptor's
      // message list, so it relies on the order of that list.
      get { return global::Norvivio.Bl.Logic.LogicServiceReflection.Descriptor.MessageTypes[42]; }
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
      // Strings are immutable, so the copy can share the source's group_ value.
      group_ = other.group_;
      random_ = other.random_;
      // Only the active action branch is copied, through that sub-message's Clone(). When the
      // source's ActionCase is None, no case matches and the copy starts with no action.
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
        case ActionOneofCase.PushEvent:
          PushEvent = other.PushEvent.Clone();
          break;
      }

      // Unknown fields are carried over as well, so the copy writes them out again when it is
      // serialised.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GroupAction Clone() {
      // Delegates to the copy constructor, which copies the scalars, the active branch and the
      // unknown fields.
      return new GroupAction(this);
    }

    /// <summary>Field number for the "group" field.</summary>
    public const int GroupFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string and can never become null, because the setter rejects null. An
    /// empty value counts as unset, so it is skipped when writing, hashing and merging.
    /// </summary>
    private string group_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Group {
      get { return group_; }
      set {
        // Assigning null throws ArgumentNullException; assign "" to clear the field instead.
        group_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "random" field.</summary>
    public const int RandomFieldNumber = 2;
    /// <summary>
    /// False is the default, so it is never written and never overwrites another value in
    /// MergeFrom.
    /// </summary>
    private bool random_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Random {
      get { return random_; }
      set {
        random_ = value;
      }
    }

    /// <summary>Field number for the "WriteArchive" field.</summary>
    public const int WriteArchiveFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WriteArchiveAction WriteArchive {
      // Returns null unless this branch is active. For example, after RaiseAlert is set,
      // WriteArchive reads as null.
      get { return actionCase_ == ActionOneofCase.WriteArchive ? (WriteArchiveAction) action_ : null; }
      set {
        // Setting a branch replaces whichever branch was active before. Assigning null resets the
        // whole oneof to None, even when a different branch was the one set.
        action_ = value;
        actionCase_ = value == null ? ActionOneofCase.None : ActionOneofCase.WriteArchive;
      }
    }

    /// <summary>Field number for the "RaiseAlert" field.</summary>
    public const int RaiseAlertFieldNumber = 5;
    /// <summary>
    ///RaiseAlert
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RaiseAlertAction RaiseAlert {
      // Like every branch getter, the cast is reached only when actionCase_ says action_ holds
      // this type.
      get { return actionCase_ == ActionOneofCase.RaiseAlert ? (RaiseAlertAction) action_ : null; }
      set {
        action_ = value;
        actionCase_ = value == null ? ActionOneofCase.None : ActionOneofCase.RaiseAlert;
      }
    }

    /// <summary>Field number for the "EmailNotification" field.</summary>
    public const int EmailNotificationFieldNumber = 6;
    /// <summary>
    ///EmailNotification
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EmainNotificationAction EmailNotification {
      get { return actionCase_ == ActionOneofCase.EmailNotification ? (EmainNotificationAction) action_ : null; }
      set {
        action_ = value;
        // The property name differs from the type name EmainNotificationAction; the
        // ActionOneofCase entry and the wire tag follow the property.
        actionCase_ = value == null ? ActionOneofCase.None : ActionOneofCase.EmailNotification;
      }
    }

    /// <summary>Field number for the "ArmState" field.</summary>
    public const int ArmStateFieldNumber = 7;
    /// <summary>
    ///ArmState
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArmStateAction ArmState {
      get { return actionCase_ == ActionOneofCase.ArmState ? (ArmStateAction) action_ : null; }
      set {
        action_ = value;
        actionCase_ = value == null ? ActionOneofCase.None : ActionOneofCase.ArmState;
      }
    }

    /// <summary>Field number for the "Export" field.</summary>
    public const int ExportFieldNumber = 8;
    /// <summary>
    ///Export
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MMExportAction Export {
      get { return actionCase_ == ActionOneofCase.Export ? (MMExportAction) action_ : null; }
      set {
        action_ = value;
        // Assigning a non-null MMExportAction here discards any other action currently held.
        actionCase_ = value == null ? ActionOneofCase.None : ActionOneofCase.Export;
      }
    }

    /// <summary>Field number for the "Replication" field.</summary>
    public const int ReplicationFieldNumber = 9;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReplicationAction Replication {
      get { return actionCase_ == ActionOneofCase.Replication ? (ReplicationAction) action_ : null; }
      set {
        action_ = value;
        // As with the other setters, the case is set from the value, so action_ and actionCase_
        // cannot disagree after an assignment.
        actionCase_ = value == null ? ActionOneofCase.None : ActionOneofCase.Replication;
      }
    }

    /// <summary>Field number for the "CloseAlert" field.</summary>
    public const int CloseAlertFieldNumber = 10;
    /// <summary>
    ///CloseAlert
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CloseAlertAction CloseAlert {
      get { return actionCase_ == ActionOneofCase.CloseAlert ? (CloseAlertAction) action_ : null; }
      set {
        action_ = value;
        actionCase_ = value == null ? ActionOneofCase.None : ActionOneofCase.CloseAlert;
      }
    }

    /// <summary>Field number for the "PushEvent" field.</summary>
    public const int PushEventFieldNumber = 11;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushEventAction PushEvent {
      get { return actionCase_ == ActionOneofCase.PushEvent ? (PushEventAction) action_ : null; }
      set {
        action_ = value;
        // Setting PushEvent to null clears the oneof even when, for example, ArmState is the
        // active branch.
        actionCase_ = value == null ? ActionOneofCase.None : ActionOneofCase.PushEvent;
      }
    }

    /// <summary>
    /// One slot shared by all eight branches; its runtime type matches the branch named by
    /// actionCase_, and it is null when the case is None.
    /// </summary>
    private object action_;
    /// <summary>Enum of possible cases for the "action" oneof.</summary>
    public enum ActionOneofCase {
      /// <summary>
      /// Each enum value equals its branch's field number, so (int)ActionCase is the wire field
      /// number of the active branch, and 0 means no branch is set.
      /// </summary>
      None = 0,
      WriteArchive = 4,
      RaiseAlert = 5,
      EmailNotification = 6,
      ArmState = 7,
      Export = 8,
      Replication = 9,
      CloseAlert = 10,
      PushEvent = 11,
    }
    private ActionOneofCase actionCase_ = ActionOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActionOneofCase ActionCase {
      get { return actionCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearAction() {
      // Resets both the case and the slot, so the old sub-message is no longer reachable from this
      // message.
      actionCase_ = ActionOneofCase.None;
      action_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns any non-GroupAction argument, including null, into null, and the typed
      // overload returns false for that.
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
      // Compares the fields one by one. An inactive branch's getter returns null, and
      // object.Equals(null, null) is true, so only the active branches actually get compared.
      if (Group != other.Group) return false;
      if (Random != other.Random) return false;
      if (!object.Equals(WriteArchive, other.WriteArchive)) return false;
      if (!object.Equals(RaiseAlert, other.RaiseAlert)) return false;
      if (!object.Equals(EmailNotification, other.EmailNotification)) return false;
      if (!object.Equals(ArmState, other.ArmState)) return false;
      if (!object.Equals(Export, other.Export)) return false;
      if (!object.Equals(Replication, other.Replication)) return false;
      if (!object.Equals(CloseAlert, other.CloseAlert)) return false;
      if (!object.Equals(PushEvent, other.PushEvent)) return false;
      // Also compares the case itself, so two messages that differ only in which branch is active
      // are unequal.
      if (ActionCase != other.ActionCase) return false;
      // Fields not recognised by this class also take part in equality.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs in only the non-default values, so equal messages hash alike. For example, an empty
      // message gives 1 ^ 0 = 1.
      int hash = 1;
      if (Group.Length != 0) hash ^= Group.GetHashCode();
      if (Random != false) hash ^= Random.GetHashCode();
      if (actionCase_ == ActionOneofCase.WriteArchive) hash ^= WriteArchive.GetHashCode();
      if (actionCase_ == ActionOneofCase.RaiseAlert) hash ^= RaiseAlert.GetHashCode();
      if (actionCase_ == ActionOneofCase.EmailNotification) hash ^= EmailNotification.GetHashCode();
      if (actionCase_ == ActionOneofCase.ArmState) hash ^= ArmState.GetHashCode();
      if (actionCase_ == ActionOneofCase.Export) hash ^= Export.GetHashCode();
      if (actionCase_ == ActionOneofCase.Replication) hash ^= Replication.GetHashCode();
      if (actionCase_ == ActionOneofCase.CloseAlert) hash ^= CloseAlert.GetHashCode();
      if (actionCase_ == ActionOneofCase.PushEvent) hash ^= PushEvent.GetHashCode();
      // Mixing in the case number separates messages whose active branches differ but happen to
      // hash to the same value.
      hash ^= (int) actionCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text meant for logs and debugging, not for the binary wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage routes back into InternalWriteTo through the IBufferMessage interface.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Group.Length != 0) {
        // The tag is field number shifted left by 3, ORed with the wire type: 10 = 1 << 3 | 2,
        // meaning length-delimited.
        output.WriteRawTag(10);
        output.WriteString(Group);
      }
      if (Random != false) {
        // 16 = 2 << 3 | 0, meaning varint, which is the encoding used for a bool.
        output.WriteRawTag(16);
        output.WriteBool(Random);
      }
      if (actionCase_ == ActionOneofCase.WriteArchive) {
        // 34 = 4 << 3 | 2. The branch tags below follow the same rule, up to 90 = 11 << 3 | 2 for
        // PushEvent.
        output.WriteRawTag(34);
        // WriteMessage writes the sub-message's length before its bytes, so a reader can tell
        // where it ends.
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
      if (actionCase_ == ActionOneofCase.PushEvent) {
        output.WriteRawTag(90);
        output.WriteMessage(PushEvent);
      }
      if (_unknownFields != null) {
        // Unknown fields are written after every known field.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Every term here must match what InternalWriteTo writes, or the declared length and the
      // actual bytes will disagree.
      int size = 0;
      if (Group.Length != 0) {
        // Each leading 1 is the tag byte, since every field number here is below 16 and each tag
        // fits in one byte. ComputeStringSize adds the length prefix plus the UTF-8 bytes, so "ab"
        // gives 1 + 1 + 2 = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Group);
      }
      if (Random != false) {
        // One tag byte plus one byte for the value true.
        size += 1 + 1;
      }
      if (actionCase_ == ActionOneofCase.WriteArchive) {
        // ComputeMessageSize includes the sub-message's own length prefix.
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
      if (actionCase_ == ActionOneofCase.PushEvent) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PushEvent);
      }
      if (_unknownFields != null) {
        // Unknown fields contribute their own tag and value bytes.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GroupAction other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging in a message whose Random is false cannot
      // reset a true value here.
      if (other.Group.Length != 0) {
        Group = other.Group;
      }
      if (other.Random != false) {
        Random = other.Random;
      }
      // If both messages hold the same branch, other's branch is merged into the existing one. If
      // they differ, the getter here returns null, so a fresh instance replaces the current
      // branch. If other has None, the current branch is kept.
      switch (other.ActionCase) {
        case ActionOneofCase.WriteArchive:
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
        case ActionOneofCase.PushEvent:
          if (PushEvent == null) {
            PushEvent = new global::Norvivio.Bl.Logic.PushEventAction();
          }
          PushEvent.MergeFrom(other.PushEvent);
          break;
      }

      // Unknown fields from other are added to this message's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage routes back into InternalMergeFrom through the IBufferMessage interface.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below is kept in _unknownFields rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If the field appears more than once, the last occurrence wins.
            Group = input.ReadString();
            break;
          }
          case 16: {
            Random = input.ReadBool();
            break;
          }
          case 34: {
            global::Norvivio.Bl.Logic.WriteArchiveAction subBuilder = new global::Norvivio.Bl.Logic.WriteArchiveAction();
            // When the same branch is already active, its content is copied into the new builder
            // first, so the incoming bytes merge into it. A different active branch is discarded
            // when the builder is assigned below.
            if (actionCase_ == ActionOneofCase.WriteArchive) {
              subBuilder.MergeFrom(WriteArchive);
            }
            // ReadMessage reads the length prefix and then parses exactly that many bytes into the
            // builder.
            input.ReadMessage(subBuilder);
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
            CloseAlert = subBuilder;
            break;
          }
          case 90: {
            global::Norvivio.Bl.Logic.PushEventAction subBuilder = new global::Norvivio.Bl.Logic.PushEventAction();
            if (actionCase_ == ActionOneofCase.PushEvent) {
              subBuilder.MergeFrom(PushEvent);
            }
            input.ReadMessage(subBuilder);
            // Assigning the builder through the setter also sets actionCase_ to PushEvent.
            PushEvent = subBuilder;
            break;
          }
        }
      }
    }
  }

  #endregion
}

#endregion Designer generated code
