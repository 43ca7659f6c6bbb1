/*
 * Holds the protobuf message for an export made from archived recordings. The outer message has a
 * list of per-source entries, start and end timestamps stored as strings, and a list of TimeRange
 * masks. The nested Source message holds an origin string, lists of storage and track names,
 * SourceSetting entries and its own TimeRange mask. Each message fills itself from the binary wire
 * format by switching on tags in InternalMergeFrom, and writes itself back in field-number order
 * in InternalWriteTo. CalculateSize must count exactly what InternalWriteTo writes. Fields at
 * their default, an empty string or an empty list, are never written, and unrecognised tags are
 * kept so they survive a read-then-write cycle.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Mmexport {

  /// <summary>
  /// Экспорт в режиме playback (архивный режим)
  /// </summary>
  public sealed partial class ArchiveMode : pb::IMessage<ArchiveMode>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser used by ParseFrom calls. Its factory builds an empty ArchiveMode that the
    /// parser then fills through MergeFrom, so a parsed instance starts from the same defaults as
    /// one made with new.
    /// </summary>
    private static readonly pb::MessageParser<ArchiveMode> _parser = new pb::MessageParser<ArchiveMode>(() => new ArchiveMode());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ArchiveMode> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's descriptor by its position in the export file descriptor's message
      // list, so the index must stay in step with the declaration order there. Reflection-based
      // code such as the JsonFormatter call in ToString depends on it.
      get { return global::Norvivio.Bl.Mmexport.ExportReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Holds wire fields whose tags this class does not handle. It stays null until one is read, so
    /// every use either checks for null or goes through the null-aware UnknownFieldSet helpers.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ArchiveMode() {
      // Partial hook that does nothing unless another part of the class gives it a body. The copy
      // constructor chains to this constructor, so the hook runs before any field is copied.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ArchiveMode(ArchiveMode other) : this() {
      // RepeatedField.Clone also clones each Source element, so the copy can be edited without
      // touching the original. The timestamp strings are immutable and can be shared.
      sources_ = other.sources_.Clone();
      startTimestamp_ = other.startTimestamp_;
      endTimestamp_ = other.endTimestamp_;
      timelineMask_ = other.timelineMask_.Clone();
      // Clone of a null set gives null, so a source without unknown fields yields a copy without
      // them.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ArchiveMode Clone() {
      return new ArchiveMode(this);
    }

    /// <summary>Field number for the "sources" field.</summary>
    public const int SourcesFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with the length-delimited wire type (1 &lt;&lt; 3 | 2). The case in
    /// InternalMergeFrom matches the same value, so both must change together.
    /// </summary>
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Mmexport.ArchiveMode.Types.Source> _repeated_sources_codec
        = pb::FieldCodec.ForMessage(10, global::Norvivio.Bl.Mmexport.ArchiveMode.Types.Source.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Mmexport.ArchiveMode.Types.Source> sources_ = new pbc::RepeatedField<global::Norvivio.Bl.Mmexport.ArchiveMode.Types.Source>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Norvivio.Bl.Mmexport.ArchiveMode.Types.Source> Sources {
      get { return sources_; }
    }

    /// <summary>Field number for the "start_timestamp" field.</summary>
    public const int StartTimestampFieldNumber = 2;
    /// <summary>
    /// Starts as the empty string, never null, and the setter keeps it that way. This lets Equals,
    /// GetHashCode and the writers test Length without null checks.
    /// </summary>
    private string startTimestamp_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string StartTimestamp {
      get { return startTimestamp_; }
      set {
        // CheckNotNull throws ArgumentNullException on null. To clear the field, assign an empty
        // string; it is then treated as unset and not written.
        startTimestamp_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "end_timestamp" field.</summary>
    public const int EndTimestampFieldNumber = 3;
    private string endTimestamp_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string EndTimestamp {
      get { return endTimestamp_; }
      set {
        endTimestamp_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "timeline_mask" field.</summary>
    public const int TimelineMaskFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4, length-delimited. Each TimeRange goes out as its own tagged entry, not
    /// packed.
    /// </summary>
    private static readonly pb::FieldCodec<global::Norvivio.Bl.Primitive.TimeRange> _repeated_timelineMask_codec
        = pb::FieldCodec.ForMessage(34, global::Norvivio.Bl.Primitive.TimeRange.Parser);
    private readonly pbc::RepeatedField<global::Norvivio.Bl.Primitive.TimeRange> timelineMask_ = new pbc::RepeatedField<global::Norvivio.Bl.Primitive.TimeRange>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Norvivio.Bl.Primitive.TimeRange> TimelineMask {
      get { return timelineMask_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // A non-ArchiveMode argument becomes null through the as cast, and the typed overload
      // returns false for it.
      return Equals(other as ArchiveMode);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ArchiveMode other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the count and then each element in order. Two messages
      // holding the same sources in a different order are therefore not equal.
      if(!sources_.Equals(other.sources_)) return false;
      if (StartTimestamp != other.StartTimestamp) return false;
      if (EndTimestamp != other.EndTimestamp) return false;
      if(!timelineMask_.Equals(other.timelineMask_)) return false;
      // Unknown fields take part in equality, so two messages with identical known fields still
      // differ if only one kept extra wire data. When both sets are null, the static Equals
      // returns true.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= sources_.GetHashCode();
      // Empty strings add nothing to the hash. This matches Equals, where two empty timestamps are
      // equal, so equal messages still hash alike.
      if (StartTimestamp.Length != 0) hash ^= StartTimestamp.GetHashCode();
      if (EndTimestamp.Length != 0) hash ^= EndTimestamp.GetHashCode();
      hash ^= timelineMask_.GetHashCode();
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
      // Routes through the buffer-based write path into InternalWriteTo. Call CalculateSize first
      // if the caller needs the exact byte length beforehand.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in field-number order: sources, start, end, mask, then unknown fields.
      // An empty list writes no bytes.
      sources_.WriteTo(ref output, _repeated_sources_codec);
      // A non-empty string is written as the one-byte tag 18 (field 2, length-delimited), then its
      // length and its UTF-8 bytes. An empty string is left out, and a reader then sees the same
      // empty default.
      if (StartTimestamp.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(StartTimestamp);
      }
      if (EndTimestamp.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(EndTimestamp);
      }
      timelineMask_.WriteTo(ref output, _repeated_timelineMask_codec);
      // Unknown fields are appended after the known ones, so data read from a newer schema is
      // passed on unchanged.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // The codec adds a tag byte and a length prefix per Source on top of each element's own
      // size, which is 0 for an empty list.
      size += sources_.CalculateSize(_repeated_sources_codec);
      if (StartTimestamp.Length != 0) {
        // One byte for the tag plus the length prefix and the UTF-8 bytes; for "abc" that is 1 + 1
        // + 3 = 5. The condition matches InternalWriteTo, so the two stay in agreement.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StartTimestamp);
      }
      if (EndTimestamp.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EndTimestamp);
      }
      size += timelineMask_.CalculateSize(_repeated_timelineMask_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ArchiveMode other) {
      // A null argument is ignored rather than throwing.
      if (other == null) {
        return;
      }
      // Lists are appended, not replaced: merging a message with two sources into one that has one
      // leaves three.
      sources_.Add(other.sources_);
      // A string is overwritten only when the incoming value is non-empty, so a merge never resets
      // a timestamp to empty. If this holds "a" and other holds "", the result keeps "a".
      if (other.StartTimestamp.Length != 0) {
        StartTimestamp = other.StartTimestamp;
      }
      if (other.EndTimestamp.Length != 0) {
        EndTimestamp = other.EndTimestamp;
      }
      timelineMask_.Add(other.timelineMask_);
      // The helper merges the two unknown-field sets and tolerates either being null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current message's length limit, which
      // ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below is kept in _unknownFields instead of being dropped. This
            // includes a known field number sent with a different wire type, since the case labels
            // match whole tag values.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Each occurrence of tag 10 adds one Source read by Source.Parser, so sources spread
            // across the stream accumulate in the order they arrive.
            sources_.AddEntriesFrom(ref input, _repeated_sources_codec);
            break;
          }
          case 18: {
            // If the tag appears more than once, the last value wins, which is the same outcome
            // MergeFrom gives for single fields.
            StartTimestamp = input.ReadString();
            break;
          }
          case 26: {
            EndTimestamp = input.ReadString();
            break;
          }
          case 34: {
            // Mask entries append in arrival order, in the same way as sources.
            timelineMask_.AddEntriesFrom(ref input, _repeated_timelineMask_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the ArchiveMode message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Настройки источника
      /// </summary>
      public sealed partial class Source : pb::IMessage<Source>
          , pb::IBufferMessage
      {
        /// <summary>
        /// Parser for the nested Source message. The outer sources codec uses it to build each list
        /// element.
        /// </summary>
        private static readonly pb::MessageParser<Source> _parser = new pb::MessageParser<Source>(() => new Source());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<Source> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          // Source is nested type 0 of ArchiveMode's descriptor, so the index must follow the
          // declaration order inside that message.
          get { return global::Norvivio.Bl.Mmexport.ArchiveMode.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Source() {
          OnConstruction();
        }

        partial void OnConstruction();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Source(Source other) : this() {
          // Origin is an immutable string and can be shared. The four lists are cloned, including
          // their SourceSetting and TimeRange elements, so the copy owns its own data.
          origin_ = other.origin_;
          storages_ = other.storages_.Clone();
          settings_ = other.settings_.Clone();
          timelineMask_ = other.timelineMask_.Clone();
          tracks_ = other.tracks_.Clone();
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Source Clone() {
          return new Source(this);
        }

        /// <summary>Field number for the "origin" field.</summary>
        public const int OriginFieldNumber = 1;
        /// <summary>
        /// Same non-null rule as the outer timestamps: an empty origin means unset and is not
        /// written.
        /// </summary>
        private string origin_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Origin {
          get { return origin_; }
          set {
            origin_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "storages" field.</summary>
        public const int StoragesFieldNumber = 2;
        /// <summary>
        /// Tag 18 is field 2, length-delimited. Each storage string is written with its own tag.
        /// </summary>
        private static readonly pb::FieldCodec<string> _repeated_storages_codec
            = pb::FieldCodec.ForString(18);
        private readonly pbc::RepeatedField<string> storages_ = new pbc::RepeatedField<string>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<string> Storages {
          get { return storages_; }
        }

        /// <summary>Field number for the "settings" field.</summary>
        public const int SettingsFieldNumber = 3;
        /// <summary>
        /// Tag 26 is field 3. Each SourceSetting is written as a separate length-delimited message.
        /// </summary>
        private static readonly pb::FieldCodec<global::Norvivio.Bl.Mmexport.SourceSetting> _repeated_settings_codec
            = pb::FieldCodec.ForMessage(26, global::Norvivio.Bl.Mmexport.SourceSetting.Parser);
        private readonly pbc::RepeatedField<global::Norvivio.Bl.Mmexport.SourceSetting> settings_ = new pbc::RepeatedField<global::Norvivio.Bl.Mmexport.SourceSetting>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<global::Norvivio.Bl.Mmexport.SourceSetting> Settings {
          get { return settings_; }
        }

        /// <summary>Field number for the "timeline_mask" field.</summary>
        public const int TimelineMaskFieldNumber = 4;
        private static readonly pb::FieldCodec<global::Norvivio.Bl.Primitive.TimeRange> _repeated_timelineMask_codec
            = pb::FieldCodec.ForMessage(34, global::Norvivio.Bl.Primitive.TimeRange.Parser);
        private readonly pbc::RepeatedField<global::Norvivio.Bl.Primitive.TimeRange> timelineMask_ = new pbc::RepeatedField<global::Norvivio.Bl.Primitive.TimeRange>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<global::Norvivio.Bl.Primitive.TimeRange> TimelineMask {
          get { return timelineMask_; }
        }

        /// <summary>Field number for the "tracks" field.</summary>
        public const int TracksFieldNumber = 5;
        /// <summary>
        /// Tag 42 is field 5 (5 &lt;&lt; 3 | 2). The same value selects the tracks case when
        /// reading.
        /// </summary>
        private static readonly pb::FieldCodec<string> _repeated_tracks_codec
            = pb::FieldCodec.ForString(42);
        private readonly pbc::RepeatedField<string> tracks_ = new pbc::RepeatedField<string>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<string> Tracks {
          get { return tracks_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
          return Equals(other as Source);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(Source other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Origin is compared by string value. The lists follow in field order and must match
          // element by element, order included.
          if (Origin != other.Origin) return false;
          if(!storages_.Equals(other.storages_)) return false;
          if(!settings_.Equals(other.settings_)) return false;
          if(!timelineMask_.Equals(other.timelineMask_)) return false;
          if(!tracks_.Equals(other.tracks_)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          int hash = 1;
          // As in ArchiveMode, an empty origin adds nothing to the hash, which keeps the hash
          // consistent with Equals.
          if (Origin.Length != 0) hash ^= Origin.GetHashCode();
          hash ^= storages_.GetHashCode();
          hash ^= settings_.GetHashCode();
          hash ^= timelineMask_.GetHashCode();
          hash ^= tracks_.GetHashCode();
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
          // Origin is written first, as tag 10, only when non-empty. The lists follow in field
          // order 2 through 5, and an empty list writes nothing.
          if (Origin.Length != 0) {
            output.WriteRawTag(10);
            output.WriteString(Origin);
          }
          storages_.WriteTo(ref output, _repeated_storages_codec);
          settings_.WriteTo(ref output, _repeated_settings_codec);
          timelineMask_.WriteTo(ref output, _repeated_timelineMask_codec);
          tracks_.WriteTo(ref output, _repeated_tracks_codec);
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          int size = 0;
          if (Origin.Length != 0) {
            // For origin "abc": 1 tag byte + 1 length byte + 3 bytes = 5. The repeated codecs
            // below add their own tag and length for each element.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Origin);
          }
          size += storages_.CalculateSize(_repeated_storages_codec);
          size += settings_.CalculateSize(_repeated_settings_codec);
          size += timelineMask_.CalculateSize(_repeated_timelineMask_codec);
          size += tracks_.CalculateSize(_repeated_tracks_codec);
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(Source other) {
          if (other == null) {
            return;
          }
          // Same merge rules as the outer message: a non-empty origin replaces the current one,
          // and the lists below are appended.
          if (other.Origin.Length != 0) {
            Origin = other.Origin;
          }
          storages_.Add(other.storages_);
          settings_.Add(other.settings_);
          timelineMask_.Add(other.timelineMask_);
          tracks_.Add(other.tracks_);
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // Reads until ReadTag returns 0. When called for a sources entry during the outer parse,
          // the input is limited to that entry's length prefix, so reading stops at the entry's
          // end.
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                // Tags other than 10, 18, 26, 34 and 42 are stored as unknown fields, and
                // InternalWriteTo writes them back.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 10: {
                // A repeated origin tag overwrites the earlier value. The list cases below append
                // instead.
                Origin = input.ReadString();
                break;
              }
              case 18: {
                storages_.AddEntriesFrom(ref input, _repeated_storages_codec);
                break;
              }
              case 26: {
                settings_.AddEntriesFrom(ref input, _repeated_settings_codec);
                break;
              }
              case 34: {
                timelineMask_.AddEntriesFrom(ref input, _repeated_timelineMask_codec);
                break;
              }
              case 42: {
                tracks_.AddEntriesFrom(ref input, _repeated_tracks_codec);
                break;
              }
            }
          }
        }

      }

    }
    #endregion

  }

}

#endregion Designer generated code
