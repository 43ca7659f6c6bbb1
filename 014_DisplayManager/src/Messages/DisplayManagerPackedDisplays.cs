using System;
using DisplayManager.Messages.Serealize;
using DisplayManager.Messages.Serealize.Attributes;
using DRAREREX.Misc;

namespace DisplayManager.Messages
{
    [MsgGeneral(Action = "SEND_PACKED_DISPLAY", SourceType = "DISPLAY_MANAGER", Type = MessageType.Msg)]
    public class DisplayManagerPackedDisplays
    {
        [MsgArrayStucts(CountParameter = "id")]
        public DisplayManagerSendDisplay[] Displays { get; set; }

        public DisplayManagerPackedDisplays()
        {
        }

        public DisplayManagerPackedDisplays(Msg msg)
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
