/*
 * Hosts a lazily created archive panel window, keeps the current setup under a lock and relays the
 * window's events with the archive id filled in. Translate with a setup stores it and starts a
 * one-second timer. Each tick finds checked cameras whose start time has passed and that are not
 * yet sent, raises a start event for each, marks them sent and republishes the list. Activate
 * shows the window, placed by the setup's percentages when fixed, or hides it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NorviVio.Clients.Implementation;
using DRAREREX.Misc;

namespace ArchPanel
{
	internal class ArchPanelClient : DRAREREXClient
	{
		public ArchPanelClient(string type, string id, string name)
			: base(type, id, name)
		{
		}

		private readonly object _lockSetup = new object();

		private ArchPanelSetup _setup;

		private ArchPanelClientForm _archForm;
		/// <summary>
		/// Created and wired to its handlers on first access; Dispose clears the field.
		/// </summary>
		private ArchPanelClientForm ArchForm
		{
			get
			{
				if (_archForm == null)
				{
					_archForm = new ArchPanelClientForm();
					_archForm.OnArchEvent += _archForm_OnArchEvent;
					_archForm.OnArchSave += _archForm_OnArchSave;
				}
				return _archForm;
			}
		}

		public event ContainingEventHandler<List<ArchCameraInfo>> OnArchSave;

		void _archForm_OnArchSave(object sender, ContainingEventArgs<List<ArchCameraInfo>> e)
		{
			lock (_lockSetup)
			{
				// The stored camera list is replaced inside the lock before subscribers are told.
				_setup.ArchCameraInfo.Clear();
				_setup.ArchCameraInfo.AddRange(e.Data);
			}
			CSU.Call(this, OnArchSave, e.Data);
		}

		public event EventHandler<ArchEventArgs> OnArchEvent;

		private void _archForm_OnArchEvent(object sender, ArchEventArgs e)
		{
			lock (_lockSetup)
			{
				// Without an archive in the setup the event is dropped instead of being raised
				// with no id.
				if (_setup.Arch == null)
				{
					return;
				}
				e.ArchId = _setup.Arch.Id;
			}
			CSU.Call(this, OnArchEvent, e);
		}

		public void Activate(bool activate)
		{
			if (activate)
			{
				if (_setup != null)
				lock (_lockSetup)
				{
					ArchForm.UpdateScheduleView(_setup.ArchCameraInfo);
					ArchForm.UpdateStateView(_setup.Arch);
					ArchForm.Text = _setup.Name;
					// Controls are enabled only when an archive is set and at least one camera is
					// listed.
					ArchForm.ControlEnabled = _setup != null && _setup.Arch != null && _setup.ArchCameraInfo.Count > 0;
					ArchForm.FormBorderStyle = _setup.Fixed ? FormBorderStyle.None : FormBorderStyle.Sizable;

					// Разместим окно
					if (_setup.Fixed)
					{
						// A monitor index past the end falls back to the primary screen.
						// Percentages map onto its bounds: for a width of 1920 and X of 25, Left
						// is 480 plus the screen's left edge.
						Screen screen = _setup.Monitor < Screen.AllScreens.Length ? Screen.AllScreens[_setup.Monitor] : Screen.PrimaryScreen;
						Rectangle rect = screen.Bounds;
						ArchForm.Left = rect.Width * _setup.X / 100 + rect.Left;
						ArchForm.Top = rect.Height * _setup.Y / 100 + rect.Top;
						ArchForm.Width = rect.Width * _setup.W / 100;
						ArchForm.Height = rect.Height * _setup.H / 100;
					}
				}
				ArchForm.Show();
			}
			else
			{
				ArchForm.Hide();
			}
		}

		private readonly Timer _scheduleTimer = new Timer();

		public void Translate(ArchPanelSetup setup)
		{
			lock (_lockSetup)
			{
				_setup = setup;
			}

			// Запуск событий об архивации
			_scheduleTimer.Interval = 1000;
			_scheduleTimer.Tick += _scheduleTimer_Tick;
			_scheduleTimer.Enabled = true;
		}

		public event ContainingEventHandler<ArchScheduleInfo> OnScheduleEvent;

		void _scheduleTimer_Tick(object sender, EventArgs e)
		{
			string archId;
			List<ArchCameraInfo> list;
			lock (_lockSetup)
			{
				if (_setup == null || _setup.Arch == null || string.IsNullOrEmpty(_setup.Arch.Id))
				{
					return;
				}

				archId = _setup.Arch.Id;
				DateTime nowTime = DateTime.Now;

				list = _setup.ArchCameraInfo.
					Where(o => o.CameraChecked &&
							o.StartDate != DateTime.MinValue && o.StartDate < nowTime &&
							!o.ArchSended).
					ToList();

				foreach (ArchCameraInfo camera in list)
				{
					ArchScheduleInfo scheduleInfo = new ArchScheduleInfo()
					{
						Start = true,
						ArchId = archId,
						CameraId = camera.CameraId,
						From = camera.FromDate,
						To = camera.ToDate
					};
					CSU.Call(this, OnScheduleEvent, scheduleInfo);
					// Marking the camera as sent keeps later ticks from raising the same start
					// again.
					camera.ArchSended = true;
				}

				// The window and OnArchSave subscribers are refreshed only when this tick sent
				// something.
				if (list.Count > 0)
				{
					ArchForm.UpdateScheduleView(_setup.ArchCameraInfo);
					CSU.Call(this, OnArchSave, _setup.ArchCameraInfo);
				}
			}
		}

		public void Translate(ArchCameraState state)
		{
			ArchForm.UpdateCameraState(state);
		}

		public override void Dispose()
		{
			// The timer is stopped and unhooked before disposal so no tick runs against a disposed
			// window.
			_scheduleTimer.Enabled = false;
			_scheduleTimer.Tick -= _scheduleTimer_Tick;
			_scheduleTimer.Dispose();

			// Закроем дочернее окно
			if (_archForm != null)
			{
				_archForm.Dispose();
			}
			_archForm = null;

			base.Dispose();
		}
	}
}
