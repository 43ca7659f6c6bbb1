/*
 * Class-level attribute that Serializer reads to choose a new message's action, source type and
 * kind.
 */
using System;

namespace DisplayManager.Messages.Serealize.Attributes
{
    public class MsgGeneral : Attribute
    {
        public String Action { get; set; }
        public string SourceType { get; set; }

        public MessageType Type { get; set; }
    }
}
