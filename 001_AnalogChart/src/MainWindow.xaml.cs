/*
 * Hosts a chart window that a parent process drives over a message connection: it opens the
 * connection with the id from the first command-line argument, then turns each incoming message
 * into a UI-thread call to OnMessage. SETUP messages rebuild the per-object filter table (name,
 * colour, line width), the point limit, caption style and window position; ANALOG_PARAMS messages
 * become timestamped values passed to the graph control. ACTIVATE, DEACTIVATE and DELETE show or
 * hide the window. User closing is always cancelled, so the window closes only when DoClose runs,
 * which happens on the WM_EXIT window message; settings load on Loaded and are saved on Closed.
 */
namespace AnalogChart
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Interop;
    using System.Windows.Media;
    using System.Windows.Threading;
    //
    using DRAREREX.Misc;
    //
    public partial class MainWindow : Window
    {
        #region Externals
        [DllImport("user32.dll", SetLastError = true)]
        private static extern int GetWindowLong(IntPtr hWnd, int nIndex);
        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);
        [DllImport("user32.dll")]
        private static extern IntPtr GetSystemMenu(IntPtr hwnd, bool revert);
        [DllImport("user32.dll")]
        private static extern bool DeleteMenu(IntPtr hMenu, uint position, uint flags);
        /// <summary>
        /// Moves and resizes the window in device pixels through its native handle, bypassing WPF
        /// layout; SetWindowPos uses it with the static handle captured at initialization.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto, ExactSpelling = true)]
        public static extern void MoveWindow(IntPtr hwnd, int X, int Y, int nWidth, int nHeight, bool bRepaint);

        private const int GWL_STYLE = -16;
        private const int WS_SYSMENU = 0x00080000;
        private const uint SC_CLOSE = 0xF060;
        private const uint SC_MINIMIZE = 0xF020;
        private const uint SC_MAXIMIZE = 0xF030;
        #endregion

        #region Icon
        /// <summary>
        /// Wraps the icon's native handle in a WPF image so the resource icon can serve as the
        /// window icon.
        /// </summary>
        public ImageSource ToImageSource(System.Drawing.Icon icon)
        {
            return System.Windows.Interop.Imaging
                       .CreateBitmapSourceFromHIcon(icon.Handle,
                                                    System.Windows.Int32Rect.Empty,
                                                    System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Static reference to the last constructed window; the graph control reads object names
        /// and the point limit through it, so only one window is expected per process.
        /// </summary>
        public static MainWindow Me = null;

        public MainWindow()
        {
            Me = this;
            this.InitializeComponent();
            this.Icon = ToImageSource(Properties.Resources.Main);
        }
        #endregion

        #region Slave control
        private string UserId = string.Empty;
        private Iidk.Client _connector;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        /// <summary>
        /// Debug window that receives every raw incoming message and is shown when the tray icon is
        /// double-clicked.
        /// </summary>
        protected DebugWindow m_DebugForm;

        #region Setup params
        /// <summary>
        /// Keyed by object id, filled only by OnSetup; it supplies line colour, line width and
        /// display name for incoming values, and unknown ids fall back to defaults.
        /// </summary>
        public Dictionary<string, ObjectFilter> m_dicObjFilter = new Dictionary<string, ObjectFilter>();
        #endregion Setup params

        #region Setup
        private DRAREREX.Misc.Msg m_setup_msg = new DRAREREX.Misc.Msg("");
        #endregion Setup
        #endregion

        #region Connector
        /// <summary>
        /// Index 0 of the command-line array is the executable path, so the id is the first real
        /// argument, or an empty string when none is given.
        /// </summary>
        public static string GetIdOfSlave()
        {
            string[] arguments = Environment.GetCommandLineArgs();
            string data = String.Empty;
            // Minimal argument that inform slave about parent
            if (arguments.Length > 1)
            {
                data = arguments[1];
            }

            return data;
        }
        #endregion Connector

        #region Events
        private void Window_Initialized(object sender, EventArgs e)
        {
            // EnsureHandle creates the native window before it is shown, so the message hook can
            // be attached now and MoveWindow has a valid handle even before the window is visible.
            MainWindow.m_MyHandle = new WindowInteropHelper(this).EnsureHandle();
            HwndSource source = HwndSource.FromHwnd(MainWindow.m_MyHandle);
            source.AddHook(new HwndSourceHook(this.WndProc));
            this.m_DebugForm = new DebugWindow();
            //
            string object_id = MainWindow.GetIdOfSlave();
            // The core address comes from stored settings with a loopback default; the port is
            // fixed at 2358 and the slave id from the command line identifies this process to the
            // core.
            string core_ip = DRAREREX.Misc.DRAREREXRegInfo.GetValue("Core IP Address", "127.0.0.1");
            this._connector = new Iidk.Client(object_id, core_ip, 2358,
                Iidk.Client.ResponceType.ResponceTypeRaw, true, false, "", "", "");
            _connector.OnConnected += new EventHandler(connector_OnConnected);
            _connector.OnDisconnected += new EventHandler(connector_OnDisconnected);
            _connector.OnMessage += new EventHandler<Iidk.Client.MessageEventArgs>(connector_OnMessage);
            // Handlers are attached before Connect so that no connection or message event can be
            // raised without a listener.
            this._connector.Connect();
            //
            this.notifyIcon = new System.Windows.Forms.NotifyIcon();
            this.notifyIcon.Click += new EventHandler(notifyIcon_Click);
            this.notifyIcon.DoubleClick += new EventHandler(notifyIcon_DoubleClick);
            this.notifyIcon.Text = "AnalogChart " + object_id;

            this.notifyIcon.Icon = System.Drawing.Icon.FromHandle(Properties.Resources.Main.Handle);
            this.notifyIcon.Visible = true;
        }
        /// <summary>
        /// Detaching Window_Closing first is what lets Close succeed; without it the handler would
        /// cancel this close as well.
        /// </summary>
        public void DoClose()
        {
            this.Closing -= new System.ComponentModel.CancelEventHandler(Window_Closing);
            this.Close();

        }
        public static IntPtr m_MyHandle = IntPtr.Zero;
        public static int WM_EXIT = 0x0BD0;
        public static int WM_KEYDOWN = 0x100;
        public static int WM_SYSKEYDOWN = 0x0104;
        public static int WS_BORDER = 0x00800000;
        public static int WS_DLGFRAME = 0x00400000;
        public static int WS_CAPTION = WS_BORDER | WS_DLGFRAME;

        private IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            // Only WM_EXIT is consumed; every other message is left unhandled so WPF processes it
            // normally.
            if (msg == WM_EXIT)
            {
                handled = true;
                this.DoClose();
            }
            else
            {
                handled = false;
            }
            return IntPtr.Zero;
        }
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {        
            // User closing (close button, Alt+F4) is always cancelled; the window ends only
            // through DoClose.
            e.Cancel = true;
        }

        private void notifyIcon_Click(object sender, EventArgs e)
        {
        }
        private void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            m_DebugForm.Show();
        }
        private void connector_OnConnected(object sender, EventArgs e)
        {
            
        }
        private void connector_OnDisconnected(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Runs on the connection's thread; Invoke marshals the parsed message to the UI thread and
        /// blocks until OnMessage finishes, since it touches window and chart state.
        /// </summary>
        private void connector_OnMessage(object sender, Iidk.Client.MessageEventArgs e)
        {
            // Parse errors and handler exceptions are swallowed here, so one bad message does not
            // stop later ones.
            try
            {
                Msg react = new Msg(e.Message);
                //
                System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    this.OnMessage(react);
                }));
            }
            catch
            {
            }
            // Runs whether or not handling succeeded, so the debug window also shows messages that
            // failed to parse.
            m_DebugForm.AddString(e.Message);

        }
        private void Window_Closed(object sender, EventArgs e)
        {
            // Skipped in the designer so that no configuration is saved for a design-time
            // instance.
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                ConfigSerializer.SaveAll(GetIdOfSlave());
            }

            this.notifyIcon.Visible = false;
            m_DebugForm.DoClose();
        }
        #endregion Events

        #region TransputMessage
        /// <summary>
        /// Each action is tested separately rather than as an else-if chain, so a message matches
        /// every branch whose name equals its action.
        /// </summary>
        public void OnMessage(Msg react)
        {
            if (react.Action == "SETUP")
            {
                OnSetup(react);
            }

            if (react.Action == "ACTIVATE")
            {
                Visibility = System.Windows.Visibility.Visible;
                WindowState = System.Windows.WindowState.Normal;
                // The user id is refreshed on ACTIVATE, DEACTIVATE and DELETE alike.
                UserId = react.GetParam("user_id");
            }
            if (react.Action == "DEACTIVATE" || react.Action == "DELETE")
            {
                Visibility = System.Windows.Visibility.Hidden;
                UserId = react.GetParam("user_id");
             }

            if (react.Action == "ANALOG_PARAMS")
            {
                // Colour and line width come from the filter for this object id; with no filter
                // the state keeps its default colour and the line width stays 5.
                var objid = react.GetParam("objid");
                //
                ObjectStates state = new ObjectStates(objid, react.GetParamAsDouble("text"));
                ObjectFilter of = null;
                if (this.m_dicObjFilter.TryGetValue(objid, out of))
                {
                    state.line_color = of.color;
                }
                //
                if (react.IsExists("date") && react.IsExists("time"))
                {
                    state.time_stamp = react.getMsgDateTime();
                }
                else
                {
                    state.time_stamp = DateTime.Now;
                }
                int border_width = 5;
                if (of != null)
                {
                    border_width = of.border_width;
                }
                // Points reach the chart even for objects not listed in the last SETUP; such
                // series get the default colour and a name like " [objid]".
                this.UserControlGraph1.AddValue(state, border_width);
            }
        }

        /// <summary>
        /// Returns the colour of the first filter whose key equals type+state or just type, black
        /// if none matches; filters are keyed by object id, so keys must be built to that scheme to
        /// match.
        /// </summary>
        public System.Windows.Media.Color GetStateColor(string objtype, string objstate)
        {
            System.Windows.Media.Color clr = System.Windows.Media.Color.FromRgb(0, 0, 0);
            var flt = Me.m_dicObjFilter.Where(t => t.Key == objtype + objstate || t.Key == objtype);
            if (flt.Any())
            {
                clr = flt.First().Value.color;
            }

            return clr;
        }
        public int MaxPoints
        {
            get
            {
                // Zero or negative limits, e.g. a missing or zero max_points in SETUP, fall back
                // to 500; before any SETUP the field's initial 1000 applies.
                if (this._maxPoints <= 0)
                {
                    return 500;
                }
                return this._maxPoints;
            }
            set
            {
                this._maxPoints = value;
            }
        }
        public string GetObjName(string objid)
        {
            // An unknown id gives an empty name, which the graph uses as the left part of its
            // series key.
            string objname = string.Empty;
            ObjectFilter of = null;
            if (this.m_dicObjFilter.TryGetValue(objid, out of)) {
                return of.objname;
            }
            return objname;
        }
        /// <summary>
        /// Order matters: caption and position are applied first, then the filter table is cleared
        /// and rebuilt, and only after that is the graph cleared, so new series pick up the new
        /// colours and widths.
        /// </summary>
        public void OnSetup(Msg react)
        {
            this.m_setup_msg = react;
            //
            int allow_move = this.m_setup_msg.GetParamAsInt32("allow_move");
            this.Title = this.m_setup_msg.GetParam("name");
            // With allow_move equal to 1 the native caption shows the title, so the in-window
            // title text is emptied to avoid showing it twice.
            if (allow_move == 1)
            {
                //уберем заголовок
                this.textBlockName.Text = (string.Empty);
            }
            else
            {
                this.textBlockName.Text = (this.Title);
            }
            //
            //Показать заголовок
            this.SetWindowCaption(allow_move == 1);
            //
            //Позиция на экране
            SetWindowPos(m_setup_msg);
            //
            if (this.IsVisible)
            {
                // Activation only when already visible, so a SETUP does not bring a hidden window
                // forward.
                this.Activate();
            }
            //
            // Заполняем объекты
            //
            this.m_dicObjFilter.Clear();
            //
            this.MaxPoints = m_setup_msg.GetParamAsInt32("max_points");
            //
            int count = m_setup_msg.GetParamAsInt32("SENSORS.objid.count");
            // Sensors arrive as indexed keys: with count 2, SENSORS.objid.0 and SENSORS.objid.1
            // and their matching name, colour and border_width keys are read.
            for (int i = 0; i < count; ++i)
            {
                string objid = m_setup_msg.GetParam(string.Format("SENSORS.objid.{0}", i.ToString()));
                string objname = m_setup_msg.GetParam(string.Format("SENSORS.objname.{0}", i.ToString()));
                int rgb = m_setup_msg.GetParamAsInt32(string.Format("SENSORS.color.{0}", i.ToString()));
                int border_width = m_setup_msg.GetParamAsInt32(string.Format("SENSORS.border_width.{0}", i.ToString()));
                // A zero or negative width, such as from an absent key, becomes 5, the same
                // default used for unknown objects.
                if (border_width <= 0)
                {
                    border_width = 5;
                }

                // The colour integer is split into its bytes in machine order; on a little-endian
                // machine 0x00FF8040 gives bytes 40, 80, FF, so R=0x40, G=0x80, B=0xFF and the top
                // byte is ignored.
                byte[] rgba = BitConverter.GetBytes(rgb);
                ObjectFilter of = null;
                // A repeated object id keeps its first entry; later duplicates in the same SETUP
                // are ignored.
                if (!this.m_dicObjFilter.TryGetValue(objid, out of))
                {
                    this.m_dicObjFilter.Add(objid, new ObjectFilter() { objid = objid, objname = objname, color = System.Windows.Media.Color.FromRgb(rgba[0], rgba[1], rgba[2]), border_width = border_width });
                }
            }
            //
            this.UserControlGraph1.Clear();
            //
            Params2Font();
        }
        public bool IsParamExist(Msg msg, string param_name)
        {
            // True only when the parameter is present and has a non-empty value.
            return (msg.IsExists(param_name) && (msg.GetParam(param_name) != string.Empty));
        }
        public Font TextFont;
        private int _maxPoints = 1000;
        private AnalogChart.Common.LogFont m_LogFont = new AnalogChart.Common.LogFont();

        private void Params2Font()
        {
        }
        private static Font tryCreateFont(AnalogChart.Common.LogFont lf)
        {
            Font fnt = null;

            try
            {
                fnt = Font.FromLogFont(lf);
            }
            catch (Exception ex)
            {
                string.Format("Failed to create font: {0}\n{1}", lf, DRAREREX.Misc.ExceptionHelper.ToString(ex));
            }

            return fnt;
        }
        /// <summary>
        /// The native handle may not exist yet, in which case the style is left unchanged.
        /// </summary>
        public void SetWindowCaption(bool yes)
        {
            IntPtr hwnd = new WindowInteropHelper(this).Handle;
            if (hwnd == IntPtr.Zero)
            {
                return;
            }

            if (yes)
            {
                // Caption and system menu are added and the system menu then removed, leaving a
                // caption bar with no system menu and so no close box.
                SetWindowLong(hwnd, GWL_STYLE, GetWindowLong(hwnd, GWL_STYLE) | WS_SYSMENU | WS_CAPTION);
                SetWindowLong(hwnd, GWL_STYLE, GetWindowLong(hwnd, GWL_STYLE) & ~WS_SYSMENU);

                ResizeMode = ResizeMode.CanResize;
            }
            else
            {
                // Without caption the window has neither title bar nor system menu, and resizing
                // is also switched off.
                SetWindowLong(hwnd, GWL_STYLE, GetWindowLong(hwnd, GWL_STYLE) & ~(WS_SYSMENU | WS_CAPTION));

                ResizeMode = ResizeMode.NoResize;
            }

            UpdateLayout();
        }
        bool SetWindowPosFromSlave(ref Msg setup_msg)
        {
            NorviVio.Monitor.MonitorHelper monitor_helper = new NorviVio.Monitor.MonitorHelper();
            return monitor_helper.GetWindowPosFromSlave(ref setup_msg);
        }
        /// <summary>
        /// Two layouts are supported: absolute pixel coordinates when the helper accepts the
        /// message, otherwise percentages of a chosen monitor.
        /// </summary>
        private void SetWindowPos(Msg setup_msg)
        {
            if (SetWindowPosFromSlave(ref setup_msg))
            {
                System.Drawing.Rectangle workingArea = new System.Drawing.Rectangle();

                workingArea.X = setup_msg.GetParamAsInt32("left");
                workingArea.Y = setup_msg.GetParamAsInt32("top");
                workingArea.Width = setup_msg.GetParamAsInt32("width");
                workingArea.Height = setup_msg.GetParamAsInt32("height");

                // The absolute branch moves the window in device pixels and returns early,
                // skipping DPI conversion, the minimum size and the title update.
                MoveWindow(MainWindow.m_MyHandle, workingArea.X, workingArea.Y, workingArea.Width, workingArea.Height, true);

                return;
            }

            // Получаем значения из настроек
            int percent_x = setup_msg.GetParamAsInt32("x");
            int percent_y = setup_msg.GetParamAsInt32("y");
            int percent_w = setup_msg.GetParamAsInt32("w");
            int percent_h = setup_msg.GetParamAsInt32("h");
            int monitor = setup_msg.GetParamAsInt32("monitor");

            // Вычисляем указанный размер окна
            System.Drawing.Rectangle screen = monitor < System.Windows.Forms.Screen.AllScreens.Length
                ? System.Windows.Forms.Screen.AllScreens[monitor].Bounds
                : System.Windows.Forms.Screen.PrimaryScreen.Bounds;


            System.Drawing.Rectangle workingArea_;
            workingArea_ = new System.Drawing.Rectangle();
            // Percentages scale the screen size and are offset by its origin: on a 1920x1080
            // screen at 0,0, x=25 and w=50 give X=480 and Width=960.
            workingArea_.X = (screen.Width * percent_x) / 100 + screen.Left;
            workingArea_.Y = (screen.Height * percent_y) / 100 + screen.Top;
            workingArea_.Width = (screen.Width * percent_w) / 100;
            workingArea_.Height = (screen.Height * percent_h) / 100;
            // Корректируем область окна с помощью DPI
            PresentationSource source = PresentationSource.FromVisual(this);
            // With no presentation source (window not yet rendered) the pixel values are used
            // unchanged as WPF units.
            if (source != null)
            {
                int right = 0;
                int bottom = 0;
                // Корректируем ширину/высоту окна
                System.Windows.Point bottomRight = new System.Windows.Point(workingArea_.X + workingArea_.Width, workingArea_.Y + workingArea_.Height);
                {
                    // TransformFromDevice turns device pixels into DPI-independent units; at 150%
                    // scaling the corner 1440,540 becomes 960,360.
                    System.Windows.Point correctBottomRight = source.CompositionTarget.TransformFromDevice.Transform(bottomRight);
                    right = (int)correctBottomRight.X;
                    bottom = (int)correctBottomRight.Y;

                    // Корректируем левую верхнюю (x и y) координаты
                    {
                        System.Windows.Point topLeft = new System.Windows.Point(workingArea_.X, workingArea_.Y);
                        {
                            System.Windows.Point correctTopLeft = source.CompositionTarget.TransformFromDevice.Transform(topLeft);
                            workingArea_.X = (int)correctTopLeft.X;
                            workingArea_.Y = (int)correctTopLeft.Y;
                            // Width and height are recomputed from the converted corners rather
                            // than converted on their own, so both edges land on the same scaled
                            // positions.
                            workingArea_.Width = right - workingArea_.X;
                            workingArea_.Height = bottom - workingArea_.Y;
                        }
                    }
                }
            }

            // The minimum size equals the computed size, so the user cannot shrink the window
            // below the configured area.
            this.MinWidth = workingArea_.Width;
            this.MinHeight = workingArea_.Height;
            this.Left = workingArea_.X;
            this.Top = workingArea_.Y;
            this.Width = workingArea_.Width;
            this.Height = workingArea_.Height;

            // Название окна - берем из настроек(но потом можно и переопределить)
            this.Title = setup_msg.GetParam("name");
        }
        #endregion TransputMessage
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Skipped in the designer so that no configuration is loaded for a design-time
            // instance.
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }

            ConfigSerializer.LoadAll(GetIdOfSlave());
        }
    }
}
