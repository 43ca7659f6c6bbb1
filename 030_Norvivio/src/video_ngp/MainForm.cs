using Google.Protobuf.Collections;
using DRAREREX.Misc;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using video_ngp.Entities;
using static Iidk.Client;
using static Iidk.Server;

namespace video_ngp
{    
    public partial class MainForm : Form, IMessageFilter
    {
        // **    Vars
        private readonly Iidk.Client _client = new Iidk.Client(string.Empty, "127.0.0.1", 1050, Iidk.Client.ResponceType.ResponceTypeRaw, false, false, "","","");
        /// <summary>
        /// Keyed by normalized monitor id; entries are created by getMonitor and disposed in
        /// parallel when the form closes.
        /// </summary>
        private readonly Dictionary<string, MonitorShadow> _monitors = new Dictionary<string, MonitorShadow>();
        /// <summary>
        /// Pending log text per pane. Log can write to it from any thread and timer_Tick drains it;
        /// the dictionary itself is the lock object for both.
        /// </summary>
        private Dictionary<Logtype, StringBuilder> _outputText = new Dictionary<Logtype, StringBuilder>();
        /// <summary>
        /// Open test dialogs; each one removes itself when it closes, and the rest are closed with
        /// the main form.
        /// </summary>
        private HashSet<TestForm> _forms = new HashSet<TestForm>();
        private enum Logtype
        {  
            FromServer,
            FromMonitor
        }
        /// <summary>
        /// Taken from the "path" parameter of a NEXT_GATE SETUP and copied into a monitor on every
        /// getMonitor call, so monitors fetched after a setup receive the new path.
        /// </summary>
        public string MonitorPath { get; set; }

        // **    Const
        private const int WM_VSCROLL = 0x115;
        private const int SB_PAGEBOTTOM = 7;

        // **    Singletone
        public MainForm()
        {
            InitializeComponent();

            #region Filter

            // Lets PreFilterMessage see this thread's messages before they are dispatched; the
            // filter removes itself when it handles its message.
            Application.AddMessageFilter(this);

            #endregion

            // **    Notification area icon

            notifyIcon.Text = Text;
            notifyIcon.Icon = Icon;

            // **    Legacy to Next
            next_gate.Next.NextToLegacy.Instance.OnMsg += (o, args) =>
            {
                // The Msg text is sent unchanged over the server connection.
                _client.SendMsgAsync(args.Data.ToString());
            };

            // **    Next to legacy
            next_gate.Next.NextPlatform.Instance.OnDetectorEvent += (o, args) =>
            {
                // Routes NextPlatform detector events into NextToLegacy, whose OnMsg handler above
                // sends the result.
                next_gate.Next.NextToLegacy.Instance.ProcessEvent(args.Data);
            };

            
            // The handler is attached before Connect, so messages that arrive right after
            // connecting reach client_OnMessage.
            _client.OnMessage += client_OnMessage;

            Log(Logtype.FromServer, "Connecting to psim ...", true, true);
            _client.Connect();
        }

        private void monitor_OnError(object sender, ContainingEventArgs<Exception> args)
        {
            string err = args.Data.Message;
            // For an AggregateException each inner message is appended on its own line after the
            // outer message.
            if (args.Data is AggregateException aggregateException)
            {
                err += Environment.NewLine + string.Join(Environment.NewLine, aggregateException.InnerExceptions.Select(o => o.Message));
            }
            LogError(Logtype.FromMonitor, err);
        }

        private void client_OnMessage(object sender, MessageEventArgs e)
        {
            var msg = new Msg(e.Message);
            // A second parse of the same text, so that only the logged copy has "pwd" replaced
            // with "***"; msg keeps the real password for updateNextGate and syncNgpSources.
            var logMsg = new Msg(e.Message);
            if (logMsg.ContainsParam("pwd"))
            {
                logMsg.SetParam("pwd", "***");
            }
            Log(Logtype.FromServer, logMsg.ToString());

            // Logging runs on the calling thread, while the dispatch below is queued to the UI
            // thread in arrival order.
            BeginInvoke((MethodInvoker)(() =>
            {
                // Numeric ids are rewritten in canonical form, so "007" and "7" map to the same
                // _monitors key; ids that do not parse are kept as they are.
                if (int.TryParse(msg.SourceId, out int srcId))
                {
                    msg.SourceId = srcId.ToString();
                }

                // Only SETUP and SYNC_NGP_SOURCES are handled for NEXT_GATE; any other action is
                // ignored.
                if (msg.SourceType == "NEXT_GATE")
                {
                    if (msg.Action == "SETUP")
                    {
                        updateNextGate(msg);
                    }
                    else 
                    if (msg.Action == "SYNC_NGP_SOURCES")
                    {
                        syncNgpSources(msg);
                    }
                }

                if (msg.SourceType == "MONITOR")
                {
                    if (msg.Action == "SETUP")
                    {
                        updateMonitor(msg.SourceId, msg);
                    }

                    if (msg.Action == "ACTIVATE")
                    {
                        monitorActivate(msg.SourceId, true);
                    }
                    if (msg.Action == "DEACTIVATE")
                    {
                        monitorActivate(msg.SourceId, false);
                    }

                    if (msg.Action == "REMOVE_ALL")
                    {
                        removeAllCameras(msg.SourceId);
                    }

                    if (msg.Action == "ADD")
                    {
                        addCameraToMonitor(msg.SourceId, msg);
                    }
                }
            }));
        }

