/*
 * Four message types with the same shape: Size holds two doubles, TimeRange two strings, Mask two
 * unsigned integers and a list of them, and Polyline a list of Point messages, a flag and a
 * NormalDirection. Each has a shared static parser that starts from an empty instance and fills it
 * through MergeFrom(CodedInputStream). Each also has a copy constructor behind Clone, and Equals
 * and GetHashCode over every field plus any preserved unknown fields. WriteTo emits only
 * non-default scalars, then lists, then unknown fields, and CalculateSize must predict exactly the
 * byte count WriteTo produces.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;

namespace Norvivio.Bl.Primitive
{
    /// <summary>
    /// Size stores a height and width as doubles; its descriptor is the fourth message type, index
    /// 3, in PrimitivesReflection.
    /// </summary>
    public sealed class Size : IMessage<Size>, IMessage, IEquatable<Size>, IDeepCloneable<Size>
    {
        /// <summary>
        /// Field numbers combine with a wire type into each tag as (number &lt;&lt; 3) | type:
        /// Height is field 1 with 64-bit type 1, giving tag 9, and Width gives 17.
        /// </summary>
        public const int HeightFieldNumber = 1;
        public const int WidthFieldNumber = 2;

        /// <summary>
        /// One parser instance is shared by all callers; its factory gives a zeroed Size for
        /// parsing to fill.
        /// </summary>
        private static readonly MessageParser<Size> _parser = new MessageParser<Size>(() => new Size());

        /// <summary>
        /// Holds fields read from input whose tags this class does not know, so that WriteTo can
        /// re-emit them; it stays null until such a field arrives.
        /// </summary>
        private UnknownFieldSet _unknownFields;
        private double height_;
        private double width_;

        [DebuggerNonUserCode]
        public static MessageParser<Size> Parser
        {
            get { return _parser; }
        }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            get { return PrimitivesReflection.Descriptor.MessageTypes[3]; }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public Size()
        {
        }

        [DebuggerNonUserCode]
        public Size(Size other) : this()
        {
            // Doubles are values, so copying them is enough; unknown fields are cloned so the copy
            // does not share a set with the original.
            height_ = other.height_;
            width_ = other.width_;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        public Size Clone()
        {
            return new Size(this);
        }

        [DebuggerNonUserCode]
        public double Height
        {
            get { return height_; }
            set { height_ = value; }
        }

        [DebuggerNonUserCode]
        public double Width
        {
            get { return width_; }
            set { width_ = value; }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as Size);
        }

        [DebuggerNonUserCode]
        public bool Equals(Size other)
        {
            // Any object that is not a Size arrives here as null through the object overload, so
            // it is never equal.
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // Bitwise comparison makes NaN equal to a NaN with the same bits and keeps 0.0 and
            // -0.0 apart, unlike the == operator.
            if (!ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Height, other.Height))
            {
                return false;
            }
            if (!ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Width, other.Width))
            {
                return false;
            }
            // The static object.Equals treats two null unknown sets as equal and a null set
            // against a non-null one as unequal.
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            // Fields holding their default are left out of the hash, so a message and a
            // field-by-field equal copy hash the same; -0.0 passes the != 0d test as zero and is
            // also left out, which Equals allows since it only needs equal objects to hash alike.
            int hash = 1;
            if (Height != 0d)
            {
                hash ^= ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Height);
            }
            if (Width != 0d)
            {
                hash ^= ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Width);
            }
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            // Prints the message as JSON text for logs and debugging rather than for parsing.
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            // A zero height writes nothing, and -0.0 counts as zero here too, so it reads back as
            // 0.0; NaN is not equal to zero and is written.
            if (Height != 0d)
            {
                output.WriteRawTag(9);
                output.WriteDouble(Height);
            }
            if (Width != 0d)
            {
                output.WriteRawTag(17);
                output.WriteDouble(Width);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(output);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (Height != 0d)
            {
                // One tag byte plus eight bytes for the fixed-width double; a Size with both
                // fields set and no unknown fields is 18 bytes.
                size += 1 + 8;
            }
            if (Width != 0d)
            {
                size += 1 + 8;
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(Size other)
        {
            // Merging null leaves this message unchanged instead of throwing.
            if (other == null)
            {
                return;
            }
            // Only non-zero values overwrite, so a merge can never reset a field back to zero.
            if (other.Height != 0d)
            {
                Height = other.Height;
            }
            if (other.Width != 0d)
            {
                Width = other.Width;
            }
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            // ReadTag returns 0 at the end of the input or of the current length limit, which ends
            // the loop; a field seen twice keeps its last value.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 9:
                        Height = input.ReadDouble();
                        break;
                    case 17:
                        Width = input.ReadDouble();
                        break;
                    default:
                        // The unknown field is read in full and kept, so later fields stay aligned
                        // and are not lost on a re-write.
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// TimeRange holds two text values, begin and end, as strings; its descriptor is message type
    /// index 4.
    /// </summary>
    public sealed class TimeRange : IMessage<TimeRange>, IMessage, IEquatable<TimeRange>, IDeepCloneable<TimeRange>
    {
        /// <summary>
        /// Both fields are length-delimited, wire type 2, so BeginTime uses tag 10 and EndTime uses
        /// tag 18.
        /// </summary>
        public const int BeginTimeFieldNumber = 1;
        public const int EndTimeFieldNumber = 2;

        private static readonly MessageParser<TimeRange> _parser = new MessageParser<TimeRange>(() => new TimeRange());

        private UnknownFieldSet _unknownFields;
        /// <summary>
        /// Starting at "" means both fields are never null, which Equals, GetHashCode and the
        /// Length checks below depend on.
        /// </summary>
        private string beginTime_ = "";
        private string endTime_ = "";

        [DebuggerNonUserCode]
        public static MessageParser<TimeRange> Parser
        {
            get { return _parser; }
        }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            get { return PrimitivesReflection.Descriptor.MessageTypes[4]; }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public TimeRange()
        {
        }

        [DebuggerNonUserCode]
        public TimeRange(TimeRange other) : this()
        {
            // Strings are immutable, so sharing the references with the original is enough for a
            // full copy.
            beginTime_ = other.beginTime_;
            endTime_ = other.endTime_;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        public TimeRange Clone()
        {
            return new TimeRange(this);
        }

        [DebuggerNonUserCode]
        public string BeginTime
        {
            get { return beginTime_; }
            // CheckNotNull throws ArgumentNullException for null, which keeps the never-null rule
            // for the backing fields.
            set { beginTime_ = ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        [DebuggerNonUserCode]
        public string EndTime
        {
            get { return endTime_; }
            set { endTime_ = ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as TimeRange);
        }

        [DebuggerNonUserCode]
        public bool Equals(TimeRange other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // String == compares ordinally and character by character, with no culture or case
            // folding.
            if (BeginTime != other.BeginTime)
            {
                return false;
            }
            if (EndTime != other.EndTime)
            {
                return false;
            }
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            // Empty strings are skipped so that the hash agrees with WriteTo, which omits them
            // too.
            if (BeginTime.Length != 0)
            {
                hash ^= BeginTime.GetHashCode();
            }
            if (EndTime.Length != 0)
            {
                hash ^= EndTime.GetHashCode();
            }
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            if (BeginTime.Length != 0)
            {
                // The string is written as a length prefix followed by its UTF-8 bytes.
                output.WriteRawTag(10);
                output.WriteString(BeginTime);
            }
            if (EndTime.Length != 0)
            {
                output.WriteRawTag(18);
                output.WriteString(EndTime);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(output);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (BeginTime.Length != 0)
            {
                // ComputeStringSize counts the length prefix and the UTF-8 bytes, so "abc" costs 1
                // tag byte + 1 length byte + 3 bytes = 5.
                size += 1 + CodedOutputStream.ComputeStringSize(BeginTime);
            }
            if (EndTime.Length != 0)
            {
                size += 1 + CodedOutputStream.ComputeStringSize(EndTime);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(TimeRange other)
        {
            if (other == null)
            {
                return;
            }
            // An empty string in the source never replaces a value already set here.
            if (other.BeginTime.Length != 0)
            {
                BeginTime = other.BeginTime;
            }
            if (other.EndTime.Length != 0)
            {
                EndTime = other.EndTime;
            }
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 10:
                        // ReadString decodes UTF-8 and goes through the setter, which accepts the
                        // result because it is never null.
                        BeginTime = input.ReadString();
                        break;
                    case 18:
                        EndTime = input.ReadString();
                        break;
                    default:
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Mask holds a width, a height and a list of unsigned values; its descriptor is message type
    /// index 5, and the code does not check the list length against Width and Height.
    /// </summary>
    public sealed class Mask : IMessage<Mask>, IMessage, IEquatable<Mask>, IDeepCloneable<Mask>
    {
        /// <summary>
        /// Width uses tag 8 and Height tag 16, both varints; the list is field 3 and may be tag 24
        /// for single values or tag 26 for a packed block.
        /// </summary>
        public const int WidthFieldNumber = 1;
        public const int HeightFieldNumber = 2;
        public const int Mask_FieldNumber = 3;

        private static readonly MessageParser<Mask> _parser = new MessageParser<Mask>(() => new Mask());
        /// <summary>
        /// The codec is built with tag 26, so WriteTo always emits the list as a single packed,
        /// length-prefixed block.
        /// </summary>
        private static readonly FieldCodec<uint> _repeated_mask_codec = FieldCodec.ForUInt32(26);

        private UnknownFieldSet _unknownFields;
        private uint width_;
        private uint height_;
        /// <summary>
        /// Readonly stops callers from replacing the list, but they can still change its contents
        /// in place through Mask_.
        /// </summary>
        private readonly RepeatedField<uint> mask_ = new RepeatedField<uint>();

        [DebuggerNonUserCode]
        public static MessageParser<Mask> Parser
        {
            get { return _parser; }
        }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            get { return PrimitivesReflection.Descriptor.MessageTypes[5]; }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public Mask()
        {
        }

        [DebuggerNonUserCode]
        public Mask(Mask other) : this()
        {
            width_ = other.width_;
            height_ = other.height_;
            // The list is cloned so that later changes to either message's list do not show in the
            // other.
            mask_ = other.mask_.Clone();
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        public Mask Clone()
        {
            return new Mask(this);
        }

        [DebuggerNonUserCode]
        public uint Width
        {
            get { return width_; }
            set { width_ = value; }
        }

        [DebuggerNonUserCode]
        public uint Height
        {
            get { return height_; }
            set { height_ = value; }
        }

        /// <summary>
        /// Read-only property: callers add, remove or clear entries on the returned list rather
        /// than assigning a new one.
        /// </summary>
        [DebuggerNonUserCode]
        public RepeatedField<uint> Mask_
        {
            get { return mask_; }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as Mask);
        }

        [DebuggerNonUserCode]
        public bool Equals(Mask other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (Width != other.Width)
            {
                return false;
            }
            if (Height != other.Height)
            {
                return false;
            }
            // Lists are equal only with the same count and the same values in the same order.
            if (!mask_.Equals(other.mask_))
            {
                return false;
            }
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            if (Width != 0)
            {
                hash ^= Width.GetHashCode();
            }
            if (Height != 0)
            {
                hash ^= Height.GetHashCode();
            }
            // The list hash is always mixed in, even when it is empty, because the list always
            // exists.
            hash ^= mask_.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            if (Width != 0)
            {
                output.WriteRawTag(8);
                output.WriteUInt32(Width);
            }
            if (Height != 0)
            {
                output.WriteRawTag(16);
                output.WriteUInt32(Height);
            }
            // An empty list writes nothing; otherwise tag 26, the total byte length, then each
            // value as a varint.
            mask_.WriteTo(output, _repeated_mask_codec);
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(output);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (Width != 0)
            {
                // Width is a varint, so its size varies with magnitude: 300 needs two bytes,
                // making the field 1 + 2 = 3 bytes.
                size += 1 + CodedOutputStream.ComputeUInt32Size(Width);
            }
            if (Height != 0)
            {
                size += 1 + CodedOutputStream.ComputeUInt32Size(Height);
            }
            // Includes the tag, the length prefix and every element's varint for a non-empty list,
            // and is 0 when empty.
            size += mask_.CalculateSize(_repeated_mask_codec);
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(Mask other)
        {
            if (other == null)
            {
                return;
            }
            if (other.Width != 0)
            {
                Width = other.Width;
            }
            if (other.Height != 0)
            {
                Height = other.Height;
            }
            // Lists are appended, not replaced: merging [1,2] into [3] gives [3,1,2].
            mask_.Add(other.mask_);
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8:
                        Width = input.ReadUInt32();
                        break;
                    case 16:
                        Height = input.ReadUInt32();
                        break;
                    // Both the single-value and the packed encoding are accepted for the same
                    // field, and AddEntriesFrom uses the tag to choose how to read.
                    case 24:
                    case 26:
                        mask_.AddEntriesFrom(input, _repeated_mask_codec);
                        break;
                    default:
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Polyline holds an ordered list of Point messages, a Closed flag and a NormalDirection; its
    /// descriptor is message type index 6.
    /// </summary>
    public sealed class Polyline : IMessage<Polyline>, IMessage, IEquatable<Polyline>, IDeepCloneable<Polyline>
    {
        /// <summary>
        /// Points use tag 10, length-delimited, with one entry per point, while Closed uses tag 16
        /// and Direction tag 24, both varints.
        /// </summary>
        public const int PointsFieldNumber = 1;
        public const int ClosedFieldNumber = 2;
        public const int DirectionFieldNumber = 3;

        private static readonly MessageParser<Polyline> _parser = new MessageParser<Polyline>(() => new Polyline());
        /// <summary>
        /// Each point is written as its own tag-10 entry carrying that Point's bytes, and read back
        /// through Point.Parser.
        /// </summary>
        private static readonly FieldCodec<Point> _repeated_points_codec = FieldCodec.ForMessage(10, Point.Parser);

        private UnknownFieldSet _unknownFields;
        private readonly RepeatedField<Point> points_ = new RepeatedField<Point>();
        private bool closed_;
        private NormalDirection direction_;

        [DebuggerNonUserCode]
        public static MessageParser<Polyline> Parser
        {
            get { return _parser; }
        }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            get { return PrimitivesReflection.Descriptor.MessageTypes[6]; }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public Polyline()
        {
        }

        [DebuggerNonUserCode]
        public Polyline(Polyline other) : this()
        {
            // Cloning a list of messages also clones each Point, so the copy and the original
            // share no point objects.
            points_ = other.points_.Clone();
            closed_ = other.closed_;
            direction_ = other.direction_;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        public Polyline Clone()
        {
            return new Polyline(this);
        }

        [DebuggerNonUserCode]
        public RepeatedField<Point> Points
        {
            get { return points_; }
        }

        [DebuggerNonUserCode]
        public bool Closed
        {
            get { return closed_; }
            set { closed_ = value; }
        }

        [DebuggerNonUserCode]
        public NormalDirection Direction
        {
            get { return direction_; }
            set { direction_ = value; }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as Polyline);
        }

        [DebuggerNonUserCode]
        public bool Equals(Polyline other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // Points are compared in order using Point's own Equals, so the same points in another
            // order are not equal.
            if (!points_.Equals(other.points_))
            {
                return false;
            }
            if (Closed != other.Closed)
            {
                return false;
            }
            if (Direction != other.Direction)
            {
                return false;
            }
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            hash ^= points_.GetHashCode();
            if (Closed)
            {
                hash ^= Closed.GetHashCode();
            }
            // Direction is compared to the enum's zero value, which is treated as the default and
            // left out of the hash, the output and merges.
            if (Direction != 0)
            {
                hash ^= Direction.GetHashCode();
            }
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            points_.WriteTo(output, _repeated_points_codec);
            if (Closed)
            {
                // A true value is written as tag 16 and the varint 1; false is the default and
                // writes nothing.
                output.WriteRawTag(16);
                output.WriteBool(Closed);
            }
            if (Direction != 0)
            {
                output.WriteRawTag(24);
                // Enums are written as their int value in varint form, so values outside the
                // declared members are still written.
                output.WriteEnum((int)Direction);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(output);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            size += points_.CalculateSize(_repeated_points_codec);
            if (Closed)
            {
                // One tag byte plus one byte for the boolean.
                size += 1 + 1;
            }
            if (Direction != 0)
            {
                // ComputeEnumSize sizes the int as a varint, so small non-negative values take one
                // byte and a negative value takes ten.
                size += 1 + CodedOutputStream.ComputeEnumSize((int)Direction);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(Polyline other)
        {
            if (other == null)
            {
                return;
            }
            // Points from the source are appended after the existing ones, as in Mask, instead of
            // replacing them.
            points_.Add(other.points_);
            // Only a true Closed is copied, so a merge can set the flag but never clear it.
            if (other.Closed)
            {
                Closed = other.Closed;
            }
            if (other.Direction != 0)
            {
                Direction = other.Direction;
            }
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 10:
                        // Every tag-10 entry adds one more point, so points split across several
                        // runs of the input all build up in order.
                        points_.AddEntriesFrom(input, _repeated_points_codec);
                        break;
                    case 16:
                        Closed = input.ReadBool();
                        break;
                    case 24:
                        // The raw number is cast without a range check, so an unknown direction
                        // value is kept and written back out by WriteTo.
                        direction_ = (NormalDirection)input.ReadEnum();
                        break;
                    default:
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                }
            }
        }
    }
}
