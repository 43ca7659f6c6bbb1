/*
 * Defines a protobuf message with an access point string, a session id integer and an optional
 * nested normalized absolute position, plus the copying, equality, sizing, writing and parsing
 * that the Google.Protobuf runtime calls. Parsing fills the same private fields that writing
 * emits. Unrecognized tags are kept in the unknown-field set, so they survive a parse-and-write
 * round trip. A field holding its default value (empty string, zero or null message) is left out
 * of the wire output, the size and the hash alike, so those three methods must stay in step.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Norvivio.Bl.Ptz {
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class AbsoluteMoveNormalizedRequest : pb::IMessage<AbsoluteMoveNormalizedRequest>, pb::IBufferMessage {
/// <summary>
/// The parser builds a fresh empty instance for each parse and then merges the input into it.
/// </summary>
private static readonly pb::MessageParser<AbsoluteMoveNormalizedRequest> _parser = new pb::MessageParser<AbsoluteMoveNormalizedRequest>(() => new AbsoluteMoveNormalizedRequest());
private pb::UnknownFieldSet _unknownFields;
/// <summary>Field number for the "access_point" field.</summary>
public const int AccessPointFieldNumber = 1;
private string accessPoint_ = "";
/// <summary>Field number for the "absolute_position" field.</summary>
public const int AbsolutePositionFieldNumber = 3;
/// <summary>
/// Null means the position is absent; it is then not written and not counted in the size.
/// </summary>
private global::Norvivio.Bl.Ptz.AbsolutePositionNormalized absolutePosition_;
public const int SessionIdFieldNumber = 2;
private int sessionId_;
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public static pb::MessageParser<AbsoluteMoveNormalizedRequest> Parser { get { return _parser; } }

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public static pbr::MessageDescriptor Descriptor {
// Picks this message's descriptor by its position in the reflection descriptor's message list.
get { return global::Norvivio.Bl.Ptz.TelemetryReflection.Descriptor.MessageTypes[13]; }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
pbr::MessageDescriptor pb::IMessage.Descriptor {
get { return Descriptor; }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public AbsoluteMoveNormalizedRequest() {
}
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public AbsoluteMoveNormalizedRequest(AbsoluteMoveNormalizedRequest other) : this() {
accessPoint_ = other.accessPoint_;
sessionId_ = other.sessionId_;
// The nested message is cloned rather than shared, so editing the copy's position leaves the
// source untouched.
absolutePosition_ = other.absolutePosition_ != null ? other.absolutePosition_.Clone() : null;
_unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
}
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public AbsoluteMoveNormalizedRequest Clone() {
return new AbsoluteMoveNormalizedRequest(this);
}
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public string AccessPoint {
get { return accessPoint_; }
set {
// A null string is rejected here; an empty string is the "unset" value instead.
accessPoint_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
}
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public int SessionId {
get { return sessionId_; }
set {
sessionId_ = value;
}
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public global::Norvivio.Bl.Ptz.AbsolutePositionNormalized AbsolutePosition {
get { return absolutePosition_; }
set {
absolutePosition_ = value;
}
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public override bool Equals(object other) {
return Equals(other as AbsoluteMoveNormalizedRequest);
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public bool Equals(AbsoluteMoveNormalizedRequest other) {
if (ReferenceEquals(other, null)) {
return false;
}
if (ReferenceEquals(other, this)) {
return true;
}
if (AccessPoint != other.AccessPoint) return false;
if (SessionId != other.SessionId) return false;
if (!object.Equals(AbsolutePosition, other.AbsolutePosition)) return false;
// Unknown fields take part in equality, so two messages with the same known values but different
// unknown data are not equal.
return Equals(_unknownFields, other._unknownFields);
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public override int GetHashCode() {
int hash = 1;
if (AccessPoint.Length != 0) hash ^= AccessPoint.GetHashCode();
if (SessionId != 0) hash ^= SessionId.GetHashCode();
if (absolutePosition_ != null) hash ^= AbsolutePosition.GetHashCode();
if (_unknownFields != null) {
hash ^= _unknownFields.GetHashCode();
}
return hash;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public override string ToString() {
return pb::JsonFormatter.ToDiagnosticString(this);
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public void WriteTo(pb::CodedOutputStream output) {
output.WriteRawMessage(this);
}
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
// Fields are written in field-number order 1, 2, 3, not in declaration order.
if (AccessPoint.Length != 0) {
// A tag is the field number shifted left three bits, combined with the wire type: (1<<3)|2 = 10
// for the length-delimited string.
output.WriteRawTag(10);
output.WriteString(AccessPoint);
}
if (SessionId != 0) {
// (2<<3)|0 = 16 for the varint int32.
output.WriteRawTag(16);
output.WriteInt32(SessionId);
}
if (absolutePosition_ != null) {
output.WriteRawTag(26);
output.WriteMessage(AbsolutePosition);
}
if (_unknownFields != null) {
_unknownFields.WriteTo(ref output);
}
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public int CalculateSize() {
int size = 0;
if (AccessPoint.Length != 0) {
// Each tag below 128 fits in one varint byte, hence the added 1.
size += 1 + pb::CodedOutputStream.ComputeStringSize(AccessPoint);
}
if (SessionId != 0) {
size += 1 + pb::CodedOutputStream.ComputeInt32Size(SessionId);
}
if (absolutePosition_ != null) {
size += 1 + pb::CodedOutputStream.ComputeMessageSize(AbsolutePosition);
}
if (_unknownFields != null) {
size += _unknownFields.CalculateSize();
}
return size;
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public void MergeFrom(AbsoluteMoveNormalizedRequest other) {
if (other == null) {
return;
}
if (other.AccessPoint.Length != 0) {
// Only non-default values overwrite, so merging a message whose session id is 0 keeps the current
// id.
AccessPoint = other.AccessPoint;
}
if (other.SessionId != 0) {
SessionId = other.SessionId;
}
if (other.absolutePosition_ != null) {
if (absolutePosition_ == null) {
AbsolutePosition = new global::Norvivio.Bl.Ptz.AbsolutePositionNormalized();
}
// The nested position is merged field by field into any existing one, not replaced.
AbsolutePosition.MergeFrom(other.AbsolutePosition);
}
_unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public void MergeFrom(pb::CodedInputStream input) {
input.ReadRawMessage(this);
}
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
uint tag;
// ReadTag returns 0 at the end of the input, which ends the loop.
while ((tag = input.ReadTag()) != 0) {
switch(tag) {
default:
// Tags not listed below, including known field numbers sent with an unexpected wire type, are
// stored as unknown fields instead of being dropped.
_unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
break;
case 10: {
AccessPoint = input.ReadString();
break;
}
case 16: {
SessionId = input.ReadInt32();
break;
}
case 26: {
// A repeated field 3 in the input merges into the position already read, as protobuf requires for
// embedded messages.
if (absolutePosition_ == null) {
AbsolutePosition = new global::Norvivio.Bl.Ptz.AbsolutePositionNormalized();
}
input.ReadMessage(AbsolutePosition);
break;
}
}
}
}

}

}