        private void addCameraToMonitor(string monitorId, Msg msg)
        {
            // The && short-circuit reads "ngp" only when it is present. A missing value or a value
            // of 0 or below adds no camera.
            if (msg.ContainsParam("ngp") && msg.GetParamAsInt32("ngp") > 0)
            {
                var camera = new next_gate.Entites.Camera
                {
                    Id = msg.GetParam("cam"),
                    Name = msg.GetParam("name"),
                    AccessPoint = msg.GetParam("access_point")
                };
                next_gate.Next.NextPlatform.Instance.AddCamera(monitorId, camera);
            }            
        }

        private void updateMonitor(string monitorId, Msg msg)
        {
            // The rectangle is built from the x, y, w and h parameters in that order, together
            // with the monitor index.
            var monitorData = new next_gate.Entites.MonitorData
            {                
                Position = new Rectangle(msg.GetParamAsInt32("x"),
                                         msg.GetParamAsInt32("y"),
                                         msg.GetParamAsInt32("w"),
                                         msg.GetParamAsInt32("h")),
                Monitor = msg.GetParamAsInt32("monitor")
            };
            next_gate.Next.NextPlatform.Instance.Setup(monitorId, monitorData);

            var monitor = getMonitor(monitorId);
            // Clear runs before anything is queued; the process start is queued first and the
            // external setup second.
            monitor.Clear();
            monitor.AddTask(() =>
            {
                monitor.startProcess();
            });
            monitor.AddTask(() =>
            {
                externalSetup(monitorId);
            });
        }

        private MonitorShadow getMonitor(string monitorID)
        {
            // Created on first use, so OnError is subscribed only once per monitor.
            if (!_monitors.TryGetValue(monitorID, out MonitorShadow monitor))
            {
                monitor = new MonitorShadow(monitorID);
                monitor.OnError += monitor_OnError;
                _monitors[monitorID] = monitor;
            }
            monitor.MonitorPath = MonitorPath;
            return monitor;
        }
        private void monitorActivate(string monitorId, bool activate)
        {
            // Goes through the monitor's AddTask like the setup steps; the command itself blocks
            // on two Wait calls.
            getMonitor(monitorId).AddTask(() => { monitorActivateCommand(monitorId, activate); });
        }
        private void monitorActivateCommand(string monitorId, bool activate)
        {
            var monitor = getMonitor(monitorId);
            var ping = monitor.Ping();

            // Blocks until the ping answers; activation proceeds only if the monitor reports
            // READY.
            ping.Wait();

            if (ping.Result.Data.State == MonitorShadow.PingAnswer.ApplicationState.READY)
            {
                // The result of NextPlatform's activation is handed to the monitor's own
                // activation request.
                var monitorAct = next_gate.Next.NextPlatform.Instance
                                            .MonitorActivate(monitorId, activate);

                var monitorRes = monitor.MonitorActivate(monitorId, activate, monitorAct);

                monitorRes.Wait();

                this.Log(Logtype.FromMonitor, monitorRes.Result.SourceRequest);
            }
            else
            {
                // Any ping state other than READY ends the queued task with this exception.
                throw new Exception("Client is not ready.");
            }
        }
        private void removeAllCameras(string monitorId)
        {
            next_gate.Next.NextPlatform.Instance.RemoveAllCamerasFromMonitor(monitorId);
        }

