/*
 * Two protobuf message classes for the Logic service's macro rules. MacroCheckRule holds a
 * condition that is either a RecordCheck or an ArmStateCheck, plus two int-keyed MacroRule maps
 * for the success and failure branches. MacroActionRule holds a millisecond timeout, an int-keyed
 * map of MacroCondition cancel conditions and an optional Action. Both classes serialize the same
 * way: WriteTo and CalculateSize lead to the IBufferMessage writer, Parser and MergeFrom lead to
 * the tag-switch reader, and tags the class does not know are kept and written back unchanged.
 * Warning 1591, for public members without XML comments, is turned off for the whole file.
 */
#pragma warning disable 1591

#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Norvivio.Bl.Logic
{
    /// <summary>
    /// Условие исполнения макроса.
    /// </summary>
    public sealed class MacroCheckRule : pb::IMessage<MacroCheckRule>, pb::IBufferMessage
    {
        /// <summary>
        /// The parser creates a fresh empty instance and merges the input into it, so parsing
        /// follows the same path as MergeFrom(CodedInputStream).
        /// </summary>
        private static readonly pb::MessageParser<MacroCheckRule> _parser = new pb::MessageParser<MacroCheckRule>(() => new MacroCheckRule());
        /// <summary>
        /// Holds fields whose tags this class does not recognise. It stays null until such a field
        /// is read, so every method checks it for null before use.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<MacroCheckRule> Parser
        {
            get { return _parser; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor
        {
            // Finds this message by its position in the reflection file descriptor's message list.
            // The index must match that order, or reflection and JSON output would describe a
            // different message.
            get { return LogicServiceReflection.Descriptor.MessageTypes[49]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public MacroCheckRule()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public MacroCheckRule(MacroCheckRule other) : this()
        {
            // Both maps are cloned rather than shared, so editing the copy's rules leaves the
            // source message unchanged.
            successRules_ = other.successRules_.Clone();
            failureRules_ = other.failureRules_.Clone();
            // Only the active oneof member is deep-cloned. When the source's TypeCase is None,
            // neither setter runs and the copy also stays None.
            switch (other.TypeCase)
            {
                case TypeOneofCase.Record:
                    Record = other.Record.Clone();
                    break;
                case TypeOneofCase.Arming:
                    Arming = other.Arming.Clone();
                    break;
            }
            // Unknown fields are copied too, so a clone re-serializes fields this class cannot
            // interpret.
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public MacroCheckRule Clone()
        {
            return new MacroCheckRule(this);
        }

        public const int RecordFieldNumber = 4;

        [global::System.Diagnostics.DebuggerNonUserCode]
        public RecordCheck Record
        {
            // Returns null, not an empty instance, whenever Arming or nothing is active. Callers
            // must check TypeCase or test for null before using the result.
            get { return typeCase_ == TypeOneofCase.Record ? (RecordCheck)type_ : null; }
            set
            {
                // Record and Arming share type_, so assigning Record discards any Arming value.
                // Assigning null resets the oneof to None.
                type_ = value;
                typeCase_ = value == null ? TypeOneofCase.None : TypeOneofCase.Record;
            }
        }

        public const int ArmingFieldNumber = 5;

        [global::System.Diagnostics.DebuggerNonUserCode]
        public ArmStateCheck Arming
        {
            get { return typeCase_ == TypeOneofCase.Arming ? (ArmStateCheck)type_ : null; }
            set
            {
                // Mirrors Record: assigning Arming replaces an active Record, and null clears the
                // case.
                type_ = value;
                typeCase_ = value == null ? TypeOneofCase.None : TypeOneofCase.Arming;
            }
        }

        public const int SuccessRulesFieldNumber = 2;
        /// <summary>
        /// Each map entry is framed as an embedded message with the key as field 1 (tag 8, varint)
        /// and the value as field 2 (tag 18, length-delimited). The final 18 is the outer tag for
        /// field 2 with wire type 2, computed as 2 &lt;&lt; 3 | 2.
        /// </summary>
        private static readonly pbc::MapField<int, MacroRule>.Codec _map_successRules_codec
            = new pbc::MapField<int, MacroRule>.Codec(pb::FieldCodec.ForInt32(8, 0), pb::FieldCodec.ForMessage(18, MacroRule.Parser), 18);
        private readonly pbc::MapField<int, MacroRule> successRules_ = new pbc::MapField<int, MacroRule>();

        [global::System.Diagnostics.DebuggerNonUserCode]
        public pbc::MapField<int, MacroRule> SuccessRules
        {
            get { return successRules_; }
        }

        public const int FailureRulesFieldNumber = 3;
        /// <summary>
        /// Uses the same entry layout as the success map. The outer tag 26 is field 3,
        /// length-delimited, computed as 3 &lt;&lt; 3 | 2.
        /// </summary>
        private static readonly pbc::MapField<int, MacroRule>.Codec _map_failureRules_codec
            = new pbc::MapField<int, MacroRule>.Codec(pb::FieldCodec.ForInt32(8, 0), pb::FieldCodec.ForMessage(18, MacroRule.Parser), 26);
        private readonly pbc::MapField<int, MacroRule> failureRules_ = new pbc::MapField<int, MacroRule>();

        [global::System.Diagnostics.DebuggerNonUserCode]
        public pbc::MapField<int, MacroRule> FailureRules
        {
            get { return failureRules_; }
        }

        /// <summary>
        /// Storage for whichever oneof member is active. typeCase_ records which cast is valid, so
        /// the two fields must always change together, as the setters and ClearType do.
        /// </summary>
        private object type_;

        public enum TypeOneofCase
        {
            None = 0,
            /// <summary>
            /// Enum values equal the protobuf field numbers. The writer, the reader and the hash
            /// all depend on this.
            /// </summary>
            Record = 4,
            Arming = 5,
        }

        private TypeOneofCase typeCase_ = TypeOneofCase.None;

        [global::System.Diagnostics.DebuggerNonUserCode]
        public TypeOneofCase TypeCase
        {
            get { return typeCase_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void ClearType()
        {
            typeCase_ = TypeOneofCase.None;
            type_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as MacroCheckRule);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(MacroCheckRule other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // The getters return null for inactive members. So when the active members differ, the
            // messages fail here or at the TypeCase check below, and two None messages pass both
            // checks.
            if (!object.Equals(Record, other.Record)) return false;
            if (!object.Equals(Arming, other.Arming)) return false;
            if (!SuccessRules.Equals(other.SuccessRules)) return false;
            if (!FailureRules.Equals(other.FailureRules)) return false;
            if (TypeCase != other.TypeCase) return false;
            return object.Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            // Values are combined with XOR, and the case number is mixed in as well. If a Record
            // and an Arming happened to hash the same, the final hashes would still differ by 4 ^
            // 5 = 1.
            if (typeCase_ == TypeOneofCase.Record) hash ^= Record.GetHashCode();
            if (typeCase_ == TypeOneofCase.Arming) hash ^= Arming.GetHashCode();
            hash ^= SuccessRules.GetHashCode();
            hash ^= FailureRules.GetHashCode();
            hash ^= (int)typeCase_;
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output)
        {
            // WriteRawMessage passes the stream to the InternalWriteTo method below, which does
            // the actual encoding.
            output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
        {
            // Fields are written in field-number order: 2, then 3, then the oneof member 4 or 5.
            // An empty map writes nothing.
            successRules_.WriteTo(ref output, _map_successRules_codec);
            failureRules_.WriteTo(ref output, _map_failureRules_codec);
            if (typeCase_ == TypeOneofCase.Record)
            {
                // Tag 34 is field 4 with wire type 2 (4 << 3 | 2). It is followed by the
                // length-prefixed RecordCheck bytes.
                output.WriteRawTag(34);
                output.WriteMessage(Record);
            }
            if (typeCase_ == TypeOneofCase.Arming)
            {
                // Tag 42 is field 5 with wire type 2 (5 << 3 | 2).
                output.WriteRawTag(42);
                output.WriteMessage(Arming);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (typeCase_ == TypeOneofCase.Record)
            {
                // The 1 counts the single tag byte, since both 34 and 42 fit in one varint byte.
                // ComputeMessageSize adds the length prefix and the body. This method must stay in
                // step with InternalWriteTo, or written lengths would not match.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Record);
            }
            if (typeCase_ == TypeOneofCase.Arming)
            {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Arming);
            }
            size += successRules_.CalculateSize(_map_successRules_codec);
            size += failureRules_.CalculateSize(_map_failureRules_codec);
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(MacroCheckRule other)
        {
            if (other == null)
            {
                return;
            }
            // Copies the other message's entries into this message's maps. Entries that exist only
            // here are kept.
            successRules_.Add((scg::IDictionary<int, MacroRule>)other.successRules_);
            failureRules_.Add((scg::IDictionary<int, MacroRule>)other.failureRules_);
            // Merging the oneof works like this. If both messages hold Record, the other's fields
            // merge into the existing Record. If this message holds Arming and the other holds
            // Record, the Record getter returns null, a new RecordCheck is created, and its setter
            // discards Arming. If the other's case is None, this message's member is left as it
            // is.
            switch (other.TypeCase)
            {
                case TypeOneofCase.Record:
                    if (Record == null)
                    {
                        Record = new RecordCheck();
                    }
                    Record.MergeFrom(other.Record);
                    break;
                case TypeOneofCase.Arming:
                    if (Arming == null)
                    {
                        Arming = new ArmStateCheck();
                    }
                    Arming.MergeFrom(other.Arming);
                    break;
            }
            // Unknown fields from the other message are added to this message's set, so they
            // survive a later write.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input)
        {
            // Fields already set are not cleared first; the stream's contents merge into the
            // current values.
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
        {
            uint tag;
            // ReadTag returns 0 at the end of the input, which ends the loop.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 18:
                        // Each map entry arrives as its own tag-18 record and is stored through
                        // the map's indexer. As the protobuf format specifies, a key repeated on
                        // the wire keeps the last value read.
                        successRules_.AddEntriesFrom(ref input, _map_successRules_codec);
                        break;
                    case 26:
                        failureRules_.AddEntriesFrom(ref input, _map_failureRules_codec);
                        break;
                    case 34:
                    {
                        // A repeated tag 34 merges into the current Record instead of replacing
                        // it. Assigning the builder through the setter also switches the case, so
                        // input with tag 42 followed by tag 34 ends with TypeCase Record and
                        // Arming null.
                        RecordCheck subBuilder = new RecordCheck();
                        if (typeCase_ == TypeOneofCase.Record)
                        {
                            subBuilder.MergeFrom(Record);
                        }
                        input.ReadMessage(subBuilder);
                        Record = subBuilder;
                        break;
                    }
                    case 42:
                    {
                        ArmStateCheck subBuilder = new ArmStateCheck();
                        if (typeCase_ == TypeOneofCase.Arming)
                        {
                            subBuilder.MergeFrom(Arming);
                        }
                        input.ReadMessage(subBuilder);
                        Arming = subBuilder;
                        break;
                    }
                    default:
                        // Any other tag is kept as an unknown field rather than rejected. This
                        // includes a known field number sent with an unexpected wire type, such as
                        // 16 (field 2 as a varint).
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Лямбда функция внутри макроса. Определяет таймаут и может определять условие отмены, в случае не успешного срабатывания макроса.
    /// </summary>
    public sealed class MacroActionRule : pb::IMessage<MacroActionRule>, pb::IBufferMessage
    {
        /// <summary>
        /// Uses the same parser pattern as MacroCheckRule: an empty instance followed by a merge.
        /// </summary>
        private static readonly pb::MessageParser<MacroActionRule> _parser = new pb::MessageParser<MacroActionRule>(() => new MacroActionRule());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<MacroActionRule> Parser
        {
            get { return _parser; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor
        {
            // Looks the message up at the next position in the same reflection message list, right
            // after MacroCheckRule.
            get { return LogicServiceReflection.Descriptor.MessageTypes[50]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public MacroActionRule()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public MacroActionRule(MacroActionRule other) : this()
        {
            // The timeout is copied by value, the map is cloned, and Action is deep-cloned when
            // present, so the copy shares no mutable state with the source.
            timeoutMs_ = other.timeoutMs_;
            cancelConditions_ = other.cancelConditions_.Clone();
            action_ = other.action_ != null ? other.action_.Clone() : null;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public MacroActionRule Clone()
        {
            return new MacroActionRule(this);
        }

        public const int TimeoutMsFieldNumber = 1;
        /// <summary>
        /// As a proto3 scalar, 0 is both the default and the "not set" value. A zero timeout is
        /// never written and cannot be told apart from a missing one.
        /// </summary>
        private int timeoutMs_;

        /// <summary>
        /// Время таймаута в мс.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int TimeoutMs
        {
            get { return timeoutMs_; }
            set { timeoutMs_ = value; }
        }

        public const int CancelConditionsFieldNumber = 2;
        /// <summary>
        /// Entries use key tag 8 and value tag 18 for a MacroCondition. The outer tag 18 means
        /// field 2, length-delimited.
        /// </summary>
        private static readonly pbc::MapField<int, MacroCondition>.Codec _map_cancelConditions_codec
            = new pbc::MapField<int, MacroCondition>.Codec(pb::FieldCodec.ForInt32(8, 0), pb::FieldCodec.ForMessage(18, MacroCondition.Parser), 18);
        private readonly pbc::MapField<int, MacroCondition> cancelConditions_ = new pbc::MapField<int, MacroCondition>();

        [global::System.Diagnostics.DebuggerNonUserCode]
        public pbc::MapField<int, MacroCondition> CancelConditions
        {
            get { return cancelConditions_; }
        }

        public const int ActionFieldNumber = 3;
        /// <summary>
        /// null means the rule has no action. Because this is a message field, it has presence,
        /// unlike TimeoutMs.
        /// </summary>
        private Action action_;

        [global::System.Diagnostics.DebuggerNonUserCode]
        public Action Action
        {
            get { return action_; }
            set { action_ = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as MacroActionRule);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(MacroActionRule other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (TimeoutMs != other.TimeoutMs) return false;
            if (!CancelConditions.Equals(other.CancelConditions)) return false;
            // object.Equals handles null on either side, so two rules without an Action are equal
            // on this field.
            if (!object.Equals(Action, other.Action)) return false;
            return object.Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            if (TimeoutMs != 0) hash ^= TimeoutMs.GetHashCode();
            hash ^= CancelConditions.GetHashCode();
            if (action_ != null) hash ^= Action.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
        {
            // Tag 8 is field 1 as a varint, and it is skipped for zero. Example: 1500 ms writes
            // the tag byte plus two varint bytes, which CalculateSize counts as 1 +
            // ComputeInt32Size(1500) = 3. A negative timeout takes a 10-byte varint.
            if (TimeoutMs != 0)
            {
                output.WriteRawTag(8);
                output.WriteInt32(TimeoutMs);
            }
            // The map is written between the timeout and the Action, which keeps field-number
            // order 1, 2, 3.
            cancelConditions_.WriteTo(ref output, _map_cancelConditions_codec);
            if (action_ != null)
            {
                output.WriteRawTag(26);
                output.WriteMessage(Action);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (TimeoutMs != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimeoutMs);
            }
            size += cancelConditions_.CalculateSize(_map_cancelConditions_codec);
            if (action_ != null)
            {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Action);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(MacroActionRule other)
        {
            if (other == null)
            {
                return;
            }
            // Zero means unset, so a merge cannot reset a nonzero timeout back to zero. Only a
            // nonzero value in the other message overwrites this one.
            if (other.TimeoutMs != 0)
            {
                TimeoutMs = other.TimeoutMs;
            }
            cancelConditions_.Add((scg::IDictionary<int, MacroCondition>)other.cancelConditions_);
            // The other's Action merges field by field into the existing one, which is created
            // first if missing. If the other has no Action, this one is untouched.
            if (other.action_ != null)
            {
                if (action_ == null)
                {
                    Action = new Action();
                }
                Action.MergeFrom(other.Action);
            }
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8:
                        // A repeated tag 8 overwrites the earlier value, so the last timeout on
                        // the wire wins.
                        TimeoutMs = input.ReadInt32();
                        break;
                    case 18:
                        cancelConditions_.AddEntriesFrom(ref input, _map_cancelConditions_codec);
                        break;
                    case 26:
                        // Unlike the oneof in MacroCheckRule, the reader merges straight into the
                        // existing Action. Several tag-26 records therefore combine into one
                        // Action.
                        if (action_ == null)
                        {
                            Action = new Action();
                        }
                        input.ReadMessage(Action);
                        break;
                    default:
                        // Unrecognised tags, including known numbers with an unexpected wire type,
                        // go to the unknown-field set and are written back by InternalWriteTo.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                }
            }
        }
    }
}

#endregion
