using System;
using DisplayManager.Messages.Serealize;
using DisplayManager.Messages.Serealize.Attributes;
using DRAREREX.Misc;

namespace DisplayManager.Messages
{
    [MsgGeneral(Action = "SEND_DISPLAY", SourceType = "DISPLAY_MANAGER", Type = MessageType.Msg)]
    public class DisplayManagerSendDisplay
    {
        [MsgParameter(Name = "id")]
        public string DisplayId { get; set; }

        [MsgParameter(Name = "guid")]
        public Guid Guid { get; set; }

        [MsgParameter(Name = "name")]
        public string Name { get; set; }

        /// <summary>
        /// The slaves that show this display: slaves.count, slaves.0 ...
        /// </summary>
        [MsgArray(Name = "slaves")]
        public string[] SlavesIds { get; set; }

        public DisplayManagerSendDisplay()
        {
        }

        public DisplayManagerSendDisplay(Msg msg)
        {
            Serializer.Deserealize(this, msg);
        }

        /// <summary>
        /// Makes an element of a packed list (ObjectBuilder).
        /// </summary>
        public static DisplayManagerSendDisplay CreateNew()
        {
            return new DisplayManagerSendDisplay();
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
