#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Config {

  /// <summary>
  /// A node property.
  /// </summary>
  public sealed partial class Property : pb::IMessage<Property>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory creates an empty Property for each parse. Parsing then fills it
    /// through InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<Property> _parser = new pb::MessageParser<Property>(() => new Property());
    /// <summary>
    /// Stays null until a field with an unrecognized tag is read or merged in. Such fields are kept
    /// here and written back out after the known fields, so they survive a round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;

    /// <summary>
    /// Starts as the empty string rather than null, so code such as GetHashCode and InternalWriteTo
    /// can read Id.Length without a null check.
    /// </summary>
    private string id_ = "";
    /// <summary>
    /// id of the property
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Id {
      get { return id_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so id_ can never become null after
        // construction.
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "readonly" field.</summary>
    public const int ReadonlyFieldNumber = 2;

    /// <summary>
    /// False by default. A false value is treated as unset, so it is never written and never
    /// overwrites a true value in MergeFrom.
    /// </summary>
    private bool readonly_;
    /// <summary>
    /// Is this property read only? For the most part, this is determined by the
    /// node definition, but if specified, this overrides that definition.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Readonly {
      get { return readonly_; }
      set {
        readonly_ = value;
      }
    }

    /// <summary>Field number for the "value_string" field.</summary>
    public const int ValueStringFieldNumber = 20;

    /// <summary>
    /// The value of the property must be a std.String
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ValueString {
      // Returns the empty string whenever another member, or none, is active, so a caller cannot
      // tell an empty string from an unset one without checking ValueCase.
      get { return valueCase_ == ValueOneofCase.ValueString ? (string) value_ : ""; }
      set {
        // Setting this replaces whatever member was active before. Null is rejected, so the string
        // case never holds null.
        value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        valueCase_ = ValueOneofCase.ValueString;
      }
    }

    /// <summary>Field number for the "value_int32" field.</summary>
    public const int ValueInt32FieldNumber = 21;

    /// <summary>
    /// The value of the property must be an int /
    /// std::int32 / std::int_fast32
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ValueInt32 {
      // Unboxes value_ only when the case is ValueInt32. Otherwise it returns 0, which is also
      // what an active case holding 0 returns.
      get { return valueCase_ == ValueOneofCase.ValueInt32 ? (int) value_ : 0; }
      set {
        // Boxes the int into the shared value_ slot and switches the case, discarding any previous
        // member.
        value_ = value;
        valueCase_ = ValueOneofCase.ValueInt32;
      }
    }

    /// <summary>Field number for the "value_double" field.</summary>
    public const int ValueDoubleFieldNumber = 22;

    /// <summary>
    /// The value of the property must be a std.Double
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double ValueDouble {
      // Returns 0D both when unset and when the active double is zero, so ValueCase is the only
      // way to tell the two apart.
      get { return valueCase_ == ValueOneofCase.ValueDouble ? (double) value_ : 0D; }
      set {
        // Any double, including NaN or negative zero, is stored as given. Equals later compares it
        // bit for bit.
        value_ = value;
        valueCase_ = ValueOneofCase.ValueDouble;
      }
    }

    /// <summary>Field number for the "value_bool" field.</summary>
    public const int ValueBoolFieldNumber = 23;

    /// <summary>
    /// The value of the property must be a bool
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ValueBool {
      // An active false and an unset value both read as false here. Only ValueCase tells them
      // apart.
      get { return valueCase_ == ValueOneofCase.ValueBool ? (bool) value_ : false; }
      set {
        value_ = value;
        valueCase_ = ValueOneofCase.ValueBool;
      }
    }

    /// <summary>Field number for the "value_rectangle" field.</summary>
    public const int ValueRectangleFieldNumber = 24;

    /// <summary>
    /// The value of the property must be a Rectangle
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Primitive.Rectangle ValueRectangle {
      // Returns null unless the rectangle case is active. The cast cannot fail because the setter
      // is the only place that sets this case.
      get { return valueCase_ == ValueOneofCase.ValueRectangle ? (global::Norvivio.Bl.Primitive.Rectangle) value_ : null; }
      set {
        value_ = value;
        // Assigning null sets the case back to None rather than throwing, unlike the string
        // setter. The previous member is dropped either way.
        valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.ValueRectangle;
      }
    }

    /// <summary>Field number for the "value_polyline" field.</summary>
    public const int ValuePolylineFieldNumber = 25;

    /// <summary>
    /// Polyline member of the value oneof. It follows the same rule as the other message members:
    /// it reads as null unless active, and assigning null clears the case.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Primitive.Polyline ValuePolyline {
      get { return valueCase_ == ValueOneofCase.ValuePolyline ? (global::Norvivio.Bl.Primitive.Polyline) value_ : null; }
      set {
        value_ = value;
        // A non-null assignment makes this the active member and overwrites value_, so any scalar
        // or message held before is lost.
        valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.ValuePolyline;
      }
    }

    /// <summary>Field number for the "value_mask" field.</summary>
    public const int ValueMaskFieldNumber = 26;

    /// <summary>
    /// The value of the property must be a Mask
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Primitive.Mask ValueMask {
      // Null is returned both when no value is set and when a different member such as a scalar is
      // active.
      get { return valueCase_ == ValueOneofCase.ValueMask ? (global::Norvivio.Bl.Primitive.Mask) value_ : null; }
      set {
        value_ = value;
        // Passing null here clears the whole oneof, even if a different member was active, because
        // value_ and the case are both overwritten.
        valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.ValueMask;
      }
    }

    /// <summary>Field number for the "value_hsv_color_range" field.</summary>
    public const int ValueHsvColorRangeFieldNumber = 27;

    /// <summary>
    /// HsvColorRange member of the value oneof. It shares the single value_ slot with every other
    /// member, so setting it clears any other member.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Primitive.HsvColorRange ValueHsvColorRange {
      get { return valueCase_ == ValueOneofCase.ValueHsvColorRange ? (global::Norvivio.Bl.Primitive.HsvColorRange) value_ : null; }
      set {
        value_ = value;
        // Null assignment yields case None, so ValueCase never reports this member while value_ is
        // null.
        valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.ValueHsvColorRange;
      }
    }

    /// <summary>Field number for the "value_int64" field.</summary>
    public const int ValueInt64FieldNumber = 28;

    /// <summary>
    /// The value of the property must be an std::int64
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ValueInt64 {
      // Unboxes the long only when the int64 case is active. Otherwise it returns 0L.
      get { return valueCase_ == ValueOneofCase.ValueInt64 ? (long) value_ : 0L; }
      set {
        // The value is boxed as a long. The getter's (long) cast relies on that exact boxed type,
        // which this setter guarantees.
        value_ = value;
        valueCase_ = ValueOneofCase.ValueInt64;
      }
    }

    /// <summary>Field number for the "value_uint64" field.</summary>
    public const int ValueUint64FieldNumber = 29;

    /// <summary>
    /// The value of the property must be an std::uint64
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong ValueUint64 {
      // Returns 0UL when unset. Values above long.MaxValue are kept intact because the unsigned
      // type is boxed and unboxed unchanged.
      get { return valueCase_ == ValueOneofCase.ValueUint64 ? (ulong) value_ : 0UL; }
      set {
        // Boxes the ulong. Reading it through ValueInt64 instead would return 0L, because the case
        // differs.
        value_ = value;
        valueCase_ = ValueOneofCase.ValueUint64;
      }
    }

    /// <summary>Field number for the "value_line_segment" field.</summary>
    public const int ValueLineSegmentFieldNumber = 30;

    /// <summary>
    /// The value of the property must be a LineSegment
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Primitive.LineSegment ValueLineSegment {
      // The LineSegment member reads as null unless its case is active.
      get { return valueCase_ == ValueOneofCase.ValueLineSegment ? (global::Norvivio.Bl.Primitive.LineSegment) value_ : null; }
      set {
        value_ = value;
        // Assigning null resets the case to None. A non-null assignment makes the line segment the
        // sole active member.
        valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.ValueLineSegment;
      }
    }

    /// <summary>Field number for the "value_vertical_line_segment" field.</summary>
    public const int ValueVerticalLineSegmentFieldNumber = 31;

    /// <summary>
    /// The value of the property must be a Vertical LineSegment
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Primitive.VerticalLineSegment ValueVerticalLineSegment {
      // Returns null unless the vertical line segment member is active, even if another segment
      // type is held.
      get { return valueCase_ == ValueOneofCase.ValueVerticalLineSegment ? (global::Norvivio.Bl.Primitive.VerticalLineSegment) value_ : null; }
      set {
        value_ = value;
        // Replacing the shared slot here discards any plain LineSegment, so the two segment kinds
        // are never held together.
        valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.ValueVerticalLineSegment;
      }
    }

    /// <summary>Field number for the "value_line_string" field.</summary>
    public const int ValueLineStringFieldNumber = 32;

    /// <summary>
    /// The value of the property must be a LineString
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Primitive.LineString ValueLineString {
      // Reads as null unless the LineString member is active.
      get { return valueCase_ == ValueOneofCase.ValueLineString ? (global::Norvivio.Bl.Primitive.LineString) value_ : null; }
      set {
        value_ = value;
        // Null clears the oneof to None. Otherwise this becomes the only active member.
        valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.ValueLineString;
      }
    }

    /// <summary>Field number for the "value_line_string_with_normal" field.</summary>
    public const int ValueLineStringWithNormalFieldNumber = 33;

    /// <summary>
    /// The value of the property must be a LineStringWithNormal
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Primitive.LineStringWithNormal ValueLineStringWithNormal {
      // Returns null unless the line-string-with-normal member is active. A plain LineString in
      // value_ does not satisfy this check.
      get { return valueCase_ == ValueOneofCase.ValueLineStringWithNormal ? (global::Norvivio.Bl.Primitive.LineStringWithNormal) value_ : null; }
      set {
        value_ = value;
        // Setting this member replaces any previous member of the oneof in the shared slot.
        valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.ValueLineStringWithNormal;
      }
    }

    /// <summary>Field number for the "value_simple_polygon" field.</summary>
    public const int ValueSimplePolygonFieldNumber = 34;

    /// <summary>
    /// The value of the property must be a SimplePolygon
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Primitive.SimplePolygon ValueSimplePolygon {
      // Returns null unless the simple polygon member is active.
      get { return valueCase_ == ValueOneofCase.ValueSimplePolygon ? (global::Norvivio.Bl.Primitive.SimplePolygon) value_ : null; }
      set {
        value_ = value;
        // A null assignment clears the oneof. A non-null one makes the polygon the active member.
        valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.ValueSimplePolygon;
      }
    }

    /// <summary>Field number for the "value_simple_polygon_with_normal" field.</summary>
    public const int ValueSimplePolygonWithNormalFieldNumber = 35;

    /// <summary>
    /// The value of the property must be a SimplePolygonWithNormal
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Primitive.SimplePolygonWithNormal ValueSimplePolygonWithNormal {
      // Reads as null unless the with-normal polygon case is active.
      get { return valueCase_ == ValueOneofCase.ValueSimplePolygonWithNormal ? (global::Norvivio.Bl.Primitive.SimplePolygonWithNormal) value_ : null; }
      set {
        value_ = value;
        // Shares the value_ slot, so this assignment discards any plain SimplePolygon or other
        // member.
        valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.ValueSimplePolygonWithNormal;
      }
    }

    /// <summary>Field number for the "value_sectored_rectangle" field.</summary>
    public const int ValueSectoredRectangleFieldNumber = 36;

    /// <summary>
    /// The value of the property must be a SectoredRectangle
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Primitive.SectoredRectangle ValueSectoredRectangle {
      // Returns null unless the sectored rectangle member is active. It stays separate from the
      // plain Rectangle case.
      get { return valueCase_ == ValueOneofCase.ValueSectoredRectangle ? (global::Norvivio.Bl.Primitive.SectoredRectangle) value_ : null; }
      set {
        value_ = value;
        // Null clears the oneof. Otherwise the sectored rectangle becomes the sole active member.
        valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.ValueSectoredRectangle;
      }
    }

    /// <summary>Field number for the "value_circles" field.</summary>
    public const int ValueCirclesFieldNumber = 37;

    /// <summary>
    /// The value of the property must be Circles
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Primitive.Circles ValueCircles {
      // Returns null unless the Circles member is active.
      get { return valueCase_ == ValueOneofCase.ValueCircles ? (global::Norvivio.Bl.Primitive.Circles) value_ : null; }
      set {
        value_ = value;
        // Null assignment resets the case to None. A non-null one replaces any previous member.
        valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.ValueCircles;
      }
    }

    /// <summary>Field number for the "value_related_zones" field.</summary>
    public const int ValueRelatedZonesFieldNumber = 38;

    /// <summary>
    /// RelatedZones member of the value oneof. It is stored in the shared value_ slot like every
    /// other member.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Primitive.RelatedZones ValueRelatedZones {
      get { return valueCase_ == ValueOneofCase.ValueRelatedZones ? (global::Norvivio.Bl.Primitive.RelatedZones) value_ : null; }
      set {
        value_ = value;
        // Null clears the oneof. A non-null value becomes the single active member.
        valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.ValueRelatedZones;
      }
    }

    /// <summary>Field number for the "value_point" field.</summary>
    public const int ValuePointFieldNumber = 39;

    /// <summary>
    /// The value of the property must be a Point
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Primitive.Point ValuePoint {
      // Returns null unless the Point member is active.
      get { return valueCase_ == ValueOneofCase.ValuePoint ? (global::Norvivio.Bl.Primitive.Point) value_ : null; }
      set {
        value_ = value;
        // Assigning a Point replaces any previous member. Assigning null clears the case to None.
        valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.ValuePoint;
      }
    }

    /// <summary>Field number for the "value_properties" field.</summary>
    public const int ValuePropertiesFieldNumber = 49;

    /// <summary>
    /// The value of the property must be a PropertyGroup
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Config.PropertyGroup ValueProperties {
      // A nested PropertyGroup can be held as the single value. This is separate from the repeated
      // Properties list, which is stored in its own field.
      get { return valueCase_ == ValueOneofCase.ValueProperties ? (global::Norvivio.Bl.Config.PropertyGroup) value_ : null; }
      set {
        value_ = value;
        // Setting this does not touch properties_. A message can therefore carry both a
        // PropertyGroup value and a list of sub-properties at once.
        valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.ValueProperties;
      }
    }

    /// <summary>Field number for the "value_calibration_info" field.</summary>
    public const int ValueCalibrationInfoFieldNumber = 51;

    /// <summary>
    /// CalibrationInfo member of the value oneof. Its field number is 51, which is above the
    /// repeated field's 50, and that ordering shows up in InternalWriteTo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Norvivio.Bl.Primitive.CalibrationInfo ValueCalibrationInfo {
      get { return valueCase_ == ValueOneofCase.ValueCalibrationInfo ? (global::Norvivio.Bl.Primitive.CalibrationInfo) value_ : null; }
      set {
        value_ = value;
        // Null clears the oneof. A non-null value makes calibration info the active member.
        valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.ValueCalibrationInfo;
      }
    }

    /// <summary>Field number for the "properties" field.</summary>
    public const int PropertiesFieldNumber = 50;
    /// <summary>
    /// Codec for the repeated sub-properties. The tag 402 is (50 &lt;&lt; 3) | 2, meaning field 50
    /// with length-delimited wire type, and it must match case 402 in InternalMergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Config.Property> _repeated_properties_codec
        = pb::FieldCodec.ForMessage(402, global::Norvivio.Bl.Config.Property.Parser);
    /// <summary>
    /// Readonly and never null. Copying and merging change its contents rather than replacing the
    /// reference, except in the copy constructor, which assigns a clone.
    /// </summary>
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Config.Property> properties_ = new pbc::RepeatedField<global::Norvivio.Bl.Config.Property>();
    /// <summary>
    /// The value of the property is either one of the above mentioned,
    /// or a list of sub-properties
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Norvivio.Bl.Config.Property> Properties {
      // There is no setter, so callers add, remove or clear entries on the returned list directly.
      get { return properties_; }
    }

    /// <summary>
    /// Single storage slot for whichever oneof member is active. Scalars are boxed here, and the
    /// getters unbox them with a cast that matches valueCase_.
    /// </summary>
    private object value_;
    /// <summary>Enum of possible cases for the "value" oneof.</summary>
    public enum ValueOneofCase {
      /// <summary>
      /// None means no member is set. Every other case number equals its field number, which is why
      /// the hash can mix in the raw int.
      /// </summary>
      None = 0,
      ValueString = 20,
      ValueInt32 = 21,
      ValueDouble = 22,
      ValueBool = 23,
      ValueRectangle = 24,
      ValuePolyline = 25,
      ValueMask = 26,
      ValueHsvColorRange = 27,
      ValueInt64 = 28,
      ValueUint64 = 29,
      ValueLineSegment = 30,
      ValueVerticalLineSegment = 31,
      ValueLineString = 32,
      ValueLineStringWithNormal = 33,
      ValueSimplePolygon = 34,
      ValueSimplePolygonWithNormal = 35,
      ValueSectoredRectangle = 36,
      ValueCircles = 37,
      ValueRelatedZones = 38,
      ValuePoint = 39,
      ValueProperties = 49,
      ValueCalibrationInfo = 51,
    }
    /// <summary>
    /// Starts at None. It is changed only by the member setters and ClearValue, and it always
    /// describes what value_ holds.
    /// </summary>
    private ValueOneofCase valueCase_ = ValueOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ValueOneofCase ValueCase {
      get { return valueCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearValue() {
      // Resets both the case and the slot, so no stale object is kept alive after clearing.
      valueCase_ = ValueOneofCase.None;
      value_ = null;
    }

    /// <summary>
    /// Entry point for parsing. It hands out the shared _parser instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Property> Parser { get { return _parser; } }

    /// <summary>
    /// Resolves the reflection descriptor as the entry at index 1 of the message types in the
    /// ConfigurationServiceReflection file descriptor. That index depends on the message order in
    /// that file.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Norvivio.Bl.Config.ConfigurationServiceReflection.Descriptor.MessageTypes[1]; }
    }

    /// <summary>
    /// Explicit interface implementation that forwards to the static Descriptor, so reflection
    /// through IMessage sees the same descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its default: empty id, false flag, empty list and no value case. It
    /// then calls the construction hook.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Property() {
      OnConstruction();
    }

    /// <summary>
    /// Partial hook that another part of this partial class may implement. If no part does, the
    /// call in the constructor does nothing.
    /// </summary>
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Property(Property other) : this() {
      id_ = other.id_;
      readonly_ = other.readonly_;
      // Clones the sub-property list, so adding or removing entries on the copy does not affect
      // the source.
      properties_ = other.properties_.Clone();
      // Copies only the active member. For None, no case matches and the copy keeps no value.
      switch (other.ValueCase) {
        case ValueOneofCase.ValueString:
          // Strings are immutable, and the boxed scalars below are copied by value, so plain
          // assignment is enough.
          ValueString = other.ValueString;
          break;
        case ValueOneofCase.ValueInt32:
          ValueInt32 = other.ValueInt32;
          break;
        case ValueOneofCase.ValueDouble:
          ValueDouble = other.ValueDouble;
          break;
        case ValueOneofCase.ValueBool:
          ValueBool = other.ValueBool;
          break;
        case ValueOneofCase.ValueRectangle:
          // Message members are cloned, so later edits to the copy's rectangle do not change the
          // source's rectangle.
          ValueRectangle = other.ValueRectangle.Clone();
          break;
        case ValueOneofCase.ValuePolyline:
          // Clone gives the copy its own Polyline rather than sharing the source's instance.
          ValuePolyline = other.ValuePolyline.Clone();
          break;
        case ValueOneofCase.ValueMask:
          // The Mask is cloned so that the two messages never share a nested object.
          ValueMask = other.ValueMask.Clone();
          break;
        case ValueOneofCase.ValueHsvColorRange:
          // Clones the color range so the copy owns an independent instance.
          ValueHsvColorRange = other.ValueHsvColorRange.Clone();
          break;
        case ValueOneofCase.ValueInt64:
          // Both 64-bit cases are boxed values, so assignment copies them.
          ValueInt64 = other.ValueInt64;
          break;
        case ValueOneofCase.ValueUint64:
          ValueUint64 = other.ValueUint64;
          break;
        case ValueOneofCase.ValueLineSegment:
          // Line segment members are cloned like the other message members.
          ValueLineSegment = other.ValueLineSegment.Clone();
          break;
        case ValueOneofCase.ValueVerticalLineSegment:
          ValueVerticalLineSegment = other.ValueVerticalLineSegment.Clone();
          break;
        case ValueOneofCase.ValueLineString:
          // Clones the LineString, so edits to its contents stay local to the copy.
          ValueLineString = other.ValueLineString.Clone();
          break;
        case ValueOneofCase.ValueLineStringWithNormal:
          ValueLineStringWithNormal = other.ValueLineStringWithNormal.Clone();
          break;
        case ValueOneofCase.ValueSimplePolygon:
          // Polygon members are cloned rather than shared.
          ValueSimplePolygon = other.ValueSimplePolygon.Clone();
          break;
        case ValueOneofCase.ValueSimplePolygonWithNormal:
          ValueSimplePolygonWithNormal = other.ValueSimplePolygonWithNormal.Clone();
          break;
        case ValueOneofCase.ValueSectoredRectangle:
          // Clones the sectored rectangle into the copy.
          ValueSectoredRectangle = other.ValueSectoredRectangle.Clone();
          break;
        case ValueOneofCase.ValueCircles:
          // Circles is cloned, so the copy's circles can change without affecting the source.
          ValueCircles = other.ValueCircles.Clone();
          break;
        case ValueOneofCase.ValueRelatedZones:
          // RelatedZones is cloned into an independent instance.
          ValueRelatedZones = other.ValueRelatedZones.Clone();
          break;
        case ValueOneofCase.ValuePoint:
          // Point is cloned like every other message member.
          ValuePoint = other.ValuePoint.Clone();
          break;
        case ValueOneofCase.ValueProperties:
          // The nested PropertyGroup is cloned, so the whole nested group is copied rather than
          // shared.
          ValueProperties = other.ValueProperties.Clone();
          break;
        case ValueOneofCase.ValueCalibrationInfo:
          // Calibration info is cloned into an independent instance.
          ValueCalibrationInfo = other.ValueCalibrationInfo.Clone();
          break;
      }

      // Copies any preserved unknown fields, so the clone writes the same unrecognized data as the
      // source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Property Clone() {
      // Delegates to the copy constructor, which gives a deep copy of the id, flag, list, active
      // member and unknown fields.
      return new Property(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns a non-Property argument into null, which the typed overload then treats
      // as unequal.
      return Equals(other as Property);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Property other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares members through their getters. Inactive members read as their defaults, so both
      // sides compare equal on every member that neither has set.
      if (Id != other.Id) return false;
      if (Readonly != other.Readonly) return false;
      if (ValueString != other.ValueString) return false;
      if (ValueInt32 != other.ValueInt32) return false;
      // Doubles are compared bit for bit. Two identical NaN values are therefore equal, while 0.0
      // and -0.0 are not.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(ValueDouble, other.ValueDouble)) return false;
      if (ValueBool != other.ValueBool) return false;
      // object.Equals treats two nulls as equal and otherwise calls the nested message's own
      // Equals.
      if (!object.Equals(ValueRectangle, other.ValueRectangle)) return false;
      if (!object.Equals(ValuePolyline, other.ValuePolyline)) return false;
      if (!object.Equals(ValueMask, other.ValueMask)) return false;
      if (!object.Equals(ValueHsvColorRange, other.ValueHsvColorRange)) return false;
      if (ValueInt64 != other.ValueInt64) return false;
      if (ValueUint64 != other.ValueUint64) return false;
      if (!object.Equals(ValueLineSegment, other.ValueLineSegment)) return false;
      if (!object.Equals(ValueVerticalLineSegment, other.ValueVerticalLineSegment)) return false;
      if (!object.Equals(ValueLineString, other.ValueLineString)) return false;
      if (!object.Equals(ValueLineStringWithNormal, other.ValueLineStringWithNormal)) return false;
      if (!object.Equals(ValueSimplePolygon, other.ValueSimplePolygon)) return false;
      if (!object.Equals(ValueSimplePolygonWithNormal, other.ValueSimplePolygonWithNormal)) return false;
      if (!object.Equals(ValueSectoredRectangle, other.ValueSectoredRectangle)) return false;
      if (!object.Equals(ValueCircles, other.ValueCircles)) return false;
      if (!object.Equals(ValueRelatedZones, other.ValueRelatedZones)) return false;
      if (!object.Equals(ValuePoint, other.ValuePoint)) return false;
      if (!object.Equals(ValueProperties, other.ValueProperties)) return false;
      if (!object.Equals(ValueCalibrationInfo, other.ValueCalibrationInfo)) return false;
      // The repeated list is compared element by element and in order.
      if(!properties_.Equals(other.properties_)) return false;
      // Needed because defaults hide the case. For example, a message with ValueInt32 set to 0 and
      // one with no value match on every getter above, but their cases are 21 and 0, so they are
      // unequal.
      if (ValueCase != other.ValueCase) return false;
      // Static object.Equals treats two null unknown-field sets as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1 and XORs in each contributing part. Fields at their defaults are skipped,
      // matching what equality treats as unset.
      int hash = 1;
      // An empty id adds nothing, so two messages that differ only by one having an empty id hash
      // alike, consistent with Equals.
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (Readonly != false) hash ^= Readonly.GetHashCode();
      // Only the active member is hashed, because each check tests valueCase_ and inactive members
      // never contribute.
      if (valueCase_ == ValueOneofCase.ValueString) hash ^= ValueString.GetHashCode();
      if (valueCase_ == ValueOneofCase.ValueInt32) hash ^= ValueInt32.GetHashCode();
      // Uses the bitwise double comparer's hash so the result stays consistent with the bitwise
      // comparison in Equals.
      if (valueCase_ == ValueOneofCase.ValueDouble) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(ValueDouble);
      if (valueCase_ == ValueOneofCase.ValueBool) hash ^= ValueBool.GetHashCode();
      // Only the nested message in the active case contributes, and it is hashed with its own
      // GetHashCode.
      if (valueCase_ == ValueOneofCase.ValueRectangle) hash ^= ValueRectangle.GetHashCode();
      if (valueCase_ == ValueOneofCase.ValuePolyline) hash ^= ValuePolyline.GetHashCode();
      if (valueCase_ == ValueOneofCase.ValueMask) hash ^= ValueMask.GetHashCode();
      if (valueCase_ == ValueOneofCase.ValueHsvColorRange) hash ^= ValueHsvColorRange.GetHashCode();
      // Each integer case adds its own value's hash when active, so a stored 7 and a stored 9 hash
      // differently.
      if (valueCase_ == ValueOneofCase.ValueInt64) hash ^= ValueInt64.GetHashCode();
      if (valueCase_ == ValueOneofCase.ValueUint64) hash ^= ValueUint64.GetHashCode();
      // Geometry members are hashed only when active, each through its own GetHashCode.
      if (valueCase_ == ValueOneofCase.ValueLineSegment) hash ^= ValueLineSegment.GetHashCode();
      if (valueCase_ == ValueOneofCase.ValueVerticalLineSegment) hash ^= ValueVerticalLineSegment.GetHashCode();
      if (valueCase_ == ValueOneofCase.ValueLineString) hash ^= ValueLineString.GetHashCode();
      if (valueCase_ == ValueOneofCase.ValueLineStringWithNormal) hash ^= ValueLineStringWithNormal.GetHashCode();
      if (valueCase_ == ValueOneofCase.ValueSimplePolygon) hash ^= ValueSimplePolygon.GetHashCode();
      if (valueCase_ == ValueOneofCase.ValueSimplePolygonWithNormal) hash ^= ValueSimplePolygonWithNormal.GetHashCode();
      if (valueCase_ == ValueOneofCase.ValueSectoredRectangle) hash ^= ValueSectoredRectangle.GetHashCode();
      if (valueCase_ == ValueOneofCase.ValueCircles) hash ^= ValueCircles.GetHashCode();
      if (valueCase_ == ValueOneofCase.ValueRelatedZones) hash ^= ValueRelatedZones.GetHashCode();
      if (valueCase_ == ValueOneofCase.ValuePoint) hash ^= ValuePoint.GetHashCode();
      // Hashing a nested PropertyGroup hashes the whole nested group.
      if (valueCase_ == ValueOneofCase.ValueProperties) hash ^= ValueProperties.GetHashCode();
      if (valueCase_ == ValueOneofCase.ValueCalibrationInfo) hash ^= ValueCalibrationInfo.GetHashCode();
      // The list hash depends on its elements, so two equal lists give the same value.
      hash ^= properties_.GetHashCode();
      // Mixing in the case number separates values that hash alike. For example, ValueInt32 set to
      // 0 adds 0 from the value but 21 from the case.
      hash ^= (int) valueCase_;
      // Unknown fields affect the hash only when some were kept.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for diagnostics, with unset fields omitted.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage drives serialization into InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in ascending field-number order, and each is skipped when it is at its
      // default. An empty id and a false flag therefore take no bytes.
      if (Id.Length != 0) {
        // Tag 10 is (1 << 3) | 2, meaning field 1 with length-delimited wire type, and it fits in
        // a single byte.
        output.WriteRawTag(10);
        output.WriteString(Id);
      }
      if (Readonly != false) {
        // Tag 16 is (2 << 3) | 0, meaning field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteBool(Readonly);
      }
      // Exactly one member block below can run, because each one tests for its own case.
      if (valueCase_ == ValueOneofCase.ValueString) {
        // Field 20 with wire type 2 gives tag 162. As a varint that is the low seven bits (34)
        // with the high bit set, which is 162, followed by 162 >> 7 = 1. So the bytes are 162, 1.
        output.WriteRawTag(162, 1);
        output.WriteString(ValueString);
      }
      if (valueCase_ == ValueOneofCase.ValueInt32) {
        // Field 21 as a varint gives tag 168, written as 168, 1.
        output.WriteRawTag(168, 1);
        output.WriteInt32(ValueInt32);
      }
      if (valueCase_ == ValueOneofCase.ValueDouble) {
        // Field 22 with fixed 64-bit wire type 1 gives 177, followed by eight raw bytes for the
        // double.
        output.WriteRawTag(177, 1);
        output.WriteDouble(ValueDouble);
      }
      if (valueCase_ == ValueOneofCase.ValueBool) {
        // Field 23 as a varint gives tag 184.
        output.WriteRawTag(184, 1);
        output.WriteBool(ValueBool);
      }
      if (valueCase_ == ValueOneofCase.ValueRectangle) {
        // Message members use wire type 2. For field 24 that is 194, and WriteMessage adds a
        // length prefix before the nested bytes.
        output.WriteRawTag(194, 1);
        output.WriteMessage(ValueRectangle);
      }
      if (valueCase_ == ValueOneofCase.ValuePolyline) {
        output.WriteRawTag(202, 1);
        output.WriteMessage(ValuePolyline);
      }
      if (valueCase_ == ValueOneofCase.ValueMask) {
        output.WriteRawTag(210, 1);
        output.WriteMessage(ValueMask);
      }
      if (valueCase_ == ValueOneofCase.ValueHsvColorRange) {
        output.WriteRawTag(218, 1);
        output.WriteMessage(ValueHsvColorRange);
      }
      if (valueCase_ == ValueOneofCase.ValueInt64) {
        // Field 28 as a varint gives tag 224.
        output.WriteRawTag(224, 1);
        output.WriteInt64(ValueInt64);
      }
      if (valueCase_ == ValueOneofCase.ValueUint64) {
        // Field 29 as a varint gives tag 232, the largest tag in the first parse range.
        output.WriteRawTag(232, 1);
        output.WriteUInt64(ValueUint64);
      }
      if (valueCase_ == ValueOneofCase.ValueLineSegment) {
        output.WriteRawTag(242, 1);
        output.WriteMessage(ValueLineSegment);
      }
      if (valueCase_ == ValueOneofCase.ValueVerticalLineSegment) {
        output.WriteRawTag(250, 1);
        output.WriteMessage(ValueVerticalLineSegment);
      }
      if (valueCase_ == ValueOneofCase.ValueLineString) {
        // Field 32 gives 258, which is above 255. Its low seven bits are 2, so the first byte is
        // 130, and 258 >> 7 = 2. So the bytes are 130, 2.
        output.WriteRawTag(130, 2);
        output.WriteMessage(ValueLineString);
      }
      if (valueCase_ == ValueOneofCase.ValueLineStringWithNormal) {
        output.WriteRawTag(138, 2);
        output.WriteMessage(ValueLineStringWithNormal);
      }
      if (valueCase_ == ValueOneofCase.ValueSimplePolygon) {
        output.WriteRawTag(146, 2);
        output.WriteMessage(ValueSimplePolygon);
      }
      if (valueCase_ == ValueOneofCase.ValueSimplePolygonWithNormal) {
        output.WriteRawTag(154, 2);
        output.WriteMessage(ValueSimplePolygonWithNormal);
      }
      if (valueCase_ == ValueOneofCase.ValueSectoredRectangle) {
        output.WriteRawTag(162, 2);
        output.WriteMessage(ValueSectoredRectangle);
      }
      if (valueCase_ == ValueOneofCase.ValueCircles) {
        output.WriteRawTag(170, 2);
        output.WriteMessage(ValueCircles);
      }
      if (valueCase_ == ValueOneofCase.ValueRelatedZones) {
        output.WriteRawTag(178, 2);
        output.WriteMessage(ValueRelatedZones);
      }
      if (valueCase_ == ValueOneofCase.ValuePoint) {
        output.WriteRawTag(186, 2);
        output.WriteMessage(ValuePoint);
      }
      if (valueCase_ == ValueOneofCase.ValueProperties) {
        // Field 49 gives 394, written as 138, 3.
        output.WriteRawTag(138, 3);
        output.WriteMessage(ValueProperties);
      }
      // The repeated field 50 is written between fields 49 and 51 to keep field-number order. Each
      // element carries the codec's tag 402 (bytes 146, 3), and an empty list writes nothing.
      properties_.WriteTo(ref output, _repeated_properties_codec);
      if (valueCase_ == ValueOneofCase.ValueCalibrationInfo) {
        // Field 51 gives 410, written as 154, 3.
        output.WriteRawTag(154, 3);
        output.WriteMessage(ValueCalibrationInfo);
      }
      // Preserved unknown fields are written last, after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Adds up exactly the bytes InternalWriteTo would emit. Each branch mirrors a write branch
      // there, and any mismatch between the two would give wrong length prefixes to outer
      // messages.
      int size = 0;
      if (Id.Length != 0) {
        // One tag byte, plus the string's size including its length prefix.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (Readonly != false) {
        // One tag byte plus one byte for the bool varint.
        size += 1 + 1;
      }
      if (valueCase_ == ValueOneofCase.ValueString) {
        // Fields 16 and above need two tag bytes, because their tags exceed 127.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ValueString);
      }
      if (valueCase_ == ValueOneofCase.ValueInt32) {
        // The int32 size depends on its value. Negative values take the full ten varint bytes.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ValueInt32);
      }
      if (valueCase_ == ValueOneofCase.ValueDouble) {
        // Two tag bytes plus a fixed eight bytes, whatever the double's value.
        size += 2 + 8;
      }
      if (valueCase_ == ValueOneofCase.ValueBool) {
        // Two tag bytes plus one byte for the bool.
        size += 2 + 1;
      }
      if (valueCase_ == ValueOneofCase.ValueRectangle) {
        // ComputeMessageSize includes the nested message's length prefix.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ValueRectangle);
      }
      if (valueCase_ == ValueOneofCase.ValuePolyline) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ValuePolyline);
      }
      if (valueCase_ == ValueOneofCase.ValueMask) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ValueMask);
      }
      if (valueCase_ == ValueOneofCase.ValueHsvColorRange) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ValueHsvColorRange);
      }
      if (valueCase_ == ValueOneofCase.ValueInt64) {
        // The int64 varint length grows with the magnitude of the value. Negative values take ten
        // bytes.
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(ValueInt64);
      }
      if (valueCase_ == ValueOneofCase.ValueUint64) {
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(ValueUint64);
      }
      if (valueCase_ == ValueOneofCase.ValueLineSegment) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ValueLineSegment);
      }
      if (valueCase_ == ValueOneofCase.ValueVerticalLineSegment) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ValueVerticalLineSegment);
      }
      if (valueCase_ == ValueOneofCase.ValueLineString) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ValueLineString);
      }
      if (valueCase_ == ValueOneofCase.ValueLineStringWithNormal) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ValueLineStringWithNormal);
      }
      if (valueCase_ == ValueOneofCase.ValueSimplePolygon) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ValueSimplePolygon);
      }
      if (valueCase_ == ValueOneofCase.ValueSimplePolygonWithNormal) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ValueSimplePolygonWithNormal);
      }
      if (valueCase_ == ValueOneofCase.ValueSectoredRectangle) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ValueSectoredRectangle);
      }
      if (valueCase_ == ValueOneofCase.ValueCircles) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ValueCircles);
      }
      if (valueCase_ == ValueOneofCase.ValueRelatedZones) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ValueRelatedZones);
      }
      if (valueCase_ == ValueOneofCase.ValuePoint) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ValuePoint);
      }
      if (valueCase_ == ValueOneofCase.ValueProperties) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ValueProperties);
      }
      if (valueCase_ == ValueOneofCase.ValueCalibrationInfo) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ValueCalibrationInfo);
      }
      // The repeated size includes each element's two tag bytes as well as its length-prefixed
      // body. An empty list contributes 0.
      size += properties_.CalculateSize(_repeated_properties_codec);
      if (_unknownFields != null) {
        // Preserved unknown fields count toward the size because they are written too.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Property other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only a non-empty id overwrites. Merging a message with an empty id keeps the current id.
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      // Only true overwrites, so a merge can set the flag but never clear it.
      if (other.Readonly != false) {
        Readonly = other.Readonly;
      }
      // Appends the other message's sub-properties after the existing ones rather than replacing
      // them.
      properties_.Add(other.properties_);
      // Scalar members overwrite. Message members merge into an existing instance of the same
      // type, or into a fresh one.
      switch (other.ValueCase) {
        case ValueOneofCase.ValueString:
          // For scalar cases, the other message's value and case simply replace this message's
          // current member.
          ValueString = other.ValueString;
          break;
        case ValueOneofCase.ValueInt32:
          ValueInt32 = other.ValueInt32;
          break;
        case ValueOneofCase.ValueDouble:
          ValueDouble = other.ValueDouble;
          break;
        case ValueOneofCase.ValueBool:
          ValueBool = other.ValueBool;
          break;
        case ValueOneofCase.ValueRectangle:
          // The getter returns null when another case is active, so a fresh Rectangle is created.
          // This switches the case and drops the previous member.
          if (ValueRectangle == null) {
            ValueRectangle = new global::Norvivio.Bl.Primitive.Rectangle();
          }
          // Fields set in the other rectangle are merged into this one, and fields it leaves unset
          // keep their current values.
          ValueRectangle.MergeFrom(other.ValueRectangle);
          break;
        case ValueOneofCase.ValuePolyline:
          // A fresh Polyline replaces any other active member before the merge.
          if (ValuePolyline == null) {
            ValuePolyline = new global::Norvivio.Bl.Primitive.Polyline();
          }
          // Merges the other polyline into the current or fresh instance.
          ValuePolyline.MergeFrom(other.ValuePolyline);
          break;
        case ValueOneofCase.ValueMask:
          // Creates a Mask when this message is not already holding one.
          if (ValueMask == null) {
            ValueMask = new global::Norvivio.Bl.Primitive.Mask();
          }
          ValueMask.MergeFrom(other.ValueMask);
          break;
        case ValueOneofCase.ValueHsvColorRange:
          // Creates a color range when none is active.
          if (ValueHsvColorRange == null) {
            ValueHsvColorRange = new global::Norvivio.Bl.Primitive.HsvColorRange();
          }
          ValueHsvColorRange.MergeFrom(other.ValueHsvColorRange);
          break;
        case ValueOneofCase.ValueInt64:
          // The 64-bit scalars overwrite just as the 32-bit ones do.
          ValueInt64 = other.ValueInt64;
          break;
        case ValueOneofCase.ValueUint64:
          ValueUint64 = other.ValueUint64;
          break;
        case ValueOneofCase.ValueLineSegment:
          // Creates a LineSegment when none is active. For example, if this message holds
          // ValueInt32 = 5 and the other holds a segment, the 5 is lost.
          if (ValueLineSegment == null) {
            ValueLineSegment = new global::Norvivio.Bl.Primitive.LineSegment();
          }
          ValueLineSegment.MergeFrom(other.ValueLineSegment);
          break;
        case ValueOneofCase.ValueVerticalLineSegment:
          if (ValueVerticalLineSegment == null) {
            ValueVerticalLineSegment = new global::Norvivio.Bl.Primitive.VerticalLineSegment();
          }
          ValueVerticalLineSegment.MergeFrom(other.ValueVerticalLineSegment);
          break;
        case ValueOneofCase.ValueLineString:
          // Creates a LineString if needed, then merges into it.
          if (ValueLineString == null) {
            ValueLineString = new global::Norvivio.Bl.Primitive.LineString();
          }
          ValueLineString.MergeFrom(other.ValueLineString);
          break;
        case ValueOneofCase.ValueLineStringWithNormal:
          if (ValueLineStringWithNormal == null) {
            ValueLineStringWithNormal = new global::Norvivio.Bl.Primitive.LineStringWithNormal();
          }
          ValueLineStringWithNormal.MergeFrom(other.ValueLineStringWithNormal);
          break;
        case ValueOneofCase.ValueSimplePolygon:
          // Creates a polygon if needed, then merges into it.
          if (ValueSimplePolygon == null) {
            ValueSimplePolygon = new global::Norvivio.Bl.Primitive.SimplePolygon();
          }
          ValueSimplePolygon.MergeFrom(other.ValueSimplePolygon);
          break;
        case ValueOneofCase.ValueSimplePolygonWithNormal:
          if (ValueSimplePolygonWithNormal == null) {
            ValueSimplePolygonWithNormal = new global::Norvivio.Bl.Primitive.SimplePolygonWithNormal();
          }
          ValueSimplePolygonWithNormal.MergeFrom(other.ValueSimplePolygonWithNormal);
          break;
        case ValueOneofCase.ValueSectoredRectangle:
          // Creates a sectored rectangle if needed, then merges into it.
          if (ValueSectoredRectangle == null) {
            ValueSectoredRectangle = new global::Norvivio.Bl.Primitive.SectoredRectangle();
          }
          ValueSectoredRectangle.MergeFrom(other.ValueSectoredRectangle);
          break;
        case ValueOneofCase.ValueCircles:
          // Creates a Circles message if needed, then merges into it.
          if (ValueCircles == null) {
            ValueCircles = new global::Norvivio.Bl.Primitive.Circles();
          }
          ValueCircles.MergeFrom(other.ValueCircles);
          break;
        case ValueOneofCase.ValueRelatedZones:
          // Creates a RelatedZones message if needed, then merges into it.
          if (ValueRelatedZones == null) {
            ValueRelatedZones = new global::Norvivio.Bl.Primitive.RelatedZones();
          }
          ValueRelatedZones.MergeFrom(other.ValueRelatedZones);
          break;
        case ValueOneofCase.ValuePoint:
          // Creates a Point if needed, then merges into it.
          if (ValuePoint == null) {
            ValuePoint = new global::Norvivio.Bl.Primitive.Point();
          }
          ValuePoint.MergeFrom(other.ValuePoint);
          break;
        case ValueOneofCase.ValueProperties:
          // Merging nested groups merges their contents rather than replacing the group.
          if (ValueProperties == null) {
            ValueProperties = new global::Norvivio.Bl.Config.PropertyGroup();
          }
          ValueProperties.MergeFrom(other.ValueProperties);
          break;
        case ValueOneofCase.ValueCalibrationInfo:
          // Creates calibration info if needed, then merges into it.
          if (ValueCalibrationInfo == null) {
            ValueCalibrationInfo = new global::Norvivio.Bl.Primitive.CalibrationInfo();
          }
          ValueCalibrationInfo.MergeFrom(other.ValueCalibrationInfo);
          break;
      }

      // Combines both sets of unknown fields.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives parsing into InternalMergeFrom. Existing values are merged with the
      // input rather than cleared first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of this message's input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // Tags are split into ascending ranges to keep each switch small. This first range covers
      // fields 1 through 29.
      if (tag <= 232) {
        switch(tag) {
          default:
            // Tags not listed in a range, including a known field number with an unexpected wire
            // type, are kept as unknown fields. For example, field 20 sent as a varint has tag 160
            // and lands here.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated scalar field in the input overwrites the earlier one, so the last
            // occurrence wins.
            Id = input.ReadString();
            break;
          }
          case 16: {
            Readonly = input.ReadBool();
            break;
          }
          case 162: {
            // Each scalar oneof case replaces whichever member was active. A later member in the
            // stream wins over an earlier one.
            ValueString = input.ReadString();
            break;
          }
          case 168: {
            ValueInt32 = input.ReadInt32();
            break;
          }
          case 177: {
            ValueDouble = input.ReadDouble();
            break;
          }
          case 184: {
            ValueBool = input.ReadBool();
            break;
          }
          case 194: {
            // A new instance is built on each occurrence.
            global::Norvivio.Bl.Primitive.Rectangle subBuilder = new global::Norvivio.Bl.Primitive.Rectangle();
            // If the same member appeared earlier in the input, its contents are merged into the
            // new instance first, so repeated occurrences combine rather than replace each other.
            if (valueCase_ == ValueOneofCase.ValueRectangle) {
              subBuilder.MergeFrom(ValueRectangle);
            }
            input.ReadMessage(subBuilder);
            // The setter makes the rectangle the active member, even if a different member was set
            // earlier in the stream.
            ValueRectangle = subBuilder;
            break;
          }
          case 202: {
            // Polyline parsing follows the same pattern: create, merge in any earlier polyline,
            // read, then set.
            global::Norvivio.Bl.Primitive.Polyline subBuilder = new global::Norvivio.Bl.Primitive.Polyline();
            if (valueCase_ == ValueOneofCase.ValuePolyline) {
              subBuilder.MergeFrom(ValuePolyline);
            }
            input.ReadMessage(subBuilder);
            ValuePolyline = subBuilder;
            break;
          }
          case 210: {
            // Mask parsing follows the same create, merge, read and set pattern.
            global::Norvivio.Bl.Primitive.Mask subBuilder = new global::Norvivio.Bl.Primitive.Mask();
            if (valueCase_ == ValueOneofCase.ValueMask) {
              subBuilder.MergeFrom(ValueMask);
            }
            input.ReadMessage(subBuilder);
            ValueMask = subBuilder;
            break;
          }
          case 218: {
            // Color range parsing follows the same pattern.
            global::Norvivio.Bl.Primitive.HsvColorRange subBuilder = new global::Norvivio.Bl.Primitive.HsvColorRange();
            if (valueCase_ == ValueOneofCase.ValueHsvColorRange) {
              subBuilder.MergeFrom(ValueHsvColorRange);
            }
            input.ReadMessage(subBuilder);
            ValueHsvColorRange = subBuilder;
            break;
          }
          case 224: {
            // The int64 value is read from a varint.
            ValueInt64 = input.ReadInt64();
            break;
          }
          case 232: {
            // The uint64 value is read as an unsigned varint, so its full 64-bit range is kept.
            ValueUint64 = input.ReadUInt64();
            break;
          }
        }
      } else if (tag <= 282) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 242: {
            // Line segment parsing follows the same pattern.
            global::Norvivio.Bl.Primitive.LineSegment subBuilder = new global::Norvivio.Bl.Primitive.LineSegment();
            if (valueCase_ == ValueOneofCase.ValueLineSegment) {
              subBuilder.MergeFrom(ValueLineSegment);
            }
            input.ReadMessage(subBuilder);
            ValueLineSegment = subBuilder;
            break;
          }
          case 250: {
            global::Norvivio.Bl.Primitive.VerticalLineSegment subBuilder = new global::Norvivio.Bl.Primitive.VerticalLineSegment();
            if (valueCase_ == ValueOneofCase.ValueVerticalLineSegment) {
              subBuilder.MergeFrom(ValueVerticalLineSegment);
            }
            input.ReadMessage(subBuilder);
            ValueVerticalLineSegment = subBuilder;
            break;
          }
          case 258: {
            // Tag 258 belongs to field 32, the LineString member.
            global::Norvivio.Bl.Primitive.LineString subBuilder = new global::Norvivio.Bl.Primitive.LineString();
            if (valueCase_ == ValueOneofCase.ValueLineString) {
              subBuilder.MergeFrom(ValueLineString);
            }
            input.ReadMessage(subBuilder);
            ValueLineString = subBuilder;
            break;
          }
          case 266: {
            global::Norvivio.Bl.Primitive.LineStringWithNormal subBuilder = new global::Norvivio.Bl.Primitive.LineStringWithNormal();
            if (valueCase_ == ValueOneofCase.ValueLineStringWithNormal) {
              subBuilder.MergeFrom(ValueLineStringWithNormal);
            }
            input.ReadMessage(subBuilder);
            ValueLineStringWithNormal = subBuilder;
            break;
          }
          case 274: {
            // Tag 274 belongs to field 34, the SimplePolygon member.
            global::Norvivio.Bl.Primitive.SimplePolygon subBuilder = new global::Norvivio.Bl.Primitive.SimplePolygon();
            if (valueCase_ == ValueOneofCase.ValueSimplePolygon) {
              subBuilder.MergeFrom(ValueSimplePolygon);
            }
            input.ReadMessage(subBuilder);
            ValueSimplePolygon = subBuilder;
            break;
          }
          case 282: {
            global::Norvivio.Bl.Primitive.SimplePolygonWithNormal subBuilder = new global::Norvivio.Bl.Primitive.SimplePolygonWithNormal();
            if (valueCase_ == ValueOneofCase.ValueSimplePolygonWithNormal) {
              subBuilder.MergeFrom(ValueSimplePolygonWithNormal);
            }
            input.ReadMessage(subBuilder);
            ValueSimplePolygonWithNormal = subBuilder;
            break;
          }
        }
      } else if (tag <= 306) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 290: {
            // Sectored rectangle parsing follows the same pattern.
            global::Norvivio.Bl.Primitive.SectoredRectangle subBuilder = new global::Norvivio.Bl.Primitive.SectoredRectangle();
            if (valueCase_ == ValueOneofCase.ValueSectoredRectangle) {
              subBuilder.MergeFrom(ValueSectoredRectangle);
            }
            input.ReadMessage(subBuilder);
            ValueSectoredRectangle = subBuilder;
            break;
          }
          case 298: {
            // Circles parsing follows the same pattern.
            global::Norvivio.Bl.Primitive.Circles subBuilder = new global::Norvivio.Bl.Primitive.Circles();
            if (valueCase_ == ValueOneofCase.ValueCircles) {
              subBuilder.MergeFrom(ValueCircles);
            }
            input.ReadMessage(subBuilder);
            ValueCircles = subBuilder;
            break;
          }
          case 306: {
            // RelatedZones parsing follows the same pattern.
            global::Norvivio.Bl.Primitive.RelatedZones subBuilder = new global::Norvivio.Bl.Primitive.RelatedZones();
            if (valueCase_ == ValueOneofCase.ValueRelatedZones) {
              subBuilder.MergeFrom(ValueRelatedZones);
            }
            input.ReadMessage(subBuilder);
            ValueRelatedZones = subBuilder;
            break;
          }
        }
      } else if (tag <= 394) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 314: {
            // Point parsing follows the same pattern.
            global::Norvivio.Bl.Primitive.Point subBuilder = new global::Norvivio.Bl.Primitive.Point();
            if (valueCase_ == ValueOneofCase.ValuePoint) {
              subBuilder.MergeFrom(ValuePoint);
            }
            input.ReadMessage(subBuilder);
            ValuePoint = subBuilder;
            break;
          }
          case 394: {
            // Reading a nested PropertyGroup recurses into its own parsing.
            global::Norvivio.Bl.Config.PropertyGroup subBuilder = new global::Norvivio.Bl.Config.PropertyGroup();
            if (valueCase_ == ValueOneofCase.ValueProperties) {
              subBuilder.MergeFrom(ValueProperties);
            }
            input.ReadMessage(subBuilder);
            ValueProperties = subBuilder;
            break;
          }
        }
      } else {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 402: {
            // Each occurrence of tag 402 appends entries. Sub-properties spread across several
            // places in the input all accumulate in order.
            properties_.AddEntriesFrom(ref input, _repeated_properties_codec);
            break;
          }
          case 410: {
            // The calibration info parse follows the same pattern as the other message members,
            // merging with any earlier occurrence.
            global::Norvivio.Bl.Primitive.CalibrationInfo subBuilder = new global::Norvivio.Bl.Primitive.CalibrationInfo();
            if (valueCase_ == ValueOneofCase.ValueCalibrationInfo) {
              subBuilder.MergeFrom(ValueCalibrationInfo);
            }
            input.ReadMessage(subBuilder);
            // Setting this member switches the oneof case to calibration info, so any member set
            // earlier in the stream is discarded.
            ValueCalibrationInfo = subBuilder;
            break;
          }
        }
      }
      }
    }

  }

}

#endregion Designer generated code
