/*
 * Defines four protobuf messages for map updates: a full map replacement, a sharing-only change,
 * an image-only change, and a position change. Each class keeps its values in private backing
 * fields. InternalWriteTo serializes them, CalculateSize gives the matching byte count, and
 * InternalMergeFrom parses by looping over wire tags until the input ends. The first three share
 * the layout etag = 1, map id = 2, nested message = 3, while UpdateMapsOrder uses map id = 1 and
 * an int32 position = 2. Values equal to their default (empty string, zero, null) are never
 * written, and unrecognised tags are kept in _unknownFields so they survive a parse-and-write
 * round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Maps {

  /// <summary>
  /// Update  message for updating maps info
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class UpdateMap : pb::IMessage<UpdateMap>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory builds a fresh, all-default UpdateMap for every parse; the bytes
    /// are then folded into that instance through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<UpdateMap> _parser = new pb::MessageParser<UpdateMap>(() => new UpdateMap());
    /// <summary>
    /// Holds wire fields whose tags this class does not handle. It stays null until the first such
    /// field arrives, which is why every use below checks it or passes it to a null-tolerant
    /// helper.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<UpdateMap> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 29 of the message list in MapServiceReflection's file descriptor; the index must
      // stay in step with that reflection class or reflection-based code would see the wrong
      // message type.
      get { return global::Norvivio.Bl.Maps.MapServiceReflection.Descriptor.MessageTypes[29]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member so code holding only an IMessage reaches the same static
      // descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UpdateMap() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UpdateMap(UpdateMap other) : this() {
      // Strings are immutable, so copying the reference is enough; the nested map, being a mutable
      // message, is cloned instead of shared.
      etag_ = other.etag_;
      mapId_ = other.mapId_;
      map_ = other.map_ != null ? other.map_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UpdateMap Clone() {
      // Goes through the copy constructor, so the clone gets its own Map instance and its own
      // unknown-field set rather than the caller's.
      return new UpdateMap(this);
    }

    /// <summary>Field number for the "etag" field.</summary>
    public const int EtagFieldNumber = 1;
    private string etag_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Etag {
      get { return etag_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so etag_ is never null and the Length
        // checks elsewhere cannot fail; to clear the field assign "", which is also the starting
        // value.
        etag_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "map_id" field.</summary>
    public const int MapIdFieldNumber = 2;
    private string mapId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string MapId {
      get { return mapId_; }
      set {
        // Same non-null rule as Etag; an empty map id counts as absent and is skipped when
        // writing, hashing and merging.
        mapId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "map" field.</summary>
    public const int MapFieldNumber = 3;
    private global::Norvivio.Bl.Maps.Map map_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Norvivio.Bl.Maps.Map Map {
      get { return map_; }
      set {
        // No null check here: null is how the map is cleared, and every other method tests map_
        // against null to decide whether field 3 is present.
        map_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The as-cast turns an argument of any other type into null, which the typed overload
      // answers with false.
      return Equals(other as UpdateMap);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(UpdateMap other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Ordinal string comparison; an etag that was never set and one set to "" compare equal,
      // since both are "".
      if (Etag != other.Etag) return false;
      if (MapId != other.MapId) return false;
      // Static object.Equals returns true when both maps are null, false when only one is, and
      // otherwise defers to Map.Equals.
      if (!object.Equals(Map, other.Map)) return false;
      // Unknown fields take part too, so two messages with identical known fields but different
      // unread wire data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts from 1 and XORs in the hash of each field that differs from its default, covering
      // the same fields that Equals compares.
      int hash = 1;
      if (Etag.Length != 0) hash ^= Etag.GetHashCode();
      if (MapId.Length != 0) hash ^= MapId.GetHashCode();
      if (map_ != null) hash ^= Map.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Renders the message as JSON through the library's diagnostic formatter, intended for logs
      // and debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls back into InternalWriteTo below, so the field layout is defined in
      // one place for both stream and buffer writers.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 10 is (1 << 3) | 2: field 1 with wire type 2, length-delimited. An empty etag writes
      // nothing, and a reader then sees the default "".
      if (Etag.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Etag);
      }
      if (MapId.Length != 0) {
        // Tag 18 is (2 << 3) | 2, field 2 as a length-delimited string.
        output.WriteRawTag(18);
        output.WriteString(MapId);
      }
      if (map_ != null) {
        // Tag 26 is (3 << 3) | 2; WriteMessage emits the map's length, then its bytes. A present
        // but empty Map still writes tag 26 with length 0, so its presence survives the round
        // trip.
        output.WriteRawTag(26);
        output.WriteMessage(Map);
      }
      if (_unknownFields != null) {
        // Unknown fields are appended after the known ones, so re-serializing a parsed message
        // keeps data this class does not understand.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must count exactly what InternalWriteTo writes, under the same conditions per field,
      // because this size becomes the length prefix when the message is nested in another; a
      // mismatch would give a wrong prefix.
      int size = 0;
      if (Etag.Length != 0) {
        // One byte for tag 10 plus the length-prefixed string: for Etag "abc" that is 1 + (1 + 3)
        // = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Etag);
      }
      if (MapId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MapId);
      }
      if (map_ != null) {
        // ComputeMessageSize adds the length prefix to the map's own size, so an empty Map still
        // costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Map);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(UpdateMap other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-empty strings overwrite, so merging in a message whose Etag is "" keeps this
      // message's etag; a merge can never clear a string field.
      if (other.Etag.Length != 0) {
        Etag = other.Etag;
      }
      if (other.MapId.Length != 0) {
        MapId = other.MapId;
      }
      // The maps are combined, not replaced: a missing map_ is first created empty, then
      // Map.MergeFrom folds the other map into it.
      if (other.map_ != null) {
        if (map_ == null) {
          Map = new global::Norvivio.Bl.Maps.Map();
        }
        Map.MergeFrom(other.Map);
      }
      // The static helper receives both sets, either of which may be null, and its result becomes
      // this message's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage hands control to InternalMergeFrom; values already set stay unless the
      // input overwrites them, so parsing into a used instance merges rather than resets.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current nested message,
      // which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not matched below, including a known field number arriving with an
            // unexpected wire type, is stored in _unknownFields instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If field 1 appears more than once on the wire, each read overwrites the last, so the
            // final etag wins.
            Etag = input.ReadString();
            break;
          }
          case 18: {
            MapId = input.ReadString();
            break;
          }
          case 26: {
            if (map_ == null) {
              // Created only when absent, so a second occurrence of field 3 is merged into the map
              // read from the first instead of replacing it.
              Map = new global::Norvivio.Bl.Maps.Map();
            }
            input.ReadMessage(Map);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Update message only for map sharing
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class UpdateMapSharing : pb::IMessage<UpdateMapSharing>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for UpdateMapSharing; as above, every parse starts from a fresh, all-default
    /// instance.
    /// </summary>
    private static readonly pb::MessageParser<UpdateMapSharing> _parser = new pb::MessageParser<UpdateMapSharing>(() => new UpdateMapSharing());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<UpdateMapSharing> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 30 of the MapServiceReflection message list, directly after UpdateMap's entry.
      get { return global::Norvivio.Bl.Maps.MapServiceReflection.Descriptor.MessageTypes[30]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UpdateMapSharing() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UpdateMapSharing(UpdateMapSharing other) : this() {
      etag_ = other.etag_;
      mapId_ = other.mapId_;
      // Sharing is cloned, not shared by reference, so the copy can be changed without touching
      // the source's nested message.
      sharing_ = other.sharing_ != null ? other.sharing_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UpdateMapSharing Clone() {
      return new UpdateMapSharing(this);
    }

    /// <summary>Field number for the "etag" field.</summary>
    public const int EtagFieldNumber = 1;
    private string etag_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Etag {
      get { return etag_; }
      set {
        // Null is rejected here just as in UpdateMap, so the Length tests in the write, size and
        // merge paths are always safe to evaluate.
        etag_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "map_id" field.</summary>
    public const int MapIdFieldNumber = 2;
    private string mapId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string MapId {
      get { return mapId_; }
      set {
        mapId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "sharing" field.</summary>
    public const int SharingFieldNumber = 3;
    private global::Norvivio.Bl.Maps.Sharing sharing_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Norvivio.Bl.Maps.Sharing Sharing {
      get { return sharing_; }
      set {
        // Accepts null, meaning no sharing data; field 3 is then left out of the output entirely.
        sharing_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as UpdateMapSharing);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(UpdateMapSharing other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Etag != other.Etag) return false;
      if (MapId != other.MapId) return false;
      // Compares the nested sharing messages through object.Equals, so two absent values are equal
      // and one absent value never equals a present one.
      if (!object.Equals(Sharing, other.Sharing)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Etag.Length != 0) hash ^= Etag.GetHashCode();
      if (MapId.Length != 0) hash ^= MapId.GetHashCode();
      // The nested hash is only mixed in when sharing_ is set, matching the presence test used by
      // Equals and InternalWriteTo.
      if (sharing_ != null) hash ^= Sharing.GetHashCode();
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
      if (Etag.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Etag);
      }
      if (MapId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(MapId);
      }
      if (sharing_ != null) {
        // Tag 26 again, field 3 length-delimited; here it carries the Sharing message using the
        // same layout UpdateMap uses for Map.
        output.WriteRawTag(26);
        output.WriteMessage(Sharing);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Etag.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Etag);
      }
      if (MapId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MapId);
      }
      if (sharing_ != null) {
        // Adds 1 tag byte plus the length prefix plus the Sharing message's own size, mirroring
        // the write above.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Sharing);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(UpdateMapSharing other) {
      if (other == null) {
        return;
      }
      if (other.Etag.Length != 0) {
        Etag = other.Etag;
      }
      if (other.MapId.Length != 0) {
        MapId = other.MapId;
      }
      if (other.sharing_ != null) {
        if (sharing_ == null) {
          // Builds an empty Sharing before merging so a message without sharing can absorb one
          // from the other side.
          Sharing = new global::Norvivio.Bl.Maps.Sharing();
        }
        Sharing.MergeFrom(other.Sharing);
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
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are kept for round-tripping here as well.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Etag = input.ReadString();
            break;
          }
          case 18: {
            MapId = input.ReadString();
            break;
          }
          case 26: {
            if (sharing_ == null) {
              // Reuses an existing Sharing, so repeated occurrences of field 3 accumulate into one
              // nested message.
              Sharing = new global::Norvivio.Bl.Maps.Sharing();
            }
            input.ReadMessage(Sharing);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Update message only for map image
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class UpdateMapImage : pb::IMessage<UpdateMapImage>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for UpdateMapImage, producing a fresh instance per parse.
    /// </summary>
    private static readonly pb::MessageParser<UpdateMapImage> _parser = new pb::MessageParser<UpdateMapImage>(() => new UpdateMapImage());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<UpdateMapImage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 31 of the MapServiceReflection message list.
      get { return global::Norvivio.Bl.Maps.MapServiceReflection.Descriptor.MessageTypes[31]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UpdateMapImage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UpdateMapImage(UpdateMapImage other) : this() {
      etag_ = other.etag_;
      mapId_ = other.mapId_;
      // The nested MapImage is cloned so the two messages do not share one mutable image object.
      image_ = other.image_ != null ? other.image_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UpdateMapImage Clone() {
      return new UpdateMapImage(this);
    }

    /// <summary>Field number for the "etag" field.</summary>
    public const int EtagFieldNumber = 1;
    private string etag_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Etag {
      get { return etag_; }
      set {
        etag_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "map_id" field.</summary>
    public const int MapIdFieldNumber = 2;
    private string mapId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string MapId {
      get { return mapId_; }
      set {
        mapId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "image" field.</summary>
    public const int ImageFieldNumber = 3;
    private global::Norvivio.Bl.Maps.MapImage image_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Norvivio.Bl.Maps.MapImage Image {
      get { return image_; }
      set {
        // Null clears the image; InternalWriteTo and CalculateSize then both skip field 3.
        image_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as UpdateMapImage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(UpdateMapImage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Etag != other.Etag) return false;
      if (MapId != other.MapId) return false;
      // A null Image on one side and a present one on the other make the messages unequal, even if
      // the present image holds only default values.
      if (!object.Equals(Image, other.Image)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Etag.Length != 0) hash ^= Etag.GetHashCode();
      if (MapId.Length != 0) hash ^= MapId.GetHashCode();
      if (image_ != null) hash ^= Image.GetHashCode();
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
      if (Etag.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Etag);
      }
      if (MapId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(MapId);
      }
      if (image_ != null) {
        output.WriteRawTag(26);
        // Tag 26 followed by the MapImage's length and bytes; the image's own fields are written
        // by its own serializer.
        output.WriteMessage(Image);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Etag.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Etag);
      }
      if (MapId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MapId);
      }
      if (image_ != null) {
        // Must match the write above exactly; an empty MapImage still adds 2 bytes, one for the
        // tag and one for the zero length.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Image);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(UpdateMapImage other) {
      if (other == null) {
        return;
      }
      if (other.Etag.Length != 0) {
        Etag = other.Etag;
      }
      if (other.MapId.Length != 0) {
        MapId = other.MapId;
      }
      if (other.image_ != null) {
        // Creates the target image first so MergeFrom has an instance to merge into.
        if (image_ == null) {
          Image = new global::Norvivio.Bl.Maps.MapImage();
        }
        Image.MergeFrom(other.Image);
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
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Etag = input.ReadString();
            break;
          }
          case 18: {
            MapId = input.ReadString();
            break;
          }
          case 26: {
            if (image_ == null) {
              // As with Map and Sharing, a second field 3 on the wire is merged into the image
              // from the first.
              Image = new global::Norvivio.Bl.Maps.MapImage();
            }
            input.ReadMessage(Image);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Update message only for change map position
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class UpdateMapsOrder : pb::IMessage<UpdateMapsOrder>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for UpdateMapsOrder, producing a fresh instance per parse.
    /// </summary>
    private static readonly pb::MessageParser<UpdateMapsOrder> _parser = new pb::MessageParser<UpdateMapsOrder>(() => new UpdateMapsOrder());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<UpdateMapsOrder> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 32 of the MapServiceReflection message list.
      get { return global::Norvivio.Bl.Maps.MapServiceReflection.Descriptor.MessageTypes[32]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UpdateMapsOrder() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UpdateMapsOrder(UpdateMapsOrder other) : this() {
      // Both fields are immutable or value types, so a plain copy is a full copy; only the
      // unknown-field set needs cloning.
      mapId_ = other.mapId_;
      position_ = other.position_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UpdateMapsOrder Clone() {
      return new UpdateMapsOrder(this);
    }

    /// <summary>Field number for the "map_id" field.</summary>
    public const int MapIdFieldNumber = 1;
    private string mapId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string MapId {
      get { return mapId_; }
      set {
        mapId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 2;
    /// <summary>
    /// An int32 with default 0; a Position of 0 is never written and cannot be told apart from one
    /// that was never set.
    /// </summary>
    private int position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as UpdateMapsOrder);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(UpdateMapsOrder other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MapId != other.MapId) return false;
      // Positions compare by value; there is no range check anywhere in this class, so negative
      // values pass through unchanged.
      if (Position != other.Position) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (MapId.Length != 0) hash ^= MapId.GetHashCode();
      // Zero is skipped like the other defaults, so a message with only Position 0 hashes the same
      // as an empty one.
      if (Position != 0) hash ^= Position.GetHashCode();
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
      if (MapId.Length != 0) {
        // In this message the map id is field 1, so tag 10 carries MapId here, not an etag as in
        // the three classes above.
        output.WriteRawTag(10);
        output.WriteString(MapId);
      }
      if (Position != 0) {
        // Tag 16 is (2 << 3) | 0: field 2 with wire type 0, a varint. Position 5 is one byte on
        // the wire, while a negative int32 is sign-extended to 10 bytes.
        output.WriteRawTag(16);
        output.WriteInt32(Position);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (MapId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MapId);
      }
      if (Position != 0) {
        // One tag byte plus the varint size: Position 5 gives 1 + 1 = 2 bytes, and Position -1
        // gives 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Position);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(UpdateMapsOrder other) {
      if (other == null) {
        return;
      }
      if (other.MapId.Length != 0) {
        MapId = other.MapId;
      }
      // A merge can never reset Position to 0, because a zero in the other message is treated as
      // absent and skipped.
      if (other.Position != 0) {
        Position = other.Position;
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
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            MapId = input.ReadString();
            break;
          }
          case 16: {
            // ReadInt32 reads the varint and keeps its low 32 bits; a repeated field 2 on the wire
            // overwrites, so the last position wins.
            Position = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
