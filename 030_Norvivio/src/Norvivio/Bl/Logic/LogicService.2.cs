/*
 * Three protobuf message types, each holding int32-keyed maps of nested rules or conditions plus,
 * depending on the type, a nested RecordCheck, a nested Action or an int32 TimeoutMs. Each type
 * writes itself through WriteTo, measures itself through CalculateSize and parses through
 * MergeFrom(CodedInputStream), which the static Parser drives, so the three methods must agree on
 * tags and field order. A tag is the field number shifted left by three, or-ed with the wire type:
 * 8 is field 1 as a varint, and 10, 18, 26 and 34 are fields 1 to 4 as length-delimited data.
 * Fields with unrecognized tags are kept in _unknownFields so they survive a parse followed by a
 * rewrite.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Logic {

  #region Messages
  /// <summary>
  /// Holds an optional RecordCheck (field 1) and two int32-keyed maps of MacroRule, SuccessRules
  /// (field 2) and FailureRules (field 3).
  /// </summary>
  public sealed class MacroCheckRule : pb::IMessage<MacroCheckRule>, pb::IMessage, global::System.IEquatable<MacroCheckRule>, pb::IDeepCloneable<MacroCheckRule> {
    /// <summary>
    /// One parser instance is shared by all callers; its factory returns a fresh empty message for
    /// each parse, which MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<MacroCheckRule> _parser = new pb::MessageParser<MacroCheckRule>(() => new MacroCheckRule());
    /// <summary>
    /// Stays null until a field with an unrecognized tag is read or merged in; GetHashCode, WriteTo
    /// and CalculateSize test for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<MacroCheckRule> Parser { get { return _parser; } }

    /// <summary>
    /// Index 41 is this message's position in the LogicServiceReflection file descriptor's message
    /// list, so the lookup depends on that list's order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Norvivio.Bl.Logic.LogicServiceReflection.Descriptor.MessageTypes[41]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public MacroCheckRule() {
    }

    /// <summary>
    /// Deep copy: the nested RecordCheck and both maps are cloned, so changing the copy leaves the
    /// source untouched; a null check_ stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public MacroCheckRule(MacroCheckRule other) : this() {
      check_ = other.check_ != null ? other.check_.Clone() : null;
      successRules_ = other.successRules_.Clone();
      failureRules_ = other.failureRules_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public MacroCheckRule Clone() {
      return new MacroCheckRule(this);
    }

    /// <summary>
    /// Field 1 with the length-delimited wire type gives tag 10, the value used in WriteTo and
    /// MergeFrom.
    /// </summary>
    public const int CheckFieldNumber = 1;
    private global::Norvivio.Bl.Logic.RecordCheck check_;
    /// <summary>
    /// The setter stores any value, null included; null means the field is absent, and WriteTo then
    /// writes nothing for it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::Norvivio.Bl.Logic.RecordCheck Check {
      get { return check_; }
      set {
        check_ = value;
      }
    }

    public const int SuccessRulesFieldNumber = 2;
    /// <summary>
    /// Each map entry goes on the wire as a small nested message whose key is field 1 (tag 8,
    /// varint) and whose value is field 2 (tag 18); the trailing 18 is the tag of the map itself,
    /// field 2 of this message.
    /// </summary>
    private static readonly pbc::MapField<int, global::Norvivio.Bl.Logic.MacroRule>.Codec _map_successRules_codec
        = new pbc::MapField<int, global::Norvivio.Bl.Logic.MacroRule>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Norvivio.Bl.Logic.MacroRule.Parser), 18);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers change the map's contents but never
    /// replace the map; the copy constructor can assign it because it runs during construction.
    /// </summary>
    private readonly pbc::MapField<int, global::Norvivio.Bl.Logic.MacroRule> successRules_ = new pbc::MapField<int, global::Norvivio.Bl.Logic.MacroRule>();
    [global::System.Diagnostics.DebuggerNonUserCode]
    public pbc::MapField<int, global::Norvivio.Bl.Logic.MacroRule> SuccessRules {
      get { return successRules_; }
    }

    public const int FailureRulesFieldNumber = 3;
    /// <summary>
    /// Same entry layout as the success map, but the outer tag is 26, field 3, which keeps the two
    /// maps apart on the wire.
    /// </summary>
    private static readonly pbc::MapField<int, global::Norvivio.Bl.Logic.MacroRule>.Codec _map_failureRules_codec
        = new pbc::MapField<int, global::Norvivio.Bl.Logic.MacroRule>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Norvivio.Bl.Logic.MacroRule.Parser), 26);
    private readonly pbc::MapField<int, global::Norvivio.Bl.Logic.MacroRule> failureRules_ = new pbc::MapField<int, global::Norvivio.Bl.Logic.MacroRule>();
    [global::System.Diagnostics.DebuggerNonUserCode]
    public pbc::MapField<int, global::Norvivio.Bl.Logic.MacroRule> FailureRules {
      get { return failureRules_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as MacroCheckRule);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(MacroCheckRule other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Check, other.Check)) return false;
      if (!SuccessRules.Equals(other.SuccessRules)) return false;
      if (!FailureRules.Equals(other.FailureRules)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      // XORs member hashes onto a seed of 1; an absent check adds nothing, and the same members
      // feed both this and Equals, so equal messages hash alike.
      int hash = 1;
      if (check_ != null) hash ^= Check.GetHashCode();
      hash ^= SuccessRules.GetHashCode();
      hash ^= FailureRules.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      // Returns a diagnostic JSON rendering of the message, meant for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the fields in field-number order and then any unknown fields; a null check and empty
    /// maps write nothing, so a default message serializes to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (check_ != null) {
        // Tag 10 is field 1, length-delimited; WriteMessage then writes the length prefix ahead of
        // the nested bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Check);
      }
      successRules_.WriteTo(output, _map_successRules_codec);
      failureRules_.WriteTo(output, _map_failureRules_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Must match WriteTo byte for byte: the 1 added for the check is its one-byte tag, and
    /// ComputeMessageSize covers the length prefix plus the body.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (check_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Check);
      }
      size += successRules_.CalculateSize(_map_successRules_codec);
      size += failureRules_.CalculateSize(_map_failureRules_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A present check in other is merged field by field into this one rather than replacing it,
    /// map entries from other are added into the existing maps, and a null other changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(MacroCheckRule other) {
      if (other == null) {
        return;
      }
      if (other.check_ != null) {
        if (check_ == null) {
          // Created only when other has a check, so merging a message without one leaves check_
          // null.
          check_ = new global::Norvivio.Bl.Logic.RecordCheck();
        }
        Check.MergeFrom(other.Check);
      }
      successRules_.Add(other.successRules_);
      failureRules_.Add(other.failureRules_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, which marks the end of the input or of the current
    /// length limit.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, including a known field number arriving with an unexpected wire type,
            // are stored rather than dropped so WriteTo can emit them again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // If field 1 occurs more than once, the later occurrences merge into the same instance
            // instead of replacing it.
            if (check_ == null) {
              check_ = new global::Norvivio.Bl.Logic.RecordCheck();
            }
            input.ReadMessage(check_);
            break;
          }
          case 18: {
            // Each tag-18 occurrence carries one map entry, which AddEntriesFrom decodes with the
            // codec and puts into the map.
            successRules_.AddEntriesFrom(input, _map_successRules_codec);
            break;
          }
          case 26: {
            failureRules_.AddEntriesFrom(input, _map_failureRules_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds an int32 TimeoutMs (field 1), an int32-keyed map of MacroCondition named
  /// CancelConditions (field 2) and an optional nested Action (field 3).
  /// </summary>
  public sealed class MacroActionRule : pb::IMessage<MacroActionRule>, pb::IMessage, global::System.IEquatable<MacroActionRule>, pb::IDeepCloneable<MacroActionRule> {
    private static readonly pb::MessageParser<MacroActionRule> _parser = new pb::MessageParser<MacroActionRule>(() => new MacroActionRule());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<MacroActionRule> Parser { get { return _parser; } }

    /// <summary>
    /// Index 42 in the same descriptor list, the entry after MacroCheckRule.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Norvivio.Bl.Logic.LogicServiceReflection.Descriptor.MessageTypes[42]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public MacroActionRule() {
    }

    /// <summary>
    /// The timeout is copied by value, while the condition map and the Action are deep-copied; a
    /// null Action stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public MacroActionRule(MacroActionRule other) : this() {
      timeoutMs_ = other.timeoutMs_;
      cancelConditions_ = other.cancelConditions_.Clone();
      action_ = other.action_ != null ? other.action_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public MacroActionRule Clone() {
      return new MacroActionRule(this);
    }

    /// <summary>
    /// Field 1 with the varint wire type gives tag 8.
    /// </summary>
    public const int TimeoutMsFieldNumber = 1;
    private int timeoutMs_;
    /// <summary>
    /// Zero is the default and cannot be told apart from unset: WriteTo skips it, GetHashCode
    /// ignores it and MergeFrom never copies it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int TimeoutMs {
      get { return timeoutMs_; }
      set {
        timeoutMs_ = value;
      }
    }

    public const int CancelConditionsFieldNumber = 2;
    /// <summary>
    /// Entries use key tag 8 and value tag 18, and the outer tag is 18 because CancelConditions is
    /// field 2 in this message.
    /// </summary>
    private static readonly pbc::MapField<int, global::Norvivio.Bl.Logic.MacroCondition>.Codec _map_cancelConditions_codec
        = new pbc::MapField<int, global::Norvivio.Bl.Logic.MacroCondition>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Norvivio.Bl.Logic.MacroCondition.Parser), 18);
    private readonly pbc::MapField<int, global::Norvivio.Bl.Logic.MacroCondition> cancelConditions_ = new pbc::MapField<int, global::Norvivio.Bl.Logic.MacroCondition>();
    [global::System.Diagnostics.DebuggerNonUserCode]
    public pbc::MapField<int, global::Norvivio.Bl.Logic.MacroCondition> CancelConditions {
      get { return cancelConditions_; }
    }

    public const int ActionFieldNumber = 3;
    private global::Norvivio.Bl.Logic.Action action_;
    /// <summary>
    /// Same null convention as Check: null means absent and nothing is written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::Norvivio.Bl.Logic.Action Action {
      get { return action_; }
      set {
        action_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as MacroActionRule);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(MacroActionRule other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The timeout is compared first, as the cheapest test, before the map and the nested Action.
      if (TimeoutMs != other.TimeoutMs) return false;
      if (!CancelConditions.Equals(other.CancelConditions)) return false;
      if (!object.Equals(Action, other.Action)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // A zero timeout adds nothing to the hash, matching how WriteTo treats zero as absent.
      if (TimeoutMs != 0) hash ^= TimeoutMs.GetHashCode();
      hash ^= CancelConditions.GetHashCode();
      if (action_ != null) hash ^= Action.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      // Example: TimeoutMs 1500 writes tag byte 8 and then 1500 as a two-byte varint, three bytes
      // in all; a negative value is sign-extended and takes ten bytes.
      if (TimeoutMs != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TimeoutMs);
      }
      cancelConditions_.WriteTo(output, _map_cancelConditions_codec);
      if (action_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Action);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      // Mirrors WriteTo: one tag byte plus ComputeInt32Size, which is 2 for 1500 and 10 for any
      // negative value.
      if (TimeoutMs != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimeoutMs);
      }
      size += cancelConditions_.CalculateSize(_map_cancelConditions_codec);
      if (action_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Action);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(MacroActionRule other) {
      if (other == null) {
        return;
      }
      // A zero timeout in other cannot clear a nonzero one here; to reset it, assign TimeoutMs
      // directly.
      if (other.TimeoutMs != 0) {
        TimeoutMs = other.TimeoutMs;
      }
      // Condition entries from other are added into this map, not swapped in for it.
      cancelConditions_.Add(other.cancelConditions_);
      if (other.action_ != null) {
        if (action_ == null) {
          action_ = new global::Norvivio.Bl.Logic.Action();
        }
        Action.MergeFrom(other.Action);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // If field 1 occurs more than once, each read overwrites the last, so the final value
          // wins.
          case 8: {
            TimeoutMs = input.ReadInt32();
            break;
          }
          case 18: {
            cancelConditions_.AddEntriesFrom(input, _map_cancelConditions_codec);
            break;
          }
          case 26: {
            // Reused when already present, so a repeated field 3 merges into one Action.
            if (action_ == null) {
              action_ = new global::Norvivio.Bl.Logic.Action();
            }
            input.ReadMessage(action_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds TimeoutMs (field 1), a CancelConditions map of MacroCondition (field 2) and two maps of
  /// MacroRule, EventRules (field 3) and TimeoutRules (field 4).
  /// </summary>
  public sealed class MacroWaitRule : pb::IMessage<MacroWaitRule>, pb::IMessage, global::System.IEquatable<MacroWaitRule>, pb::IDeepCloneable<MacroWaitRule> {
    private static readonly pb::MessageParser<MacroWaitRule> _parser = new pb::MessageParser<MacroWaitRule>(() => new MacroWaitRule());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<MacroWaitRule> Parser { get { return _parser; } }

    /// <summary>
    /// Index 43 in the same descriptor list, the entry after MacroActionRule.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Norvivio.Bl.Logic.LogicServiceReflection.Descriptor.MessageTypes[43]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public MacroWaitRule() {
    }

    /// <summary>
    /// Copies the timeout by value and clones all three maps, so the copy shares no map instance
    /// with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public MacroWaitRule(MacroWaitRule other) : this() {
      timeoutMs_ = other.timeoutMs_;
      cancelConditions_ = other.cancelConditions_.Clone();
      eventRules_ = other.eventRules_.Clone();
      timeoutRules_ = other.timeoutRules_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public MacroWaitRule Clone() {
      return new MacroWaitRule(this);
    }

    public const int TimeoutMsFieldNumber = 1;
    private int timeoutMs_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int TimeoutMs {
      get { return timeoutMs_; }
      set {
        timeoutMs_ = value;
      }
    }

    public const int CancelConditionsFieldNumber = 2;
    /// <summary>
    /// Entry layout key tag 8, value tag 18; the outer tag 18 marks field 2.
    /// </summary>
    private static readonly pbc::MapField<int, global::Norvivio.Bl.Logic.MacroCondition>.Codec _map_cancelConditions_codec
        = new pbc::MapField<int, global::Norvivio.Bl.Logic.MacroCondition>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Norvivio.Bl.Logic.MacroCondition.Parser), 18);
    private readonly pbc::MapField<int, global::Norvivio.Bl.Logic.MacroCondition> cancelConditions_ = new pbc::MapField<int, global::Norvivio.Bl.Logic.MacroCondition>();
    [global::System.Diagnostics.DebuggerNonUserCode]
    public pbc::MapField<int, global::Norvivio.Bl.Logic.MacroCondition> CancelConditions {
      get { return cancelConditions_; }
    }

    public const int EventRulesFieldNumber = 3;
    /// <summary>
    /// Outer tag 26 marks field 3, so event rules are read back into EventRules and not confused
    /// with the other maps.
    /// </summary>
    private static readonly pbc::MapField<int, global::Norvivio.Bl.Logic.MacroRule>.Codec _map_eventRules_codec
        = new pbc::MapField<int, global::Norvivio.Bl.Logic.MacroRule>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Norvivio.Bl.Logic.MacroRule.Parser), 26);
    private readonly pbc::MapField<int, global::Norvivio.Bl.Logic.MacroRule> eventRules_ = new pbc::MapField<int, global::Norvivio.Bl.Logic.MacroRule>();
    [global::System.Diagnostics.DebuggerNonUserCode]
    public pbc::MapField<int, global::Norvivio.Bl.Logic.MacroRule> EventRules {
      get { return eventRules_; }
    }

    public const int TimeoutRulesFieldNumber = 4;
    /// <summary>
    /// Outer tag 34 marks field 4, the last known field of this message.
    /// </summary>
    private static readonly pbc::MapField<int, global::Norvivio.Bl.Logic.MacroRule>.Codec _map_timeoutRules_codec
        = new pbc::MapField<int, global::Norvivio.Bl.Logic.MacroRule>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Norvivio.Bl.Logic.MacroRule.Parser), 34);
    private readonly pbc::MapField<int, global::Norvivio.Bl.Logic.MacroRule> timeoutRules_ = new pbc::MapField<int, global::Norvivio.Bl.Logic.MacroRule>();
    [global::System.Diagnostics.DebuggerNonUserCode]
    public pbc::MapField<int, global::Norvivio.Bl.Logic.MacroRule> TimeoutRules {
      get { return timeoutRules_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as MacroWaitRule);
    }

    /// <summary>
    /// Equal only when the timeout, all three maps entry by entry and the unknown fields all match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(MacroWaitRule other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TimeoutMs != other.TimeoutMs) return false;
      if (!CancelConditions.Equals(other.CancelConditions)) return false;
      if (!EventRules.Equals(other.EventRules)) return false;
      if (!TimeoutRules.Equals(other.TimeoutRules)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (TimeoutMs != 0) hash ^= TimeoutMs.GetHashCode();
      hash ^= CancelConditions.GetHashCode();
      hash ^= EventRules.GetHashCode();
      hash ^= TimeoutRules.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the timeout, then the three maps in field order, then unknown fields; MergeFrom reads
    /// fields in any order, but CalculateSize must total exactly what is written here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TimeoutMs != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TimeoutMs);
      }
      cancelConditions_.WriteTo(output, _map_cancelConditions_codec);
      eventRules_.WriteTo(output, _map_eventRules_codec);
      timeoutRules_.WriteTo(output, _map_timeoutRules_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      // Sums the same parts WriteTo emits: one tag byte plus the varint for a nonzero timeout,
      // then each map's size under its own codec.
      int size = 0;
      if (TimeoutMs != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimeoutMs);
      }
      size += cancelConditions_.CalculateSize(_map_cancelConditions_codec);
      size += eventRules_.CalculateSize(_map_eventRules_codec);
      size += timeoutRules_.CalculateSize(_map_timeoutRules_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(MacroWaitRule other) {
      if (other == null) {
        return;
      }
      // Same proto3 rule as in MacroActionRule: only a nonzero timeout from other overwrites this
      // one, while all three maps gain other's entries.
      if (other.TimeoutMs != 0) {
        TimeoutMs = other.TimeoutMs;
      }
      cancelConditions_.Add(other.cancelConditions_);
      eventRules_.Add(other.eventRules_);
      timeoutRules_.Add(other.timeoutRules_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            TimeoutMs = input.ReadInt32();
            break;
          }
          case 18: {
            cancelConditions_.AddEntriesFrom(input, _map_cancelConditions_codec);
            break;
          }
          case 26: {
            eventRules_.AddEntriesFrom(input, _map_eventRules_codec);
            break;
          }
          // Tag 34 entries go to TimeoutRules; any other unexpected tag falls to the default
          // branch and is kept as an unknown field.
          case 34: {
            timeoutRules_.AddEntriesFrom(input, _map_timeoutRules_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion
