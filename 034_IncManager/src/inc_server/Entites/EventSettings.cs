/*
 * Per-object event configuration: logic id, priority, time limits, object type, object id and
 * action, plus the control elements of its logic keyed by id.
 */
using System.Collections.Generic;

namespace inc_server.Entites
{
    public class EventSettings
    {
        public string logic { get; set; }
        public Dictionary<string, CtrlLogic> CtrlLogics { get; set; }
        public int priority { get; set; }
        public int max_time { get; set; }
        public int escalate_time { get; set; }
        public string objtype { get; set; }
        public string objid { get; set; }
        public string action { get; set; }
    }
}
