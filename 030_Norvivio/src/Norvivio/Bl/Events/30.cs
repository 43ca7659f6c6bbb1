/*
 * Builds the protobuf descriptor for a notification event schema and defines two message classes,
 * TimeSyncEvent and Localization, that hold field values and read and write them in protobuf
 * binary format. NotificationReflection decodes an embedded serialized descriptor once, in its
 * static constructor. Localization finds its descriptor there at index 0, while TimeSyncEvent
 * takes index 3 from EventsInternalReflection. Writing goes WriteTo, then WriteRawMessage, then
 * InternalWriteTo; reading goes MergeFrom(CodedInputStream), then ReadRawMessage, then
 * InternalMergeFrom. CalculateSize must count exactly the bytes InternalWriteTo emits, and fields
 * at their default (empty string, null message) are skipped when writing, hashing and merging.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace Norvivio.Bl.Events {

    /// <summary>
    /// Holds the file-level descriptor that the message classes index into for their own
    /// MessageDescriptor.
    /// </summary>
    public static class NotificationReflection {
        #region Descriptor
        /// <summary>
        /// Assigned only by the static constructor, so any read of Descriptor sees a fully built
        /// value.
        /// </summary>
        private static FileDescriptor descriptor;

        public static FileDescriptor Descriptor {
            get { return descriptor; }
        }

        /// <summary>
        /// Runs once, on first access to the class, and must finish before any message in this file
        /// can return its Descriptor.
        /// </summary>
        static NotificationReflection() {
            // The Base64 pieces are joined and decoded into the serialized descriptor bytes that
            // FromGeneratedCode expects; the text itself is not meant to be edited by hand.
            byte[] descriptorData = global::System.Convert.FromBase64String(
                  string.Concat(
                      "CiZheHhvbnNvZnQvYmwvZXZlbnRzL05vdGlmaWNhdGlvbi5wcm90bxITYXh4",
                      "b25zb2Z0LmJsLmV2ZW50cxoZZ29vZ2xlL3Byb3RvYnVmL2FueS5wcm90bxoc",
                      "Z29vZ2xlL2FwaS9hbm5vdGF0aW9ucy5wcm90bxogYXh4b25zb2Z0L2JsL2V2",
                      "ZW50cy9FdmVudHMucHJvdG8iHAoMTG9jYWxpemF0aW9uEgwKBHRleHQYASAB",
                      "KAkiigEKC0V2ZW50RmlsdGVyEjMKCmV2ZW50X3R5cGUYASABKA4yHy5heHhv",
                      "bnNvZnQuYmwuZXZlbnRzLkVFdmVudFR5cGUSDwoHc3ViamVjdBgCIAEoCRIT",
                      "Cgtkb21haW5fd2lkZRgEIAEoCBIgChhjdXJyZW50X25vZGVfZXZlbnRzX29u",
                      "bHkYAyABKAgizgEKBUV2ZW50EjMKCmV2ZW50X3R5cGUYASABKA4yHy5heHhv",
                      "bnNvZnQuYmwuZXZlbnRzLkVFdmVudFR5cGUSDwoHc3ViamVjdBgCIAEoCRIi",
                      "CgRib2R5GAMgASgLMhQuZ29vZ2xlLnByb3RvYnVmLkFueRIQCghzdWJqZWN0",
                      "cxgEIAMoCRIQCghleHRlcm5hbBgFIAEoCBI3Cgxsb2NhbGl6YXRpb24YCyAB",
                      "KAsyIS5heHhvbnNvZnQuYmwuZXZlbnRzLkxvY2FsaXphdGlvbiIzCgZFdmVu",
                      "dHMSKQoFaXRlbXMYASADKAsyGi5heHhvbnNvZnQuYmwuZXZlbnRzLkV2ZW50",
                      "IlYKDkNhY2hlYWJsZUV2ZW50EgsKA3RhZxgBIAEoCRIVCg1pc19yZXRyYW5z",
                      "bWl0GAIgASgIEhQKDGlzX3RyYW5zaWVudBgDIAEoCBIKCgJpZBgEIAEoCSJv",
                      "ChBSZW5ld0NhY2hlZEV2ZW50EgsKA3RhZxgBIAEoCRIUCgxpc190cmFuc2ll",
                      "bnQYAiABKAgSCgoCaWQYAyABKAkSLAoIb3JpZ2luYWwYBCABKAsyGi5heHhv",
                      "bnNvZnQuYmwuZXZlbnRzLkV2ZW50Ii4KE1dpdGhkcmF3Q2FjaGVkRXZlbnQS",
                      "CwoDdGFnGAEgASgJEgoKAmlkGAIgASgJInQKDEV2ZW50RmlsdGVycxIxCgdp",
                      "bmNsdWRlGAEgAygLMiAuYXh4b25zb2Z0LmJsLmV2ZW50cy5FdmVudEZpbHRl",
                      "chIxCgdleGNsdWRlGAIgAygLMiAuYXh4b25zb2Z0LmJsLmV2ZW50cy5FdmVu",
                      "dEZpbHRlciJgChFQdWxsRXZlbnRzUmVxdWVzdBIXCg9zdWJzY3JpcHRpb25f",
                      "aWQYASABKAkSMgoHZmlsdGVycxgCIAEoCzIhLmF4eG9uc29mdC5ibC5ldmVu",
                      "dHMuRXZlbnRGaWx0ZXJzImgKGVVwZGF0ZVN1YnNjcmlwdGlvblJlcXVlc3QS",
                      "FwoPc3Vic2NyaXB0aW9uX2lkGAEgASgJEjIKB2ZpbHRlcnMYAiABKAsyIS5h",
                      "eHhvbnNvZnQuYmwuZXZlbnRzLkV2ZW50RmlsdGVycyI4Ch1EaXNjb25uZWN0",
                      "RXZlbnRDaGFubmVsUmVxdWVzdBIXCg9zdWJzY3JpcHRpb25faWQYASABKAki",
                      "HAoaVXBkYXRlU3Vic2NyaXB0aW9uUmVzcG9uc2UiIAoeRGlzY29ubmVjdEV2",
                      "ZW50Q2hhbm5lbFJlc3BvbnNlIpUBChtQdXNoRGlhZ25vc3RpY0V2ZW50c1Jl",
                      "cXVlc3QSOQoGYWxlcnRzGAEgAygLMikuYXh4b25zb2Z0LmJsLmV2ZW50cy5E",
                      "aWFnbm9zdGljQWxlcnRFdmVudBI7CgdhY3Rpb25zGAIgAygLMiouYXh4b25z",
                      "b2Z0LmJsLmV2ZW50cy5EaWFnbm9zdGljQWN0aW9uRXZlbnQiHgocUHVzaERp",
                      "YWdub3N0aWNFdmVudHNSZXNwb25zZTKzBAoORG9tYWluTm90aWZpZXISegoK",
                      "UHVsbEV2ZW50cxImLmF4eG9uc29mdC5ibC5ldmVudHMuUHVsbEV2ZW50c1Jl",
                      "cXVlc3QaGy5heHhvbnNvZnQuYmwuZXZlbnRzLkV2ZW50cyIlgtPkkwIfIhov",
                      "djEvbm90aWZpZXIvc3Vic2NyaXB0aW9uczoBKjABEqMBChJVcGRhdGVTdWJz",
                      "Y3JpcHRpb24SLi5heHhvbnNvZnQuYmwuZXZlbnRzLlVwZGF0ZVN1YnNjcmlw",
                      "dGlvblJlcXVlc3QaLy5heHhvbnNvZnQuYmwuZXZlbnRzLlVwZGF0ZVN1YnNj",
                      "cmlwdGlvblJlc3BvbnNlIiyC0+STAiYiIS92MS9ub3RpZmllci9zdWJzY3Jp",
                      "cHRpb25zOnVwZGF0ZToBKhKBAQoWRGlzY29ubmVjdEV2ZW50Q2hhbm5lbBIy",
                      "LmF4eG9uc29mdC5ibC5ldmVudHMuRGlzY29ubmVjdEV2ZW50Q2hhbm5lbFJl",
                      "cXVlc3QaMy5heHhvbnNvZnQuYmwuZXZlbnRzLkRpc2Nvbm5lY3RFdmVudENo",
                      "YW5uZWxSZXNwb25zZRJ7ChRQdXNoRGlhZ25vc3RpY0V2ZW50cxIwLmF4eG9u",
                      "c29mdC5ibC5ldmVudHMuUHVzaERpYWdub3N0aWNFdmVudHNSZXF1ZXN0GjEu",
                      "YXh4b25zb2Z0LmJsLmV2ZW50cy5QdXNoRGlhZ25vc3RpY0V2ZW50c1Jlc3Bv",
                      "bnNlQiNaIWJpdGJ1Y2tldC5vcmcvQXh4b25zb2Z0L2JsL2V2ZW50c2IGcHJv",
                      "dG8z"));
            // The dependency array lists the descriptors of the files this one imports, and
            // touching each Descriptor runs that class's own initialization first. The type info
            // entries must follow the message order inside the descriptor, because the Descriptor
            // properties look messages up by position, so Localization's entry is first. Each name
            // array lists properties in field order, and null marks a message with no fields, such
            // as UpdateSubscriptionResponse.
            descriptor = FileDescriptor.FromGeneratedCode(descriptorData,
                new FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.AnyReflection.Descriptor, global::Google.Api.AnnotationsReflection.Descriptor, global::Norvivio.Bl.Events.EventsReflection.Descriptor, },
                new GeneratedClrTypeInfo(null, null, new GeneratedClrTypeInfo[] {
                    new GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.Localization), global::Norvivio.Bl.Events.Localization.Parser, new[]{ "Text" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.EventFilter), global::Norvivio.Bl.Events.EventFilter.Parser, new[]{ "EventType", "Subject", "DomainWide", "CurrentNodeEventsOnly" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.Event), global::Norvivio.Bl.Events.Event.Parser, new[]{ "EventType", "Subject", "Body", "Subjects", "External", "Localization" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.Events), global::Norvivio.Bl.Events.Events.Parser, new[]{ "Items" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.CacheableEvent), global::Norvivio.Bl.Events.CacheableEvent.Parser, new[]{ "Tag", "IsRetransmit", "IsTransient", "Id" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.RenewCachedEvent), global::Norvivio.Bl.Events.RenewCachedEvent.Parser, new[]{ "Tag", "IsTransient", "Id", "Original" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.WithdrawCachedEvent), global::Norvivio.Bl.Events.WithdrawCachedEvent.Parser, new[]{ "Tag", "Id" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.EventFilters), global::Norvivio.Bl.Events.EventFilters.Parser, new[]{ "Include", "Exclude" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.PullEventsRequest), global::Norvivio.Bl.Events.PullEventsRequest.Parser, new[]{ "SubscriptionId", "Filters" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.UpdateSubscriptionRequest), global::Norvivio.Bl.Events.UpdateSubscriptionRequest.Parser, new[]{ "SubscriptionId", "Filters" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.DisconnectEventChannelRequest), global::Norvivio.Bl.Events.DisconnectEventChannelRequest.Parser, new[]{ "SubscriptionId" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.UpdateSubscriptionResponse), global::Norvivio.Bl.Events.UpdateSubscriptionResponse.Parser, null, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.DisconnectEventChannelResponse), global::Norvivio.Bl.Events.DisconnectEventChannelResponse.Parser, null, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.PushDiagnosticEventsRequest), global::Norvivio.Bl.Events.PushDiagnosticEventsRequest.Parser, new[]{ "Alerts", "Actions" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Events.PushDiagnosticEventsResponse), global::Norvivio.Bl.Events.PushDiagnosticEventsResponse.Parser, null, null, null, null, null)
                }));
        }
        #endregion
    }

    #region Messages
    /// <summary>
    /// Message with four fields, three strings and one nested NTP message, that can be cloned,
    /// compared, hashed, serialized and parsed.
    /// </summary>
    public sealed class TimeSyncEvent : IMessage<TimeSyncEvent>, IEquatable<TimeSyncEvent>, IDeepCloneable<TimeSyncEvent>, IBufferMessage
    {

        /// <summary>
        /// The factory makes an empty instance, and parsing through Parser fills it by way of
        /// InternalMergeFrom.
        /// </summary>
        [DebuggerNonUserCode]
        public static MessageParser<TimeSyncEvent> Parser { get; } =
            new MessageParser<TimeSyncEvent>(() => new TimeSyncEvent());

        [DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Position 3 in another file's message list; if the order of messages in that
            // descriptor changes, this index must change with it.
            get { return EventsInternalReflection.Descriptor.MessageTypes[3]; }
        }

        [DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor {
            get { return Descriptor; }
        }

        /// <summary>
        /// Collects tags this class does not recognize so that they survive a parse-and-write round
        /// trip; it stays null until such a tag is read.
        /// </summary>
        private Google.Protobuf.UnknownFieldSet _unknownFields;
        /// <summary>
        /// An empty string is the proto3 default and means "not set"; the setters never let these
        /// strings become null.
        /// </summary>
        private string guid_ = "";
        /// <summary>
        /// The field numbers 1 to 4 combine with the wire type to form the tags 10, 18, 26 and 34
        /// used below.
        /// </summary>
        public const int GuidFieldNumber = 1;
        /// <summary>
        /// Null means the nested message is absent, and it is then left out of the output, the hash
        /// and merges.
        /// </summary>
        private global::Norvivio.Bl.Tz.NTP ntp_;
        public const int NtpFieldNumber = 2;
        private string timestamp_ = "";
        public const int TimestampFieldNumber = 3;
        private string nodeName_ = "";
        public const int NodeNameFieldNumber = 4;

        [DebuggerNonUserCode]
        public TimeSyncEvent() {
        }

        /// <summary>
        /// Strings are immutable and can be shared, but Ntp is cloned so that changing the copy's
        /// nested message does not affect the original.
        /// </summary>
        [DebuggerNonUserCode]
        public TimeSyncEvent(TimeSyncEvent other) : this() {
            guid_ = other.guid_;
            ntp_ = other.ntp_ != null ? other.ntp_.Clone() : null;
            timestamp_ = other.timestamp_;
            nodeName_ = other.nodeName_;
            _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        public TimeSyncEvent Clone() {
            return new TimeSyncEvent(this);
        }

        [DebuggerNonUserCode]
        public string Guid {
            get { return guid_; }
            set {
                // CheckNotNull throws ArgumentNullException on null, so assign "" to clear the
                // field.
                guid_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [DebuggerNonUserCode]
        public global::Norvivio.Bl.Tz.NTP Ntp {
            get { return ntp_; }
            set {
                // This setter has no null check: null clears the field, and any other value is
                // stored by reference, not copied.
                ntp_ = value;
            }
        }

        [DebuggerNonUserCode]
        public string Timestamp {
            get { return timestamp_; }
            set {
                timestamp_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [DebuggerNonUserCode]
        public string NodeName {
            get { return nodeName_; }
            set {
                nodeName_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other) {
            // The as cast gives null for any other type, so the typed overload returns false.
            return Equals(other as TimeSyncEvent);
        }

        [DebuggerNonUserCode]
        public bool Equals(TimeSyncEvent other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Guid != other.Guid) return false;
            // object.Equals returns true when both are null and otherwise uses NTP's own equality.
            if (!object.Equals(Ntp, other.Ntp)) return false;
            if (Timestamp != other.Timestamp) return false;
            if (NodeName != other.NodeName) return false;
            // Unknown fields take part in equality, so two messages whose known fields match but
            // whose unrecognized data differs are not equal.
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode() {
            // Starts at 1 and XORs in the hash of each non-default field, so an empty message
            // hashes to 1 and equal messages always hash alike.
            int hash = 1;
            if (Guid.Length != 0) hash ^= Guid.GetHashCode();
            if (ntp_ != null) hash ^= Ntp.GetHashCode();
            if (Timestamp.Length != 0) hash ^= Timestamp.GetHashCode();
            if (NodeName.Length != 0) hash ^= NodeName.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString() {
            // Produces the JSON diagnostic form, which is meant for logs and debugging.
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
            // WriteRawMessage calls back into InternalWriteTo through IBufferMessage.
            output.WriteRawMessage(this);
        }

        [DebuggerNonUserCode]
        void IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output) {
            // A tag is (field number << 3) | wire type; for Guid that is field 1 with
            // length-delimited type 2, so 1*8+2 = 10, and likewise 18, 26 and 34 for fields 2 to
            // 4.
            if (Guid.Length != 0) {
                output.WriteRawTag(10);
                output.WriteString(Guid);
            }
            if (ntp_ != null) {
                // The nested NTP is written as a length prefix followed by its own bytes.
                output.WriteRawTag(18);
                output.WriteMessage(Ntp);
            }
            if (Timestamp.Length != 0) {
                output.WriteRawTag(26);
                output.WriteString(Timestamp);
            }
            if (NodeName.Length != 0) {
                output.WriteRawTag(34);
                output.WriteString(NodeName);
            }
            // Unknown fields are written after the known ones, so data read from a newer schema is
            // passed on unchanged.
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize() {
            // Each present field costs one tag byte, since tags under 128 fit in one varint byte,
            // plus ComputeStringSize, which is a length prefix plus the UTF-8 bytes; Guid "abc"
            // gives 1 + 1 + 3 = 5.
            int size = 0;
            if (Guid.Length != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Guid);
            }
            if (ntp_ != null) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(Ntp);
            }
            if (Timestamp.Length != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Timestamp);
            }
            if (NodeName.Length != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(NodeName);
            }
            // Keeps the total equal to what InternalWriteTo emits, so that length prefixes
            // computed from this size stay correct.
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(TimeSyncEvent other) {
            // Merging from null changes nothing.
            if (other == null) {
                return;
            }
            // Only non-empty strings overwrite, so a merge can never reset a field back to "".
            if (other.Guid.Length != 0) {
                Guid = other.Guid;
            }
            // The nested message is merged field by field rather than replaced, and an empty NTP
            // is created first when this side has none.
            if (other.ntp_ != null) {
                if (ntp_ == null) {
                    Ntp = new global::Norvivio.Bl.Tz.NTP();
                }
                Ntp.MergeFrom(other.Ntp);
            }
            if (other.Timestamp.Length != 0) {
                Timestamp = other.Timestamp;
            }
            if (other.NodeName.Length != 0) {
                NodeName = other.NodeName;
            }
            // Unknown fields from the other message are added to this one's set.
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
            // Parsing adds to the current state and does not reset it first, so reading into a
            // used instance combines both.
            input.ReadRawMessage(this);
        }

        [DebuggerNonUserCode]
        void IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input) {
            uint tag;
            // ReadTag returns 0 at the end of input, which ends the loop.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // Any tag not listed below, including a known field number arriving with
                        // an unexpected wire type, is kept in _unknownFields.
                        _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10: {
                        // If the same string field appears more than once, the last value read
                        // wins.
                        Guid = input.ReadString();
                        break;
                    }
                    case 18: {
                        // Repeated occurrences of field 2 merge into the same NTP instance instead
                        // of replacing it.
                        if (ntp_ == null) {
                            Ntp = new global::Norvivio.Bl.Tz.NTP();
                        }
                        input.ReadMessage(Ntp);
                        break;
                    }
                    case 26: {
                        Timestamp = input.ReadString();
                        break;
                    }
                    case 34: {
                        NodeName = input.ReadString();
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Message with a single string field, Text, whose descriptor is the first message type in
    /// NotificationReflection.
    /// </summary>
    public sealed class Localization : IMessage<Localization>, IEquatable<Localization>, IDeepCloneable<Localization>, IBufferMessage
    {

        [DebuggerNonUserCode]
        public static MessageParser<Localization> Parser { get; } =
            new MessageParser<Localization>(() => new Localization());

        [DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Index 0 matches the position of Localization's entry in the type info list of
            // NotificationReflection.
            get { return NotificationReflection.Descriptor.MessageTypes[0]; }
        }

        [DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor {
            get { return Descriptor; }
        }

        private Google.Protobuf.UnknownFieldSet _unknownFields;
        /// <summary>
        /// Empty string is the unset state, and Text is then left out of the output.
        /// </summary>
        private string text_ = "";
        public const int TextFieldNumber = 1;

        [DebuggerNonUserCode]
        public Localization() {
        }

        [DebuggerNonUserCode]
        public Localization(Localization other) : this() {
            // Both values are shared safely, because the string is immutable and the unknown field
            // set is cloned.
            text_ = other.text_;
            _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        public Localization Clone() {
            return new Localization(this);
        }

        [DebuggerNonUserCode]
        public string Text {
            get { return text_; }
            set {
                // A null value throws ArgumentNullException.
                text_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as Localization);
        }

        [DebuggerNonUserCode]
        public bool Equals(Localization other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // The comparison is ordinal and case-sensitive.
            if (Text != other.Text) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode() {
            int hash = 1;
            // An empty Text adds nothing, so a message with no fields hashes to 1.
            if (Text.Length != 0) hash ^= Text.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString() {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
            output.WriteRawMessage(this);
        }

        [DebuggerNonUserCode]
        void IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output) {
            if (Text.Length != 0) {
                // Tag 10 is field 1 with the length-delimited wire type.
                output.WriteRawTag(10);
                output.WriteString(Text);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            if (Text.Length != 0) {
                // Text "hi" gives 1 tag byte + 1 length byte + 2 bytes = 4.
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Text);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(Localization other) {
            if (other == null) {
                return;
            }
            // An empty Text in the other message leaves this one's value unchanged.
            if (other.Text.Length != 0) {
                Text = other.Text;
            }
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
            input.ReadRawMessage(this);
        }

        [DebuggerNonUserCode]
        void IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input) {
            uint tag;
            // Reads tags until ReadTag returns 0 at the end of input.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10: {
                        // A later tag 10 overwrites the Text read earlier.
                        Text = input.ReadString();
                        break;
                    }
                }
            }
        }
    }
    #endregion
}
