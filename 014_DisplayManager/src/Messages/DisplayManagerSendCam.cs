using System;
using DisplayManager.Messages.Serealize;
using DisplayManager.Messages.Serealize.Attributes;
using DRAREREX.Misc;

namespace DisplayManager.Messages
{
    [MsgGeneral(Action = "SEND_CAM", SourceType = "DISPLAY_MANAGER", Type = MessageType.Msg)]
    public class DisplayManagerSendCam
    {
        [MsgParameter(Name = "id")]
        public string CamId { get; set; }

        [MsgParameter(Name = "guid")]
        public Guid Guid { get; set; }

        [MsgParameter(Name = "name")]
        public string Name { get; set; }

        /// <summary>
        /// The address of the video server that gives the camera's pictures.
        /// </summary>
        [MsgParameter(Name = "ip")]
        public string IpAddress { get; set; }

        [MsgParameter(Name = "slave")]
        public string ParentSlave { get; set; }

        public DisplayManagerSendCam()
        {
        }

        public DisplayManagerSendCam(Msg msg)
        {
            Serializer.Deserealize(this, msg);
        }

        /// <summary>
        /// Makes an element of a packed list (ObjectBuilder).
        /// </summary>
        public static DisplayManagerSendCam CreateNew()
        {
            return new DisplayManagerSendCam();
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
