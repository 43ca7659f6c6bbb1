/*
 * A timed line of title text: Text and the millisecond timestamp DateTime are protobuf members,
 * while DateTimeHuman is not.
 */
using System;
using ProtoBuf;

namespace Cam_title.Entities
{
    [ProtoContract]
    public class TitleRow
    {
        [ProtoMember(1)]
        public string Text { get; set; }

        [ProtoMember(2)]
        public UInt64 DateTime { get; set; }

        public DateTime DateTimeHuman {get; set; }

        public bool IsEmpty
        {
            get { return String.IsNullOrEmpty(Text); }
        }
    }
}
