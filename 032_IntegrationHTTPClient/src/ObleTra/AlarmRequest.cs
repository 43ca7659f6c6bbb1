using DRAREREX.Misc;
using IntegrationHTTPClient.Connections;
using Newtonsoft.Json;

namespace IntegrationHTTPClient.ObleTra
{
    /// <summary>
    /// One request waiting in the WaitingQueue for the receiver: an alarm (SendAlarm) or the state of a recorder
    /// (SendRecorderInfo), its body as JSON.
    /// </summary>
    public class AlarmRequest
    {
        public enum Kind
        {
            Alarm,
            RecorderInfo
        }

        public Kind Type { get; private set; }
        public string Data { get; private set; }
        public string Description { get; private set; }

        public static AlarmRequest Alarm(CoreParams coreParams, Msg msg, string eventType, string serverName)
        {
            return new AlarmRequest()
            {
                Type = Kind.Alarm,
                Description = string.Format("alarm {0} ({1}|{2}|{3})", eventType, msg.GetParam("src_objtype"), msg.GetParam("src_objid"), msg.GetParam("src_action")),
                Data = JsonConvert.SerializeObject(new
                {
                    SiteNo = coreParams.SiteNo,
                    EventType = eventType,
                    ObjectType = msg.GetParam("src_objtype"),
                    ObjectId = msg.GetParam("src_objid"),
                    Action = msg.GetParam("src_action"),
                    ServerName = serverName,
                    Date = msg.GetParam("date"),
                    Time = msg.GetParam("time")
                })
            };
        }

        public static AlarmRequest RecorderInfo(CoreParams coreParams, string serverName, ConnectionStatus status)
        {
            var state = status == ConnectionStatus.Connected ? "CONNECTED" : "DISCONNECTED";
            return new AlarmRequest()
            {
                Type = Kind.RecorderInfo,
                Description = string.Format("recorder {0} {1}", serverName, state),
                Data = JsonConvert.SerializeObject(new { SiteNo = coreParams.SiteNo, ServerName = serverName, Status = state })
            };
        }

        internal string Send(ObleTraInternalClient client)
        {
            return Type == Kind.Alarm ? client.SendAlarm(Data) : client.SendRecorderInfo(Data);
        }

        public override string ToString()
        {
            return Description;
        }
    }
}
