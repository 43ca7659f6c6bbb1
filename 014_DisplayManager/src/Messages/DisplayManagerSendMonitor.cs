using System;
using DisplayManager.Messages.Serealize;
using DisplayManager.Messages.Serealize.Attributes;
using DRAREREX.Misc;

namespace DisplayManager.Messages
{
    [MsgGeneral(Action = "SEND_MONITOR", SourceType = "DISPLAY_MANAGER", Type = MessageType.Msg)]
    public class DisplayManagerSendMonitor
    {
        [MsgParameter(Name = "id")]
        public string Id { get; set; }

        [MsgParameter(Name = "guid")]
        public Guid Guid { get; set; }

        [MsgParameter(Name = "name")]
        public string Name { get; set; }

        /// <summary>
        /// The display that holds the monitor.
        /// </summary>
        [MsgParameter(Name = "parent_id")]
        public string ParentId { get; set; }

        [MsgParameter(Name = "x")]
        public int X { get; set; }

        [MsgParameter(Name = "y")]
        public int Y { get; set; }

        [MsgParameter(Name = "w")]
        public int Width { get; set; }

        [MsgParameter(Name = "h")]
        public int Height { get; set; }

        [MsgParameter(Name = "monitor")]
        public int MonitorId { get; set; }

        /// <summary>
        /// Base64 of the UTF-8 JSON array of layouts (MainForm.LayoutFromString).
        /// </summary>
        [MsgParameter(Name = "layout")]
        public string LayoutSettings { get; set; }

        /// <summary>
        /// The cameras of the monitor: cams.count, cams.0 ...
        /// </summary>
        [MsgArray(Name = "cams")]
        public string[] Cameras { get; set; }

        /// <summary>
        /// The setup_guid of the UPDATE_OBJECT this message answers, so the form that sent it is not reloaded.
        /// </summary>
        [MsgParameter(Name = "setup_guid")]
        public Guid SetupGuid { get; set; }

        public DisplayManagerSendMonitor()
        {
        }

        public DisplayManagerSendMonitor(Msg msg)
        {
            Serializer.Deserealize(this, msg);
        }

        /// <summary>
        /// Makes an element of a packed list (ObjectBuilder).
        /// </summary>
        public static DisplayManagerSendMonitor CreateNew()
        {
            return new DisplayManagerSendMonitor();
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
