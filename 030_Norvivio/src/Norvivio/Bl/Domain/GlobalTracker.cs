/*
 * Defines three protobuf message types: a camera record, a request to list cameras, and a response
 * that carries a page of cameras. A camera holds an access point, a display name and id, a list of
 * map ids, a calibration flag and a list of detectors. The request carries a search query, view
 * mode, page token, page size and access point, and the response carries cameras, a next-page
 * token and search metadata. Each type encodes itself in InternalWriteTo, decodes in
 * InternalMergeFrom and measures in CalculateSize, and these three must agree on the same tags.
 * Singular fields holding their default (empty string, zero, false, null) are skipped when
 * writing, sizing and hashing. Unrecognised tags are kept in _unknownFields and written back out
 * after the known fields.
 */
using Google.Protobuf;
using System;
using System.Diagnostics;
namespace Norvivio.Bl.Domain {
    public sealed class GlobalTrackerCamera : IMessage<GlobalTrackerCamera>, IBufferMessage {
        /// <summary>
        /// Holds fields read from input whose tags this type does not handle. It stays null until
        /// such a field arrives, and is cloned, merged, compared, hashed, sized and re-written
        /// alongside the known fields.
        /// </summary>
        private UnknownFieldSet _unknownFields;
        [DebuggerNonUserCode] public static MessageParser<GlobalTrackerCamera> Parser => _parser;
        /// <summary>
        /// Picks this message's descriptor by its position in the DomainReflection descriptor's
        /// message list; reflection-based features such as the JSON output in ToString go through
        /// it.
        /// </summary>
        [DebuggerNonUserCode] public static Google.Protobuf.Reflection.MessageDescriptor Descriptor => DomainReflection.Descriptor.MessageTypes[56];
        [DebuggerNonUserCode] Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor => Descriptor;
        [DebuggerNonUserCode] public GlobalTrackerCamera() { }
        /// <summary>
        /// Strings are immutable, so they are copied by reference. Both repeated fields are cloned,
        /// so later adds or removes on either copy leave the other unchanged. Unknown fields are
        /// cloned as well.
        /// </summary>
        [DebuggerNonUserCode] public GlobalTrackerCamera(GlobalTrackerCamera other) : this() {
            accessPoint_ = other.accessPoint_;
            displayName_ = other.displayName_;
            displayId_ = other.displayId_;
            mapIds_ = other.mapIds_.Clone();
            isCalibrated_ = other.isCalibrated_;
            detectors_ = other.detectors_.Clone();
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }
        [DebuggerNonUserCode] public GlobalTrackerCamera Clone() => new GlobalTrackerCamera(this);
        public const int AccessPointFieldNumber = 1;
        private string accessPoint_ = "";
        /// <summary>
        /// CheckNotNull throws ArgumentNullException on null, so the field is never null and the
        /// Length checks elsewhere cannot fail. An empty string is the unset state.
        /// </summary>
        [DebuggerNonUserCode] public string AccessPoint { get { return accessPoint_; } set { accessPoint_ = ProtoPreconditions.CheckNotNull(value, "value"); } }
        public const int DisplayNameFieldNumber = 2;
        private string displayName_ = "";
        [DebuggerNonUserCode] public string DisplayName { get { return displayName_; } set { displayName_ = ProtoPreconditions.CheckNotNull(value, "value"); } }
        public const int DisplayIdFieldNumber = 3;
        private string displayId_ = "";
        [DebuggerNonUserCode] public string DisplayId { get { return displayId_; } set { displayId_ = ProtoPreconditions.CheckNotNull(value, "value"); } }
        public const int MapIdsFieldNumber = 4;
        /// <summary>
        /// Readonly and exposed only by reference, so callers change map ids by adding to or
        /// clearing MapIds rather than by replacing the list.
        /// </summary>
        private readonly Google.Protobuf.Collections.RepeatedField<string> mapIds_ = new Google.Protobuf.Collections.RepeatedField<string>();
        [DebuggerNonUserCode] public Google.Protobuf.Collections.RepeatedField<string> MapIds => mapIds_;
        public const int IsCalibratedFieldNumber = 5;
        private bool isCalibrated_;
        /// <summary>
        /// False is the default and is never written, so an explicit false and a missing field read
        /// back the same.
        /// </summary>
        [DebuggerNonUserCode] public bool IsCalibrated { get { return isCalibrated_; } set { isCalibrated_ = value; } }
        public const int DetectorsFieldNumber = 6;
        /// <summary>
        /// Like MapIds, this list is changed in place through Detectors; an empty list adds nothing
        /// to the encoding.
        /// </summary>
        private readonly Google.Protobuf.Collections.RepeatedField<GlobalTrackerDetector> detectors_ = new Google.Protobuf.Collections.RepeatedField<GlobalTrackerDetector>();
        [DebuggerNonUserCode] public Google.Protobuf.Collections.RepeatedField<GlobalTrackerDetector> Detectors => detectors_;
        [DebuggerNonUserCode] public override bool Equals(object other) => Equals(other as GlobalTrackerCamera);
        /// <summary>
        /// Compares in declaration order and stops at the first difference. Repeated fields compare
        /// element by element in order, so the same map ids in a different order make two cameras
        /// unequal.
        /// </summary>
        [DebuggerNonUserCode] public bool Equals(GlobalTrackerCamera other) {
            if (ReferenceEquals(other, null)) { return false; }
            if (ReferenceEquals(other, this)) { return true; }
            if (AccessPoint != other.AccessPoint) return false;
            if (DisplayName != other.DisplayName) return false;
            if (DisplayId != other.DisplayId) return false;
            if(!mapIds_.Equals(other.mapIds_)) return false;
            if (IsCalibrated != other.IsCalibrated) return false;
            if(!detectors_.Equals(other.detectors_)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }
        /// <summary>
        /// Starts from 1 and XORs in each non-default singular field plus both repeated fields.
        /// Skipping defaults keeps the hash consistent with Equals, because a default field
        /// contributes nothing on either side.
        /// </summary>
        [DebuggerNonUserCode] public override int GetHashCode() {
            int hash = 1;
            if (AccessPoint.Length != 0) hash ^= AccessPoint.GetHashCode();
            if (DisplayName.Length != 0) hash ^= DisplayName.GetHashCode();
            if (DisplayId.Length != 0) hash ^= DisplayId.GetHashCode();
            hash ^= mapIds_.GetHashCode();
            if (IsCalibrated != false) hash ^= IsCalibrated.GetHashCode();
            hash ^= detectors_.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }
        /// <summary>
        /// Produces the JSON form through the descriptor, for logging and debugging.
        /// </summary>
        [DebuggerNonUserCode] public override string ToString() => JsonFormatter.ToDiagnosticString(this);
        [DebuggerNonUserCode] public void WriteTo(CodedOutputStream output) => output.WriteRawMessage(this);
        /// <summary>
        /// Writes fields in ascending field number, each as a tag followed by its value. A tag is
        /// the field number shifted left three bits, ORed with the wire type: AccessPoint is field
        /// 1, length-delimited type 2, so (1&lt;&lt;3)|2 = 10. DisplayName (18) and DisplayId (26)
        /// follow the same rule for fields 2 and 3.
        /// </summary>
        [DebuggerNonUserCode] void IBufferMessage.InternalWriteTo(ref WriteContext output) {
            if (AccessPoint.Length != 0) {
                output.WriteRawTag(10);
                output.WriteString(AccessPoint);
            }
            if (DisplayName.Length != 0) {
                output.WriteRawTag(18);
                output.WriteString(DisplayName);
            }
            if (DisplayId.Length != 0) {
                output.WriteRawTag(26);
                output.WriteString(DisplayId);
            }
            // Each map id is written under its own tag 34, which is field 4, length-delimited. An
            // empty list writes nothing.
            mapIds_.WriteTo(ref output, _repeated_mapIds_codec);
            if (IsCalibrated != false) {
                // Tag 40 is field 5 with varint wire type 0: (5<<3)|0.
                output.WriteRawTag(40);
                output.WriteBool(IsCalibrated);
            }
            // Each detector is written as tag 50 (field 6, length-delimited), then its length,
            // then the detector's own encoding.
            detectors_.WriteTo(ref output, _repeated_detectors_codec);
            // Unknown fields go out last, so a camera that is parsed and written again keeps
            // fields this type does not understand.
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }
        /// <summary>
        /// Must return exactly the byte count that InternalWriteTo produces. Each one-byte tag adds
        /// 1, and ComputeStringSize adds the length prefix plus the UTF-8 bytes, so AccessPoint
        /// "cam1" costs 1 + 1 + 4 = 6 bytes.
        /// </summary>
        [DebuggerNonUserCode] public int CalculateSize() {
            int size = 0;
            if (AccessPoint.Length != 0) {
                size += 1 + CodedOutputStream.ComputeStringSize(AccessPoint);
            }
            if (DisplayName.Length != 0) {
                size += 1 + CodedOutputStream.ComputeStringSize(DisplayName);
            }
            if (DisplayId.Length != 0) {
                size += 1 + CodedOutputStream.ComputeStringSize(DisplayId);
            }
            // The codec includes one tag byte per element, so three map ids of 2 characters each
            // cost 3 × (1 + 1 + 2) = 12 bytes.
            size += mapIds_.CalculateSize(_repeated_mapIds_codec);
            if (IsCalibrated != false) {
                // One tag byte plus one byte for the varint-encoded true.
                size += 1 + 1;
            }
            size += detectors_.CalculateSize(_repeated_detectors_codec);
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }
        /// <summary>
        /// Non-empty strings and a true flag overwrite the current values, while empty strings and
        /// false leave them as they are, so a merge can never clear a field. Map ids and detectors
        /// are appended, with duplicates kept. A null argument is ignored.
        /// </summary>
        [DebuggerNonUserCode] public void MergeFrom(GlobalTrackerCamera other) {
            if (other == null) {
                return;
            }
            if (other.AccessPoint.Length != 0) {
                AccessPoint = other.AccessPoint;
            }
            if (other.DisplayName.Length != 0) {
                DisplayName = other.DisplayName;
            }
            if (other.DisplayId.Length != 0) {
                DisplayId = other.DisplayId;
            }
            mapIds_.Add(other.mapIds_);
            if (other.IsCalibrated != false) {
                IsCalibrated = other.IsCalibrated;
            }
            detectors_.Add(other.detectors_);
            // Unknown fields from both messages are combined rather than replaced.
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }
        /// <summary>
        /// ReadRawMessage hands the parse to InternalMergeFrom. Values already set stay unless the
        /// input supplies new ones.
        /// </summary>
        [DebuggerNonUserCode] public void MergeFrom(CodedInputStream input) { input.ReadRawMessage(this); }
        /// <summary>
        /// Reads tags until ReadTag returns 0 at the end of the input. A singular field seen twice
        /// keeps the last value, and each map id or detector occurrence is appended. A tag not
        /// listed, including a known field number arriving with a different wire type, goes to the
        /// unknown fields rather than failing the parse.
        /// </summary>
        [DebuggerNonUserCode] void IBufferMessage.InternalMergeFrom(ref ParseContext input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default: {
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    }
                    case 10: {
                        AccessPoint = input.ReadString();
                        break;
                    }
                    case 18: {
                        DisplayName = input.ReadString();
                        break;
                    }
                    case 26: {
                        DisplayId = input.ReadString();
                        break;
                    }
                    case 34: {
                        mapIds_.AddEntriesFrom(ref input, _repeated_mapIds_codec);
                        break;
                    }
                    case 40: {
                        // Tag 40 must match the varint tag written in InternalWriteTo; a bool sent
                        // under another wire type lands in the unknown fields.
                        IsCalibrated = input.ReadBool();
                        break;
                    }
                    case 50: {
                        detectors_.AddEntriesFrom(ref input, _repeated_detectors_codec);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Shared parser that creates an empty camera for each parse and fills it through
        /// InternalMergeFrom.
        /// </summary>
        private static readonly MessageParser<GlobalTrackerCamera> _parser = new MessageParser<GlobalTrackerCamera>(() => new GlobalTrackerCamera());
        /// <summary>
        /// Each codec carries the tag used both to write and to size each repeated element, so it
        /// must equal the matching case label in InternalMergeFrom (34 and 50).
        /// </summary>
        private static readonly FieldCodec<string> _repeated_mapIds_codec = FieldCodec.ForString(34u);
        private static readonly FieldCodec<GlobalTrackerDetector> _repeated_detectors_codec = FieldCodec.ForMessage<GlobalTrackerDetector>(50u, GlobalTrackerDetector.Parser);
    }
    public sealed class ListGlobalTrackerCamerasRequest : IMessage<ListGlobalTrackerCamerasRequest>, IBufferMessage {
        private UnknownFieldSet _unknownFields;
        [DebuggerNonUserCode] public static MessageParser<ListGlobalTrackerCamerasRequest> Parser => _parser;
        [DebuggerNonUserCode] public static Google.Protobuf.Reflection.MessageDescriptor Descriptor => DomainReflection.Descriptor.MessageTypes[57];
        [DebuggerNonUserCode] Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor => Descriptor;
        [DebuggerNonUserCode] public ListGlobalTrackerCamerasRequest() { }
        [DebuggerNonUserCode] public ListGlobalTrackerCamerasRequest(ListGlobalTrackerCamerasRequest other) : this() {
            // Query is deep-cloned when present and stays null otherwise; the other fields are
            // copied directly.
            query_ = other.query_ != null ? other.query_.Clone() : null;
            view_ = other.view_;
            pageToken_ = other.pageToken_;
            pageSize_ = other.pageSize_;
            accessPoint_ = other.accessPoint_;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }
        [DebuggerNonUserCode] public ListGlobalTrackerCamerasRequest Clone() => new ListGlobalTrackerCamerasRequest(this);
        /// <summary>
        /// Field numbers here run 6, 2, 3, 4, 5. Encoding follows the number, not declaration
        /// order, so Query is written last.
        /// </summary>
        public const int QueryFieldNumber = 6;
        /// <summary>
        /// Null means no query was set. Unlike the string setters, this setter accepts null, and
        /// null is what keeps the query off the wire.
        /// </summary>
        private SearchQuery query_;
        [DebuggerNonUserCode] public SearchQuery Query { get { return query_; } set { query_ = value; } }
        public const int ViewFieldNumber = 2;
        /// <summary>
        /// Enum value 0 is the default and is never written.
        /// </summary>
        private EViewMode view_ = 0;
        [DebuggerNonUserCode] public EViewMode View { get { return view_; } set { view_ = value; } }
        public const int PageTokenFieldNumber = 3;
        private string pageToken_ = "";
        [DebuggerNonUserCode] public string PageToken { get { return pageToken_; } set { pageToken_ = ProtoPreconditions.CheckNotNull(value, "value"); } }
        public const int PageSizeFieldNumber = 4;
        /// <summary>
        /// Zero means unset and is skipped on the wire. For example, a PageSize of 50 costs 1 tag
        /// byte plus 1 varint byte, 2 bytes in all.
        /// </summary>
        private int pageSize_;
        [DebuggerNonUserCode] public int PageSize { get { return pageSize_; } set { pageSize_ = value; } }
        public const int AccessPointFieldNumber = 5;
        private string accessPoint_ = "";
        [DebuggerNonUserCode] public string AccessPoint { get { return accessPoint_; } set { accessPoint_ = ProtoPreconditions.CheckNotNull(value, "value"); } }
        [DebuggerNonUserCode] public override bool Equals(object other) => Equals(other as ListGlobalTrackerCamerasRequest);
        [DebuggerNonUserCode] public bool Equals(ListGlobalTrackerCamerasRequest other) {
            if (ReferenceEquals(other, null)) { return false; }
            if (ReferenceEquals(other, this)) { return true; }
            // object.Equals makes two null queries equal and a null against a set query unequal;
            // otherwise SearchQuery.Equals decides.
            if (!object.Equals(Query, other.Query)) return false;
            if (View != other.View) return false;
            if (PageToken != other.PageToken) return false;
            if (PageSize != other.PageSize) return false;
            if (AccessPoint != other.AccessPoint) return false;
            return Equals(_unknownFields, other._unknownFields);
        }
        [DebuggerNonUserCode] public override int GetHashCode() {
            int hash = 1;
            // Tests query_ directly and hashes through Query; both refer to the same field.
            if (query_ != null) hash ^= Query.GetHashCode();
            if (View != 0) hash ^= View.GetHashCode();
            if (PageToken.Length != 0) hash ^= PageToken.GetHashCode();
            if (PageSize != 0) hash ^= PageSize.GetHashCode();
            if (AccessPoint.Length != 0) hash ^= AccessPoint.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }
        [DebuggerNonUserCode] public override string ToString() => JsonFormatter.ToDiagnosticString(this);
        [DebuggerNonUserCode] public void WriteTo(CodedOutputStream output) => output.WriteRawMessage(this);
        /// <summary>
        /// Writes in ascending field number: View uses tag 16 = (2&lt;&lt;3)|0 as a varint,
        /// PageToken 26, PageSize 32, AccessPoint 42 = (5&lt;&lt;3)|2. Query uses 50 =
        /// (6&lt;&lt;3)|2 as a length-prefixed nested message.
        /// </summary>
        [DebuggerNonUserCode] void IBufferMessage.InternalWriteTo(ref WriteContext output) {
            if (View != 0) {
                output.WriteRawTag(16);
                output.WriteEnum((int) View);
            }
            if (PageToken.Length != 0) {
                output.WriteRawTag(26);
                output.WriteString(PageToken);
            }
            if (PageSize != 0) {
                output.WriteRawTag(32);
                output.WriteInt32(PageSize);
            }
            if (AccessPoint.Length != 0) {
                output.WriteRawTag(42);
                output.WriteString(AccessPoint);
            }
            if (query_ != null) {
                output.WriteRawTag(50);
                output.WriteMessage(Query);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }
        /// <summary>
        /// Sums the same fields as InternalWriteTo in a different order, which leaves the total
        /// unchanged. The query adds its tag byte plus ComputeMessageSize, which includes the
        /// nested length prefix.
        /// </summary>
        [DebuggerNonUserCode] public int CalculateSize() {
            int size = 0;
            if (query_ != null) {
                size += 1 + CodedOutputStream.ComputeMessageSize(Query);
            }
            if (View != 0) {
                size += 1 + CodedOutputStream.ComputeEnumSize((int) View);
            }
            if (PageToken.Length != 0) {
                size += 1 + CodedOutputStream.ComputeStringSize(PageToken);
            }
            if (PageSize != 0) {
                size += 1 + CodedOutputStream.ComputeInt32Size(PageSize);
            }
            if (AccessPoint.Length != 0) {
                size += 1 + CodedOutputStream.ComputeStringSize(AccessPoint);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }
        /// <summary>
        /// Query merges recursively: a null local query is first replaced with an empty SearchQuery
        /// and then filled from other's, so existing query fields survive unless other sets them. A
        /// non-zero View or PageSize and non-empty strings overwrite the current values; defaults
        /// in other change nothing.
        /// </summary>
        [DebuggerNonUserCode] public void MergeFrom(ListGlobalTrackerCamerasRequest other) {
            if (other == null) {
                return;
            }
            if (other.query_ != null) {
                if (query_ == null) {
                    Query = new SearchQuery();
                }
                Query.MergeFrom(other.Query);
            }
            if (other.View != 0) {
                View = other.View;
            }
            if (other.PageToken.Length != 0) {
                PageToken = other.PageToken;
            }
            if (other.PageSize != 0) {
                PageSize = other.PageSize;
            }
            if (other.AccessPoint.Length != 0) {
                AccessPoint = other.AccessPoint;
            }
            // Combines both messages' unknown fields, so neither side's extra data is dropped.
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }
        [DebuggerNonUserCode] public void MergeFrom(CodedInputStream input) { input.ReadRawMessage(this); }
        [DebuggerNonUserCode] void IBufferMessage.InternalMergeFrom(ref ParseContext input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default: {
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    }
                    case 16: {
                        // The cast has no range check, so an enum number EViewMode does not name
                        // is stored as its integer value.
                        View = (EViewMode) input.ReadEnum();
                        break;
                    }
                    case 26: {
                        PageToken = input.ReadString();
                        break;
                    }
                    case 32: {
                        PageSize = input.ReadInt32();
                        break;
                    }
                    case 42: {
                        AccessPoint = input.ReadString();
                        break;
                    }
                    // A second query occurrence merges into the existing instance instead of
                    // replacing it, the same as MergeFrom does.
                    case 50: {
                        if (query_ == null) {
                            Query = new SearchQuery();
                        }
                        input.ReadMessage(Query);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Shared parser that starts each parse from a request with a null query and default
        /// fields.
        /// </summary>
        private static readonly MessageParser<ListGlobalTrackerCamerasRequest> _parser = new MessageParser<ListGlobalTrackerCamerasRequest>(() => new ListGlobalTrackerCamerasRequest());
    }
    public sealed class ListGlobalTrackerCamerasResponse : IMessage<ListGlobalTrackerCamerasResponse>, IBufferMessage {
        private UnknownFieldSet _unknownFields;
        [DebuggerNonUserCode] public static MessageParser<ListGlobalTrackerCamerasResponse> Parser => _parser;
        [DebuggerNonUserCode] public static Google.Protobuf.Reflection.MessageDescriptor Descriptor => DomainReflection.Descriptor.MessageTypes[58];
        [DebuggerNonUserCode] Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor => Descriptor;
        [DebuggerNonUserCode] public ListGlobalTrackerCamerasResponse() { }
        /// <summary>
        /// Both repeated fields are cloned, so the copy's lists are independent; NextPageToken is
        /// copied by reference.
        /// </summary>
        [DebuggerNonUserCode] public ListGlobalTrackerCamerasResponse(ListGlobalTrackerCamerasResponse other) : this() {
            items_ = other.items_.Clone();
            nextPageToken_ = other.nextPageToken_;
            searchMetaData_ = other.searchMetaData_.Clone();
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }
        [DebuggerNonUserCode] public ListGlobalTrackerCamerasResponse Clone() => new ListGlobalTrackerCamerasResponse(this);
        public const int ItemsFieldNumber = 1;
        /// <summary>
        /// Tag 10 is field 1, length-delimited. Each camera is written as the tag, its length, then
        /// the camera's own encoding.
        /// </summary>
        private static readonly FieldCodec<GlobalTrackerCamera> _repeated_items_codec = FieldCodec.ForMessage(10, GlobalTrackerCamera.Parser);
        private readonly Google.Protobuf.Collections.RepeatedField<GlobalTrackerCamera> items_ = new Google.Protobuf.Collections.RepeatedField<GlobalTrackerCamera>();
        [DebuggerNonUserCode] public Google.Protobuf.Collections.RepeatedField<GlobalTrackerCamera> Items => items_;
        public const int NextPageTokenFieldNumber = 2;
        private string nextPageToken_ = "";
        [DebuggerNonUserCode] public string NextPageToken { get { return nextPageToken_; } set { nextPageToken_ = ProtoPreconditions.CheckNotNull(value, "value"); } }
        public const int SearchMetaDataFieldNumber = 3;
        /// <summary>
        /// Tag 26 is field 3, length-delimited, one occurrence per metadata entry.
        /// </summary>
        private static readonly FieldCodec<SearchMetaData> _repeated_searchMetaData_codec = FieldCodec.ForMessage(26, Norvivio.Bl.Domain.SearchMetaData.Parser);
        private readonly Google.Protobuf.Collections.RepeatedField<SearchMetaData> searchMetaData_ = new Google.Protobuf.Collections.RepeatedField<SearchMetaData>();
        [DebuggerNonUserCode] public Google.Protobuf.Collections.RepeatedField<SearchMetaData> SearchMetaData => searchMetaData_;
        [DebuggerNonUserCode] public override bool Equals(object other) => Equals(other as ListGlobalTrackerCamerasResponse);
        /// <summary>
        /// Item order matters: two responses holding the same cameras in a different order are
        /// unequal.
        /// </summary>
        [DebuggerNonUserCode] public bool Equals(ListGlobalTrackerCamerasResponse other) {
            if (ReferenceEquals(other, null)) { return false; }
            if (ReferenceEquals(other, this)) { return true; }
            if(!items_.Equals(other.items_)) return false;
            if (NextPageToken != other.NextPageToken) return false;
            if(!searchMetaData_.Equals(other.searchMetaData_)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }
        [DebuggerNonUserCode] public override int GetHashCode() {
            int hash = 1;
            hash ^= items_.GetHashCode();
            if (NextPageToken.Length != 0) hash ^= NextPageToken.GetHashCode();
            hash ^= searchMetaData_.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }
        [DebuggerNonUserCode] public override string ToString() => JsonFormatter.ToDiagnosticString(this);
        [DebuggerNonUserCode] public void WriteTo(CodedOutputStream output) => output.WriteRawMessage(this);
        /// <summary>
        /// Writes cameras first, then the token under tag 18, then the search metadata, then any
        /// unknown fields.
        /// </summary>
        [DebuggerNonUserCode] void IBufferMessage.InternalWriteTo(ref WriteContext output) {
            items_.WriteTo(ref output, _repeated_items_codec);
            if (NextPageToken.Length != 0) {
                output.WriteRawTag(18);
                output.WriteString(NextPageToken);
            }
            searchMetaData_.WriteTo(ref output, _repeated_searchMetaData_codec);
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }
        /// <summary>
        /// Each camera contributes its tag byte, a length prefix and its own CalculateSize, so a
        /// change to the camera's sizing changes this total too.
        /// </summary>
        [DebuggerNonUserCode] public int CalculateSize() {
            int size = 0;
            size += items_.CalculateSize(_repeated_items_codec);
            if (NextPageToken.Length != 0) {
                size += 1 + CodedOutputStream.ComputeStringSize(NextPageToken);
            }
            size += searchMetaData_.CalculateSize(_repeated_searchMetaData_codec);
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }
        /// <summary>
        /// Appends other's items and search metadata after the current ones, so merging two
        /// responses concatenates their lists. The token is replaced only by a non-empty one.
        /// </summary>
        [DebuggerNonUserCode] public void MergeFrom(ListGlobalTrackerCamerasResponse other) {
            if (other == null) {
                return;
            }
            items_.Add(other.items_);
            if (other.NextPageToken.Length != 0) {
                NextPageToken = other.NextPageToken;
            }
            searchMetaData_.Add(other.searchMetaData_);
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }
        [DebuggerNonUserCode] public void MergeFrom(CodedInputStream input) { input.ReadRawMessage(this); }
        /// <summary>
        /// Every occurrence of tag 10 or 26 adds one element. A repeated token keeps the last value
        /// read, and anything else goes to the unknown fields.
        /// </summary>
        [DebuggerNonUserCode] void IBufferMessage.InternalMergeFrom(ref ParseContext input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default: {
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    }
                    case 10: {
                        items_.AddEntriesFrom(ref input, _repeated_items_codec);
                        break;
                    }
                    case 18: {
                        NextPageToken = input.ReadString();
                        break;
                    }
                    case 26: {
                        searchMetaData_.AddEntriesFrom(ref input, _repeated_searchMetaData_codec);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Shared parser that starts each parse from an empty response.
        /// </summary>
        private static readonly MessageParser<ListGlobalTrackerCamerasResponse> _parser = new MessageParser<ListGlobalTrackerCamerasResponse>(() => new ListGlobalTrackerCamerasResponse());
    }
}