        private void updateNextGate(Msg msg)
        {
            // Uses the unmasked credentials; these become the Login and Pwd that externalSetup
            // passes to monitors.
            next_gate.Next.NextPlatform.Instance.SetupSecurity(login: msg.GetParam("login"),
                                                        pwd: msg.GetParam("pwd"));
            next_gate.Next.NextPlatform.Instance.SetupCameras(cameras: toCameras(msg));
            // Affects only monitors fetched afterwards, since getMonitor copies the path on each
            // call.
            MonitorPath = msg.GetParam("path");
        }
        private void externalSetup(string monitorID)
        {
            var monitor = getMonitor(monitorID);
            // Sends the machine name and the credentials stored on NextPlatform, then blocks until
            // the monitor answers.
            var when = monitor.ExternalSetup(System.Environment.MachineName,
                               next_gate.Next.NextPlatform.Instance.Login,
                               next_gate.Next.NextPlatform.Instance.Pwd);

            when.Wait();
            this.Log(Logtype.FromMonitor, when.Result.SourceRequest);
        }

        private next_gate.Entites.Camera[] toCameras(Msg msg)
        {
            // Cameras arrive as indexed parameters. With a count of 2, the loop reads cam.id.0,
            // cam.name.0 and the rest, then the same keys ending in .1. A count of 0 or less gives
            // an empty array.
            int camCounts = msg.GetParamAsInt32("cam.id.count");
            var cameras = new List<next_gate.Entites.Camera>();
            for (int i = 0; i < camCounts; i++)
            {
                string id = msg.GetParam($"cam.id.{i}");
                string name = msg.GetParam($"cam.name.{i}");
                string access_point = msg.GetParam($"cam.access_point.{i}");
                string grabber_id = msg.GetParam($"cam.parent_grabber_id.{i}");
                // The parent_slave_id value is stored as ParentId.
                string archive_id = msg.GetParam($"cam.parent_slave_id.{i}");

                var camera = new next_gate.Entites.Camera
                {
                    Id = id,
                    Name = name,
                    AccessPoint = access_point,
                    GrabberId = grabber_id,
                    ParentId = archive_id
                };
                cameras.Add(camera);
            }
            return cameras.ToArray();
        }

        /// <summary>
        /// Started from the UI-thread dispatch and awaits GetCameras. Every failure is caught here,
        /// because an async void method gives its caller no task to observe.
        /// </summary>
        private async void syncNgpSources(Msg msg)
        {
            try
            {
                msg.GetParam("request_id");
                var legacyCameras = toCameras(msg);

                var result = await next_gate.Next.NextPlatform.Instance.GetCameras(msg.GetParam("login"), msg.GetParam("pwd"));

                // An error carried in the result is rethrown so that the catch block reports it
                // like any other failure.
                if (result.Exception != null)
                {
                    throw result.Exception;
                }
                if (result.Exception is null && !(result.Cameras is null))
                {
                    // InitConfig turns the legacy and Next camera lists into messages, which are
                    // sent before the original request is echoed back.
                    string[] messages = next_gate.Legacy.LegacyPlatform.Instance.InitConfig(legacyCameras, result.Cameras);

                    
                    foreach (var message in messages)
                    {
                        _client.SendMsgAsync(message);
                    }
                }
                _client.SendMsgAsync(msg.ToString());
            }
            catch (Exception exc)
            {
                LogError(Logtype.FromMonitor, $"syncNgpSources: {exc.Message}", true);
                // On failure the original message goes back with status=error and the exception
                // text as description.
                msg.SetParam("status", "error");
                msg.SetParam("description", exc.Message);
                _client.SendMsgAsync(msg.ToString());
            }
        }

