using System;
using DisplayManager.Messages.Serealize;
using DisplayManager.Messages.Serealize.Attributes;
using DRAREREX.Misc;

namespace DisplayManager.Messages
{
    [MsgGeneral(Action = "UPDATE_OBJECT", SourceType = "CORE", Type = MessageType.Msg)]
    public class CoreUpdateObjectMonitor
    {
        [MsgParameter(Name = "objtype")]
        public string ObjType { get { return DisplayManagerConstants.MONITOR; } }

        [MsgParameter(Name = "objid")]
        public string ObjId { get; set; }

        /// <summary>
        /// Base64 of the UTF-8 JSON array of the monitor's layouts.
        /// </summary>
        [MsgParameter(Name = "layout")]
        public string Layout { get; set; }

        /// <summary>
        /// Comes back in the core's UPDATE_MONITOR, so the form that sent the change is not reloaded.
        /// </summary>
        [MsgParameter(Name = "setup_guid")]
        public string SetupGuid { get; set; }

        public CoreUpdateObjectMonitor()
        {
        }

        public CoreUpdateObjectMonitor(Msg msg)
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
