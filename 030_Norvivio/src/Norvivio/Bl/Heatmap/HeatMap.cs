#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Heatmap {
  #region Messages
  ///<summary>
  /// Запрос сборки тепловой контры
  ///</summary>
  public sealed class BuildEventsHeatmapRequest : pb::IMessage<BuildEventsHeatmapRequest>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory yields a fresh empty request for the parse loop to fill, so each
    /// parse returns a new instance.
    /// </summary>
    private static readonly pb::MessageParser<BuildEventsHeatmapRequest> _parser = new pb::MessageParser<BuildEventsHeatmapRequest>(() => new BuildEventsHeatmapRequest());
    /// <summary>
    /// Holds fields whose tags this type does not recognise; it stays null until one is read or
    /// merged in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<BuildEventsHeatmapRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in the HeatMapReflection descriptor's message list; this must match this message's
      // position there, or reflection and JSON formatting describe the wrong type.
      get { return global::Norvivio.Bl.Heatmap.HeatMapReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public BuildEventsHeatmapRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public BuildEventsHeatmapRequest(BuildEventsHeatmapRequest other) : this() {
      // Strings are immutable, so the copy shares them; the sub-messages below get their own
      // Clone, so changing the copy's Filters, MaskSize or ImageSize does not touch the source.
      accessPoint_ = other.accessPoint_;
      dtStartTime_ = other.dtStartTime_;
      dtEndTime_ = other.dtEndTime_;
      filters_ = other.filters_ != null ? other.filters_.Clone() : null;
      maskSize_ = other.maskSize_ != null ? other.maskSize_.Clone() : null;
      resultType_ = other.resultType_;
      imageSize_ = other.imageSize_ != null ? other.imageSize_.Clone() : null;
      // Unrecognised data is copied as well, so the clone writes it back just as the source would.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public BuildEventsHeatmapRequest Clone() {
      // Delegates to the copy constructor, so the copying rules live in one place.
      return new BuildEventsHeatmapRequest(this);
    }

    /// <summary>Field number for the "AccessPoint" field.</summary>
    public const int AccessPointFieldNumber = 1;
    private string accessPoint_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string AccessPoint {
      get { return accessPoint_; }
      set {
        // Null throws ArgumentNullException; the empty string is the unset value and is skipped
        // when writing, hashing and merging.
        accessPoint_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DtStartTime" field.</summary>
    public const int DtStartTimeFieldNumber = 2;
    private string dtStartTime_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string DtStartTime {
      get { return dtStartTime_; }
      set {
        dtStartTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DtEndTime" field.</summary>
    public const int DtEndTimeFieldNumber = 3;
    private string dtEndTime_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string DtEndTime {
      get { return dtEndTime_; }
      set {
        dtEndTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Filters" field.</summary>
    public const int FiltersFieldNumber = 4;
    /// <summary>
    /// Unlike the string setters, this one accepts null, which means the field is absent; writing,
    /// hashing and merging all test for null first.
    /// </summary>
    private global::Norvivio.Bl.Events.SearchFilterArray filters_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::Norvivio.Bl.Events.SearchFilterArray Filters {
      get { return filters_; }
      set {
        filters_ = value;
      }
    }

    /// <summary>Field number for the "MaskSize" field.</summary>
    public const int MaskSizeFieldNumber = 5;
    /// <summary>
    /// MaskSize and ImageSize share the SizeInt type but are separate fields 5 and 7; the setter
    /// stores the given instance without copying, so later changes to that instance show through
    /// this request.
    /// </summary>
    private global::Norvivio.Bl.Primitive.SizeInt maskSize_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::Norvivio.Bl.Primitive.SizeInt MaskSize {
      get { return maskSize_; }
      set {
        maskSize_ = value;
      }
    }

    /// <summary>Field number for the "ResultType" field.</summary>
    public const int ResultTypeFieldNumber = 6;
    /// <summary>
    /// With ResultType left at Unknown, field 6 is not sent, and the receiver reads the same
    /// Unknown back.
    /// </summary>
    private global::Norvivio.Bl.Heatmap.EResultType resultType_ = global::Norvivio.Bl.Heatmap.EResultType.Unknown;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::Norvivio.Bl.Heatmap.EResultType ResultType {
      get { return resultType_; }
      set {
        resultType_ = value;
      }
    }

    /// <summary>Field number for the "ImageSize" field.</summary>
    public const int ImageSizeFieldNumber = 7;
    private global::Norvivio.Bl.Primitive.SizeInt imageSize_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::Norvivio.Bl.Primitive.SizeInt ImageSize {
      get { return imageSize_; }
      set {
        imageSize_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      // The as-cast gives null for any other type, and the typed overload turns that into false.
      return Equals(other as BuildEventsHeatmapRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(BuildEventsHeatmapRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AccessPoint != other.AccessPoint) return false;
      if (DtStartTime != other.DtStartTime) return false;
      if (DtEndTime != other.DtEndTime) return false;
      // object.Equals treats two null sub-messages as equal and otherwise calls the sub-message's
      // own Equals, so comparison is by value all the way down.
      if (!object.Equals(Filters, other.Filters)) return false;
      if (!object.Equals(MaskSize, other.MaskSize)) return false;
      if (ResultType != other.ResultType) return false;
      if (!object.Equals(ImageSize, other.ImageSize)) return false;
      // Requests with equal known fields still differ if they carry different unrecognised data.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      // XORs in the hash of each non-default field and skips defaults, in line with Equals, so
      // equal messages hash alike; a request with only AccessPoint "a" hashes to 1 ^
      // "a".GetHashCode().
      int hash = 1;
      if (AccessPoint.Length != 0) hash ^= AccessPoint.GetHashCode();
      if (DtStartTime.Length != 0) hash ^= DtStartTime.GetHashCode();
      if (DtEndTime.Length != 0) hash ^= DtEndTime.GetHashCode();
      if (filters_ != null) hash ^= Filters.GetHashCode();
      if (maskSize_ != null) hash ^= MaskSize.GetHashCode();
      if (ResultType != global::Norvivio.Bl.Heatmap.EResultType.Unknown) hash ^= ResultType.GetHashCode();
      if (imageSize_ != null) hash ^= ImageSize.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      // Formats the message as JSON text for logs and debugging; this is not the wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      // Routes to InternalWriteTo through the buffer-based writer.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each tag is field number times 8 plus wire type: 10, 18, 26, 34, 42 and 58 are fields 1 to
      // 5 and 7 as length-delimited (e.g. 1*8+2), while 48 is field 6 as a varint (6*8+0). These
      // values must match the cases in InternalMergeFrom.
      if (AccessPoint.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(AccessPoint);
      }
      if (DtStartTime.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(DtStartTime);
      }
      if (DtEndTime.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(DtEndTime);
      }
      if (filters_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Filters);
      }
      if (maskSize_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(MaskSize);
      }
      if (ResultType != global::Norvivio.Bl.Heatmap.EResultType.Unknown) {
        output.WriteRawTag(48);
        // The enum goes out as its integer value, so a value with no name in EResultType is still
        // written unchanged.
        output.WriteEnum((int) ResultType);
      }
      if (imageSize_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(ImageSize);
      }
      // Unrecognised data goes after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (AccessPoint.Length != 0) {
        // All field numbers are below 16, so every tag takes one byte, hence the 1; AccessPoint
        // "abc" costs 1 tag byte + 1 length byte + 3 data bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AccessPoint);
      }
      if (DtStartTime.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DtStartTime);
      }
      if (DtEndTime.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DtEndTime);
      }
      if (filters_ != null) {
        // ComputeMessageSize already includes the nested message's length prefix, so the 1 covers
        // only the tag.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Filters);
      }
      if (maskSize_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MaskSize);
      }
      if (ResultType != global::Norvivio.Bl.Heatmap.EResultType.Unknown) {
        // A negative enum value encodes as a ten-byte varint, so this term is not always 2.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ResultType);
      }
      if (imageSize_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ImageSize);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(BuildEventsHeatmapRequest other) {
      // A null source does nothing rather than throwing.
      if (other == null) {
        return;
      }
      // A value overwrites only when it is non-default, so a merge can set a string but never
      // clear it back to empty; assign the property directly to clear it.
      if (other.AccessPoint.Length != 0) {
        AccessPoint = other.AccessPoint;
      }
      if (other.DtStartTime.Length != 0) {
        DtStartTime = other.DtStartTime;
      }
      if (other.DtEndTime.Length != 0) {
        DtEndTime = other.DtEndTime;
      }
      // Sub-messages are merged field by field instead of replaced; the target first gets a fresh
      // instance if it has none, so the source's instance is never shared into this one.
      if (other.filters_ != null) {
        if (filters_ == null) {
          Filters = new global::Norvivio.Bl.Events.SearchFilterArray();
        }
        Filters.MergeFrom(other.Filters);
      }
      if (other.maskSize_ != null) {
        if (maskSize_ == null) {
          MaskSize = new global::Norvivio.Bl.Primitive.SizeInt();
        }
        MaskSize.MergeFrom(other.MaskSize);
      }
      // Merging from a request whose ResultType is Unknown keeps this request's value.
      if (other.ResultType != global::Norvivio.Bl.Heatmap.EResultType.Unknown) {
        ResultType = other.ResultType;
      }
      if (other.imageSize_ != null) {
        if (imageSize_ == null) {
          ImageSize = new global::Norvivio.Bl.Primitive.SizeInt();
        }
        ImageSize.MergeFrom(other.ImageSize);
      }
      // Unrecognised data from both messages is combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      // Routes to InternalMergeFrom; fields already set are overwritten or merged into, not reset,
      // so parsing into a non-empty message layers the new data on top.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the enclosing length-delimited message,
      // which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below, including a known field number sent with an unexpected
            // wire type, is stored in _unknownFields instead of failing.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            AccessPoint = input.ReadString();
            break;
          }
          case 18: {
            DtStartTime = input.ReadString();
            break;
          }
          case 26: {
            DtEndTime = input.ReadString();
            break;
          }
          case 34: {
            // If field 4 appears more than once, later occurrences merge into the same
            // SearchFilterArray instead of replacing it.
            if (filters_ == null) {
              Filters = new global::Norvivio.Bl.Events.SearchFilterArray();
            }
            // ReadMessage reads the length prefix and parses only that many bytes into the
            // sub-message.
            input.ReadMessage(Filters);
            break;
          }
          case 42: {
            if (maskSize_ == null) {
              MaskSize = new global::Norvivio.Bl.Primitive.SizeInt();
            }
            input.ReadMessage(MaskSize);
            break;
          }
          case 48: {
            // The integer is cast without a range check, so values with no name in EResultType are
            // kept as they arrive.
            ResultType = (global::Norvivio.Bl.Heatmap.EResultType) input.ReadEnum();
            break;
          }
          case 58: {
            if (imageSize_ == null) {
              ImageSize = new global::Norvivio.Bl.Primitive.SizeInt();
            }
            input.ReadMessage(ImageSize);
            break;
          }
        }
      }
    }
  }

  ///<summary>
  /// Ответ сборки тепловой контры
  ///</summary>
  public sealed class BuildEventsHeatmapResponse : pb::IMessage<BuildEventsHeatmapResponse>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<BuildEventsHeatmapResponse> _parser = new pb::MessageParser<BuildEventsHeatmapResponse>(() => new BuildEventsHeatmapResponse());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<BuildEventsHeatmapResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in the HeatMapReflection descriptor's message list.
      get { return global::Norvivio.Bl.Heatmap.HeatMapReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public BuildEventsHeatmapResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public BuildEventsHeatmapResponse(BuildEventsHeatmapResponse other) : this() {
      result_ = other.result_;
      // The heatmap values are copied into a new list so the clone's list can change on its own;
      // ImageData is shared as is, ByteString being immutable.
      heatmap_ = other.heatmap_.Clone();
      imageData_ = other.imageData_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public BuildEventsHeatmapResponse Clone() {
      return new BuildEventsHeatmapResponse(this);
    }

    /// <summary>Field number for the "Result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// False is the default and is not written, so a false Result and a missing one read back the
    /// same.
    /// </summary>
    private bool result_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "Heatmap" field.</summary>
    public const int HeatmapFieldNumber = 2;
    /// <summary>
    /// Tag 18 (2*8+2) makes the list packed: one tag, one length, then each value as a varint.
    /// Values 1 and 300 take 1 and 2 bytes, giving 1 tag + 1 length + 3 = 5 bytes.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_heatmap_codec
        = pb::FieldCodec.ForUInt32(18);
    /// <summary>
    /// Heatmap has no setter; callers add, remove or clear items on the returned list.
    /// </summary>
    private readonly pbc::RepeatedField<uint> heatmap_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCode]
    public pbc::RepeatedField<uint> Heatmap {
      get { return heatmap_; }
    }

    /// <summary>Field number for the "ImageData" field.</summary>
    public const int ImageDataFieldNumber = 3;
    /// <summary>
    /// Empty by default; the setter rejects null, and empty bytes are not written.
    /// </summary>
    private pb::ByteString imageData_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public pb::ByteString ImageData {
      get { return imageData_; }
      set {
        imageData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as BuildEventsHeatmapResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(BuildEventsHeatmapResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      // RepeatedField equality compares element by element in order, so the same values in another
      // order are not equal.
      if(!heatmap_.Equals(other.heatmap_)) return false;
      // ByteString's != compares byte content, not references.
      if (ImageData != other.ImageData) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is mixed in without any empty check, unlike the scalar fields around it.
      if (Result != false) hash ^= Result.GetHashCode();
      hash ^= heatmap_.GetHashCode();
      if (ImageData.Length != 0) hash ^= ImageData.GetHashCode();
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
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Result != false) {
        output.WriteRawTag(8);
        output.WriteBool(Result);
      }
      // Writes nothing for an empty list; otherwise it writes the packed block described at the
      // codec.
      heatmap_.WriteTo(ref output, _repeated_heatmap_codec);
      if (ImageData.Length != 0) {
        output.WriteRawTag(26);
        output.WriteBytes(ImageData);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (Result != false) {
        // One tag byte plus one byte for the varint-encoded bool.
        size += 1 + 1;
      }
      // Covers the tag and length prefix of the packed block, or 0 for an empty list.
      size += heatmap_.CalculateSize(_repeated_heatmap_codec);
      if (ImageData.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(ImageData);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(BuildEventsHeatmapResponse other) {
      if (other == null) {
        return;
      }
      if (other.Result != false) {
        Result = other.Result;
      }
      // Values are appended, not replaced: merging [1, 2] into [5] gives [5, 1, 2].
      heatmap_.Add(other.heatmap_);
      if (other.ImageData.Length != 0) {
        ImageData = other.ImageData;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Result = input.ReadBool();
            break;
          }
          // 18 is the packed form and 16 (2*8+0) a single unpacked varint; AddEntriesFrom accepts
          // both, and values pile up across repeated occurrences.
          case 18:
          case 16: {
            heatmap_.AddEntriesFrom(ref input, _repeated_heatmap_codec);
            break;
          }
          case 26: {
            // Replaces any earlier bytes, so a later field 3 wins rather than being joined to the
            // earlier one.
            ImageData = input.ReadBytes();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Данные для тепловой контры
  /// </summary>
  public sealed class DataSource : pb::IMessage<DataSource>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<DataSource> _parser = new pb::MessageParser<DataSource>(() => new DataSource());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<DataSource> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 in the HeatMapReflection descriptor's message list.
      get { return global::Norvivio.Bl.Heatmap.HeatMapReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public DataSource() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public DataSource(DataSource other) : this() {
      // Both fields are strings, so the copy only needs to share the references.
      accessPoint_ = other.accessPoint_;
      query_ = other.query_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public DataSource Clone() {
      return new DataSource(this);
    }

    /// <summary>Field number for the "AccessPoint" field.</summary>
    public const int AccessPointFieldNumber = 1;
    private string accessPoint_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string AccessPoint {
      get { return accessPoint_; }
      set {
        accessPoint_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Query" field.</summary>
    public const int QueryFieldNumber = 2;
    /// <summary>
    /// Query is held as plain text; nothing in this type parses or checks it.
    /// </summary>
    private string query_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string Query {
      get { return query_; }
      set {
        query_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as DataSource);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(DataSource other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != is an ordinal, case-sensitive comparison, so "a" and "A" differ.
      if (AccessPoint != other.AccessPoint) return false;
      if (Query != other.Query) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (AccessPoint.Length != 0) hash ^= AccessPoint.GetHashCode();
      if (Query.Length != 0) hash ^= Query.GetHashCode();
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
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 10 is field 1 and 18 is field 2, both length-delimited strings.
      if (AccessPoint.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(AccessPoint);
      }
      if (Query.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Query);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (AccessPoint.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AccessPoint);
      }
      if (Query.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Query);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(DataSource other) {
      if (other == null) {
        return;
      }
      // As in the request, empty source strings leave this message's values unchanged.
      if (other.AccessPoint.Length != 0) {
        AccessPoint = other.AccessPoint;
      }
      if (other.Query.Length != 0) {
        Query = other.Query;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If field 1 appears more than once in the input, the last value read is kept.
            AccessPoint = input.ReadString();
            break;
          }
          case 18: {
            Query = input.ReadString();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Массив данных для тепловой контры
  /// </summary>
  public sealed class DataSourceArray : pb::IMessage<DataSourceArray>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<DataSourceArray> _parser = new pb::MessageParser<DataSourceArray>(() => new DataSourceArray());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<DataSourceArray> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 in the HeatMapReflection descriptor's message list.
      get { return global::Norvivio.Bl.Heatmap.HeatMapReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public DataSourceArray() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public DataSourceArray(DataSourceArray other) : this() {
      // The list clone also clones each DataSource, so edits to the copy's entries do not reach
      // the source.
      dataSources_ = other.dataSources_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public DataSourceArray Clone() {
      return new DataSourceArray(this);
    }

    /// <summary>Field number for the "DataSources" field.</summary>
    public const int DataSourcesFieldNumber = 1;
    /// <summary>
    /// Each element is written under its own tag 10 as a length-delimited DataSource, since message
    /// lists are never packed; two entries give two tag-10 records in list order.
    /// </summary>
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Heatmap.DataSource> _repeated_dataSources_codec
        = pb::FieldCodec.ForMessage(10, global::Norvivio.Bl.Heatmap.DataSource.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Heatmap.DataSource> dataSources_ = new pbc::RepeatedField<global::Norvivio.Bl.Heatmap.DataSource>();
    [global::System.Diagnostics.DebuggerNonUserCode]
    public pbc::RepeatedField<global::Norvivio.Bl.Heatmap.DataSource> DataSources {
      get { return dataSources_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as DataSourceArray);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(DataSourceArray other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists must match in length, in order and in every entry.
      if(!dataSources_.Equals(other.dataSources_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= dataSources_.GetHashCode();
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
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      dataSources_.WriteTo(ref output, _repeated_dataSources_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      size += dataSources_.CalculateSize(_repeated_dataSources_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(DataSourceArray other) {
      if (other == null) {
        return;
      }
      // Appends the other array's entries as the same DataSource instances, not copies, so later
      // changes to them show in both arrays.
      dataSources_.Add(other.dataSources_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Each tag-10 record is parsed into a new DataSource through the codec's parser and
            // appended, so the list grows in input order.
            dataSources_.AddEntriesFrom(ref input, _repeated_dataSources_codec);
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