        private void client_OnDeleteMessage(object sender, LogEventArgs e)
        {
            Log(Logtype.FromServer, e.Message, true, false);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        
        private void LogError(Logtype logType, string message, bool inMessage = true)
        {
            // Errors always go to the file log as well, with a fixed marker in front.
            Log(logType, $"#* ERROR *# {message}", inMessage, true);
        }
        private void Log(Logtype logType, string message, bool inMessage = true, bool logToFile = true)
        {
            if (logToFile)
            {
                Iidk.Server.Log(message);
            }

            // Every line is prefixed with the local time and IN or OUT.
            message = $"[{DateTime.Now}] [{(inMessage ? "IN" : "OUT")}] -> {message}";
            lock (_outputText)
            {
                if (!_outputText.TryGetValue(logType, out StringBuilder outputText))
                {
                    outputText = new StringBuilder();
                    _outputText[logType] = outputText;
                }
                // Each line is cut after 1024 characters, prefix included; for example, a
                // 1500-character line keeps only its first 1024.
                outputText.AppendLine(message.Substring(0, Math.Min(1024, message.Length)));
            }
        }

        /// <summary>
        /// Scrolls by posting WM_VSCROLL with SB_PAGEBOTTOM to the text box's native window.
        /// </summary>
        public static void ScrollToBottom(TextBox textBox)
        {
            // **    Вроде как устаревшее решение, но грузит проц на 0.01%, а textBox.ScrollToCaret() - 16%
            SendMessage(textBox.Handle, WM_VSCROLL, (IntPtr)SB_PAGEBOTTOM, IntPtr.Zero);
        }

        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern int SendMessage(IntPtr hWnd, int wMsg, IntPtr wParam, IntPtr lParam);

        private void logText(TextBox selectedTextBox, string message)
        {
            // **    SupsendLayout и ResumeLayout помогают если писать одновременно в оба окна (было кол-во плюс-минус одинаково)
            selectedTextBox.SuspendLayout();
            // Once a pane holds more than 150 lines it is emptied before the next batch is
            // appended, which bounds its size.
            if (selectedTextBox.Lines.Length > 150)
            {
                selectedTextBox.Clear();
            }

            selectedTextBox.AppendText(message);
            ScrollToBottom(selectedTextBox);

            selectedTextBox.ResumeLayout(false);
        }

        // Отлавливаю нажатие кнопки минимизировать окно
        protected override void WndProc(ref Message m)
        {
            // *    WM_SYSCOMMAND
            // *    Window Message: When an application sends the WM_SYSCOMMAND message, it notifies Windows that the user has chosen a command from the Window menu
            // *    or when the user has chosen the maximize or the minimize button.
            const int WM_SYSCOMMAND = 0x0112;

            // *    SC_MINIMIZE
            // *    Minimizes the window.
            const int MINIMIZE = 0xF020;

            // *    We're intercepting all messages here in the WndProc function,
            //      and the first thing we do is check and see if we've received a message
            //      that indicates that a Form is being minimized.
            if (m.Msg == WM_SYSCOMMAND && ((int)(IntPtr)m.WParam & 0xFFF0) == MINIMIZE)
            {

                // *    Instead of minimizing, the window is hidden to the notification area.
                this.Hide();
                // Returning without calling base.WndProc drops the minimize command itself.
                return;
            }

            base.WndProc(ref m);
        }

        public virtual bool PreFilterMessage(ref Message m)
        {
            // For this message id the filter unregisters itself, queues Close, and returns true so
            // the message is not dispatched further.
            if (m.Msg == 0x0bd4)
            {
                Application.RemoveMessageFilter(this);
                this.BeginInvoke((MethodInvoker)(() =>
                {
                    Close();
                }));

                return true;
            }
            else
            {
                return false;
            }
        }

        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBoxServer.Text = string.Empty;
            textBoxMonitor.Text = string.Empty;
        }

        /// <summary>
        /// Any value other than "0" counts as debug mode.
        /// </summary>
        protected bool IsDebug => IntellectConstants.DebugModeValue != "0";

        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Outside debug mode a window hidden by minimizing cannot be restored from the icon.
            if (IsDebug)
            {
                Show();
                Activate();
            }
        }

        /// <summary>
        /// Runs on the UI thread every 1000 ms. Text is copied and cleared under the lock, and
        /// written to the text boxes after the lock is released, so Log callers are held only
        /// briefly.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            var messages = new Dictionary<TextBox, string>();

            Dictionary<Logtype, StringBuilder> lockObject;
            lock (lockObject = _outputText)
            {
                foreach (Logtype logType in _outputText.Keys)
                {
                    if (_outputText.TryGetValue(logType, out StringBuilder outputText) && outputText != null && outputText.Length > 0)
                    {
                        TextBox selectedTextBox = null;

                        if (logType == Logtype.FromServer)
                        {
                            selectedTextBox = textBoxServer;
                        }
                        else if (logType == Logtype.FromMonitor)
                        {
                            selectedTextBox = textBoxMonitor;
                        }

                        // Each pane gets the whole batch gathered since the previous tick.
                        messages[selectedTextBox] = _outputText[logType].ToString();
                        outputText.Clear();
                    } 
                }
            }
               
            foreach (var item in messages)
            {
                logText(item.Key, item.Value);
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_client != null)
            {
                _client.Disconnect();
                _client.Dispose();
            }
            // The set is copied first because each Close removes its dialog from _forms while the
            // loop runs.
            var toClose = _forms.ToList();
            toClose.ForEach(o => o.Close());
            next_gate.Next.NextPlatform.Instance.Shutdown();
            // Monitor shadows are disposed concurrently, after the client is disposed and
            // NextPlatform has shut down.
            Parallel.ForEach(_monitors.Values, o => o.Dispose());
        }

        private void testDialogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var form = new TestForm();
            form.FormClosing += (o, args) =>
            {
                // Keeps _forms limited to dialogs that are still open.
                _forms.Remove((TestForm)o);
            };
            _forms.Add(form);
            form.Show();
        }
    }
}
