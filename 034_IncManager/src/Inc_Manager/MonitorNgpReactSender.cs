/*
 * Variant of the monitor react sender whose monitor commands target the MONITOR_AN object type
 * instead of MONITOR.
 */
using DRAREREX.Misc;

namespace Inc_Manager
{

    class MonitorNgpReactSender : MonitorReactSender
    {
        public MonitorNgpReactSender(EventData ev_data) : base(ev_data)
        {

        }

        public override string GetMonitorTypeType()
        {
            return "MONITOR_AN";
        }
    }
}
