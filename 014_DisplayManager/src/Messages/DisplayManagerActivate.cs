using System;
using DisplayManager.Messages.Serealize;
using DisplayManager.Messages.Serealize.Attributes;
using DRAREREX.Misc;

namespace DisplayManager.Messages
{
    [MsgGeneral(Action = "ACTIVATE", SourceType = "DISPLAY_MANAGER", Type = MessageType.Msg)]
    public class DisplayManagerActivate
    {
        [MsgIsSourceId]
        public string FormId { get; set; }

        /// <summary>
        /// ACTIVATE or DEACTIVATE.
        /// </summary>
        [MsgAction]
        public string Action { get; set; }

        public DisplayManagerActivate()
        {
        }

        public DisplayManagerActivate(Msg msg)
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
