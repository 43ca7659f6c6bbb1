/*
 * Bridges the Iidk core connection and per-source WebSocket clients of a video analytics server.
 * Core messages are queued to the UI thread, where OnSafeMsg creates, replaces or stops clients
 * keyed by source id and registers or removes detectors in CamDetectorsManager. Each message a
 * client receives is parsed and matched to detectors. For each detector it is sent to the core as
 * MD_START, as EXTERNAL_MD_INFO with rectangles, and as an event carrying the raw JSON. The
 * detector's timer is restarted each time, and when it elapses OnTimedEvent sends the stop pair.
 * User close requests are swallowed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Threading;
using System.Windows.Forms;
using Iidk;
using DRAREREX.Misc;
using WsApi.Connection;
using NorviVio.Framework.Utility.Logging;
using Client = WsApi.Connection.Client;

namespace VIDEO_INTELLECT_CLIENT
{
    public partial class Form1 : Form, IMessageFilter
    {
        /// <summary>
        /// These are static so other classes in the assembly can log. Both are assigned in the
        /// constructor, and Log writes through RealLog.
        /// </summary>
        internal static Log4NetRollingFile RealLog;
        internal static Basic.Logger Log;

        /// <summary>
        /// Matches OnSafeMsg so connector messages can be marshalled with BeginInvoke.
        /// </summary>
        private delegate void NewMsgCallback(Msg msgIn);

        /// <summary>
        /// Holds one client per SourceId from a VIDEO_INTELLECT_CLIENT SETUP. An entry is stopped
        /// before it is replaced or removed.
        /// </summary>
        private readonly Dictionary<string, Client> _viClients = new Dictionary<string, Client>();
        private CamDetectorsManager _detectorsManager = new CamDetectorsManager();

        /// <summary>
        /// Created in Form1_Load. Every send method uses it, so none may run before the form has
        /// loaded.
        /// </summary>
        private Iidk.Client _connector;

        public Form1()
        {
            InitializeComponent();
            m_DebugForm.Hide();

            RealLog = new Log4NetRollingFile("VideoIntellectClient.run");
            RealLog.WriteInfo();
            Log = new Basic.Logger(string.Empty, new Basic.RealLog(RealLog));

            // Clears this instance's working folder at startup. Only IOException is caught and
            // logged.
            try
            {
                //удаляем папку из Мои видеозаписи
                if (Directory.Exists(GetMyFolder()))
                    Directory.Delete(GetMyFolder(), true);
            }
            catch (IOException ex)
            {
                Log.Error(ex, "Form1 Ctor");
            }
        }

        /// <summary>
        /// Returns the first command-line argument, or an empty string when there is none;
        /// "client.exe 7" gives "7". The value serves both as the core connector id and as the
        /// folder name.
        /// </summary>
        public static string GetIdOfSlave()
        {
            string[] args = Environment.GetCommandLineArgs();
            string id = string.Empty;
            if (args.Length > 1)
                id = args[1];
            return id;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Hides the item wired to exitToolStripMenuItem_Click, so the debug item is the only
            // visible menu command.
            toolStripMenuItem2.Visible = false;
            // Registers PreFilterMessage so the close message below is seen before dispatch.
            Application.AddMessageFilter(this);

            #region Подключение к core
            // The core address comes from the registry, with a local default. The port is fixed at
            // 2451.
            string ip = DRAREREXRegInfo.GetValue("Core IP Address", "127.0.0.1");

            _connector = new Iidk.Client(GetIdOfSlave(), ip, 2451, Iidk.Client.ResponceType.ResponceTypeRaw, true, false, "", "", "");
            // Handlers are attached before Connect so early events are not missed.
            _connector.OnConnected += connector_OnConnected;
            _connector.OnDisconnected += connector_OnDisconnected;
            _connector.OnMessage += connector_OnMessage;
            _connector.Connect();
            #endregion
        }

        private void connector_OnMessage(object sender, Iidk.Client.MessageEventArgs e)
        {
            Form1.NewMsgCallback newMsg = new NewMsgCallback(OnSafeMsg);
            // BeginInvoke queues OnSafeMsg to the UI thread without blocking the connector. Core
            // messages are then handled there one at a time.
            this.BeginInvoke(newMsg, new Msg(e.Message));
        }

        private void connector_OnDisconnected(object sender, EventArgs e)
        {
            Log.Error("Disconnected from Core");
        }

        private void connector_OnConnected(object sender, EventArgs e)
        {
            Log.Debug("Connected to Core");
        }

        protected override void WndProc(ref Message m)
        {
            #region Блок клавиш для запрета на закрытие клиента по ALT+F4 и крестику
            const int WM_SYSCOMMAND = 0x0112;
            const int SC_CLOSE = 0xF060;

            // The low four bits of wParam are masked off, as Win32 requires. A matching SC_CLOSE,
            // from the title-bar button or Alt+F4, is dropped, while Close() calls in code still
            // work.
            if ((m.Msg == WM_SYSCOMMAND) && (((int)m.WParam & 0xFFF0) == SC_CLOSE))
            {
                return;
            }
            #endregion
            base.WndProc(ref m);
        }

        public bool PreFilterMessage(ref Message m)
        {
            // This application-level message closes the form. The filter is removed first, and
            // returning true stops further dispatch of the message.
            if (m.Msg == 0x0BD0)
            {
                Application.RemoveMessageFilter(this);
                Close();

                return true;
            }

            return false;
        }

        /// <summary>
        /// With id "7" the path is My Videos\VideoIntllectClient\7. With an empty id, Path.Combine
        /// returns VideoIntllectClient itself, so the constructor deletes that whole folder.
        /// </summary>
        public string GetMyFolder()
        {
            string myVideoFolder = Environment.GetFolderPath(Environment.SpecialFolder.MyVideos);
            string folder = Path.Combine(myVideoFolder, "VideoIntllectClient");
            return Path.Combine(folder, GetIdOfSlave());
        }

        /// <summary>
        /// Handles core messages on the UI thread. The first matching branch returns; a message
        /// that matches none is only shown in the debug form.
        /// </summary>
        private void OnSafeMsg(Msg msg)
        {
            m_DebugForm.AddString("From Core:" + msg);
            //если запрос на создание MDEngine для камеры
            if (msg.Action == "SETUP" && msg.SourceType == "VIDEO_INTELLECT_CLIENT")
            {
                // A repeated SETUP stops the old client, and the new one replaces it under the
                // same key.
                if (_viClients.ContainsKey(msg.SourceId))
                    _viClients[msg.SourceId].Stop();

                Client viClient = new Client(msg.SourceId, msg.GetParam("ip"), msg.GetParam("port"), Log);
                // Two handlers are attached: one forwards detections to the core, the other
                // appends the raw text to the window.
                viClient.MessageReceived += ViClientOnMessageReceived;
                viClient.MessageReceived += UpdateUi;
                _viClients[msg.SourceId] = viClient;

                // The client is started only after its handlers and registration are in place, so
                // its first message is processed.
                viClient.Start();
                return;
            }

            //если запрос на удаление MDEngine
            if (msg.Action == "DELETE" && msg.SourceType == "VIDEO_INTELLECT_CLIENT" && _viClients.ContainsKey(msg.SourceId))
            {
                // A DELETE for an unknown id fails the check above and matches no later branch, so
                // it is ignored.
                _viClients[msg.SourceId].Stop();
                _viClients.Remove(msg.SourceId);
                return;
            }

            #region Обработка сообщения от детекторов
            if (msg.Action == "SETUP" && msg.SourceType == "VIDEO_INTELLECT_DETECTOR")
            {
                // UpdateDetector returns the detector for this message. OnTimedEvent is subscribed
                // to its timeout, so stop messages go out once it goes quiet.
                CamDetectorObject detector = _detectorsManager.UpdateDetector(msg);

                detector.ElapsedTimeout += OnTimedEvent;

                return;
            }

            if (msg.Action == "DELETE" && msg.SourceType == "VIDEO_INTELLECT_DETECTOR")
            {
                _detectorsManager.RemoveDetector(msg.SourceId);
                return;
            }
            #endregion
        }

        private void UpdateUi(object sender, MessageReceivedEventArgs e)
        {
            // Invoke blocks the calling thread until the UI thread has appended the text. Messages
            // are joined with no separator.
            this.Invoke(new MethodInvoker(() =>
            {
                messagesTextBox.Text += e.Message;
            }));
        }

        private void ViClientOnMessageReceived(object sender, MessageReceivedEventArgs e)
        {
            // Events from any other sender type are ignored.
            var client = sender as Client;
            if (client == null)
                return;

            var message = DataConvertor.GetMessage(e.Message);
            // The camera id is the last path segment of the message url, as taken by GetCameraId.
            var camera_id = DataConvertor.GetCameraId(message.url);

            //получили список детекторов для камеры
            var detectors = _detectorsManager.GetDetectors(client.Id, camera_id, message.id);

            // Each detector goes through the same order: timer stopped, MD_START,
            // EXTERNAL_MD_INFO, detection event, timer restarted. The timeout therefore counts
            // from the latest message, and the stop pair is sent only after a gap long enough for
            // the timer to elapse.
            foreach (var detector in detectors)
            {
                //Остановка таймера на посылку сообщений в ядро
                detector._timer.Stop();
                mdStart(detector);
                mdInfo(detector, message);

                detectedMessage(detector, message, e.Message);

                //Запуск таймера на посылку сообщений в ядро
                detector._timer.Start();
            }
        }

        #region Посылка сообщений в ядро аксона
        private void mdStart(CamDetectorObject source)
        {
            // Every outgoing message is a RESEND from VIDEO_INTELLECT_DETECTOR with the detector
            // id. This one carries MD_START for camera CamId.
            var msgOut = new Msg("VIDEO_INTELLECT_DETECTOR", source.Id, "RESEND");
            msgOut.SetParam("source_type", "CAM");
            msgOut.SetParam("message_type", "MD_START");
            msgOut.SetParam("source_id", source.CamId);
            msgOut.SetParam("type", 14);
            msgOut.SetParam("core_global", 0);

            _connector.SendMsg(msgOut.ToString());
        }

        private void mdInfoStop(CamDetectorObject source)
        {
            // Carries the same fields as mdInfo, but with class "stop" and no lifetime, time or
            // rectangles.
            var msgOut = new Msg("VIDEO_INTELLECT_DETECTOR", source.Id, "RESEND");
            msgOut.SetParam("source_type", "CAM");
            msgOut.SetParam("message_type", "EXTERNAL_MD_INFO");
            msgOut.SetParam("source_id", source.CamId);
            msgOut.SetParam("show", source.Show ? "1" : "0");
            msgOut.SetParam("type", 14);
            msgOut.SetParam("vmda", source.Id);
            msgOut.SetParam("cam_vmda_id", source.Id);
            msgOut.SetParam("class", "stop");
            msgOut.SetParam("core_global", 0);

            _connector.SendMsg(msgOut.ToString());
        }

        private void mdInfo(CamDetectorObject source, ViMessage message)
        {
            var msgOut = new Msg("VIDEO_INTELLECT_DETECTOR", source.Id, "RESEND");
            msgOut.SetParam("source_type", "CAM");
            msgOut.SetParam("message_type", "EXTERNAL_MD_INFO");
            msgOut.SetParam("source_id", source.CamId);
            msgOut.SetParam("show", source.Show ? "1" : "0");
            msgOut.SetParam("type", 14);
            msgOut.SetParam("lifetime", source.Timeout);
            msgOut.SetParam("vmda", source.Id);
            msgOut.SetParam("class", message.detector);
            msgOut.SetParam("cam_vmda_id", source.Id);

            //ВАЖНО: без этих параметров, прямоугольники будут рисоваться неверно
            msgOut.SetParamInt("unattended_exist", 1);
            msgOut.SetParamInt("color", 255);
            msgOut.SetParam("detectorNum", source.Id);
            msgOut.SetParam("core_global", 0);

            //устанавливаем время
            DateTime dt = DataConvertor.UnixTimeStampToDateTime(message.timestamp);
            // Uses the same timestamp conversion as detectedMessage.
            msgOut.SetParam("tss", DataConvertor.ConvertToTss(dt));
            //устанавливаем прямоугольники
            int index = 0;
            // Rectangle fractions become whole percents of left, top, right and bottom, followed
            // by a fixed 360. For x 0.1, y 0.2, w 0.3 and h 0.4 this gives "10-20-40-60-360".
            // Math.Round rounds halves to even, so 12.5 becomes 12. index numbers the keys as
            // mdparam0, unattended0, color0, then 1, and so on.
            foreach (ViRect rect in message.rects)
            {
                //необходимо переводить в проценты (xid это делает своим клиентом)
                String param = String.Format("{0}-{1}-{2}-{3}-{4}",
                                                Math.Round(rect.x * 100),
                                                Math.Round(rect.y * 100),
                                                Math.Round((rect.w + rect.x) * 100),
                                                Math.Round((rect.h + rect.y) * 100),
                                                360);

                msgOut.SetParam(String.Format("mdparam{0}", index), param);
                msgOut.SetParamInt(String.Format("unattended{0}", index), 1);
                msgOut.SetParam(String.Format("color{0}", index), 255);

                index++;
            }
            // All rectangles travel in one message; an empty list sends none.
            _connector.SendMsg(msgOut.ToString());
        }

        /// <summary>
        /// The type sent is the detector name. For faulter, the output types dark, flare and
        /// defocusing replace it, and any other faulter type stays "faulter". Detector "faulter"
        /// with type "flare" sends "flare".
        /// </summary>
        private void detectedMessage(CamDetectorObject source, ViMessage message, string json)
        {
            //дефолтное значение зависит от детектора
            string message_type = message.detector;


            // The ?. operator makes a missing detector_output count as empty.
            if (message.detector == "faulter" && !string.IsNullOrEmpty(message.detector_output?.type))
            {
                switch (message.detector_output.type)
                {
                    case "dark":
                        message_type = "dark";
                        break;
                    case "flare":
                        message_type = "flare";
                        break;
                    case "defocusing":
                        message_type = "defocusing";
                        break;
                }
            }

            //Посылаем сообщение в AXXON
            var msgOut = new Msg("VIDEO_INTELLECT_DETECTOR", source.Id, "RESEND");
            msgOut.SetParam("source_type", "VIDEO_INTELLECT_DETECTOR");
            msgOut.SetParam("message_type", message_type);
            msgOut.SetParam("source_id", source.Id);
            // The untouched JSON goes as param0 and the analytics message id as param1.
            msgOut.SetParam("param0", json);
            msgOut.SetParam("param1", message.id);

            //устанавливаем время
            DateTime dt = DataConvertor.UnixTimeStampToDateTime(message.timestamp);
            msgOut.SetParam("tss", DataConvertor.ConvertToTss(dt));
            // date, time and fraction split the same local timestamp as tss; fraction is the
            // three-digit millisecond part.
            msgOut.SetParam("date", dt.ToString("dd-MM-yy"));
            msgOut.SetParam("time", dt.ToString("HH:mm:ss"));
            msgOut.SetParam("fraction", dt.ToString("fff"));
            msgOut.SetParam("core_global", 0);

            _connector.SendMsg(msgOut.ToString());
        }

        private void mdStop(CamDetectorObject source)
        {
            // Carries MD_STOP for camera CamId, with the same stop class and ids as mdInfoStop.
            var msgOut = new Msg("VIDEO_INTELLECT_DETECTOR", source.Id, "RESEND");
            msgOut.SetParam("source_type", "CAM");
            msgOut.SetParam("message_type", "MD_STOP");
            msgOut.SetParam("source_id", source.CamId);
            msgOut.SetParam("type", 14);
            msgOut.SetParam("show", source.Show ? "1" : "0");
            msgOut.SetParam("type", 14);
            msgOut.SetParam("vmda", source.Id);
            msgOut.SetParam("cam_vmda_id", source.Id);
            msgOut.SetParam("class", "stop");
            msgOut.SetParam("core_global", 0);

            _connector.SendMsg(msgOut.ToString());
        }

        /// <summary>
        /// Runs when a detector's timer elapses. It sends the info stop before MD_STOP, then stops
        /// the timer, so only one stop pair goes out until the next message restarts it.
        /// </summary>
        private void OnTimedEvent(CamDetectorObject source, System.Timers.ElapsedEventArgs e)
        {
            mdInfoStop(source);
            mdStop(source);

            source._timer.Stop();
        }
        #endregion

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The main window is brought forward only if it is shown. The debug form is shown
            // either way.
            if (this.Visible)
                Activate();

            m_DebugForm.Show();
            m_DebugForm.Activate();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removes the filter before Close, as PreFilterMessage does. WndProc blocks only
            // SC_CLOSE, so this Close goes through.
            Application.RemoveMessageFilter(this);
            Close();
        }

        private void showDebugToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_DebugForm.Show();
        }
    }
}
