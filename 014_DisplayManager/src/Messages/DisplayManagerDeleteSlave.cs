using System;
using DisplayManager.Messages.Serealize;
using DisplayManager.Messages.Serealize.Attributes;
using DRAREREX.Misc;

namespace DisplayManager.Messages
{
    [MsgGeneral(Action = "DELETE_SLAVE", SourceType = "DISPLAY_MANAGER", Type = MessageType.Msg)]
    public class DisplayManagerDeleteSlave
    {
        [MsgParameter(Name = "id")]
        public string SlaveId { get; set; }

        public DisplayManagerDeleteSlave()
        {
        }

        public DisplayManagerDeleteSlave(Msg msg)
        {
            Serializer.Deserealize(this, msg);
        }

        public Msg Serealize()
        {
            return Serializer.Serealize(this);
        }

        public override string ToString()
        {
            return Serealize().ToString();
        }
    }
}
