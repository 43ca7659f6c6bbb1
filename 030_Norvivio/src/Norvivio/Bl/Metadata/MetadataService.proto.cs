/*
 * Defines the protobuf message class Tracklet, its nested ObjectBehavior enum, and a static holder
 * that builds this file's descriptor when first used. The descriptor comes from an embedded base64
 * blob, is linked to the Primitives and Media descriptors, and is tied to the CLR message types.
 * Tracklet keeps eight fields in private backing fields. A field is written, sized, hashed and
 * merged only when it differs from its default: zero, Unspecified, or null for nested messages.
 * Writing runs WriteTo, then WriteRawMessage, then InternalWriteTo; parsing runs
 * MergeFrom(CodedInputStream), then ReadRawMessage, then InternalMergeFrom. Tags the parser does
 * not recognise are kept in _unknownFields and carried through writing, sizing, equality, cloning
 * and merging.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Metadata {

  /// <summary>Holder for reflection information generated from norvivio/bl/metadata/MetadataService.proto</summary>
  public static partial class MetadataServiceReflection {

    #region Descriptor
    /// <summary>File descriptor for norvivio/bl/metadata/MetadataService.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the value the static constructor assigned; the runtime runs that constructor
      // before the first access, so this is never read before it is set.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, in the static constructor, and never changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of this class, so the descriptor is built lazily and exactly
    /// once.
    /// </summary>
    static MetadataServiceReflection() {
      // The chunks are joined and base64-decoded into the serialized descriptor bytes that
      // FromGeneratedCode parses below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CitheHhvbnNvZnQvYmwvbWV0YWRhdGEvTWV0YWRhdGFTZXJ2aWNlLnByb3Rv",
            "EhVheHhvbnNvZnQuYmwubWV0YWRhdGEaJ2F4eG9uc29mdC9ibC9wcmltaXRp",
            "dmUvUHJpbWl0aXZlcy5wcm90bxoeYXh4b25zb2Z0L2JsL21lZGlhL01lZGlh",
            "LnByb3RvIqkECghUcmFja2xldBIKCgJpZBgBIAEoBRIxCgVzdGF0ZRgCIAEo",
            "DjIiLmF4eG9uc29mdC5ibC5tZXRhZGF0YS5PYmplY3RTdGF0ZRI0CglyZWN0",
            "YW5nbGUYAyABKAsyIS5heHhvbnNvZnQuYmwucHJpbWl0aXZlLlJlY3Rhbmds",
            "ZRI1Cg5sb2dpY2FsX2NlbnRlchgEIAEoCzIdLmF4eG9uc29mdC5ibC5wcmlt",
            "aXRpdmUuUG9pbnQSLwoFY29sb3IYBSABKAsyIC5heHhvbnNvZnQuYmwucHJp",
            "bWl0aXZlLkhzdkNvbG9yEi8KBHR5cGUYBiABKA4yIS5heHhvbnNvZnQuYmwu",
            "bWV0YWRhdGEuT2JqZWN0VHlwZRJACghiZWhhdmlvchgHIAEoDjIuLmF4eG9u",
            "c29mdC5ibC5tZXRhZGF0YS5UcmFja2xldC5PYmplY3RCZWhhdmlvchI4Cgt0",
            "ZW1wZXJhdHVyZRgIIAEoCzIjLmF4eG9uc29mdC5ibC5wcmltaXRpdmUuVGVt",
            "cGVyYXR1cmUikgEKDk9iamVjdEJlaGF2aW9yEh8KG09CSkVDVF9CRUhBVklP",
            "Ul9VTlNQRUNJRklFRBAAEhEKDU1PVklOR19PQkpFQ1QQARIUChBBQkFORE9O",
            "RURfT0JKRUNUEAISGgoWQUJBTkRPTkVEX1RBS0VOX09CSkVDVBADEhoKFkFC",
            "QU5ET05FRF9HSVZFTl9PQkpFQ1QQBCI/CglUcmFja2xldHMSMgoJdHJhY2ts",
            "ZXRzGAEgAygLMh8uYXh4b25zb2Z0LmJsLm1ldGFkYXRhLlRyYWNrbGV0IkoK",
            "CE1hcFBvaW50Eg4KBm1hcF9pZBgBIAEoCRIuCgVwb2ludBgCIAEoCzIfLmF4",
            "eG9uc29mdC5ibC5wcmltaXRpdmUuUG9pbnQzZCJoCg9DYW1lcmFGcmFtZUFy",
            "ZWESLwoEYXJlYRgBIAEoCzIhLmF4eG9uc29mdC5ibC5wcmltaXRpdmUuUmVj",
            "dGFuZ2xlEhEKCXRpbWVzdGFtcBgCIAEoCRIRCgljYW1lcmFfaWQYAyABKAki",
            "twIKDkdsb2JhbFRyYWNrbGV0EgwKBGd1aWQYASABKAkSMQoFc3RhdGUYAiAB",
            "KA4yIi5heHhvbnNvZnQuYmwubWV0YWRhdGEuT2JqZWN0U3RhdGUSLwoEdHlw",
            "ZRgDIAEoDjIhLmF4eG9uc29mdC5ibC5tZXRhZGF0YS5PYmplY3RUeXBlEjkK",
            "EG9uX21hcF9wb3NpdGlvbnMYBCADKAsyHy5heHhvbnNvZnQuYmwubWV0YWRh",
            "dGEuTWFwUG9pbnQSMwoKdmVsb2NpdGllcxgFIAMoCzIfLmF4eG9uc29mdC5i",
            "bC5tZXRhZGF0YS5NYXBQb2ludBJDChNvbl9jYW1lcmFfcG9zaXRpb25zGAYg",
            "AygLMiYuYXh4b25zb2Z0LmJsLm1ldGFkYXRhLkNhbWVyYUZyYW1lQXJlYSJL",
            "Cg9HbG9iYWxUcmFja2xldHMSOAoJdHJhY2tsZXRzGAEgAygLMiUuYXh4b25z",
            "b2Z0LmJsLm1ldGFkYXRhLkdsb2JhbFRyYWNrbGV0IqYBCg5NZXRhZGF0YVNh",
            "bXBsZRIRCgl0aW1lc3RhbXAYASABKAkSNQoJdHJhY2tsZXRzGAIgASgLMiAu",
            "YXh4b25zb2Z0LmJsLm1ldGFkYXRhLlRyYWNrbGV0c0gAEkIKEGdsb2JhbF90",
            "cmFja2xldHMYAyABKAsyJi5heHhvbnNvZnQuYmwubWV0YWRhdGEuR2xvYmFs",
            "VHJhY2tsZXRzSABCBgoEZGF0YSLuAQoUUHVsbE1ldGFkYXRhUmVzcG9uc2US",
            "NwoGc2FtcGxlGAEgASgLMiUuYXh4b25zb2Z0LmJsLm1ldGFkYXRhLk1ldGFk",
            "YXRhU2FtcGxlSAASSgoJaGVhcnRiZWF0GAIgASgLMjUuYXh4b25zb2Z0LmJs",
            "Lm1ldGFkYXRhLlB1bGxNZXRhZGF0YVJlc3BvbnNlLkhlYXJ0QmVhdEgAEjwK",
            "DWNvbmZpZ191cGRhdGUYECABKAsyIy5heHhvbnNvZnQuYmwubWV0YWRhdGEu",
            "U3RyZWFtQ29uZmlnSAAaCwoJSGVhcnRCZWF0QgYKBGRhdGEieQoTUHVsbE1l",
            "dGFkYXRhUmVxdWVzdBINCgVjb3VudBgBIAEoDRIxCghlbmRwb2ludBgCIAEo",
            "CzIfLmF4eG9uc29mdC5ibC5tZWRpYS5FbmRwb2ludFJlZhIgChhwcm9wb3Nl",
            "ZF9jaGFubmVsX2lkbGVfbXMYECABKAUiKwoMU3RyZWFtQ29uZmlnEhsKE21h",
            "eF9jaGFubmVsX2lkbGVfbXMYASABKAUqfQoLT2JqZWN0U3RhdGUSHAoYT0JK",
            "RUNUX1NUQVRFX1VOU1BFQ0lGSUVEEAASGQoVT0JKRUNUX1NUQVRFX0FQUEVB",
            "UkVEEAESFwoTT0JKRUNUX1NUQVRFX05PUk1BTBACEhwKGE9CSkVDVF9TVEFU",
            "RV9ESVNBUFBFQVJFRBADKvUBCgpPYmplY3RUeXBlEhsKF09CSkVDVF9UWVBF",
            "X1VOU1BFQ0lGSUVEEAASFQoRT0JKRUNUX1RZUEVfSFVNQU4QARIfChtPQkpF",
            "Q1RfVFlQRV9HUk9VUF9PRl9IVU1BTlMQAhIXChNPQkpFQ1RfVFlQRV9WRUhJ",
            "Q0xFEAMSFAoQT0JKRUNUX1RZUEVfRkFDRRAFEhYKEk9CSkVDVF9UWVBFX0FO",
            "SU1BTBAGEhkKFU9CSkVDVF9UWVBFX1JPQk9UX0RPRxAHEhUKEU9CSkVDVF9U",
            "WVBFX0NISUxEEBESEwoPT0JKRUNUX1RZUEVfQ0FUEBIiBAgEEAQyfgoPTWV0",
            "YWRhdGFTZXJ2aWNlEmsKDFB1bGxNZXRhZGF0YRIqLmF4eG9uc29mdC5ibC5t",
            "ZXRhZGF0YS5QdWxsTWV0YWRhdGFSZXF1ZXN0GisuYXh4b25zb2Z0LmJsLm1l",
            "dGFkYXRhLlB1bGxNZXRhZGF0YVJlc3BvbnNlKAEwAUIlWiNiaXRidWNrZXQu",
            "b3JnL0F4eG9uc29mdC9ibC9tZXRhZGF0YWIGcHJvdG8z"));
      // Reading the Primitives and Media Descriptor properties forces those holders to initialise
      // first, so nested types such as Rectangle and Point can resolve across files. The order of
      // the ClrTypeInfo entries sets each message's index in MessageTypes, and the property-name
      // arrays bind descriptor fields to CLR properties in field order. "Data" is passed as the
      // oneof name for MetadataSample and PullMetadataResponse.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Norvivio.Bl.Primitive.PrimitivesReflection.Descriptor, global::Norvivio.Bl.Media.MediaReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Norvivio.Bl.Metadata.ObjectState), typeof(global::Norvivio.Bl.Metadata.ObjectType), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Metadata.Tracklet), global::Norvivio.Bl.Metadata.Tracklet.Parser, new[]{ "Id", "State", "Rectangle", "LogicalCenter", "Color", "Type", "Behavior", "Temperature" }, null, new[]{ typeof(global::Norvivio.Bl.Metadata.Tracklet.Types.ObjectBehavior) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Metadata.Tracklets), global::Norvivio.Bl.Metadata.Tracklets.Parser, new[]{ "Tracklets_" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Metadata.MapPoint), global::Norvivio.Bl.Metadata.MapPoint.Parser, new[]{ "MapId", "Point" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Metadata.CameraFrameArea), global::Norvivio.Bl.Metadata.CameraFrameArea.Parser, new[]{ "Area", "Timestamp", "CameraId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Metadata.GlobalTracklet), global::Norvivio.Bl.Metadata.GlobalTracklet.Parser, new[]{ "Guid", "State", "Type", "OnMapPositions", "Velocities", "OnCameraPositions" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Metadata.GlobalTracklets), global::Norvivio.Bl.Metadata.GlobalTracklets.Parser, new[]{ "Tracklets" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Metadata.MetadataSample), global::Norvivio.Bl.Metadata.MetadataSample.Parser, new[]{ "Timestamp", "Tracklets", "GlobalTracklets" }, new[]{ "Data" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Metadata.PullMetadataResponse), global::Norvivio.Bl.Metadata.PullMetadataResponse.Parser, new[]{ "Sample", "Heartbeat", "ConfigUpdate" }, new[]{ "Data" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Metadata.PullMetadataResponse.Types.HeartBeat), global::Norvivio.Bl.Metadata.PullMetadataResponse.Types.HeartBeat.Parser, null, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Metadata.PullMetadataRequest), global::Norvivio.Bl.Metadata.PullMetadataRequest.Parser, new[]{ "Count", "Endpoint", "ProposedChannelIdleMs" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Norvivio.Bl.Metadata.StreamConfig), global::Norvivio.Bl.Metadata.StreamConfig.Parser, new[]{ "MaxChannelIdleMs" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  public sealed partial class Tracklet : pb::IMessage<Tracklet>, pb::IBufferMessage {
    /// <summary>
    /// One shared parser per type; its factory yields an empty Tracklet, and parsed data is then
    /// merged into that instance.
    /// </summary>
    private static readonly pb::MessageParser<Tracklet> _parser = new pb::MessageParser<Tracklet>(() => new Tracklet());
    /// <summary>
    /// Stays null until a tag with no matching case is read or unknown fields are merged in, which
    /// is why every use below checks it for null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Tracklet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches Tracklet's position as the first message entry in the ClrTypeInfo list the
      // static constructor registers.
      get { return global::Norvivio.Bl.Metadata.MetadataServiceReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Tracklet() {
    }

    /// <summary>
    /// Scalars and enums are copied by value, while nested messages are copied with Clone. Setting
    /// the copy's Rectangle.X therefore leaves the original untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Tracklet(Tracklet other) : this() {
      id_ = other.id_;
      state_ = other.state_;
      rectangle_ = other.rectangle_ != null ? other.rectangle_.Clone() : null;
      logicalCenter_ = other.logicalCenter_ != null ? other.logicalCenter_.Clone() : null;
      color_ = other.color_ != null ? other.color_.Clone() : null;
      type_ = other.type_;
      behavior_ = other.behavior_;
      temperature_ = other.temperature_ != null ? other.temperature_.Clone() : null;
      // Unknown fields are copied too, so a clone serialises to the same bytes as its source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Tracklet Clone() {
      // Deep copy through the copy constructor above.
      return new Tracklet(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero doubles as "not set": an Id of 0 is never written, hashed or merged.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 2;
    /// <summary>
    /// Starts at Unspecified; that value is treated as absent everywhere below and is never put on
    /// the wire.
    /// </summary>
    private global::Norvivio.Bl.Metadata.ObjectState state_ = global::Norvivio.Bl.Metadata.ObjectState.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Metadata.ObjectState State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "rectangle" field.</summary>
    public const int RectangleFieldNumber = 3;
    /// <summary>
    /// Null means absent. The setter does no null check, so assigning null clears the field and it
    /// is no longer written.
    /// </summary>
    private global::Norvivio.Bl.Primitive.Rectangle rectangle_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Primitive.Rectangle Rectangle {
      get { return rectangle_; }
      set {
        rectangle_ = value;
      }
    }

    /// <summary>Field number for the "logical_center" field.</summary>
    public const int LogicalCenterFieldNumber = 4;
    private global::Norvivio.Bl.Primitive.Point logicalCenter_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Primitive.Point LogicalCenter {
      get { return logicalCenter_; }
      set {
        logicalCenter_ = value;
      }
    }

    /// <summary>Field number for the "color" field.</summary>
    public const int ColorFieldNumber = 5;
    private global::Norvivio.Bl.Primitive.HsvColor color_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Primitive.HsvColor Color {
      get { return color_; }
      set {
        color_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 6;
    private global::Norvivio.Bl.Metadata.ObjectType type_ = global::Norvivio.Bl.Metadata.ObjectType.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Metadata.ObjectType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "behavior" field.</summary>
    public const int BehaviorFieldNumber = 7;
    /// <summary>
    /// Starts at Unspecified (0); see the nested enum for the other values.
    /// </summary>
    private global::Norvivio.Bl.Metadata.Tracklet.Types.ObjectBehavior behavior_ = global::Norvivio.Bl.Metadata.Tracklet.Types.ObjectBehavior.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Metadata.Tracklet.Types.ObjectBehavior Behavior {
      get { return behavior_; }
      set {
        behavior_ = value;
      }
    }

    /// <summary>Field number for the "temperature" field.</summary>
    public const int TemperatureFieldNumber = 8;
    private global::Norvivio.Bl.Primitive.Temperature temperature_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Primitive.Temperature Temperature {
      get { return temperature_; }
      set {
        temperature_ = value;
      }
    }

    /// <summary>
    /// Anything that is not a Tracklet becomes null through the cast and compares unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Tracklet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Tracklet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares field by field; object.Equals treats two absent (null) nested messages as equal
      // and one absent one as unequal.
      if (Id != other.Id) return false;
      if (State != other.State) return false;
      if (!object.Equals(Rectangle, other.Rectangle)) return false;
      if (!object.Equals(LogicalCenter, other.LogicalCenter)) return false;
      if (!object.Equals(Color, other.Color)) return false;
      if (Type != other.Type) return false;
      if (Behavior != other.Behavior) return false;
      if (!object.Equals(Temperature, other.Temperature)) return false;
      // Unknown fields count too: two messages with identical known fields but different
      // unrecognised data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, matching Equals, so equal messages hash
      // alike. For example, with Id = 5 and everything else default, the hash is 1 ^ 5 = 4,
      // because int.GetHashCode returns the value itself.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (State != global::Norvivio.Bl.Metadata.ObjectState.Unspecified) hash ^= State.GetHashCode();
      if (rectangle_ != null) hash ^= Rectangle.GetHashCode();
      if (logicalCenter_ != null) hash ^= LogicalCenter.GetHashCode();
      if (color_ != null) hash ^= Color.GetHashCode();
      if (Type != global::Norvivio.Bl.Metadata.ObjectType.Unspecified) hash ^= Type.GetHashCode();
      if (Behavior != global::Norvivio.Bl.Metadata.Tracklet.Types.ObjectBehavior.Unspecified) hash ^= Behavior.GetHashCode();
      if (temperature_ != null) hash ^= Temperature.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON diagnostic form; this is meant for logs and debugging, not for wire
      // exchange.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to the stream, which calls InternalWriteTo below with a write context.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each raw tag is (field number << 3) | wire type. Id is field 1 as a varint (type 0),
      // giving 8; Rectangle is field 3 and length-delimited (type 2), giving 26.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (State != global::Norvivio.Bl.Metadata.ObjectState.Unspecified) {
        output.WriteRawTag(16);
        // Enums go on the wire as their integer value encoded as a varint.
        output.WriteEnum((int) State);
      }
      if (rectangle_ != null) {
        // WriteMessage writes the nested message's length first and then its body, which is why
        // the sizes from CalculateSize are needed.
        output.WriteRawTag(26);
        output.WriteMessage(Rectangle);
      }
      if (logicalCenter_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(LogicalCenter);
      }
      if (color_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Color);
      }
      if (Type != global::Norvivio.Bl.Metadata.ObjectType.Unspecified) {
        output.WriteRawTag(48);
        output.WriteEnum((int) Type);
      }
      if (Behavior != global::Norvivio.Bl.Metadata.Tracklet.Types.ObjectBehavior.Unspecified) {
        output.WriteRawTag(56);
        output.WriteEnum((int) Behavior);
      }
      if (temperature_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(Temperature);
      }
      // Unknown fields are appended after all known fields, so data from newer senders survives a
      // read–write round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must agree byte for byte with InternalWriteTo. Every tag here is below 128, so it takes
      // one byte; the 1 in each line counts that tag. For example, Id = 300 is a 2-byte varint, so
      // it costs 3 bytes, while a negative Id is sign-extended to a 10-byte varint.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (State != global::Norvivio.Bl.Metadata.ObjectState.Unspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) State);
      }
      if (rectangle_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Rectangle);
      }
      if (logicalCenter_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LogicalCenter);
      }
      if (color_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Color);
      }
      if (Type != global::Norvivio.Bl.Metadata.ObjectType.Unspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Behavior != global::Norvivio.Bl.Metadata.Tracklet.Types.ObjectBehavior.Unspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Behavior);
      }
      if (temperature_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Temperature);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Tracklet other) {
      // Merging null is a no-op.
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.State != global::Norvivio.Bl.Metadata.ObjectState.Unspecified) {
        State = other.State;
      }
      if (other.rectangle_ != null) {
        // A missing nested message is created first and then merged into, so this message never
        // shares other's nested instances.
        if (rectangle_ == null) {
          Rectangle = new global::Norvivio.Bl.Primitive.Rectangle();
        }
        Rectangle.MergeFrom(other.Rectangle);
      }
      if (other.logicalCenter_ != null) {
        if (logicalCenter_ == null) {
          LogicalCenter = new global::Norvivio.Bl.Primitive.Point();
        }
        LogicalCenter.MergeFrom(other.LogicalCenter);
      }
      if (other.color_ != null) {
        if (color_ == null) {
          Color = new global::Norvivio.Bl.Primitive.HsvColor();
        }
        Color.MergeFrom(other.Color);
      }
      if (other.Type != global::Norvivio.Bl.Metadata.ObjectType.Unspecified) {
        Type = other.Type;
      }
      if (other.Behavior != global::Norvivio.Bl.Metadata.Tracklet.Types.ObjectBehavior.Unspecified) {
        Behavior = other.Behavior;
      }
      if (other.temperature_ != null) {
        if (temperature_ == null) {
          Temperature = new global::Norvivio.Bl.Primitive.Temperature();
        }
        Temperature.MergeFrom(other.Temperature);
      }
      // Unknown fields from both sides are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Adds to the current contents without resetting them; clear or use a fresh instance to
      // parse from scratch.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // The tag ranges split the switch: up to 34 covers fields 1–4, up to 48 covers fields 5–6,
      // and larger tags cover fields 7–8. A known field number with the wrong wire type, such as
      // tag 10 (field 1, length-delimited), matches no case and is kept as unknown.
      if (tag <= 34) {
        switch(tag) {
          default:
            // Reads and stores the whole field, so parsing continues past data this class does not
            // know.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If the field appears more than once, the last value read wins.
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            // The integer is cast without a range check, so a number the enum does not define is
            // kept as that raw value.
            state_ = (global::Norvivio.Bl.Metadata.ObjectState) input.ReadEnum();
            break;
          }
          case 26: {
            // An existing nested message is merged into rather than replaced, so repeated
            // occurrences of field 3 combine.
            if (rectangle_ == null) {
              Rectangle = new global::Norvivio.Bl.Primitive.Rectangle();
            }
            input.ReadMessage(Rectangle);
            break;
          }
          case 34: {
            if (logicalCenter_ == null) {
              LogicalCenter = new global::Norvivio.Bl.Primitive.Point();
            }
            input.ReadMessage(LogicalCenter);
            break;
          }
        }
        // Returns to the loop to read the next tag; the same happens at the end of each range
        // below.
        continue;
      } else if (tag <= 48) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 42: {
            if (color_ == null) {
              Color = new global::Norvivio.Bl.Primitive.HsvColor();
            }
            input.ReadMessage(Color);
            break;
          }
          case 48: {
            Type = (global::Norvivio.Bl.Metadata.ObjectType) input.ReadEnum();
            break;
          }
        }
        continue;
      } else {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 56: {
            // Same cast rule as State: a behaviour number not defined in ObjectBehavior is kept as
            // is.
            behavior_ = (global::Norvivio.Bl.Metadata.Tracklet.Types.ObjectBehavior) input.ReadEnum();
            break;
          }
          case 66: {
            // Like Rectangle, repeated Temperature entries merge into one instance.
            if (temperature_ == null) {
              Temperature = new global::Norvivio.Bl.Primitive.Temperature();
            }
            input.ReadMessage(Temperature);
            break;
          }
        }
        continue;
      }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the Tracklet message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      /// <summary>
      /// Each OriginalName attribute records the protobuf name of its value, which reflection and
      /// JSON formatting use. Unspecified (0) is the default and is never written.
      /// </summary>
      public enum ObjectBehavior {
        [pbr::OriginalName("OBJECT_BEHAVIOR_UNSPECIFIED")] Unspecified = 0,
        [pbr::OriginalName("MOVING_OBJECT")] MovingObject = 1,
        [pbr::OriginalName("ABANDONED_OBJECT")] AbandonedObject = 2,
        [pbr::OriginalName("ABANDONED_TAKEN_OBJECT")] AbandonedTakenObject = 3,
        [pbr::OriginalName("ABANDONED_GIVEN_OBJECT")] AbandonedGivenObject = 4,
      }

    }
    #endregion

  }

  #endregion

}

#endregion Designer generated code
