using System.Collections.Generic;
using DRAREREX.Misc;

namespace IntegrationHTTPClient.ObleTra
{
    /// <summary>
    /// Settings of one object (INTEGRATION_HTTP_CLIENT or OBLETRA_EVENTS_LISTENER) as its SETUP message brings them:
    /// url, site_no, adapter, heartbeat (seconds, 30 when unset) and the table FILTERS (slave, objtype, objid, action,
    /// server_event), one row per core event that goes to the receiver as the receiver's event server_event.
    /// </summary>
    public class CoreParams
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }
        public string SiteNo { get; set; }
        public string Adapter { get; set; }
        public int HeartBeatPeriod { get; set; }
        public List<FilterInfo> Filters { get; } = new List<FilterInfo>();

        public CoreParams(Msg msg)
        {
            Id = msg.SourceId;
            Name = msg.GetParam("name");
            Url = msg.GetParam("url");
            SiteNo = msg.GetParam("site_no");
            Adapter = msg.GetParam("adapter");
            HeartBeatPeriod = msg.GetParamAsInt32("heartbeat");
            if (HeartBeatPeriod <= 0)
                HeartBeatPeriod = 30;
            for (int index = 0; index < msg.GetCount("FILTERS.objtype"); ++index)
            {
                Filters.Add(new FilterInfo()
                {
                    Slave = msg.GetParam(string.Format("FILTERS.slave.{0}", index)),
                    ObjType = msg.GetParam(string.Format("FILTERS.objtype.{0}", index)),
                    ObjId = msg.GetParam(string.Format("FILTERS.objid.{0}", index)),
                    Action = msg.GetParam(string.Format("FILTERS.action.{0}", index)),
                    ServerEvent = msg.GetParam(string.Format("FILTERS.server_event.{0}", index))
                });
            }
        }
    }
}
