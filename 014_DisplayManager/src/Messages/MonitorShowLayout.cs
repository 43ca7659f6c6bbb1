using System;
using DisplayManager.Messages.Serealize;
using DisplayManager.Messages.Serealize.Attributes;
using DRAREREX.Misc;

namespace DisplayManager.Messages
{
    [MsgGeneral(Action = "SHOW_LAYOUT", SourceType = "MONITOR", Type = MessageType.Msg)]
    public class MonitorShowLayout
    {
        [MsgIsSourceId]
        public string MonitorId { get; set; }

        [MsgParameter(Name = "layout_id")]
        public Guid LayoutId { get; set; }

        [MsgParameter(Name = "slave_id")]
        public string SlaveId { get; set; }

        public MonitorShowLayout()
        {
        }

        public MonitorShowLayout(Msg msg)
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
