/*
 * Three protobuf messages describing conditions: an arm state for a named zone, a face or plate
 * detection tied to a camera and a list, and a statistics reading with value, delta and trend for
 * a point and item. Each class follows one pattern: a static parser builds an empty instance and
 * fills it through MergeFrom(CodedInputStream), and WriteTo and CalculateSize emit only fields
 * that differ from their defaults. Fields whose tags a class does not know are kept in
 * _unknownFields, so they survive a read-and-write round trip. Equals, GetHashCode, Clone and
 * MergeFrom(message) all treat those unknown fields as part of the message state.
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
  /// 基于区域的武装状态
  /// </summary>
  public sealed class ArmStateCondition : pb::IMessage<ArmStateCondition> {
    /// <summary>
    /// Shared parser with no state of its own; each parse calls this factory for a fresh instance
    /// and merges the input into it, so parsed messages never share field storage.
    /// </summary>
    private static readonly pb::MessageParser<ArmStateCondition> _parser = new pb::MessageParser<ArmStateCondition>(() => new ArmStateCondition());
    /// <summary>
    /// Holds wire fields whose tags MergeFrom does not recognise; it stays null until the first
    /// such field is read or merged, which is why every use checks for null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    public static pb::MessageParser<ArmStateCondition> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Looks up this type by position 16 in the message list of the LogicServiceReflection file
      // descriptor; the two classes below use 17 and 18, so the positions follow that descriptor's
      // order.
      get { return global::Norvivio.Bl.Logic.LogicServiceReflection.Descriptor.MessageTypes[16]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ArmStateCondition() {
    }

    /// <summary>
    /// Copy constructor behind Clone; strings are immutable and the enum is a value type, so
    /// assigning the fields directly leaves the copy independent, and only the unknown-field set
    /// needs cloning.
    /// </summary>
    public ArmStateCondition(ArmStateCondition other) : this() {
      zone_ = other.zone_;
      state_ = other.state_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ArmStateCondition Clone() {
      return new ArmStateCondition(this);
    }

    /// <summary>Field number for the "Zone" field.</summary>
    public const int ZoneFieldNumber = 1;
    private string zone_ = "";

    /// <summary>
    /// the zone name
    /// </summary>
    public string Zone {
      get { return zone_; }
      // Null is rejected with an ArgumentNullException; an absent zone is the empty string, which
      // is also the default that WriteTo skips.
      set { zone_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    /// <summary>Field number for the "State" field.</summary>
    public const int StateFieldNumber = 2;
    /// <summary>
    /// ZsDisarm is value 0, the proto3 default, so a disarm condition writes no State field and a
    /// message without one reads back as disarm.
    /// </summary>
    private global::Norvivio.Bl.Logic.ArmStateCondition.Types.ZoneState state_ = global::Norvivio.Bl.Logic.ArmStateCondition.Types.ZoneState.ZsDisarm;

    /// <summary>
    /// the state type
    /// </summary>
    public global::Norvivio.Bl.Logic.ArmStateCondition.Types.ZoneState State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>
    /// The as cast turns an object of any other type into null, which the typed overload reports as
    /// unequal.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as ArmStateCondition);
    }

    public bool Equals(ArmStateCondition other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares every known field and then the unknown-field sets, so two messages read from
      // inputs carrying different unrecognised fields are not equal.
      if (Zone != other.Zone) return false;
      if (State != other.State) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so a fresh instance with no unknown
      // fields hashes to 1; fields at their default add nothing, which keeps the hash consistent
      // with Equals.
      int hash = 1;
      if (Zone.Length != 0) hash ^= Zone.GetHashCode();
      if (State != global::Norvivio.Bl.Logic.ArmStateCondition.Types.ZoneState.ZsDisarm) hash ^= State.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Zone.Length != 0) {
        // Tag 10 is field 1 shifted left by three bits with wire type 2 (length-delimited): 1 << 3
        // | 2 = 10.
        output.WriteRawTag(10);
        output.WriteString(Zone);
      }
      if (State != global::Norvivio.Bl.Logic.ArmStateCondition.Types.ZoneState.ZsDisarm) {
        // Tag 16 is field 2 with wire type 0 (varint): 2 << 3 | 0 = 16; the enum goes out as its
        // integer value.
        output.WriteRawTag(16);
        output.WriteEnum((int) State);
      }
      if (_unknownFields != null) {
        // Unknown fields are written after the known ones, so a message parsed and written again
        // still carries them.
        _unknownFields.WriteTo(output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Zone.Length != 0) {
        // One tag byte plus the length prefix and UTF-8 bytes; for Zone "A1" that is 1 + (1 + 2) =
        // 4 bytes. Each branch here must count exactly what WriteTo emits under the same
        // condition.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Zone);
      }
      if (State != global::Norvivio.Bl.Logic.ArmStateCondition.Types.ZoneState.ZsDisarm) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) State);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Overwrites only the fields that are non-default in other, so a merge cannot reset a field:
    /// with this.State ZsArm and other.State ZsDisarm the result stays ZsArm. A null other is
    /// ignored.
    /// </summary>
    public void MergeFrom(ArmStateCondition other) {
      if (other == null) {
        return;
      }
      if (other.Zone.Length != 0) {
        Zone = other.Zone;
      }
      if (other.State != global::Norvivio.Bl.Logic.ArmStateCondition.Types.ZoneState.ZsDisarm) {
        State = other.State;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a field repeated in the
      // stream is read again and the last value wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not matched below is stored rather than rejected, including a known field
            // number that arrives with a different wire type, since the switch compares whole
            // tags.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            Zone = input.ReadString();
            break;
          }
          case 16: {
            // Writes the backing field directly; the cast keeps integers outside the declared
            // members, so State can hold a value such as 7 that matches none of the three names.
            state_ = (global::Norvivio.Bl.Logic.ArmStateCondition.Types.ZoneState) input.ReadEnum();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the ArmStateCondition message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Integer values are what travels on the wire; OriginalName keeps the schema spelling used
      /// by reflection and JSON formatting.
      /// </summary>
      public enum ZoneState {
        [pbr::OriginalName("ZS_Disarm")] ZsDisarm = 0,
        [pbr::OriginalName("ZS_Arm")] ZsArm = 1,
        [pbr::OriginalName("ZS_ArmPrivate")] ZsArmPrivate = 2,
      }

    }
    #endregion

  }

  /// <summary>
  /// 基于视频分析引擎的视频检测
  /// </summary>
  public sealed class RecognitionMacroCondition : pb::IMessage<RecognitionMacroCondition> {
    private static readonly pb::MessageParser<RecognitionMacroCondition> _parser = new pb::MessageParser<RecognitionMacroCondition>(() => new RecognitionMacroCondition());
    private pb::UnknownFieldSet _unknownFields;

    public static pb::MessageParser<RecognitionMacroCondition> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 17 in the same descriptor list, directly after ArmStateCondition.
      get { return global::Norvivio.Bl.Logic.LogicServiceReflection.Descriptor.MessageTypes[17]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RecognitionMacroCondition() {
    }

    public RecognitionMacroCondition(RecognitionMacroCondition other) : this() {
      camera_ = other.camera_;
      list_ = other.list_;
      type_ = other.type_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public RecognitionMacroCondition Clone() {
      return new RecognitionMacroCondition(this);
    }

    /// <summary>Field number for the "Camera" field.</summary>
    public const int CameraFieldNumber = 1;
    /// <summary>
    /// Like Zone above, the empty string is both the default and the value that is never written or
    /// merged over.
    /// </summary>
    private string camera_ = "";

    /// <summary>
    /// the camera name
    /// </summary>
    public string Camera {
      get { return camera_; }
      set { camera_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    /// <summary>Field number for the "List" field.</summary>
    public const int ListFieldNumber = 2;
    /// <summary>
    /// Empty by default; an empty List is skipped on write and never replaces a current value in
    /// MergeFrom.
    /// </summary>
    private string list_ = "";

    /// <summary>
    /// the list name
    /// </summary>
    public string List {
      get { return list_; }
      set { list_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 3;
    /// <summary>
    /// DtFace is value 0, so face detection is the default and is never written; a message read
    /// with no Type field is a face condition.
    /// </summary>
    private global::Norvivio.Bl.Logic.RecognitionMacroCondition.Types.DetectionType type_ = global::Norvivio.Bl.Logic.RecognitionMacroCondition.Types.DetectionType.DtFace;

    /// <summary>
    /// the recognition type
    /// </summary>
    public global::Norvivio.Bl.Logic.RecognitionMacroCondition.Types.DetectionType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RecognitionMacroCondition);
    }

    public bool Equals(RecognitionMacroCondition other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Camera != other.Camera) return false;
      if (List != other.List) return false;
      if (Type != other.Type) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Camera.Length != 0) hash ^= Camera.GetHashCode();
      if (List.Length != 0) hash ^= List.GetHashCode();
      if (Type != global::Norvivio.Bl.Logic.RecognitionMacroCondition.Types.DetectionType.DtFace) hash ^= Type.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Camera.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Camera);
      }
      if (List.Length != 0) {
        // Tag 18 is field 2 with wire type 2: 2 << 3 | 2 = 18.
        output.WriteRawTag(18);
        output.WriteString(List);
      }
      if (Type != global::Norvivio.Bl.Logic.RecognitionMacroCondition.Types.DetectionType.DtFace) {
        // Tag 24 is field 3 as a varint: 3 << 3 | 0 = 24.
        output.WriteRawTag(24);
        output.WriteEnum((int) Type);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Camera.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Camera);
      }
      if (List.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(List);
      }
      if (Type != global::Norvivio.Bl.Logic.RecognitionMacroCondition.Types.DetectionType.DtFace) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Same merge rule as above: a non-empty Camera or List and a Type other than DtFace replace
    /// the current values, while empty strings and DtFace leave them as they are.
    /// </summary>
    public void MergeFrom(RecognitionMacroCondition other) {
      if (other == null) {
        return;
      }
      if (other.Camera.Length != 0) {
        Camera = other.Camera;
      }
      if (other.List.Length != 0) {
        List = other.List;
      }
      if (other.Type != global::Norvivio.Bl.Logic.RecognitionMacroCondition.Types.DetectionType.DtFace) {
        Type = other.Type;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            Camera = input.ReadString();
            break;
          }
          case 18: {
            List = input.ReadString();
            break;
          }
          case 24: {
            // As with State above, the cast accepts integers outside DtFace and DtPlate.
            type_ = (global::Norvivio.Bl.Logic.RecognitionMacroCondition.Types.DetectionType) input.ReadEnum();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the RecognitionMacroCondition message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      public enum DetectionType {
        [pbr::OriginalName("DT_Face")] DtFace = 0,
        [pbr::OriginalName("DT_Plate")] DtPlate = 1,
      }

    }
    #endregion

  }

  /// <summary>
  /// 统计
  /// </summary>
  public sealed class StatisticsCondition : pb::IMessage<StatisticsCondition> {
    private static readonly pb::MessageParser<StatisticsCondition> _parser = new pb::MessageParser<StatisticsCondition>(() => new StatisticsCondition());
    private pb::UnknownFieldSet _unknownFields;

    public static pb::MessageParser<StatisticsCondition> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 18 in the descriptor list, after the two condition types above.
      get { return global::Norvivio.Bl.Logic.LogicServiceReflection.Descriptor.MessageTypes[18]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public StatisticsCondition() {
    }

    /// <summary>
    /// Doubles and the enum are value types and strings are immutable, so the copy shares no
    /// mutable state with the source apart from what the unknown-field clone handles.
    /// </summary>
    public StatisticsCondition(StatisticsCondition other) : this() {
      point_ = other.point_;
      item_ = other.item_;
      value_ = other.value_;
      delta_ = other.delta_;
      trend_ = other.trend_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public StatisticsCondition Clone() {
      return new StatisticsCondition(this);
    }

    /// <summary>Field number for the "point" field.</summary>
    public const int PointFieldNumber = 1;
    /// <summary>
    /// Point and Item default to empty and follow the same null check and skip rules as the string
    /// fields above.
    /// </summary>
    private string point_ = "";

    /// <summary>
    /// 统计点名称
    /// </summary>
    public string Point {
      get { return point_; }
      set { point_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    /// <summary>Field number for the "item" field.</summary>
    public const int ItemFieldNumber = 2;
    private string item_ = "";

    /// <summary>
    /// 统计单元名称
    /// </summary>
    public string Item {
      get { return item_; }
      set { item_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    /// <summary>Field number for the "Value" field.</summary>
    public const int ValueFieldNumber = 3;
    /// <summary>
    /// Defaults to 0.0; zero is not written, so a reading of exactly zero and a missing reading
    /// look the same after parsing.
    /// </summary>
    private double value_;

    /// <summary>
    /// 值
    /// </summary>
    public double Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    /// <summary>Field number for the "Delta" field.</summary>
    public const int DeltaFieldNumber = 4;
    private double delta_;

    /// <summary>
    /// 增量
    /// </summary>
    public double Delta {
      get { return delta_; }
      set {
        delta_ = value;
      }
    }

    /// <summary>Field number for the "Trend" field.</summary>
    public const int TrendFieldNumber = 5;
    /// <summary>
    /// EtNone (0) is the default trend and is omitted on the wire.
    /// </summary>
    private global::Norvivio.Bl.Logic.StatisticsCondition.Types.Trend trend_ = global::Norvivio.Bl.Logic.StatisticsCondition.Types.Trend.EtNone;

    /// <summary>
    /// 趋势
    /// </summary>
    public global::Norvivio.Bl.Logic.StatisticsCondition.Types.Trend Trend {
      get { return trend_; }
      set {
        trend_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as StatisticsCondition);
    }

    public bool Equals(StatisticsCondition other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Point != other.Point) return false;
      if (Item != other.Item) return false;
      // Doubles compare by bit pattern rather than with ==, so a NaN equals a NaN with the same
      // bits, while 0.0 and -0.0 are unequal here.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Value, other.Value)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Delta, other.Delta)) return false;
      if (Trend != other.Trend) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Point.Length != 0) hash ^= Point.GetHashCode();
      if (Item.Length != 0) hash ^= Item.GetHashCode();
      // Hashes with the same bitwise comparer so the hash agrees with Equals; the != 0D test lets
      // NaN through but skips both 0.0 and -0.0, which then hash alike.
      if (Value != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Value);
      if (Delta != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Delta);
      if (Trend != global::Norvivio.Bl.Logic.StatisticsCondition.Types.Trend.EtNone) hash ^= Trend.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Point.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Point);
      }
      if (Item.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Item);
      }
      // Tag 25 is field 3 with wire type 1 (fixed 64-bit): 3 << 3 | 1 = 25. Because -0.0 == 0D in
      // C#, a negative zero is skipped too and parses back as 0.0.
      if (Value != 0D) {
        output.WriteRawTag(25);
        output.WriteDouble(Value);
      }
      if (Delta != 0D) {
        // Tag 33 is field 4 with wire type 1: 4 << 3 | 1 = 33.
        output.WriteRawTag(33);
        output.WriteDouble(Delta);
      }
      if (Trend != global::Norvivio.Bl.Logic.StatisticsCondition.Types.Trend.EtNone) {
        // Tag 40 is field 5 as a varint: 5 << 3 | 0 = 40.
        output.WriteRawTag(40);
        output.WriteEnum((int) Trend);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Point.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Point);
      }
      if (Item.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Item);
      }
      if (Value != 0D) {
        // A double is always eight bytes on the wire whatever its value, plus one tag byte, so no
        // per-value computation is needed.
        size += 1 + 8;
      }
      if (Delta != 0D) {
        size += 1 + 8;
      }
      if (Trend != global::Norvivio.Bl.Logic.StatisticsCondition.Types.Trend.EtNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Trend);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(StatisticsCondition other) {
      if (other == null) {
        return;
      }
      if (other.Point.Length != 0) {
        Point = other.Point;
      }
      if (other.Item.Length != 0) {
        Item = other.Item;
      }
      // Only non-zero Value and Delta replace the current ones, so a merge cannot set either back
      // to 0.0.
      if (other.Value != 0D) {
        Value = other.Value;
      }
      if (other.Delta != 0D) {
        Delta = other.Delta;
      }
      if (other.Trend != global::Norvivio.Bl.Logic.StatisticsCondition.Types.Trend.EtNone) {
        Trend = other.Trend;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            Point = input.ReadString();
            break;
          }
          case 18: {
            Item = input.ReadString();
            break;
          }
          case 25: {
            Value = input.ReadDouble();
            break;
          }
          case 33: {
            Delta = input.ReadDouble();
            break;
          }
          case 40: {
            // Value and Delta go through their setters, while the trend goes into trend_ directly;
            // the cast accepts integers beyond the four declared trends.
            trend_ = (global::Norvivio.Bl.Logic.StatisticsCondition.Types.Trend) input.ReadEnum();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the StatisticsCondition message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// EtNone is 0 and stands for the unset trend, since it is what a message without field 5
      /// reads as.
      /// </summary>
      public enum Trend {
        [pbr::OriginalName("ET_NONE")] EtNone = 0,
        [pbr::OriginalName("ET_RISING")] EtRising = 1,
        [pbr::OriginalName("ET_FALLING")] EtFalling = 2,
        [pbr::OriginalName("ET_LEAVING")] EtLeaving = 3,
      }

    }
    #endregion

  }

  #endregion

}

#endregion Designer generated code
