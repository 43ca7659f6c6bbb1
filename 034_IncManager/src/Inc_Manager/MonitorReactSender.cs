/*
 * Sends activation and camera display commands for the event given at construction.
 * SendActivateObject first sends an ACTIVATE_EVENT message addressed to the configured source
 * type. If the event has cameras, it then clears the tracking monitor and adds each camera to it.
 * EnterArchMonitor points each camera at the event's local timestamp in the archive. Monitor
 * commands are built as React objects, converted to core messages with core_global set to 0, and
 * sent only when the tracking_monitor_id setting is non-empty. Subclasses change the monitor
 * object type by overriding GetMonitorTypeType.
 */
using System;
using System.Linq;
using DRAREREX.Misc;
namespace Inc_Manager
{
	class MonitorReactSender
	{
		public EventData currentEvent {get; set;}
		public MonitorReactSender(EventData ev_data)
		{
			currentEvent = ev_data;
		}
        string SlaveId => DebugWindow.SlaveId;
        string ObjType => currentEvent.objtype;
        string ObjId => currentEvent.objid;
        string objaction => currentEvent.action;
        DateTime alarm_time_stamp { get { 
                return currentEvent.LocalTimestamp;
            } }
		string GetObjectType() {
			return MainWindow.Settings.SourceType;
		}

		public virtual string GetMonitorTypeType()
		{
			return "MONITOR";
		}

		public void SendActivateObject() {
			Msg m = new Msg(GetObjectType(), SlaveId, "ACTIVATE_EVENT");
			m.SetParam("objtype", ObjType);
			m.SetParam("objid", ObjId);
			m.SetParam("action", objaction);
			m.SetParam("alarm_time", currentEvent.alarm_time);
			m.SetParam("event_guid", currentEvent.event_guid);
			MainWindow.Me.SendMsg(m);
			// An event without cameras stops after the activation message, so the monitor keeps
			// what it was showing. Otherwise the monitor is cleared first, so the new cameras
			// replace the old ones instead of adding to them.
			if(!currentEvent.Cameras.Any())
				return;
			// сначала грохнем все что было
			RemoveAllCams();

			// и теперь добавим новые
			foreach (var cam in currentEvent.Cameras)
			{

                // The monitor id is read again for every camera. When it is empty, no ADD_SHOW is
                // sent for that camera.
                string id_monitor_for_arch_react = Get_tracking_monitor_id();
                if (!string.IsNullOrEmpty(id_monitor_for_arch_react))
				{
					React r2 = new React(GetMonitorTypeType(), id_monitor_for_arch_react, "ADD_SHOW");
					r2.SetParam("cam", cam);
					r2.SetParamInt("show", 1);
					r2.SetParam("__slave_id", Environment.MachineName);
					DRAREREX.Misc.Msg r3 = Msg.ConvertReactToCoreEvent(r2);
					r3.SetParamInt("core_global", 0);
					MainWindow.Me.SendMsg(r3);
				}
            }
		}

        public void RemoveAllCams()
		{
			// Сначала надо грохнуть все что было
            
			string id_monitor_for_arch_react = Get_tracking_monitor_id();
            if (!string.IsNullOrEmpty(id_monitor_for_arch_react))
			{
				React r1 = new React(GetMonitorTypeType(), id_monitor_for_arch_react, "REMOVE_ALL");
				r1.SetParam("__slave_id", Environment.MachineName);
				DRAREREX.Misc.Msg r2 = Msg.ConvertReactToCoreEvent(r1);
				r2.SetParamInt("core_global", 0);
				MainWindow.Me.SendMsg(r2);
			}
		}

        /// <summary>
        /// Returns false without sending anything when no tracking monitor is configured. Otherwise
        /// it returns true, even when the event has no cameras and nothing was sent.
        /// </summary>
        public bool EnterArchMonitor()
		{
			string id_monitor_for_arch_react = Get_tracking_monitor_id();
            if (string.IsNullOrEmpty(id_monitor_for_arch_react))
				return false;
            foreach(var cam in currentEvent.Cameras) {
				DateTime tm_event_object_started = alarm_time_stamp;
				React r2 = new React(GetMonitorTypeType(), id_monitor_for_arch_react, "ARCH_FRAME_TIME");
				r2.SetParam("cam", cam);
				r2.SetParamAsDateTime(tm_event_object_started, "date", "time");
				DRAREREX.Misc.Msg r3 = Msg.ConvertReactToCoreEvent(r2);
				r3.SetParamInt("core_global", 0);
				MainWindow.Me.SendMsg(r3);
			}
            return true;
	        
		}

        string Get_tracking_monitor_id()
		{
			return MainWindow.Settings.GetParam("tracking_monitor_id");
		}
    }
}
