/*
 * Base window for a process linked to the core. On load it connects an IntellectConnector, and
 * each incoming message is wrapped in a Msg, logged and dispatched by its Action to a registered
 * handler or to the overridable ProcessMessage. Handlers keep a DRAREREXClients registry keyed by
 * source type and id, creating, setting up, activating and deleting clients through virtual hooks.
 * Log lines go to an optional rolling file and to a buffer that a one-second timer flushes into
 * the read-only text box. The window stays hidden unless in debug mode, and closing or
 * disconnecting calls Release.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using System.Windows.Forms;
using log4net;
using DRAREREX.Misc;
using NorviVio.IIDK;
using NorviVio.Logger;
using NorviVio.Clients.Interface;
using NorviVio.Clients.Implementation;
using NorviVio.Framework.Utility;
using NorviVio.Framework.Utility.Logging;
namespace NorviVio.GUI
{
    public partial class BaseMainForm : Form, ILoggerEvents, IMessageFilter
    {
        #region ClassPrivateConstants
        /// <summary>
        /// Value passed to Msg.ToString when messages are echoed to the log.
        /// </summary>
        private const int MAX_LOG_PARAM_SIZE = 50;
        /// <summary>
        /// Multiplied by IntellectConstants.DebugLogSize to give the rolling file size in bytes.
        /// </summary>
        private const int MAX_LOG_FILE = 1048576; // 1 Mbytes
        /// <summary>
        /// When the text box holds more than this many lines, the next timer tick clears it before
        /// appending.
        /// </summary>
        private const int MAX_LOG_WND_LINES = 150;
        /// <summary>
        /// Once the pending buffer reaches this many characters, Output empties it and drops the
        /// incoming line.
        /// </summary>
        private const int MAX_TEXT_BUF_SIZE = 100000;
        #endregion // ClassConstants

        #region ClassPrivateMembers
        private readonly IntellectConnector _intellectConnector = new IntellectConnector();
        private readonly Log4NetRollingFile _logger;
        private string _user_id = string.Empty;
        /// <summary>
        /// Window state restored when the hidden form is shown again. It is updated on resize and
        /// before a minimize request is turned into a hide.
        /// </summary>
        private FormWindowState _beforeWndState = FormWindowState.Normal;
        /// <summary>
        /// Handlers keyed by Msg.Action. RegisterMessage overwrites any existing entry with the
        /// same name.
        /// </summary>
        private readonly Dictionary<string, Action<Msg>> _messageHandlers = new Dictionary<string, Action<Msg>>();
        /// <summary>
        /// Pending log text. Output writes to it, and the timer tick moves it into the text box and
        /// empties it.
        /// </summary>
        private readonly StringBuilder _outputText = new StringBuilder();
        #endregion

        #region ClassProperties
        /// <summary>
        /// Passed as the id argument of Connect; it starts empty.
        /// </summary>
        protected string Id
        {
            get;
            set;
        }

        /// <summary>
        /// Last user_id parameter taken from an ACTIVATE message.
        /// </summary>
        public string user_id
        {
            get
            {
                return _user_id;
            }
        }

        /// <summary>
        /// True for any DebugModeValue other than "0".
        /// </summary>
        protected bool IsDebug
        {
            get
            {
                return IntellectConstants.DebugModeValue != "0";
            }
        }

        /// <summary>
        /// Registry of clients keyed by Key(msg); it is emptied and disposed in Release.
        /// </summary>
        public DRAREREXClients Clients
        {
            get;
            protected set;
        }

        /// <summary>
        /// Shows or hides the About menu item.
        /// </summary>
        protected bool HasAboutButton
        {
            get
            {
                return AboutStripMenu.Visible;
            }

            set
            {
                AboutStripMenu.Visible = value;
            }
        }

        #endregion // ClassProperties
        #region ClassOperations
        /// <summary>
        /// Order matters here. Clients must exist before RegisterMessageHandlers, because typed
        /// handlers capture the registry when they are registered, and the connector events are
        /// hooked only after the handlers are in place.
        /// </summary>
        public BaseMainForm()
        {
            Id = string.Empty;
            InitializeComponent();
            Logger.Logger.Instance.Advise(this);

            // create logger
            if (IsDebug)
            {
                // If the rolling file logger cannot be created, the error goes through Logger and
                // _logger stays null, so Output skips file writes.
                try
                {
                    _logger = new Log4NetRollingFile(Application.ExecutablePath);
                    // Example: a DebugLogSize of 5 gives 5 * 1048576 = 5242880 bytes.
                    _logger.MaxFileSize = IntellectConstants.DebugLogSize * MAX_LOG_FILE;
                    _logger.WriteInfo();
                }
                catch (Exception)
                {
                    Logger.Logger.Instance.WriteLine(GuiRes.Log4NetExceptionString);
                }
            }

            Clients = new DRAREREXClients();
            // This virtual call runs from the base constructor, so an override runs before the
            // derived constructor body.
            RegisterMessageHandlers();
            _intellectConnector.OnConnected += OnConnected;
            _intellectConnector.OnMessage += OnMessage;
            _intellectConnector.OnDisconnected += OnDisconnected;
        }
        /// <summary>
        /// Compiled in only when DEBUG is defined; calls to it are dropped otherwise. It restores
        /// the normal window and queues a warning when logging is off.
        /// </summary>
        [Conditional("DEBUG")]
        void NotMinimizedInDebug()
        {
            WindowState = FormWindowState.Normal;
            if (!IsDebug)
            {
                _outputText.Append("WARNING: Application is debugging, but DebugMode is set to zero. Logging is disabled." + Environment.NewLine);
            }
        }

        /// <summary>
        /// Entry point used by Logger and by this class. It passes Output and the line to
        /// CSU.BeginInvoke instead of writing directly.
        /// </summary>
        public void WriteLine(string message)
        {
            CSU.BeginInvoke<string>(Output, message);            
        }

        /// <summary>
        /// Writes to the file log whenever one exists, but buffers text for the window only in
        /// debug mode. Each buffered line is prefixed with DateTime.Now in the sortable "s" format,
        /// in brackets.
        /// </summary>
        private void Output(string message)
        {
            // save it to file
            if (_logger != null)
            {
                _logger.Info(message);
            }

            // no writing if debug mode is disabled
            if (IsDebug == false)
            {
                return;
            }

            // no writing if text is too big
            if (_outputText.Length >= MAX_TEXT_BUF_SIZE)
            {
                // Overflow discards everything pending, including this line, rather than trimming
                // it.
                _outputText.Length = 0;
                return;
            }

            // append to text
            _outputText.Append("[" + DateTime.Now.ToString("s") + "] " + message + Environment.NewLine);
        }

        /// <summary>
        /// Runs every 1000 ms from the form's timer.
        /// </summary>
        private void outputTextTimer_Tick(object sender, EventArgs e)
        {
            // no writing if output buffer is empty
            if (_outputText.Length == 0)
            {
                return;
            }

            // reset thext box
            textBox1.SuspendLayout();
            // More than 150 lines wipes the box, so the window keeps only recent output.
            if (textBox1.Lines.Length > MAX_LOG_WND_LINES)
            {
                textBox1.Text = string.Empty;
            }
            // Checked before appending: the box auto-scrolls only if the caret was already at the
            // end, so a user reading earlier lines is not moved.
            bool isScrollToEnd = textBox1.SelectionStart >= textBox1.TextLength;
            textBox1.Text += _outputText.ToString();
            // Emptied after copying, so each buffered line appears once.
            _outputText.Length = 0;
            if (isScrollToEnd)
            {
                textBox1.SelectionStart = textBox1.TextLength;
                textBox1.ScrollToCaret();
            }
            textBox1.ResumeLayout(false);
        }

        /// <summary>
        /// Shows the form only in debug mode and never in the designer, restoring the state saved
        /// before it was hidden.
        /// </summary>
        private void showMainForm()
        {
            if (!IsDebug || DesignMode)
            {
                return;
            }

            Show();
            Activate();
            WindowState = _beforeWndState;
        }

        /// <summary>
        /// Connector callback that wraps the raw message text in a Msg and sends it down the same
        /// path that SimulateMessage uses.
        /// </summary>
        private void OnMessage(object sender, DrarerexMessageEventArgs args)
        {
            Msg msg = new Msg(args.Message);
            DoProcessMessage(msg);
        }
        private void DoProcessMessage(Msg msg)
        {
            // Processing is handed to CSU.BeginInvoke rather than run inside the connector
            // callback.
            CSU.BeginInvoke<Msg>(DoProcessMessageMain, msg);
        }
        /// <summary>
        /// Logs the message, then runs the handler registered for its Action. A null Action, or one
        /// with no handler, goes to ProcessMessage. Handler exceptions are traced and logged, so
        /// one failing message does not stop later ones.
        /// </summary>
        private void DoProcessMessageMain(Msg msg)
        {
            WriteLine(" [IN] " + msg.ToString(MAX_LOG_PARAM_SIZE));
            Action<Msg> func;
            if (msg.Action != null && _messageHandlers.TryGetValue(msg.Action, out func))
            {
                try
                {
                    func(msg);
                }
                catch (Exception ex)
                {
                    ExceptionHelper.Trace(ex);
                    Logger.Logger.Instance.WriteLine(ExceptionHelper.ToString(ex));
                }
            }
            else
            {
                ProcessMessage(msg);
            }
        }
        /// <summary>
        /// Adapts an Action&lt;T, Msg&gt; to an Action&lt;Msg&gt;. It finds the client by the
        /// form's Key, casts it to T with as, and calls the action only on a match. An unknown key,
        /// or a client of another type, drops the message.
        /// </summary>
        private class MessageHandler<T> where T : class, IITVClient
        {
            private readonly DRAREREXClients _clients;
            private readonly Action<T, Msg> _action;
            private readonly BaseMainForm _form;
            public MessageHandler(BaseMainForm form, DRAREREXClients clients, Action<T, Msg> action)
            {
                _form = form;
                _clients = ParameterHelper.CheckNull(clients);
                _action = ParameterHelper.CheckNull(action);
            }
            public void Action(Msg msg)
            {
                string key = _form.Key(msg);
                T client = _clients.GetClient(key) as T;
                if (client != null)
                {
                    _action(client, msg);
                }
            }
        }
        /// <summary>
        /// Registry key for a message's source. For example, SourceType "CAM" and SourceId "3" give
        /// "CAM - 3". Overriding it changes lookups for every handler, including MessageHandler.
        /// </summary>
        public virtual string Key(Msg msg)
        {
            string key = string.Format("{0} - {1}", msg.SourceType, msg.SourceId);
            return key;
        }
        /// <summary>
        /// DELETE handler. The OnDeleteClient hook runs while the client is still registered, and
        /// then the entry is removed; unknown keys are ignored.
        /// </summary>
        private void OnDeleteClient(Msg msg)
        {
            string key = Key(msg);
            if (Clients.ContainsClient(key))
            {
                OnDeleteClient(Clients.GetClient(key));
                Clients.RemoveClient(key);
            }
        }
        /// <summary>
        /// SETUP handler. The first time a key is seen it creates a client through CreateClient,
        /// skipping registration if that returns null, and then calls SetupClient with the registry
        /// entry.
        /// </summary>
        private void UpdateClient(Msg msg)
        {
            string key = Key(msg);
            if (!Clients.ContainsClient(key))
            {
                IITVClient newClient = CreateClient(msg);
                if (newClient != null)
                {
                    Clients.AddClient(key, newClient);
                }
            }
            SetupClient(Clients.GetClient(key), msg);
        }
        /// <summary>
        /// ACTIVATE handler. It stores user_id from every ACTIVATE, even when the client is
        /// unknown, then calls ActivateClient with true for a known client.
        /// </summary>
        private void OnActivateClient(Msg msg)
        {
            _user_id = msg.GetParam("user_id");

            string key = Key(msg);
            if (Clients.ContainsClient(key))
            {
                ActivateClient(Clients.GetClient(key), true);
            }
        }
        /// <summary>
        /// DEACTIVATE handler; it calls ActivateClient with false only for a known client.
        /// </summary>
        private void OnDeactivateClient(Msg msg)
        {
            string key = Key(msg);
            if (Clients.ContainsClient(key))
            {
                ActivateClient(Clients.GetClient(key), false);
            }
        }
        /// <summary>
        /// Feeds a locally built Msg through the same dispatch as messages from the core.
        /// </summary>
        protected void SimulateMessage(Msg msg)
        {
            DoProcessMessage(msg);
        }
        protected void RegisterMessage(string message, Action<Msg> handler)
        {
            _messageHandlers[message] = ParameterHelper.CheckNull(handler);
        }
        /// <summary>
        /// Registers a handler for clients of type T, wrapped in a MessageHandler bound to the
        /// current Clients registry.
        /// </summary>
        protected void RegisterMessage<T>(string message, Action<T, Msg> handler) where T : class, IITVClient
        {
            RegisterMessage(message, new MessageHandler<T>(this, Clients, handler).Action);
        }
        /// <summary>
        /// Core object's port to connect with. MUST BE OVERRIDED! Will be used in Connect(...).
        /// </summary>
        protected virtual int CoreObjectPort
        {
            get
            {
                throw new CorePortNotSuppliedException();
            }
        }
        /// <summary>
        /// Default Action names. An override can call this and then register the same names again
        /// to replace them.
        /// </summary>
        protected virtual void RegisterMessageHandlers()
        {
            RegisterMessage("SETUP", UpdateClient);
            RegisterMessage("ACTIVATE", OnActivateClient);
            RegisterMessage("DEACTIVATE", OnDeactivateClient);
            RegisterMessage("DELETE", OnDeleteClient);
        }
        /// <summary>
        /// The base versions of CreateClient and SetupClient throw, so a derived form that keeps
        /// the SETUP handler must override both.
        /// </summary>
        protected virtual IITVClient CreateClient(Msg msg)
        {
            throw new ClientCreationNotImplementedException();
        }
        protected virtual void SetupClient(IITVClient client, Msg msg)
        {
            throw new ClientSetupNotImplementedException();
        }
        protected virtual void ActivateClient(IITVClient client, bool activate)
        {
        }
        protected virtual void OnDeleteClient(IITVClient client)
        {
        }
        /// <summary>
        /// Fallback for messages with no registered handler. Known clients go to OnProcessMessage,
        /// which by default also reports an unknown event; messages from other sources are reported
        /// directly.
        /// </summary>
        protected virtual void ProcessMessage(Msg msg)
        {
            string key = Key(msg);
            if (Clients.ContainsClient(key))
            {
                OnProcessMessage(Clients.GetClient(key), msg);
            }
            else
            {
                UnknownEvent(msg);
            }
        }
        protected virtual void OnProcessMessage(IITVClient client, Msg msg)
        {
            UnknownEvent(msg);
        }
        /// <summary>
        /// Connector events go through the form's BeginInvoke before anything is written to the
        /// log.
        /// </summary>
        protected virtual void OnConnected(object sender, EventArgs e)
        {
            BeginInvoke((MethodInvoker)delegate { WriteLine(GuiRes.IntellectConnectedString); });
        }
        /// <summary>
        /// After the disconnect is logged, Release is queued through CSU.BeginInvoke.
        /// </summary>
        protected virtual void OnDisconnected(object sender, EventArgs e)
        {
            BeginInvoke((MethodInvoker)delegate
            {
                WriteLine(GuiRes.IntellectDisconnectedString);
                CSU.BeginInvoke(Release);
            });
        }
        /// <summary>
        /// Also runs from FormClosing. It unsubscribes from the connector, removes this form from
        /// Logger, then empties and disposes the client registry.
        /// </summary>
        protected virtual void Release()
        {
            _intellectConnector.OnConnected -= OnConnected;
            _intellectConnector.OnMessage -= OnMessage;
            _intellectConnector.OnDisconnected -= OnDisconnected;
            Logger.Logger.Instance.Unadvise(this);
            Clients.RemoveAll();
            Clients.Dispose();
        }

        /// <summary>
        /// Null messages are ignored. The text goes out through Send and, in debug mode, is echoed
        /// with an [OUT] prefix.
        /// </summary>
        protected void SendMsgToCore(Msg msg)
        {
            if (msg != null)
            {
                _intellectConnector.Send(msg.ToString());

                if (IsDebug)
                {
                    WriteLine(" [OUT] " + msg.ToString(MAX_LOG_PARAM_SIZE));
                }
            }
        }

        /// <summary>
        /// Same as SendMsgToCore, but the text is sent through DoReact.
        /// </summary>
        protected void SendReactToCore(Msg msg)
        {
            if (msg != null)
            {
                _intellectConnector.DoReact(msg.ToString());

                if (IsDebug)
                {
                    WriteLine(" [OUT] " + msg.ToString(MAX_LOG_PARAM_SIZE));
                }
            }
        }

        /// <summary>
        /// Turns a minimize request into a hide. The state is saved first so showMainForm can
        /// restore it, and the message is not passed to the base, so the window does not minimize
        /// this way.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            const int WM_SYSCOMMAND = 0x0112;
            const int SC_MINIMIZE = 0xF020;

            // The low four bits of the system command word are masked off before the comparison
            // with SC_MINIMIZE.
            if ((m.Msg == WM_SYSCOMMAND) && (((int)m.WParam & 0xFFF0) == SC_MINIMIZE))
            {
                _beforeWndState = WindowState;
                this.Hide();
            }
            else base.WndProc(ref m);
        }

        /// <summary>
        /// Application-wide filter added on load. A message with code 0x0BD0 removes the filter and
        /// closes the form; all other messages pass through.
        /// </summary>
        public virtual bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == 0x0BD0)
            {
                Application.RemoveMessageFilter(this);
                Close();
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Logs the Action of a message that no handler took.
        /// </summary>
        protected void UnknownEvent(Msg msg)
        {
            WriteLine(GuiRes.UnknownEventString + "   " + msg.Action);
        }
        /// <summary>
        /// Hides the form, installs the message filter and connects using CoreObjectPort, which
        /// throws unless overridden. If Connect returns anything but zero, the user is asked a
        /// Yes/No question: No calls Application.Exit, and showMainForm is then called.
        /// </summary>
        private void BaseMainForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            this.Hide();

            Application.AddMessageFilter(this);    
      
            // Connect to core
            if (_intellectConnector.Connect(IntellectConstants.CoreIpAddress, CoreObjectPort, Id) != 0)
            {
                if (MessageBox.Show(GuiRes.IntellectIsRunString + " " + IntellectConstants.CoreIpAddress, GuiRes.IntellectIsRunCaptionString, MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    Application.Exit();
                }
                showMainForm();
            }
        }
        private void BaseMainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Release();
        }
        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBox1.Text = string.Empty;
        }
        private void OnAboutShow(object sender, EventArgs e)
        {
            About about = new About();
            about.ShowDialog(this);
        }
        /// <summary>
        /// The Exit menu item routes here, so a derived form can override what Exit does.
        /// </summary>
        public virtual void OnCloseApp()
        {
            this.Close();
        }
        private void CloseApp(object obj, EventArgs args)
        {
            OnCloseApp();
        }
        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            showMainForm();
        }
        /// <summary>
        /// A minimized state hides the form, which the designer also keeps off the taskbar. Any
        /// other state is saved for showMainForm.
        /// </summary>
        private void BaseMainForm_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                this.Hide();
            }
            else
            {
                _beforeWndState = WindowState;
            }
        }
        #endregion // ClassOperations
    }
}
