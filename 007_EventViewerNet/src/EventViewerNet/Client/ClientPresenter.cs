/*
 * Acts as the presenter between the event list window and the messaging client base class. The
 * constructor binds the view to the model and subscribes to view and model events; `Delete` undoes
 * that. User actions on a grid row (map, video, report, activate) are turned into `Msg` objects
 * raised through `OnClientMsg`. Incoming `Setup`, filter, event and batch calls update the model
 * and the window. The setup message is kept in the static `ClientForm.m_Setup`, which the title
 * timer, the camera lookups and `UpdateAnCamera` all read or change, together with a per-setup
 * table of gate records.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using EventViewerNet.Client;
using EventViewerNet.Common;
using EventViewerNet.Monitor;
using EventViewerNet.Report;

using DRAREREX.Misc;
using OperatorProtocol;

using Microsoft.Win32;

namespace EventViewerNet.Client
{
	public class ClientPresenter : NorviVio.Clients.Implementation.DRAREREXClient, ILogSource
	{
		public event ContainingEventHandler<Msg> OnClientMsg;
		public event ContainingEventHandler<string> OnLog;

		protected ClientForm View { get; set; }
		protected Model Model { get; set; }
		protected string SlaveName { get; set; }
		protected IMonitor Monitor;
		/// <summary>
		/// Windows Forms timer that is enabled at construction and ticks every 2000 ms on the UI
		/// thread; the constructor attaches the title refresh to it.
		/// </summary>
		private readonly Timer PresenterTimer = new Timer { Interval = 2000, Enabled = true };
		private ReportForm Reporter = null;

		public ClientPresenter(string type, string id, string name, string slave, ClientForm view, Model model)
			: base(type, id, name)
		{
			ParameterHelper.CheckNull(view);
			ParameterHelper.CheckNull(model);
			SlaveName = slave;
			// Reading `Handle` makes the form create its window handle now, before the model is
			// bound and the events are attached.
			IntPtr handle = view.Handle;
			View = view;
			Model = model;
			View.BindToModel(Model);
			// Subscribes once per instance; `detach` removes exactly the same five handlers, so
			// the two lists must be kept in step.
			attach();
			PresenterTimer.Tick += TimerTickHandler;
		}

		#region Event handlers

		private void TimerTickHandler(object sender, EventArgs e)
		{
			// Title is the configured object name followed by the current grid row count, for
			// example "Hall [~120]" for 120 rows, and the same text is copied to the label.
			View.Text = String.Format("{0} [~{1}]", ClientForm.m_Setup.GetParam("objname"),View.dataEvents.RowCount);
			View.labelObjName.Text = View.Text;
		}

		private void onLogChild(object sender, ContainingEventArgs<String> e)
		{
			// Re-raises a child window's log line through `OnLog`, keeping the child as the
			// sender.
			CSU.Call(sender, OnLog, e.Data);
		}

		private void attach()
		{
			View.OnShowMap += View_OnShowMap;
			View.OnShowVideo += View_OnShowVideo;
			View.OnShowReport += View_OnShowReport;
			View.OnActivateObject += View_OnActivateObject;
			Model.OnShowTypeChanged += Model_OnShowTypeChanged;
		}

		private void detach()
		{
			View.OnShowMap -= View_OnShowMap;
			View.OnShowVideo -= View_OnShowVideo;
			View.OnShowReport -= View_OnShowReport;
			View.OnActivateObject -= View_OnActivateObject;
			Model.OnShowTypeChanged -= Model_OnShowTypeChanged;
		}

		private void View_OnShowMap(object sender, ContainingEventArgs<int> e)
		{
			DataRow dataRow = View.GetDataRowFromIndex(e.Data);
			if (dataRow != null)
			{
				// The row's object type and id go out in a TOP_OBJECT message, with the row's
				// "comment" column sent as param0. A second SHOW_ON_MAP notice then names this
				// component and the slave computer.
				Msg msg = new Msg("MAP", string.Empty, "TOP_OBJECT");
				msg.SetParam("objtype", dataRow["ObjType"]);
				msg.SetParam("objid", dataRow["ObjId"]);
				msg.SetParam("source_type", Type);
				msg.SetParam("source_id", Id);
				msg.SetParam("computer_name", SlaveName);
				msg.SetParam("user_id", MainForm.m_user_id);
				msg.SetParam("param0", dataRow["comment"]);
				msg.SetParam("param1", dataRow["param1"]);
				msg.SetParam("param2", dataRow["param2"]);
				msg.SetParam("param3", dataRow["param3"]);

				CSU.Call(this, OnClientMsg, msg);
				Msg resp = new Msg("EVENT_VIEWER", Id, "SHOW_ON_MAP");
				resp.SetParam("user_id", MainForm.m_user_id);
				resp.SetParam("param2", SlaveName);
				CSU.Call(this, OnClientMsg, resp);
			}
		}

		void CreateMonitor(string camID, string camIP, DateTime camTime)
		{
			// The new window replaces any earlier reference in `Monitor`. Its log lines are
			// forwarded through `onLogChild`, and it is shown with the list window as owner.
			Monitor = new CamMonitorForm(camID, camIP, camTime);
			Monitor.OnLog += onLogChild;
 			Monitor.Show(View);
		}

		private void View_OnShowVideo(object sender, ContainingEventArgs<int> e)
		{
			// The SHOW_VIDEO notice is sent before the row is looked up, so it goes out even when
			// the index gives no row.
			Msg resp = new Msg("EVENT_VIEWER", Id, "SHOW_VIDEO");
			resp.SetParam("param2", SlaveName);
			resp.SetParam("user_id", MainForm.m_user_id);
			CSU.Call(this, OnClientMsg, resp);

			bool bResult = false;

			DataRow dataRow = View.GetDataRowFromIndex(e.Data);
			if (dataRow != null)
			{
				// Direct cast: the row's DateAndTime column must hold a `DateTime`.
				DateTime dt = (DateTime)dataRow["DateAndTime"];
				string camID = dataRow["cam_id"] as string;
				string anObj = GetNextCamAn(camID);
				// With no `cam_an.<cam_id>` entry in the setup message, the camera is shown in the
				// monitor form at the row's IP address; otherwise the video dialog opens.
				if (string.IsNullOrEmpty(anObj))
				{
					CreateMonitor(camID, dataRow["IPAddress"] as string, dt);
				}
				else
				{
					ShowVideoWindow(camID, dt);
				}

				// Success here means only that a row was found; a failure to open either window is
				// not reported through this flag.
				bResult = true;
			}
			if (!bResult)
			{
				CSU.Call(this, OnLog, "Failed to show video form.");
			}
		}

		/// <summary>
		/// The WPF video window, in a method of its own: where WPF is missing (Mono) only this call fails, not the
		/// SHOW_VIDEO notice and the monitor window above.
		/// </summary>
		private void ShowVideoWindow(string camID, DateTime dt)
		{
			WindowVideo vw = new WindowVideo(this, new[]{ camID}, dt);
			vw.ShowDialog();
		}

		private void View_OnShowReport(object sender, EventArgs e)
		{
			// The SHOW_REPORT notice is sent first. The same message object is reused below when a
			// CREATE_REPORT request is sent instead of a local report.
			Msg resp = new Msg("EVENT_VIEWER", Id, "SHOW_REPORT");
			resp.SetParam("param2", SlaveName);
			if (!string.IsNullOrEmpty(MainForm.m_user_id))
			{
				resp.SetParam("user_id", MainForm.m_user_id);
				resp.SetParam("param1", MainForm.m_user_id);
			}

			CSU.Call(this, OnClientMsg, resp);

			Reporter = new ReportForm();
			DateTimeInterval init = new DateTimeInterval();
			try
			{
				// With no events loaded the range starts at the current time.
				init.From = init.To = Model.Events.Rows.Count > 0 ?
					(DateTime)Model.Events.Rows[0]["DateAndTime"] : DateTime.Now;
				// Widens the interval to the earliest and latest event times; rows at 10:05, 09:50
				// and 10:20 give From 09:50 and To 10:20.
				foreach (DataRow dr in Model.Events.Rows)
				{
					DateTime time = (DateTime)dr["DateAndTime"];
					if (init.From > time)
						init.From = time;
					if (init.To < time)
						init.To = time;
				}

				// A null result means the user cancelled, and nothing further is sent or
				// generated.
				DateTimeInterval res = Reporter.QueryDateTime(View, init);
				if (res != null)
				{
					// Registry flag, defaulting to "0". Any positive value makes the report
					// request go out as a message instead of being built locally. The value read
					// is written straight back under the same key.
					int generateEvent =
						Int32.Parse(DRAREREXRegInfo.GetValue("EventViewer", "GenerateEventInsteadOfReport", "0"));

					DRAREREXRegInfo.SetValue("EventViewer",
						"GenerateEventInsteadOfReport",
						generateEvent.ToString());

					if (generateEvent > 0)
					{
						resp.Action = "CREATE_REPORT";
						resp.RemoveParam("source_guid");
						// The colons are escaped so that they stay literal whatever the culture's
						// time separator, giving a fixed "yyyy-MM-ddTHH:mm:ss" form.
						var initialDate = res.From.ToString("yyyy-MM-ddTHH\\:mm\\:ss");
						var finalDate = res.To.ToString("yyyy-MM-ddTHH\\:mm\\:ss");
						resp.SetParam("initial_date", initialDate);
						resp.SetParam("final_date", finalDate);
						CSU.Call(this, OnClientMsg, resp);
						// Cleared before the early return because the final reset below is skipped
						// on this path.
						Reporter = null;
						return;
					}
					else
					{
						// The local report is written to a new temporary file and shown from
						// there. Errors here are logged by the inner handler, not by the outer
						// range message.
						string fileName = Path.GetTempFileName();
						try
						{
							Model.GenerateReport(res, fileName);
							Reporter.ShowReport(fileName);
						}
						catch (Exception error)
						{
							CSU.Call(this, OnLog, "Error in reporter:");
							CSU.Call(this, OnLog, ExceptionHelper.ToString(error));
						}
					}
				}
			}
			catch
			{
				// Any other failure, such as a cast of a non-date cell, is logged with the
				// interval as far as it was computed.
				string errorMessage = String.Format("View_OnShowReport error: {0} - {1}",
					init.From,
					init.To);
				CSU.Call(this, OnLog, errorMessage);
			}
			// Cleared so that `Setup`, `Activate` and `Deactivate` no longer touch a finished
			// report form.
			Reporter = null;
		}


		private void View_OnActivateObject(object sender, ContainingEventArgs<int> e)
		{
			DataRow dataRow = View.GetDataRowFromIndex(e.Data);
			if (dataRow != null)
			{
				// Uses this component's own type and id as the source. The row's time is split
				// into "date" and "time" parameters.
				Msg msg = new Msg(Type, Id, "ACTIVATE_OBJECT");
				msg.SetParam("objtype", dataRow["ObjType"]);
				msg.SetParam("objaction", dataRow["Action"]);
				msg.SetParam("objid", dataRow["ObjId"]);
				msg.SetParamAsDateTime((DateTime)dataRow["DateAndTime"], "date", "time");
				msg.SetParam("region", dataRow["Region"]);
				msg.SetParam("comment", dataRow["Comment"]);
				msg.SetParam("user_id", MainForm.m_user_id);

				CSU.Call(this, OnClientMsg, msg);
			}
			else
			{
				CSU.Call(this, OnLog, "Cannot activate object.");
			}
		}

		void Model_OnShowTypeChanged(object sender, ContainingEventArgs<EventViewerNet.Common.EventsShowType> e)
		{
			// Any change of show type empties the loaded events.
			Model.ClearEvents();
		}

		#endregion

		/// <summary>
		/// When this returns true, `setup_msg` carries the left, top, width, height and monitor
		/// size and name values that `Setup` reads next.
		/// </summary>
		private bool SetWindowPosFromSlave(ref Msg setup_msg)
		{
			NorviVio.Monitor.MonitorHelper api = new NorviVio.Monitor.MonitorHelper();
			return (api.GetWindowPosFromSlave(ref setup_msg));
		}

		/// <summary>
		/// Gate records keyed by gate id, rebuilt on each `Setup`. Every lookup by an unknown id
		/// returns null.
		/// </summary>
		private readonly ConcurrentDictionary<string, NextGate> m_nextGates = new ConcurrentDictionary<string, NextGate>();

		public string GetNextIpAddress(string id)
		{
			NextGate nextGate;
			m_nextGates.TryGetValue(id, out nextGate);
			return nextGate?.IpAddress;
		}

		public string GetNextHttpPort(string id)
		{

			NextGate nextGate;
			m_nextGates.TryGetValue(id, out nextGate);
			return nextGate?.HttpPort;
		}
		
		public string GetNextLogin(string id)
		{

			NextGate nextGate;
			m_nextGates.TryGetValue(id, out nextGate);
			return nextGate?.Login;
		}

		public string GetNextPwd(string id)
		{

			NextGate nextGate;
			m_nextGates.TryGetValue(id, out nextGate);
			return nextGate?.Password;
		}

		public string GetNextGateIdByCamId(string camId)
		{
			// Returns the id of the first gate that claims the camera, or null if none does.
			// Dictionary order is not defined, so a camera listed under several gates may match
			// any of them.
			return 
				m_nextGates
				.Values
				.Where(o => o.IsMyCamera(camId))
				.FirstOrDefault() 
				?.Id;
		}

		public string GetNextCamAn(string cam_id)
		{
			// Reads from the shared setup message, so entries copied in by `UpdateAnCamera` are
			// seen by later video requests.
			return ClientForm.m_Setup.GetParam($"cam_an.{cam_id}");
		}

		#region DRAREREXClient

		/// <summary>
		/// Конфигурирование окна клиентской компоненты.
		/// </summary>
		/// <param name="msg">Параметры конфигурирования окна клиентской компоненты.</param>
		
		public void Setup(Msg msg)
		{
			// Stored first because `setupNextGate`, the title timer and the camera lookups all
			// read this shared message.
			ClientForm.m_Setup = msg;
			
			setupNextGate(ClientForm.m_Setup);
			
			Model.Config.Update(msg);

			View.Text = msg.GetParam("objname");
			View.Setup(Model.Config, Id);

			View.TopMost = msg.GetParamAsBool("topmost");

			if (SetWindowPosFromSlave(ref msg))
			{
				// используем позицию из Axxon
				int left = msg.GetParamAsInt32("left");
				int top = msg.GetParamAsInt32("top");
				int width = msg.GetParamAsInt32("width");
				int height = msg.GetParamAsInt32("height");

				double mon_width = msg.GetParamAsDouble("mon_width");
				double mon_height = msg.GetParamAsDouble("mon_height");
				String mon_name = msg.GetParam("mon_name");

				double width_k = 1.0;
				double height_k = 1.0;
				foreach (Screen s in Screen.AllScreens)
				{
					if (s.DeviceName == mon_name)
					{
						// Scales from the reported monitor size to the local one. A 1920-pixel
						// screen reported as 1280 gives width_k 1.5, so left 100 becomes 150. If
						// no screen name matches, both factors stay 1.0.
						width_k = s.Bounds.Width / mon_width;
						height_k = s.Bounds.Height / mon_height;
						break;
					}
				}

				View.Left = (int)(left * width_k);
				View.Top = (int)(top * height_k);
				View.Width = (int)(width * width_k);
				View.Height = (int)(height * height_k);
			}
			else
			{
				// используем локальную позицию в процентах
				int x = msg.GetParamAsInt32("x");
				int y = msg.GetParamAsInt32("y");
				int width = msg.GetParamAsInt32("w");
				int height = msg.GetParamAsInt32("h");

				int monitor = msg.GetParamAsInt32("monitor");

				// Position and size are percentages of the chosen screen; an index past the screen
				// count falls back to the primary screen. On a 1920x1080 screen at origin 0, x=25
				// gives Left 480 and w=50 gives Width 960.
				Screen useScreen = (monitor < Screen.AllScreens.Length) ? Screen.AllScreens[monitor] : Screen.PrimaryScreen;
				System.Drawing.Rectangle bounds = useScreen.Bounds;
				View.Left = bounds.Width * x / 100 + bounds.Left;
				View.Top = bounds.Height * y / 100 + bounds.Top;
				View.Width = bounds.Width * width / 100;
				View.Height = bounds.Height * height / 100;
			}

			ClientForm.DateTimeFormat = ClientForm.m_Setup.GetParam("datetime_format");
			if (Reporter != null)
			{
				// Keeps an open report window on the same topmost setting as the list.
				Reporter.TopMost = View.TopMost;
			}
		}

		// запомнить данные об объектах Next GATE
		private void setupNextGate(Msg msg)
		{
			// Each `next_gate.settings.<i>` value is Base64 of UTF-8 text that is parsed as a
			// `Msg`. `TryAdd` keeps the first record when two share an id.
			m_nextGates.Clear();

			int count = msg.GetCount("next_gate.settings");
			for (var i = 0; i < count; i++)
			{
				Msg gate = new Msg(Encoding.UTF8.GetString(Convert.FromBase64String(msg.GetParam($"next_gate.settings.{i}"))));
				NextGate nextGate = settingsToNextGate(gate);
				m_nextGates.TryAdd(nextGate.Id, nextGate);
			}
		}

		private NextGate settingsToNextGate(Msg msg)
		{
			int length = msg.GetCount("next_gate.ngp_cam_id");
			// A set, so repeated camera ids are stored once.
			var camIds = new HashSet<string>();
			for(var i = 0; i <  length ; i++)
			{
				camIds.Add(msg.GetParam($"next_gate.ngp_cam_id.{i}"));
			}
			return new NextGate(msg.GetParam("next_gate_id"),
					msg.GetParam("ip_address"),
					msg.GetParam("http_port"),
					msg.GetParam("login"),
					msg.GetParam("pwd"),
					camIds);
		}

		/// <summary>
		/// Указание фильтров по типам событий.
		/// </summary>
		/// <param name="msg">Перечисленные через разделитель значения фильтров событий.</param>
		public void SetFilters(Msg msg)
		{
			List<string> filters = new List<string>();
			// Reads filter0, filter1 and so on until the first missing index, so a gap ends the
			// list and later filters are ignored.
			for (int i = 0; ;i++)
			{
				string param = String.Format("filter{0}", i);
				if (msg.IsExists(param))
				{
					filters.Add(msg.GetParam(param));
				}
				else
					break;
			}
			View.SetFiltersChecked(filters);
		}

		/// <summary>
		/// Запуск окна встроенного приложения, предназначенного для вывода сообщений об объектах.
		/// </summary>
		public void Activate()
		{
			// Errors on showing are only written to the debug log, with the inner exception's
			// message when there is one.
			try
			{
				View.Show();
				View.Visible = true;
				View.SelectBottom();
				if (Reporter != null)
				{
					Reporter.Show();
				}
			}
			catch (Exception e)
			{
				Program.Log.Debug("Error in Activate " + e.Message);
				if (e.InnerException != null )
					Program.Log.Debug(e.InnerException.Message);
			}
		}

		/// <summary>
		/// Деактивация окна встроенного приложения, предназначенного для вывода сообщений об объектах.
		/// </summary>
		public void Deactivate()
		{
			View.Hide();
			if (Reporter != null)
			{
				Reporter.Hide();
			}
		}

		/// <summary>
		/// Удаление компоненты.
		/// </summary>
		public void Delete()
		{
			detach();
			Deactivate();
		}

		/// <summary>
		/// Изменение конфигурации окна встроенного приложения.
		/// </summary>
		/// <param name="msg">Параметры конфигурирования окна.</param>
		public void UpdateView(Msg msg)
		{
			Model.Config.UpdateView(msg);
			View.Setup(Model.Config, Id);
		}

		/// <summary>
		/// Добавление события.
		/// </summary>
		/// <param name="msg">Данные о событии.</param>
		public void AddEvent(Msg msg)
		{
			try
			{
				Model.AddEvent(msg);
				Program.Log.Debug(msg.ToString());
				// Old events are pruned only when the count is a multiple of 50, such as 50 or
				// 100, rather than after every event; the count returned is not used.
				if (Model.Events.Count % 50 == 0)
				{
					int count = Model.RemoveOldEvents();
				}
			}
			catch (Exception e)
			{
				Program.Log.Debug(e.Message);
			}
		}

		/// <summary>
		/// Окончание вывода пакета событий.
		/// </summary>
		/// <param name="msg">Сообщение.</param>
		public void OrderByTime(Msg msg)
		{
			// Ends a batch opened by `OrderByTimeBegin`: it sorts, re-allows removal, then resumes
			// the grid drawing and form layout that were suspended there, so the two calls must
			// come in pairs.
			Model.OrderByTime();
			Model.AlowRemoving(true);
			View.SelectBottom();
			View.dataEvents.ResumeDrawing();
			View.ResumeLayout();
		}

		/// <summary>
		/// Начало вывода пакета событий.
		/// </summary>
		/// <param name="msg">Сообщение.</param>
		public void OrderByTimeBegin(Msg msg)
		{
			// Установить флаг, запрещающий удаление устаревших записей
			Model.AlowRemoving(false);
			View.SuspendLayout();
			// Отключить перерисовку таблицы событий
			View.dataEvents.SuspendDrawing();
		}
		#endregion

		public void UpdateAnCamera(Msg react)
		{
			// Copies the reply's parameters into the shared setup message, where `GetNextCamAn`
			// picks up new `cam_an` entries.
			ClientForm.m_Setup.CopyParams(react);
		}
	}
}
