using System;
using DisplayManager.Messages.Serealize;
using DisplayManager.Messages.Serealize.Attributes;
using DRAREREX.Misc;

namespace DisplayManager.Messages
{
    [MsgGeneral(Action = "SEND_SLAVE", SourceType = "DISPLAY_MANAGER", Type = MessageType.Msg)]
    public class DisplayManagerSendSlave
    {
        [MsgParameter(Name = "id")]
        public string SlaveId { get; set; }

        [MsgParameter(Name = "guid")]
        public Guid Guid { get; set; }

        [MsgParameter(Name = "name")]
        public string Name { get; set; }

        [MsgParameter(Name = "ip")]
        public string IpAddress { get; set; }

        public DisplayManagerSendSlave()
        {
        }

        public DisplayManagerSendSlave(Msg msg)
        {
            Serializer.Deserealize(this, msg);
        }

        /// <summary>
        /// Makes an element of a packed list (ObjectBuilder).
        /// </summary>
        public static DisplayManagerSendSlave CreateNew()
        {
            return new DisplayManagerSendSlave();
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
