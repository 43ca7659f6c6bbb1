using System;
using DisplayManager.Messages.Serealize;
using DisplayManager.Messages.Serealize.Attributes;
using DRAREREX.Misc;

namespace DisplayManager.Messages
{
    [MsgGeneral(Action = "SEND_PACKED_SLAVE", SourceType = "DISPLAY_MANAGER", Type = MessageType.Msg)]
    public class DisplayManagerPackedSlaves
    {
        [MsgArrayStucts(CountParameter = "id")]
        public DisplayManagerSendSlave[] Slaves { get; set; }

        public DisplayManagerPackedSlaves()
        {
        }

        public DisplayManagerPackedSlaves(Msg msg)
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
