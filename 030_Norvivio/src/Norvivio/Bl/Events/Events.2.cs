/*
 * Defines two protocol buffer messages: SpecificObject, which pairs an object-type enum with a
 * string value, and DiagnosticAlertEvent, an alert record with rule data, type, description,
 * timestamp, problem id, severity and two lists of affected objects, one holding SpecificObject
 * entries. Each message reads itself through InternalMergeFrom, which switches on every wire tag,
 * and writes itself through InternalWriteTo; CalculateSize must predict exactly the bytes written.
 * Fields at their defaults are skipped when writing, sizing, hashing and merging. Tags no case
 * knows are kept in _unknownFields and written back, so they survive a read-write round trip.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Norvivio.Bl.Events {
    /// <summary>
    /// A protocol buffer message naming one object by an EObjectType and a free-form string value;
    /// DiagnosticAlertEvent holds a list of these in AffectedObjectsSpec.
    /// </summary>
    public sealed class SpecificObject : pb::IMessage<SpecificObject>, pb::IBufferMessage {
    
            /// <summary>
            /// Holds fields read from the wire whose tags this class does not recognise; it stays
            /// null until the first such field arrives, which is why every use below checks for
            /// null.
            /// </summary>
            private pb::UnknownFieldSet _unknownFields;
            /// <summary>Field number for the "type" field.</summary>
            public const int TypeFieldNumber = 1;
            /// <summary>
            /// Proto3 default; while it is ObjectTypeUnspecified, field 1 is not written, not
            /// counted in CalculateSize and not hashed.
            /// </summary>
            private SpecificObject.Types.EObjectType type_ = SpecificObject.Types.EObjectType.ObjectTypeUnspecified;
            /// <summary>Field number for the "value" field.</summary>
            public const int ValueFieldNumber = 2;
            /// <summary>
            /// Starts empty rather than null, and the Value setter rejects null, so the Length
            /// checks below never meet a null string.
            /// </summary>
            private string value_ = "";
    
        /// <summary>Container for nested types declared in the SpecificObject message type.</summary>
            #region Nested types
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public static class Types {
                /// <summary>
                /// Declares only the zero value, so any other number read from the wire is stored
                /// as an unnamed enum value and written back unchanged, since a C# enum can hold
                /// any int.
                /// </summary>
                public enum EObjectType {
                    [pbr::OriginalName("OBJECT_TYPE_UNSPECIFIED")] ObjectTypeUnspecified = 0,
                }
            }
            #endregion

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<SpecificObject> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            // Looks up the descriptor by position in the message list of
            // EventsReflection.Descriptor; index 46 must match this message's place there, or
            // reflection and ToString would describe a different message.
            get { return global::Norvivio.Bl.Events.EventsReflection.Descriptor.MessageTypes[46]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SpecificObject() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SpecificObject(SpecificObject other) : this() {
            // Strings are immutable, so sharing the references still gives an independent copy;
            // only the unknown-field set needs cloning.
            type_ = other.type_;
            value_ = other.value_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SpecificObject Clone() {
            return new SpecificObject(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SpecificObject.Types.EObjectType Type {
            get { return type_; }
            set {
                type_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Value {
            get { return value_; }
            set {
                // CheckNotNull throws ArgumentNullException on null, keeping value_ non-null;
                // assign an empty string to leave the field unset.
                value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            // Anything that is not a SpecificObject becomes null through the as cast and therefore
            // compares unequal.
            return Equals(other as SpecificObject);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(SpecificObject other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Compares Type, then Value with ordinal string equality, then the unknown fields,
            // which count as equal when both are null.
            if (Type != other.Type) return false;
            if (Value != other.Value) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            // Default values are left out of the hash just as they are left off the wire, so equal
            // messages always hash alike; XOR makes the order of the terms irrelevant.
            int hash = 1;
            if (Type != SpecificObject.Types.EObjectType.ObjectTypeUnspecified) hash ^= Type.GetHashCode();
            if (Value.Length != 0) hash ^= Value.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            // Renders the message as JSON for diagnostics, naming fields through the descriptor
            // above.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
            // The stream calls InternalWriteTo below with a WriteContext.
            output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
            // A tag is the field number shifted left three bits OR the wire type: field 1 as a
            // varint gives 1<<3|0 = 8, field 2 as length-delimited gives 2<<3|2 = 18.
            if (Type != SpecificObject.Types.EObjectType.ObjectTypeUnspecified) {
                output.WriteRawTag(8);
                output.WriteEnum((int) Type);
            }
            if (Value.Length != 0) {
                output.WriteRawTag(18);
                output.WriteString(Value);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            // Must equal the byte count InternalWriteTo produces, because an enclosing message
            // uses it as this message's length prefix. Example: Type unspecified and Value "ab"
            // give 1 tag byte + 1 length byte + 2 text bytes = 4.
            int size = 0;
            if (Type != SpecificObject.Types.EObjectType.ObjectTypeUnspecified) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
            }
            if (Value.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Value);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(SpecificObject other) {
            // A null source is ignored and leaves this message unchanged.
            if (other == null) {
                return;
            }
            // Only non-default values are copied, so a merge can never reset Type or Value back to
            // their defaults.
            if (other.Type != SpecificObject.Types.EObjectType.ObjectTypeUnspecified) {
                Type = other.Type;
            }
            if (other.Value.Length != 0) {
                Value = other.Value;
            }
            // Combines both unknown-field sets so that fields unknown to either side are kept.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            // The stream calls InternalMergeFrom below; fields read are laid over the current
            // values instead of replacing the whole message.
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
            uint tag;
            // ReadTag returns 0 at the end of the input, which ends the loop; a scalar field seen
            // twice keeps its last value.
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                    default:
                        // Unrecognised tags land here, including a known field number with an
                        // unexpected wire type, and are stored so they are re-emitted on write.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 8: {
                        Type = (global::Norvivio.Bl.Events.SpecificObject.Types.EObjectType) input.ReadEnum();
                        break;
                    }
                    case 18: {
                        // The setter's null check still applies here, so a read string goes
                        // through the same path as a caller's assignment.
                        Value = input.ReadString();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Shared parser whose factory makes an empty instance, which parsing then fills through
        /// InternalMergeFrom.
        /// </summary>
        private static readonly pb::MessageParser<SpecificObject> _parser = new pb::MessageParser<SpecificObject>(() => new SpecificObject());
    }
    
    /// <summary>
    /// A protocol buffer message describing one diagnostic alert: the rule's enabled flag, name and
    /// comment, the alert type and description, a timestamp, a problem id, a severity, and affected
    /// objects as ComponentRef entries in field 12 and SpecificObject entries in field 8.
    /// </summary>
    public sealed class DiagnosticAlertEvent : pb::IMessage<DiagnosticAlertEvent>, pb::IBufferMessage {
    
            private pb::UnknownFieldSet _unknownFields;
            /// <summary>
            /// Codec for field 12; tag 98 is 12&lt;&lt;3|2, so each ComponentRef travels as its own
            /// length-delimited entry read with ComponentRef.Parser.
            /// </summary>
            private static readonly pb::FieldCodec<global::Norvivio.Bl.Events.ComponentRef> _repeated_affectedObjects_codec
                = pb::FieldCodec.ForMessage(98, global::Norvivio.Bl.Events.ComponentRef.Parser);
            /// <summary>
            /// The list is never null; callers change it in place through AffectedObjects, and only
            /// the copy constructor assigns a new one.
            /// </summary>
            private readonly pbc::RepeatedField<global::Norvivio.Bl.Events.ComponentRef> affectedObjects_ = new pbc::RepeatedField<global::Norvivio.Bl.Events.ComponentRef>();
            /// <summary>
            /// Codec for field 8; tag 66 is 8&lt;&lt;3|2, one length-delimited SpecificObject per
            /// entry.
            /// </summary>
            private static readonly pb::FieldCodec<global::Norvivio.Bl.Events.SpecificObject> _repeated_affectedObjectsSpec_codec
                = pb::FieldCodec.ForMessage(66, global::Norvivio.Bl.Events.SpecificObject.Parser);
            private readonly pbc::RepeatedField<global::Norvivio.Bl.Events.SpecificObject> affectedObjectsSpec_ = new pbc::RepeatedField<global::Norvivio.Bl.Events.SpecificObject>();
            /// <summary>Field number for the "ruleEnabled" field.</summary>
            public const int RuleEnabledFieldNumber = 3;
            /// <summary>
            /// false is the default and is never written.
            /// </summary>
            private bool ruleEnabled_;
            /// <summary>Field number for the "ruleName" field.</summary>
            public const int RuleNameFieldNumber = 4;
            private string ruleName_ = "";
            /// <summary>Field number for the "ruleComment" field.</summary>
            public const int RuleCommentFieldNumber = 5;
            private string ruleComment_ = "";
            /// <summary>Field number for the "alertType" field.</summary>
            public const int AlertTypeFieldNumber = 7;
            /// <summary>
            /// AlertType carries field number 7 though declared before AlertDescription (field 6);
            /// wire order follows field numbers, not declaration order.
            /// </summary>
            private global::Norvivio.Bl.Events.DiagnosticAlertEvent.Types.EAlertType alertType_ = global::Norvivio.Bl.Events.DiagnosticAlertEvent.Types.EAlertType.AlertTypeUnspecified;
            /// <summary>Field number for the "alertDescription" field.</summary>
            public const int AlertDescriptionFieldNumber = 6;
            private string alertDescription_ = "";
            /// <summary>Field number for the "timestamp" field.</summary>
            public const int TimestampFieldNumber = 10;
            /// <summary>
            /// Null means unset; a null timestamp is skipped in writing, sizing and hashing, and
            /// compares equal only to another null.
            /// </summary>
            private global::Google.Protobuf.WellKnownTypes.Timestamp timestamp_;
            /// <summary>Field number for the "problemId" field.</summary>
            public const int ProblemIdFieldNumber = 9;
            private string problemId_ = "";
            /// <summary>Field number for the "severity" field.</summary>
            public const int SeverityFieldNumber = 11;
            /// <summary>
            /// While it is SeverityUnspecified, field 11 is omitted from the output.
            /// </summary>
            private global::Norvivio.Bl.Events.ESeverity severity_ = global::Norvivio.Bl.Events.ESeverity.SeverityUnspecified;
            /// <summary>Field number for the "affectedObjects" field.</summary>
            public const int AffectedObjectsFieldNumber = 12;
            /// <summary>Field number for the "affectedObjectsSpec" field.</summary>
            public const int AffectedObjectsSpecFieldNumber = 8;
    
        /// <summary>Container for nested types declared in the DiagnosticAlertEvent message type.</summary>
            #region Nested types
            /// <summary>
            /// Типы оповещений для перечня 310030
            /// Формат idThe{ATnnnn}, где
            /// ATnnnn - порядковый номер оповещения
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public static class Types {
                /// <summary>
                /// The numbers are the wire values, so renumbering a member changes how stored data
                /// decodes. Values from 128 up need two varint bytes: AtArchiveNoPing (1000) costs
                /// 1 tag byte + 2 value bytes = 3 in CalculateSize.
                /// </summary>
                public enum EAlertType {
                    /// <summary>
                    ///Для неиспользуемых идентификаторов
                    /// </summary>
                    [pbr::OriginalName("ALERT_TYPE_UNSPECIFIED")] AlertTypeUnspecified = 0,
                    /// <summary>
                    ///Утечка описателей
                    /// </summary>
                    [pbr::OriginalName("AT_HANDLE_LEAK")] AtHandleLeak = 1,
                    /// <summary>
                    ///Недостаточно памяти
                    /// </summary>
                    [pbr::OriginalName("AT_LOW_MEMORY")] AtLowMemory = 2,
                    /// <summary>
                    ///Недостаточно свободного места на диске
                    /// </summary>
                    [pbr::OriginalName("AT_LOW_DISK_SPACE")] AtLowDiskSpace = 3,
                    /// <summary>
                    ///Индексатор архива не отвечает
                    /// </summary>
                    [pbr::OriginalName("AT_ARCHIVE_NO_PING")] AtArchiveNoPing = 1000,
                    /// <summary>
                    ///Индексатор архива не получает стримы / ключи
                    /// </summary>
                    [pbr::OriginalName("AT_ARCHIVE_NO_SAMPLES")] AtArchiveNoSamples = 1001,
                    /// <summary>
                    ///Индексатор архива перегружен
                    /// </summary>
                    [pbr::OriginalName("AT_ARCHIVE_OVERLOADED")] AtArchiveOverloaded = 1002,
                    /// <summary>
                    ///Индексатор архива на объекте не запущен или отключен
                    /// </summary>
                    [pbr::OriginalName("AT_ARCHIVE_SOURCE_NOT_ACTIVATED")] AtArchiveSourceNotActivated = 1003,
                    /// <summary>
                    ///Детектор не получает кадры
                    /// </summary>
                    [pbr::OriginalName("AT_DETECTOR_NO_SAMPLES")] AtDetectorNoSamples = 1100,
                    /// <summary>
                    ///Адаптер интеграции не получает команды
                    /// </summary>
                    [pbr::OriginalName("AT_IPINT_NO_SAMPLES")] AtIpintNoSamples = 1200,
                    /// <summary>
                    ///Адаптер интеграции не запущен или отключен
                    /// </summary>
                    [pbr::OriginalName("AT_IPINT_NOT_ACTIVATED")] AtIpintNotActivated = 1201,
                    /// <summary>
                    ///Сервер статистики не запущен
                    /// </summary>
                    [pbr::OriginalName("AT_STAT_SERVER_UNHEALTHY")] AtStatServerUnhealthy = 1300,
                }
            }
            #endregion

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<DiagnosticAlertEvent> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            // Index 47 in the message list of EventsReflection.Descriptor; it must stay in step
            // with that list just as SpecificObject's 46 does.
            get { return global::Norvivio.Bl.Events.EventsReflection.Descriptor.MessageTypes[47]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DiagnosticAlertEvent() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DiagnosticAlertEvent(DiagnosticAlertEvent other) : this() {
            // The field initializers have already run through this(); every field is then
            // overwritten, and the lists they created are replaced below.
            ruleEnabled_ = other.ruleEnabled_;
            ruleName_ = other.ruleName_;
            ruleComment_ = other.ruleComment_;
            alertType_ = other.alertType_;
            alertDescription_ = other.alertDescription_;
            // Timestamp is a mutable message, so it is cloned to keep the copy independent; null
            // stays null.
            timestamp_ = other.timestamp_ != null ? other.timestamp_.Clone() : null;
            problemId_ = other.problemId_;
            severity_ = other.severity_;
            // Each list is cloned, so adding or removing entries on the copy leaves the original's
            // lists untouched.
            affectedObjects_ = other.affectedObjects_.Clone();
            affectedObjectsSpec_ = other.affectedObjectsSpec_.Clone();
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DiagnosticAlertEvent Clone() {
            return new DiagnosticAlertEvent(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool RuleEnabled {
            get { return ruleEnabled_; }
            set {
                ruleEnabled_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string RuleName {
            get { return ruleName_; }
            set {
                // Rejects null with ArgumentNullException, as do the other string setters; use an
                // empty string to leave the field unset.
                ruleName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string RuleComment {
            get { return ruleComment_; }
            set {
                ruleComment_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Norvivio.Bl.Events.DiagnosticAlertEvent.Types.EAlertType AlertType {
            get { return alertType_; }
            set {
                alertType_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string AlertDescription {
            get { return alertDescription_; }
            set {
                alertDescription_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Google.Protobuf.WellKnownTypes.Timestamp Timestamp {
            get { return timestamp_; }
            set {
                // No null check here: assigning null clears the timestamp, and the field then
                // drops out of the output.
                timestamp_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string ProblemId {
            get { return problemId_; }
            set {
                problemId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Norvivio.Bl.Events.ESeverity Severity {
            get { return severity_; }
            set {
                severity_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::Norvivio.Bl.Events.ComponentRef> AffectedObjects {
            // Getter only; the list is always present, so callers add or clear entries instead of
            // assigning a new list.
            get { return affectedObjects_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::Norvivio.Bl.Events.SpecificObject> AffectedObjectsSpec {
            get { return affectedObjectsSpec_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as DiagnosticAlertEvent);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(DiagnosticAlertEvent other) {
            // A null argument, including a non-DiagnosticAlertEvent passed through Equals(object),
            // is unequal; the same instance short-circuits to true.
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Fields are compared in a fixed order and the method stops at the first difference;
            // the lists compare entry by entry in order.
            if (RuleEnabled != other.RuleEnabled) return false;
            if (RuleName != other.RuleName) return false;
            if (RuleComment != other.RuleComment) return false;
            if (AlertType != other.AlertType) return false;
            if (AlertDescription != other.AlertDescription) return false;
            // object.Equals copes with either side being null: two null timestamps are equal, a
            // null against a set value is not.
            if (!object.Equals(Timestamp, other.Timestamp)) return false;
            if (ProblemId != other.ProblemId) return false;
            if (Severity != other.Severity) return false;
            if(!affectedObjects_.Equals(other.affectedObjects_)) return false;
            if(!affectedObjectsSpec_.Equals(other.affectedObjectsSpec_)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            // Scalars join the hash only when non-default, while both lists are always hashed,
            // even when empty.
            int hash = 1;
            if (RuleEnabled != false) hash ^= RuleEnabled.GetHashCode();
            if (RuleName.Length != 0) hash ^= RuleName.GetHashCode();
            if (RuleComment.Length != 0) hash ^= RuleComment.GetHashCode();
            if (AlertType != global::Norvivio.Bl.Events.DiagnosticAlertEvent.Types.EAlertType.AlertTypeUnspecified) hash ^= AlertType.GetHashCode();
            if (AlertDescription.Length != 0) hash ^= AlertDescription.GetHashCode();
            if (timestamp_ != null) hash ^= Timestamp.GetHashCode();
            if (ProblemId.Length != 0) hash ^= ProblemId.GetHashCode();
            if (Severity != global::Norvivio.Bl.Events.ESeverity.SeverityUnspecified) hash ^= Severity.GetHashCode();
            hash ^= affectedObjects_.GetHashCode();
            hash ^= affectedObjectsSpec_.GetHashCode();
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
            output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
            // Fields go out in ascending field number, 3 through 12. RuleEnabled true becomes tag
            // 24 (3<<3|0) followed by the byte 1.
            if (RuleEnabled != false) {
                output.WriteRawTag(24);
                output.WriteBool(RuleEnabled);
            }
            if (RuleName.Length != 0) {
                output.WriteRawTag(34);
                output.WriteString(RuleName);
            }
            if (RuleComment.Length != 0) {
                output.WriteRawTag(42);
                output.WriteString(RuleComment);
            }
            if (AlertDescription.Length != 0) {
                output.WriteRawTag(50);
                output.WriteString(AlertDescription);
            }
            if (AlertType != global::Norvivio.Bl.Events.DiagnosticAlertEvent.Types.EAlertType.AlertTypeUnspecified) {
                output.WriteRawTag(56);
                output.WriteEnum((int) AlertType);
            }
            // Writes nothing for an empty list; otherwise each SpecificObject goes out under tag
            // 66 with its own length prefix.
            affectedObjectsSpec_.WriteTo(ref output, _repeated_affectedObjectsSpec_codec);
            if (ProblemId.Length != 0) {
                output.WriteRawTag(74);
                output.WriteString(ProblemId);
            }
            if (timestamp_ != null) {
                output.WriteRawTag(82);
                output.WriteMessage(Timestamp);
            }
            if (Severity != global::Norvivio.Bl.Events.ESeverity.SeverityUnspecified) {
                output.WriteRawTag(88);
                output.WriteEnum((int) Severity);
            }
            // ComponentRef entries go out the same way under tag 98, last among the known fields
            // since 12 is the highest number.
            affectedObjects_.WriteTo(ref output, _repeated_affectedObjects_codec);
            // Unknown fields are appended after all known ones.
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            if (RuleEnabled != false) {
                // One tag byte plus one byte for the bool; every tag in this message is one byte
                // because field numbers up to 15 fit in a single-byte tag.
                size += 1 + 1;
            }
            if (RuleName.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(RuleName);
            }
            if (RuleComment.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(RuleComment);
            }
            if (AlertType != global::Norvivio.Bl.Events.DiagnosticAlertEvent.Types.EAlertType.AlertTypeUnspecified) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) AlertType);
            }
            if (AlertDescription.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(AlertDescription);
            }
            if (timestamp_ != null) {
                // ComputeMessageSize counts the nested Timestamp's length prefix as well as its
                // body.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Timestamp);
            }
            if (ProblemId.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(ProblemId);
            }
            if (Severity != global::Norvivio.Bl.Events.ESeverity.SeverityUnspecified) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Severity);
            }
            // Each list adds, per entry, one tag byte plus the entry's length prefix and size, and
            // nothing when empty; the terms are summed in a different order than InternalWriteTo
            // writes, which does not change the total.
            size += affectedObjects_.CalculateSize(_repeated_affectedObjects_codec);
            size += affectedObjectsSpec_.CalculateSize(_repeated_affectedObjectsSpec_codec);
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(DiagnosticAlertEvent other) {
            // A null source is ignored.
            if (other == null) {
                return;
            }
            // Scalars are copied only when non-default, so merging can never set RuleEnabled back
            // to false or a string back to empty.
            if (other.RuleEnabled != false) {
                RuleEnabled = other.RuleEnabled;
            }
            if (other.RuleName.Length != 0) {
                RuleName = other.RuleName;
            }
            if (other.RuleComment.Length != 0) {
                RuleComment = other.RuleComment;
            }
            if (other.AlertType != global::Norvivio.Bl.Events.DiagnosticAlertEvent.Types.EAlertType.AlertTypeUnspecified) {
                AlertType = other.AlertType;
            }
            if (other.AlertDescription.Length != 0) {
                AlertDescription = other.AlertDescription;
            }
            // The timestamp is merged into the existing one rather than replaced, creating it
            // first when this side has none.
            if (other.timestamp_ != null) {
                if (timestamp_ == null) {
                    Timestamp = new global::Google.Protobuf.WellKnownTypes.Timestamp();
                }
                Timestamp.MergeFrom(other.Timestamp);
            }
            if (other.ProblemId.Length != 0) {
                ProblemId = other.ProblemId;
            }
            if (other.Severity != global::Norvivio.Bl.Events.ESeverity.SeverityUnspecified) {
                Severity = other.Severity;
            }
            // Lists are appended, not replaced: merging a message with 2 entries into one with 3
            // leaves 5.
            affectedObjects_.Add(other.affectedObjects_);
            affectedObjectsSpec_.Add(other.affectedObjectsSpec_);
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
            uint tag;
            // Reads tags until ReadTag returns 0 at the end of the input; each case value is
            // field<<3|wire type and matches a tag written above.
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                    default:
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 24: {
                        RuleEnabled = input.ReadBool();
                        break;
                    }
                    case 34: {
                        RuleName = input.ReadString();
                        break;
                    }
                    case 42: {
                        RuleComment = input.ReadString();
                        break;
                    }
                    case 50: {
                        AlertDescription = input.ReadString();
                        break;
                    }
                    case 56: {
                        // The value is cast as read, so numbers not named in EAlertType are kept
                        // as they are.
                        AlertType = (global::Norvivio.Bl.Events.DiagnosticAlertEvent.Types.EAlertType) input.ReadEnum();
                        break;
                    }
                    case 66: {
                        // Each occurrence of tag 66 appends one SpecificObject decoded from its
                        // length-delimited bytes.
                        affectedObjectsSpec_.AddEntriesFrom(ref input, _repeated_affectedObjectsSpec_codec);
                        break;
                    }
                    case 74: {
                        ProblemId = input.ReadString();
                        break;
                    }
                    case 82: {
                        // A second occurrence of field 10 merges into the timestamp already read
                        // instead of replacing it, following protobuf's rule for message fields.
                        if (timestamp_ == null) {
                            Timestamp = new global::Google.Protobuf.WellKnownTypes.Timestamp();
                        }
                        input.ReadMessage(Timestamp);
                        break;
                    }
                    case 88: {
                        // ESeverity numbers not named in the enum are kept as raw values.
                        Severity = (global::Norvivio.Bl.Events.ESeverity) input.ReadEnum();
                        break;
                    }
                    case 98: {
                        // Each occurrence of tag 98 appends one ComponentRef decoded through
                        // ComponentRef.Parser.
                        affectedObjects_.AddEntriesFrom(ref input, _repeated_affectedObjects_codec);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Shared parser that creates an empty DiagnosticAlertEvent for each parse and fills it
        /// through InternalMergeFrom.
        /// </summary>
        private static readonly pb::MessageParser<DiagnosticAlertEvent> _parser = new pb::MessageParser<DiagnosticAlertEvent>(() => new DiagnosticAlertEvent());
    }
    
}
