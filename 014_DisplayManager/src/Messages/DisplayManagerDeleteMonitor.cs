using System;
using DisplayManager.Messages.Serealize;
using DisplayManager.Messages.Serealize.Attributes;
using DRAREREX.Misc;

namespace DisplayManager.Messages
{
    [MsgGeneral(Action = "DELETE_MONITOR", SourceType = "DISPLAY_MANAGER", Type = MessageType.Msg)]
    public class DisplayManagerDeleteMonitor
    {
        [MsgParameter(Name = "id")]
        public string MonitorId { get; set; }

        public DisplayManagerDeleteMonitor()
        {
        }

        public DisplayManagerDeleteMonitor(Msg msg)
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
