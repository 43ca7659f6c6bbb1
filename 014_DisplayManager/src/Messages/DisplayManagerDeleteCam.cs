using System;
using DisplayManager.Messages.Serealize;
using DisplayManager.Messages.Serealize.Attributes;
using DRAREREX.Misc;

namespace DisplayManager.Messages
{
    [MsgGeneral(Action = "DELETE_CAM", SourceType = "DISPLAY_MANAGER", Type = MessageType.Msg)]
    public class DisplayManagerDeleteCam
    {
        [MsgParameter(Name = "id")]
        public string CamId { get; set; }

        public DisplayManagerDeleteCam()
        {
        }

        public DisplayManagerDeleteCam(Msg msg)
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
