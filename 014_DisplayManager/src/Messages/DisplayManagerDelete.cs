using System;
using DisplayManager.Messages.Serealize;
using DisplayManager.Messages.Serealize.Attributes;
using DRAREREX.Misc;

namespace DisplayManager.Messages
{
    [MsgGeneral(Action = "DELETE", SourceType = "DISPLAY_MANAGER", Type = MessageType.Msg)]
    public class DisplayManagerDelete
    {
        [MsgIsSourceId]
        public string FormId { get; set; }

        public DisplayManagerDelete()
        {
        }

        public DisplayManagerDelete(Msg msg)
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
