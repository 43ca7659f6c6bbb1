using System;
using DisplayManager.Messages.Serealize;
using DisplayManager.Messages.Serealize.Attributes;
using DRAREREX.Misc;

namespace DisplayManager.Messages
{
    [MsgGeneral(Action = "DELETE_DISPLAY", SourceType = "DISPLAY_MANAGER", Type = MessageType.Msg)]
    public class DisplayManagerDeleteDisplay
    {
        [MsgParameter(Name = "id")]
        public string DisplayId { get; set; }

        public DisplayManagerDeleteDisplay()
        {
        }

        public DisplayManagerDeleteDisplay(Msg msg)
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
