/*
 * Connects a ClientForm view to a Model and turns user actions on grid rows into Msg objects
 * raised through OnClientMsg, with diagnostics raised through OnLog. The constructor subscribes to
 * the view's map, video, report and activate events and to the model's show-type change; Delete
 * removes those subscriptions again. Incoming calls such as Setup, SetFilters, UpdateView,
 * AddEvent and the OrderByTimeBegin/OrderByTime pair push data into the model and view. Setup
 * stores its message in the static ClientForm.m_Setup, which the timer tick and the camera lookup
 * read later. A two-second UI timer keeps the window title in step with the grid's row count.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;
using DRAREREX.Misc;
using NorviVio.Clients.Implementation;
using EventViewerNet.Common;
using EventViewerNet.Monitor;
using log4net;

namespace EventViewerNet.Client
{
    public class ClientPresenter : DRAREREXClient, ILogSource
    {
        public event ContainingEventHandler<Msg> OnClientMsg;

        public event ContainingEventHandler<string> OnLog;

        protected EventViewerNet.Monitor.IMonitor Monitor = null;

        protected ClientForm View
        {
            set;
            get;
        }

        protected Model Model
        {
            set;
            get;
        }

        /// <summary>
        /// Created already enabled, but it only does work once the constructor attaches
        /// TimerTickHandler as its last step.
        /// </summary>
        private System.Windows.Forms.Timer PresenterTimer = new Timer() { Interval = 2000, Enabled = true };

        protected string SlaveName
        {
            set;
            get;
        }

        public ClientPresenter(string type, string id, string name, string slave, ClientForm view, Model model) : base(type, id, name)
        {
            ParameterHelper.CheckNull<ClientForm>(view);
            ParameterHelper.CheckNull<Model>(model);
            this.SlaveName = slave;
            IntPtr viewHandle = view.Handle; // дернем какую нибудь функцию контрола, чтобы создать дескриптор для окна (если не создан)
            this.View = view;
            this.Model = model;
            this.View.BindToModel(this.Model);
            attach();
            PresenterTimer.Tick += new EventHandler(TimerTickHandler);
        }

        private void TimerTickHandler(object sender, EventArgs e)
        {
            // Produces a title like "Hall [~120]" from the objname of the latest setup message and
            // the grid's current row count; the label then mirrors the title.
            View.Text = string.Format("{0} [~{1}]", ClientForm.m_Setup.GetParam("objname"), View.dataEvents.RowCount);
            View.labelObjName.Text = View.Text;
        }

        /// <summary>
        /// Re-raises a child window's log line on this presenter's OnLog, keeping the child as the
        /// sender.
        /// </summary>
        private void onLogChild(object sender, ContainingEventArgs<string> e)
        {
            CSU.Call<string>(sender, OnLog, e.Data);
        }

        private void attach()
        {
            this.View.OnShowMap += new ContainingEventHandler<int>(this.View_OnShowMap);
            this.View.OnShowVideo += new ContainingEventHandler<int>(this.View_OnShowVideo);
            this.View.OnShowReport += new EventHandler(this.View_OnShowReport);
            this.View.OnActivateObject += new ContainingEventHandler<int>(this.View_OnActivateObject);
            this.Model.OnShowTypeChanged += new ContainingEventHandler<EventsShowType>(this.Model_OnShowTypeChanged);
        }

        /// <summary>
        /// Delegate removal matches on target and method, so these freshly built delegates remove
        /// exactly the handlers that attach added.
        /// </summary>
        private void detach()
        {
            this.View.OnShowMap -= new ContainingEventHandler<int>(this.View_OnShowMap);
            this.View.OnShowVideo -= new ContainingEventHandler<int>(this.View_OnShowVideo);
            this.View.OnShowReport -= new EventHandler(this.View_OnShowReport);
            this.View.OnActivateObject -= new ContainingEventHandler<int>(this.View_OnActivateObject);
            this.Model.OnShowTypeChanged -= new ContainingEventHandler<EventsShowType>(this.Model_OnShowTypeChanged);
        }

        /// <summary>
        /// Sends two messages, and only when the index resolves to a row: first a MAP/TOP_OBJECT
        /// request carrying the row's object type, id and its comment plus params as param0–param3,
        /// then a SHOW_ON_MAP notice from this viewer.
        /// </summary>
        private void View_OnShowMap(object sender, ContainingEventArgs<int> e)
        {
            DataRow dataRow = this.View.GetDataRowFromIndex(e.Data);
            if (dataRow != null)
            {
                Msg data = new Msg("MAP", string.Empty, "TOP_OBJECT");
                data.SetParam<object>("objtype", dataRow["ObjType"]);
                data.SetParam<object>("objid", dataRow["ObjId"]);
                data.SetParam("source_type", this.Type);
                data.SetParam("source_id", this.Id);
                data.SetParam("computer_name", this.SlaveName);
                data.SetParam("user_id", MainForm.m_user_id);
                data.SetParam<object>("param0", dataRow["comment"]);
                data.SetParam<object>("param1", dataRow["param1"]);
                data.SetParam<object>("param2", dataRow["param2"]);
                data.SetParam<object>("param3", dataRow["param3"]);
                CSU.Call<Msg>(this, this.OnClientMsg, data);
                Msg msg = new Msg("EVENT_VIEWER", this.Id, "SHOW_ON_MAP");
                msg.SetParam("user_id", MainForm.m_user_id);
                msg.SetParam("param2", this.SlaveName);
                CSU.Call<Msg>(this, this.OnClientMsg, msg);
            }
        }

        /// <summary>
        /// Overwrites the Monitor field with a new modeless camera window owned by the view and
        /// relays that window's log output through onLogChild.
        /// </summary>
        private void CreateMonitor(string camID, string camIP, DateTime camTime)
        {
            Monitor = new CamMonitorForm(camID, camIP, camTime);
            Monitor.OnLog += new ContainingEventHandler<string>(onLogChild);
            Monitor.Show(View);
        }

        /// <summary>
        /// The SHOW_VIDEO notice goes out even when the row cannot be found. For a found row, an
        /// empty "cam_an.&lt;cam_id&gt;" setup entry selects the camera monitor window fed by the
        /// row's IP address; otherwise a modal VideoForm opens and receives this presenter. Only a
        /// missing row leads to the failure log.
        /// </summary>
        private void View_OnShowVideo(object sender, ContainingEventArgs<int> e)
        {
            Msg data = new Msg("EVENT_VIEWER", this.Id, "SHOW_VIDEO");
            data.SetParam("param2", this.SlaveName);
            data.SetParam("user_id", MainForm.m_user_id);
            CSU.Call<Msg>(this, this.OnClientMsg, data);
            var isProcessed = false;
            var dataRow = this.View.GetDataRowFromIndex(e.Data);
            if (dataRow != null)
            {
                var camTime = (DateTime)dataRow["DateAndTime"];
                var camID = dataRow["cam_id"] as string;
                var AnGatePath = get_next_cam_an(camID);
                if (string.IsNullOrEmpty(AnGatePath))
                {
                    var camIP = dataRow["IPAddress"] as string;
                    CreateMonitor(camID, camIP, camTime);
                }
                else
                {
                    ObvetixNextCam.VideoForm videoForm = new ObvetixNextCam.VideoForm(this, camID, camTime);
                    videoForm.ShowDialog();
                }
                isProcessed = true;
            }
            if (!isProcessed)
            {
                CSU.Call<string>(this, this.OnLog, "Failed to show video form.");
            }
        }

        /// <summary>
        /// Holds the report form only while View_OnShowReport runs; that method sets it to null
        /// before returning, so Setup, Activate and Deactivate reach it only while it is set.
        /// </summary>
        EventViewerNet.Report.ReportForm Reporter = null;
        
        private void View_OnShowReport(object sender, EventArgs e)
        {
            Msg data = new Msg("EVENT_VIEWER", this.Id, "SHOW_REPORT");
            data.SetParam("param2", this.SlaveName);
            // user_id and param1 are added only when a user id is known.
            if (!string.IsNullOrEmpty(MainForm.m_user_id))
            {
                data.SetParam("user_id", MainForm.m_user_id);
                data.SetParam("param1", MainForm.m_user_id);
            }
            CSU.Call<Msg>(this, this.OnClientMsg, data);
            Reporter = new EventViewerNet.Report.ReportForm();
            EventViewerNet.Report.DateTimeInterval datetimeRelated = new EventViewerNet.Report.DateTimeInterval();
            try
            {
                // Получаем из модели диапазон дат...
                datetimeRelated.From = datetimeRelated.To = this.Model.Events.Rows.Count > 0 ?
                     (DateTime)this.Model.Events.Rows[0]["DateAndTime"] : DateTime.Now;
                // The range widens to cover every row; for rows at 10:00, 09:30 and 11:15 it
                // becomes 09:30–11:15. With no rows, both ends stay at the current time.
                foreach (DataRow r in this.Model.Events.Rows)
                {
                    DateTime dt = (DateTime)r["DateAndTime"];
                    if (datetimeRelated.From > dt)
                        datetimeRelated.From = dt;
                    if (datetimeRelated.To < dt)
                        datetimeRelated.To = dt;
                }
                // Показываем диалог диапазона дат...
                EventViewerNet.Report.DateTimeInterval res = Reporter.QueryDateTime(View, datetimeRelated);
                // Есть даты - генерируем отчёт
                if (res != null)
                {
                    // A stored value that is not an integer makes int.Parse throw, which the outer
                    // catch logs together with the range. Writing the value back makes sure the
                    // setting exists so that it can be edited by hand.
                    int generateEvent = int.Parse(
                        DRAREREXRegInfo.GetValue("EventViewer", "GenerateEventInsteadOfReport", "0"));
                    // на случай, если Event Viewer не был запущен из Axxonscene,
                    // пользователь не передаст настройку, а мы сможем сконфигурировать её вручную
                    DRAREREXRegInfo.SetValue("EventViewer", "GenerateEventInsteadOfReport", 
                        generateEvent.ToString());
                    // A positive setting reuses the SHOW_REPORT message as CREATE_REPORT. The
                    // escaped colons stay literal whatever the culture's time separator is, so the
                    // dates always read as yyyy-MM-ddTHH:mm:ss.
                    if (generateEvent > 0)
                    { // создание события: отчет делается в клиенте
                        data.Action = "CREATE_REPORT";
                        data.RemoveParam("source_guid");
                        string initial = res.From.ToString("yyyy-MM-ddTHH\\:mm\\:ss");
                        string final = res.To.ToString("yyyy-MM-ddTHH\\:mm\\:ss");
                        data.SetParam("initial_date", initial);
                        data.SetParam("final_date", final);
                        CSU.Call<Msg>(this, this.OnClientMsg, data);
                        Reporter = null;
                        return;
                    }
                    else
                    {
                        // генерация отчета внутри EventViewer и вывод без клиента
                        string tempFile = System.IO.Path.GetTempFileName();
                        // Report generation and display failures are logged with the full
                        // exception text and do not reach the outer catch.
                        try
                        {
                            this.Model.GenerateReport(res, tempFile);
                            Reporter.ShowReport(tempFile);
                        }
                        catch (Exception ex)
                        {
                            CSU.Call<string>(this, this.OnLog, "Error in reporter:");
                            CSU.Call<string>(this, this.OnLog, ExceptionHelper.ToString(ex));
                        }
                    }
                }
            }
            catch
            {
                // Logs whatever range had been computed when the failure happened.
                string tmpl = string.Format("View_OnShowReport error: {0} - {1}",
                    datetimeRelated.From, datetimeRelated.To);
                CSU.Call<string>(this, this.OnLog, tmpl);
            }
            Reporter = null;
        }

        /// <summary>
        /// Unlike the map action, this message takes this presenter's own Type as its sender type,
        /// and the row's timestamp is split into separate "date" and "time" params.
        /// </summary>
        private void View_OnActivateObject(object sender, ContainingEventArgs<int> e)
        {
            DataRow dataRow = this.View.GetDataRowFromIndex(e.Data);
            if (dataRow != null)
            {
                Msg data = new Msg(this.Type, this.Id, "ACTIVATE_OBJECT");
                data.SetParam<object>("objtype", dataRow["ObjType"]);
                data.SetParam<object>("objaction", dataRow["Action"]);
                data.SetParam<object>("objid", dataRow["ObjId"]);
                data.SetParamAsDateTime((DateTime)dataRow["DateAndTime"], "date", "time");
                data.SetParam<object>("region", dataRow["Region"]);
                data.SetParam<object>("comment", dataRow["Comment"]);
                data.SetParam("user_id", MainForm.m_user_id);
                CSU.Call<Msg>(this, this.OnClientMsg, data);
            }
            else
            {
                CSU.Call<string>(this, this.OnLog, "Cannot activate object.");
            }
        }

        /// <summary>
        /// Switching the show type drops every loaded event, so the grid refills under the new
        /// type.
        /// </summary>
        private void Model_OnShowTypeChanged(object sender, ContainingEventArgs<EventsShowType> e)
        {
            this.Model.ClearEvents();
        }
        
        /// <summary>
        /// The helper receives the message by ref and may add geometry params to it; its result
        /// picks the positioning branch in Setup.
        /// </summary>
        private bool SetWindowPosFromSlave(ref Msg setup_msg)
        {
            NorviVio.Monitor.MonitorHelper helper = new NorviVio.Monitor.MonitorHelper();
            return helper.GetWindowPosFromSlave(ref setup_msg);
        }

        /// <summary>
        /// Replaced in Setup by the decoded next_gate parameters, which the three getters below
        /// read.
        /// </summary>
        public Msg m_nextGate = new Msg("");
        
        public string get_next_ip_address()
        {
            return m_nextGate.GetParam("ip_address");
        }

        public string get_next_login()
        {
            return m_nextGate.GetParam("login");
        }

        public string get_next_pwd()
        {
            return m_nextGate.GetParam("pwd");
        }

        /// <summary>
        /// For cam_id "5" this reads the setup key "cam_an.5"; View_OnShowVideo treats an empty
        /// result as meaning there is no gate path for that camera.
        /// </summary>
        public string get_next_cam_an(string cam_id)
        {
            return ClientForm.m_Setup.GetParam("cam_an." + cam_id);
        }

        /// <summary>
        /// The order matters: the static setup is stored first, and the view is set up only after
        /// Config has been updated, so it reads the new config. next_gate is Base64 text holding
        /// UTF-8 that is parsed into a Msg.
        /// </summary>
        public void Setup(Msg msg)
        {
            // вычислим адрес Next-шлюза для получения 
            // URL видео запрашиваемой в событии камеры
            m_nextGate = new Msg(System.Text.Encoding.UTF8.GetString(
                System.Convert.FromBase64String(msg.GetParam("next_gate"))));
            ClientForm.m_Setup = msg;
            this.Model.Config.Update(msg);
            this.View.Text = msg.GetParam("objname");
            this.View.Setup(this.Model.Config, this.Id);
            this.View.TopMost = msg.GetParamAsBool("topmost");
            // The slave's pixel geometry is scaled by the ratio of the local screen with the
            // matching device name to the sender's monitor size. For example, mon_width 1920 on a
            // local 3840-wide screen gives a scale of 2, so left 100 becomes 200. With no matching
            // screen, the scale stays at 1.
            if (SetWindowPosFromSlave(ref msg))
            {
                int msg_left = msg.GetParamAsInt32("left");
                int msg_top = msg.GetParamAsInt32("top");
                int msg_width = msg.GetParamAsInt32("width");
                int msg_height = msg.GetParamAsInt32("height");
                double mon_width = msg.GetParamAsDouble("mon_width");
                double mon_height = msg.GetParamAsDouble("mon_height");
                string mon_name = msg.GetParam("mon_name");
                double mon_scale_width = 1.0f;
                double mon_scale_height = 1.0f;
                foreach (Screen screen in Screen.AllScreens)
                {
                    if (screen.DeviceName == mon_name)
                    {
                        mon_scale_width = screen.Bounds.Width / mon_width;
                        mon_scale_height = screen.Bounds.Height / mon_height;
                        break;
                    }
                }
                this.View.Left = (int)(msg_left * mon_scale_width);
                this.View.Top = (int)(msg_top * mon_scale_height);
                this.View.Width = (int)(msg_width * mon_scale_width);
                this.View.Height = (int)(msg_height * mon_scale_height);
            }
            else
            {
                // Otherwise x, y, w and h are percentages of the chosen screen. On a 1920×1080
                // screen at Left 1920, x=50 gives 1920*50/100+1920 = 2880 and w=25 gives 480.
                // Multiplying before dividing keeps integer precision. A monitor index past the
                // screen count falls back to the primary screen.
                int x = msg.GetParamAsInt32("x");
                int y = msg.GetParamAsInt32("y");
                int w = msg.GetParamAsInt32("w");
                int h = msg.GetParamAsInt32("h");
                int monitor = msg.GetParamAsInt32("monitor");
                Screen screen2 = (monitor < Screen.AllScreens.Length) ? Screen.AllScreens[monitor] : Screen.PrimaryScreen;
                Rectangle bounds = screen2.Bounds;
                this.View.Left = bounds.Width * x / 100 + bounds.Left;
                this.View.Top = bounds.Height * y / 100 + bounds.Top;
                this.View.Width = bounds.Width * w / 100;
                this.View.Height = bounds.Height * h / 100;
            }
            ClientForm.DateTimeFormat = ClientForm.m_Setup.GetParam("datetime_format");
            // Keeps an open report form on the same top-most level as the view.
            if (Reporter != null)
                Reporter.TopMost = View.TopMost;
        }

        /// <summary>
        /// Reads filter0, filter1, … and stops at the first missing key, so for filter0 and filter2
        /// only filter0 is used; if filter0 is absent, the list is empty.
        /// </summary>
        public void SetFilters(Msg msg)
        {
            List<string> list = new List<string>();
            int i = 0;
            while (true)
            {
                string key = string.Format("filter{0}", i);
                if (!msg.IsExists(key))
                {
                    break;
                }
                list.Add(msg.GetParam(key));
                i++;
            }
            this.View.SetFiltersChecked(list);
        }

        /// <summary>
        /// Shows the view and scrolls to the newest row. Failures are only written to the debug
        /// log, along with the inner exception's message.
        /// </summary>
        public void Activate()
        {
            try
            {
                this.View.Show();
                this.View.Visible = true;
                this.View.SelectBottom();
                if (Reporter != null)
                    Reporter.Show();
            }
            catch (Exception e)
            {
                Program.Log.Debug("Error in Activate " + e.Message);
                if (e.InnerException != null)
                {
                    Program.Log.Debug(e.InnerException.Message);
                }
            }
        }

        public void Deactivate()
        {
            this.View.Hide();
            if (Reporter != null)
                Reporter.Hide();
        }

        /// <summary>
        /// Unsubscribes first, so that the view and model stop calling into this presenter, then
        /// hides its windows.
        /// </summary>
        public void Delete()
        {
            this.detach();
            this.Deactivate();
        }

        public void UpdateView(Msg msg)
        {
            this.Model.Config.UpdateView(msg);
            this.View.Setup(this.Model.Config, this.Id);
        }

        /// <summary>
        /// Old events are pruned each time the count reaches a multiple of 50 (50, 100, 150, …).
        /// Any failure is only logged, so later events are still accepted.
        /// </summary>
        public void AddEvent(Msg msg)
        {
            try
            {
                this.Model.AddEvent(msg);
                Program.Log.Debug(msg.ToString());
                if (this.Model.Events.Count % 50 == 0)
                {
                    int num = this.Model.RemoveOldEvents();
                }
            }
            catch (Exception e)
            {
                Program.Log.Debug(e.Message);
            }
        }

        /// <summary>
        /// Closes a batch opened by OrderByTimeBegin: sorts, allows removal of old events again,
        /// scrolls to the bottom, then resumes grid drawing and form layout.
        /// </summary>
        public void OrderByTime(Msg msg)
        {
            this.Model.OrderByTime();
            this.Model.AlowRemoving(true);
            this.View.SelectBottom();
            this.View.dataEvents.ResumeDrawing();
            this.View.ResumeLayout();
        }

        /// <summary>
        /// Pauses removal of old events, form layout and grid drawing until OrderByTime is called.
        /// </summary>
        public void OrderByTimeBegin(Msg msg)
        {
            this.Model.AlowRemoving(false);
            this.View.SuspendLayout();
            this.View.dataEvents.SuspendDrawing();
        }
    }
}
