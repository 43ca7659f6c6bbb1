using System;
using DisplayManager.Messages.Serealize;
using DisplayManager.Messages.Serealize.Attributes;
using DRAREREX.Misc;

namespace DisplayManager.Messages
{
    [MsgGeneral(Action = "SEND_PACKED_CAM", SourceType = "DISPLAY_MANAGER", Type = MessageType.Msg)]
    public class DisplayManagerPackedCams
    {
        [MsgArrayStucts(CountParameter = "id")]
        public DisplayManagerSendCam[] Camras { get; set; }

        public DisplayManagerPackedCams()
        {
        }

        public DisplayManagerPackedCams(Msg msg)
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
