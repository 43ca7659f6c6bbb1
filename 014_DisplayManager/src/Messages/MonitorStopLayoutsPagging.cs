using System;
using DisplayManager.Messages.Serealize;
using DisplayManager.Messages.Serealize.Attributes;
using DRAREREX.Misc;

namespace DisplayManager.Messages
{
    [MsgGeneral(Action = "STOP_PAGING_LAYOUTS", SourceType = "MONITOR", Type = MessageType.Msg)]
    public class MonitorStopLayoutsPagging
    {
        [MsgIsSourceId]
        public string MonitorId { get; set; }

        [MsgParameter(Name = "slave_id")]
        public string SlaveId { get; set; }

        public MonitorStopLayoutsPagging()
        {
        }

        public MonitorStopLayoutsPagging(Msg msg)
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
