using System;
using System.Collections.Generic;
using System.Linq;
using DRAREREX.Misc;
using NorviVio.Clients.Interface;
using NorviVio.GUI;
using NorviVio.Serialization;

namespace ArchPanel
{
	/// <summary>
	/// The archive panel program: every ARCH_PANEL object of the core is an ArchPanelClient.
	/// From the core: SETUP (panel place, archive, its cameras and the saved schedule), ACTIVATE / DEACTIVATE
	/// (show / hide), CAM_STATE (one camera's archiving state), DELETE. To the core: ARCH_START / ARCH_STOP
	/// (Start / Stop buttons and the schedule's start) and SAVE_SCHEDULE (the schedule, as SETUP takes it back).
	/// </summary>
	public class ArchPanelMainForm : BaseMainForm
	{
		/// <summary>
		/// The suite names no core port for the archive panel; this one is free.
		/// </summary>
		public const int CORE_PORT = 23290;

		protected override int CoreObjectPort
		{
			get { return CORE_PORT; }
		}

		public ArchPanelMainForm()
		{
			Text = "Archive panel";
		}

		protected override void RegisterMessageHandlers()
		{
			base.RegisterMessageHandlers();

			RegisterMessage<ArchPanelClient>("CAM_STATE", onCameraState);
		}

		protected override IITVClient CreateClient(Msg msg)
		{
			var client = new ArchPanelClient(msg.SourceType, msg.SourceId, msg.GetParam("name"));
			client.OnArchEvent += (sender, e) => sendArchEvent(client, e.Start, e.ArchId, e.CameraIds, e.From, e.To);
			client.OnScheduleEvent += (sender, e) => sendArchEvent(client, e.Data.Start, e.Data.ArchId, new List<string> { e.Data.CameraId }, e.Data.From, e.Data.To);
			client.OnArchSave += (sender, e) => sendSchedule(client, e.Data);
			return client;
		}

		/// <summary>
		/// SETUP|name<>,x<>,y<>,w<>,h<> (percent of the monitor),fixed<0|1>,monitor<>,arch_id<>,arch_name<>,
		/// CAM.id.count<n>,CAM.id.i<>,CAM.name.i<> (all cameras),ARCH.cam.count<n>,ARCH.cam.i<> (cameras of the archive),
		/// schedule<base64 of the XML that SAVE_SCHEDULE sends>.
		/// </summary>
		protected override void SetupClient(IITVClient client, Msg msg)
		{
			var archClient = client as ArchPanelClient;
			if (archClient == null)
			{
				return;
			}

			var setup = new ArchPanelSetup
			{
				Name = msg.GetParam("name"),
				X = msg.GetParamAsInt32("x"),
				Y = msg.GetParamAsInt32("y"),
				W = msg.GetParamAsInt32("w"),
				H = msg.GetParamAsInt32("h"),
				Fixed = msg.GetParamAsBool("fixed"),
				Monitor = msg.GetParamAsInt32("monitor")
			};

			var cameras = new List<CameraInfo>();
			for (int i = 0; i < msg.GetCount("CAM.id"); i++)
			{
				cameras.Add(new CameraInfo { Id = msg.GetParam("CAM.id." + i), Name = msg.GetParam("CAM.name." + i) });
			}

			if (!string.IsNullOrEmpty(msg.GetParam("arch_id")))
			{
				setup.Arch = new ArchInfo { Id = msg.GetParam("arch_id"), Name = msg.GetParam("arch_name") };
				for (int i = 0; i < msg.GetCount("ARCH.cam"); i++)
				{
					string id = msg.GetParam("ARCH.cam." + i);
					setup.Arch.CamerasLink[id] = cameras.FirstOrDefault(c => c.Id == id) ?? new CameraInfo { Id = id };
				}
			}

			List<ArchCameraInfo> saved = new XmlStringSerializer<List<ArchCameraInfo>>(msg.GetParamFromBase64("schedule")).Deserialize()
				?? new List<ArchCameraInfo>();
			setup.ScheduleCameras(cameras, saved);

			archClient.Translate(setup);
		}

		protected override void ActivateClient(IITVClient client, bool activate)
		{
			var archClient = client as ArchPanelClient;
			if (archClient != null)
			{
				archClient.Activate(activate);
			}
		}

		/// <summary>
		/// CAM_STATE|cam<id>,present_date<>,end_date<>,remaining<text>,running<0|1>
		/// </summary>
		private void onCameraState(ArchPanelClient client, Msg msg)
		{
			client.Translate(new ArchCameraState
			{
				CameraId = msg.GetParam("cam"),
				PresentDate = msg.GetParamAsDate("present_date"),
				EndDate = msg.GetParamAsDate("end_date"),
				Remaining = msg.GetParam("remaining"),
				IsRunning = msg.GetParamAsBool("running")
			});
		}

		/// <summary>
		/// ARCH_START / ARCH_STOP|arch_id<>,CAM.id.count<n>,CAM.id.i<>[,from<>][,to<>]: from and to only when set.
		/// </summary>
		private void sendArchEvent(IITVClient client, bool start, string archId, List<string> cameraIds, DateTime from, DateTime to)
		{
			var msg = new Msg(client.Type, client.Id, start ? "ARCH_START" : "ARCH_STOP");
			msg.SetParam("arch_id", archId);
			msg.SetCount("CAM.id", cameraIds.Count);
			for (int i = 0; i < cameraIds.Count; i++)
			{
				msg.SetParam("CAM", "id", i, cameraIds[i]);
			}
			if (from != DateTime.MinValue)
			{
				msg.SetParamCoreDateTime("from", from);
			}
			if (to != DateTime.MinValue)
			{
				msg.SetParamCoreDateTime("to", to);
			}
			SendMsgToCore(msg);
		}

		private void sendSchedule(IITVClient client, List<ArchCameraInfo> schedule)
		{
			var msg = new Msg(client.Type, client.Id, "SAVE_SCHEDULE");
			msg.SetParamToBase64("schedule", XmlStringSerializer<List<ArchCameraInfo>>.ToXML(schedule));
			SendMsgToCore(msg);
		}
	}
}
