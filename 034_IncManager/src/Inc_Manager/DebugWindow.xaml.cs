/*
 * Hidden tray-icon window that owns the program's connection to the host named by the Core IP
 * Address setting, on port 2401, and shows the message log. The constructor creates the
 * MainWindow, connects the client and builds a TaskProcessor that matches replies by their
 * request_id parameter. Each incoming message is logged, then it either completes a pending
 * DoReactTask or is posted to MainWindow.OnMessage on the dispatcher. Log lines are buffered per
 * Logtype under a lock, and a one-second timer copies them into textBoxLog. Closing only hides the
 * window until DoClose sets CanClose, whether through a WM_EXIT message or the force-close
 * handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Threading;
using System.Xml.Linq;
using NorviVio;
using DRAREREX.Misc;

namespace Inc_Manager
{
    /// <summary>
    /// Interaction logic for DebugWindow.xaml
    /// </summary>
    public partial class DebugWindow : Window
    {
        private readonly Iidk.Client _client;

        private const int clientPort = 2401;
        private readonly TaskProcessor _asyncProcessor;

        private readonly DispatcherTimer _timer = new DispatcherTimer();
        private readonly MainWindow _mainWindow;

        System.Windows.Forms.NotifyIcon notifyIcon;

        /// <summary>
        /// Pending log text per Logtype. Log writes to it and timer_Tick drains it, both under a
        /// lock on this dictionary.
        /// </summary>
        private readonly Dictionary<Logtype, StringBuilder> _outputText = new Dictionary<Logtype, StringBuilder>();

        public DebugWindow()
        {
            InitializeComponent();
            _mainWindow = new MainWindow(this) { Icon = Application.Current.MainWindow.Icon };

            notifyIcon = new System.Windows.Forms.NotifyIcon();
            notifyIcon.DoubleClick += notifyIcon_DoubleClick;
            // The slave id from the first command-line argument tells instances apart in the title
            // and the tray tooltip. With no argument the text is just Inc_Manager followed by a
            // space.
            this.Title = notifyIcon.Text = "Inc_Manager " + SlaveId;

            if (Properties.Resources.Main != null)
            {
                var hicon = Properties.Resources.Main.Handle;
                notifyIcon.Icon = System.Drawing.Icon.FromHandle(hicon);
            }
            else
                notifyIcon.Icon = new System.Drawing.Icon(SystemIcons.Exclamation, 40, 40);

            notifyIcon.Visible = true;

            // The window starts hidden and out of the taskbar; the tray icon's double-click
            // handler shows it.
            ShowInTaskbar = false;
            Visibility = Visibility.Hidden;

            textBoxLog.Loaded += (a, c) =>
            {
                // WPF controls have no native window of their own, so this is the hosting window's
                // handle, which scrollToBottom sends WM_VSCROLL to.
                var src = PresentationSource.FromVisual(textBoxLog) as HwndSource;
                if (src != null)
                    _textBoxLogHandle = src.Handle;
            };



            _timer.Interval = TimeSpan.FromMilliseconds(1000);
            _timer.Tick += timer_Tick;
            _timer.Start();

            var ip = DRAREREXRegInfo.GetValue("Core IP Address", "127.0.0.1");
            _client = new Iidk.Client(SlaveId, ip, clientPort, Iidk.Client.ResponceType.ResponceTypeRaw, true, false);
            _client.OnMessage += client_OnMessage;
            _client.Connect();

            // Replies are matched to waiting tasks through the request_id parameter that
            // DoReactTask sets. Each queued message is sent as its string form.
            _asyncProcessor = new TaskProcessor("request_id", (o) =>
            {
                _client.SendMsgAsync(o.ToString());
            },  20*1000);


            Log(Logtype.FromServer, "Connecting to intellect ...");
            _client.Connect();
        }

        private void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            Show();
            Activate();
        }

        /// <summary>
        /// Tags the message with a fresh GUID request_id before conversion, so the reply carrying
        /// that id completes the returned task through client_OnMessage.
        /// </summary>
        public Task<TaskProcessor.Result<Iidk.Client>> DoReactTask(Msg msg)
        {
            var request_id = Guid.NewGuid();
            msg.SetParam("request_id", request_id.ToString());

            
            var converted = Msg.ConvertReactToCoreEvent(new DRAREREX.Misc.React(msg.ToString()));
            return _asyncProcessor.ExecuteAsyncTask(_client, request_id, converted, 0);
        }

        private void client_OnMessage(object sender, Iidk.Client.MessageEventArgs e)
        {
            var txt = new Msg(e.Message);
            Log(Logtype.FromServer, txt.ToString());

            try
            {
                // Replies to a pending DoReactTask are consumed here and are not passed on to
                // MainWindow.
                if (_asyncProcessor.Responce(txt))
                    return;

                // MainWindow is a UI object, so the message is posted to the application
                // dispatcher instead of being handled directly in this callback.
                Application.Current.Dispatcher.InvokeAsync(() =>
                                          {
                                            _mainWindow.OnMessage(txt);
                                          });
            }
            catch (Exception ex)
            {
                Log(Logtype.FromServer, ex.Message, true, true);
            }
        }

        public Iidk.Client Connection
        {
            get { return _client; }
        }

        public bool CanClose { get; private set; }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Unless DoClose ran first, closing is cancelled and the window only hides, so the
            // close button keeps the process and the connection alive.
            e.Cancel = !CanClose;
            this.Visibility = Visibility.Hidden;

            if (CanClose)
            {
                try
                {
                    // Failures while closing MainWindow are swallowed, so the tray icon and the
                    // client are still released.
                    _mainWindow.DoClose();
                }
                catch
                {
                }
                if (notifyIcon != null)
                {
                    notifyIcon.Dispose();
                    notifyIcon = null;
                }

                if (_client != null)
                {
                    _client.Disconnect();
                    _client.Dispose();
                }
            }
        }

        public void DoClose()
        {
            CanClose = true;
            _timer.Stop();
            Close();
        }

        private IntPtr _textBoxLogHandle;

        public void scrollToBottom()
        {
            WinInterop.SendMessage(_textBoxLogHandle, WinInterop.WM_VSCROLL, (IntPtr)WinInterop.SB_PAGEBOTTOM, IntPtr.Zero);
        }

        public enum Logtype
        {
            FromServer,
            FromClient
        }

        public void Log(Logtype logType, string message, bool inMessage = true, bool IsError = false, bool saveToHistory = true)
        {
            // For example, Log(FromServer, "x") produces "[IN] -> x"; passing inMessage false
            // gives "[OUT] -> x".
            message = $"[{(inMessage ? "IN" : "OUT")}] -> {message}";
            if (saveToHistory)
            {
                // Errors go to the Debug level and, like every other line, also to Info. Passing
                // saveToHistory false keeps the line out of the file log but still shows it in the
                // window.
                if (IsError)
                    App.Log.Debug(message);
                App.Log.Info(message);
            }

            logWindow(logType, message, inMessage);
        }

        private void logWindow(Logtype logType, string message, bool inMessage)
        {
            message = $"[{DateTime.Now}] {message}";
            lock (_outputText)
            {
                StringBuilder stringBuilder;
                if (!_outputText.TryGetValue(logType, out stringBuilder))
                {
                    stringBuilder = new StringBuilder();
                    _outputText[logType] = stringBuilder;
                }

                // Each line is cut to its first 1024 characters, timestamp included, which bounds
                // how much the buffer holds between timer ticks.
                stringBuilder.AppendLine(message.Substring(0, Math.Min(1024, message.Length)));
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            var dict = new Dictionary<TextBox, string>();

            lock (_outputText)
            {
                foreach (var keyValuePair in _outputText)
                {
                    StringBuilder d;
                    if (_outputText.TryGetValue(keyValuePair.Key, out d) && d.Length > 0)
                    {
                        TextBox tb = null;
                        // Both log types map to the same textBoxLog, so their text is concatenated
                        // into a single append.
                        if (keyValuePair.Key == Logtype.FromServer)
                            tb = textBoxLog;
                        else if (keyValuePair.Key == Logtype.FromClient)
                            tb = textBoxLog;

                        if (!dict.ContainsKey(tb))
                            dict[tb] = string.Empty;
                        dict[tb] += d.ToString();
                        // Clearing inside the lock hands each buffered line to the window exactly
                        // once.
                        d.Clear();
                    }
                }
            }

            foreach (var valuePair in dict)
                logText(valuePair.Key, valuePair.Value);
        }

        private void logText(TextBox textBox, string message)
        {
            using (Dispatcher.DisableProcessing())
            {
                // Once the box holds more than 150 lines it is emptied before the new batch is
                // appended, which keeps its size bounded.
                if (textBox.LineCount > 150)
                    textBox.Clear();
                textBox.AppendText(message);
                scrollToBottom();
            }
        }

        /// <summary>
        /// Native handle of this window, set in Window_Initialized.
        /// </summary>
        public static IntPtr m_MyHandle = IntPtr.Zero;
        public void AddString(string text)
        {

            try
            {
                // Posts the call to the UI dispatcher so callers on any thread can log. Exceptions
                // raised while posting are swallowed.
                Application.Current.Dispatcher.InvokeAsync(() =>
                {
                    Log(Logtype.FromServer, text);
                });
            }
            catch
            {
            }
        }

        private void ClearLog(object sender, RoutedEventArgs e)
        {
            textBoxLog.Text = String.Empty;
        }

        private void ForceClose(object sender, RoutedEventArgs e)
        {
            DoClose();
        }

        public static string SlaveId
        {
            get
            {
                // GetCommandLineArgs puts the executable path at index 0, so index 1 is the first
                // real argument. With no arguments the result is an empty string.
                var args = Environment.GetCommandLineArgs();
                return args.Length > 1 ? args[1] : String.Empty;
            }
        }

        public static void SavePostion(string key, Rect rect, WindowState state)
        {
            ConfigSerializer.Instance.Default.WindowsSettings[key] = new WindowSettings
            {
                Rect = rect,
                WindowState = state
            };
            ConfigSerializer.Instance.Save(SlaveId);
        }

        public static void RestorePostion(string key, out Rect rect, out WindowState state)
        {
            // These defaults are returned when no entry exists for the key or reading the settings
            // throws: 800 by 800 at the top-left corner, in normal state.
            rect = new Rect(0, 0, 800, 800);
            state = WindowState.Normal;
            try
            {
                WindowSettings settings;
                if (ConfigSerializer.Instance.Default.WindowsSettings.TryGetValue(key, out settings))
                {
                    rect = settings.Rect;
                    state = settings.WindowState;
                }
            }
            catch
            {
            }
        }

        public static string MyTempFolder
        {
            get
            {
                var tempPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                try
                {
                    // The temp path replaces the ApplicationData fallback unless GetTempPath
                    // throws. Either way, an IncManager subfolder is returned.
                    tempPath = Path.GetTempPath();
                }
                catch
                {
                }
                return Path.Combine(tempPath, "IncManager");
            }
        }

        public static string MyFolder
        {
            // For example, SlaveId 3 gives <temp>\IncManager\3, while an empty SlaveId gives the
            // IncManager folder itself.
            get { return Path.Combine(MyTempFolder, SlaveId); }
        }

        public static string AppPath
        {
            get { return Assembly.GetExecutingAssembly().Location; }
        }

        public static string LocalizationCulture
        {
            get
            {
                // The file sits two levels up from the executable: for C:\p\bin\Inc_Manager.exe
                // the path is C:\p\product.config.
                var path = Path.GetDirectoryName(Path.GetDirectoryName(AppPath)) + @"\product.config";

                if (!File.Exists(path))
                {
                    MessageBox.Show($"Localization config file '{path}' not found!", "Error", MessageBoxButton.OK,
                        MessageBoxImage.Error);
                }
                var doc = XDocument.Load(path);
                // Reads the value attribute of the first add element whose key attribute is
                // Culture.
                var result =
                    doc.Root.Elements("add").FirstOrDefault(o => o.Attribute("key").Value == "Culture")
                        .Attribute("value").Value;
                return result;
            }
        }

        public Iidk.Client Client { get { return _client; } }
        private void Window_Initialized(object sender, EventArgs e)
        {
            // EnsureHandle creates the native window even though the window is never shown, so the
            // hook below receives messages while it is hidden.
            m_MyHandle = new WindowInteropHelper(this).EnsureHandle();
            HwndSource src = HwndSource.FromHwnd(m_MyHandle);
            src.AddHook(WndProc);
        }

        private IntPtr WndProc(IntPtr hwnd, Int32 msg, IntPtr wParam, IntPtr lParam, ref Boolean handled)
        {
            // Only WM_EXIT is marked handled, and it triggers the same DoClose as ForceClose.
            // Every other message continues on to WPF.
            handled = msg == WinInterop.WM_EXIT;


            if (handled)
                DoClose();

            return IntPtr.Zero;
        }

    }
}
