/*
 * Runs a SIP call panel as a form that exchanges text messages with a core connection: incoming
 * messages are marshalled onto the form's thread and dispatched by action in MessageProcess, and
 * replies go out as Msg or converted React strings that drive the SIP terminal, speaker,
 * microphone line, cameras and monitor. Shared state is the selected operator (m_abonent), the
 * device list from ADD_ABONENTS and the ids from SETUP; the call-control methods read m_setupMsg,
 * which only a SETUP message assigns, so SETUP is expected before any call traffic. One page at a
 * time (authorization, call, input calls or archive) is swapped into tableLayoutPanel1, and the
 * non-client title strip is painted by drawTitle, whose page buttons are hit-tested in WndProc.
 * Two timers refresh the archive list and re-announce the selected operator.
 */
using NorviVio.LocalizationForm;
using DRAREREX.Misc;
using Iidk;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SipPanel
{
    public partial class mainPanel : Form, IMessageFilter
    {
        /// <summary>
        /// Left click in the non-client area; WndProc tests it against the page buttons painted in
        /// the title strip.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        /// <summary>
        /// The default handler repaints the frame on this message, so WndProc paints the title
        /// again right after it.
        /// </summary>
        public const int WM_NCACTIVATE = 0x0086;
        /// <summary>
        /// Shared by all instances and created once in the constructor; OnOutputCallBegin draws the
        /// call id and device id of locally started calls from it.
        /// </summary>
        static Random random;

        /// <summary>
        /// Set by SETUP "mode" &gt; 0; in hide mode the form is TopMost and setVisibleByHideMode
        /// shows it only around calls.
        /// </summary>
        private bool m_isHideMode;
        private bool m_isAddTail;
        private bool m_isOffTone;
        /// <summary>
        /// SETUP "activate_display"; lets CALL_IN_TRYING be handled while the panel is not
        /// activated and enables activateDisplay.
        /// </summary>
        private bool m_isActivateDisplay;
        private bool m_isCallUnknownNumbers;
        /// <summary>
        /// Starts true but SETUP overwrites it; when true, a suspended or incoming call switches
        /// the view to the input-call page.
        /// </summary>
        private bool m_isSwitchToIncoming;
        /// <summary>
        /// Set by ACTIVATE, cleared by DEACTIVATE and also set by activateDisplay; MessageProcess
        /// drops most call messages while it is false.
        /// </summary>
        private bool m_isActivated;
        private bool m_isCallProcess;
        
        /// <summary>
        /// Built from registry values in the constructor; the busy tone uses a loop count, the
        /// others a loop flag.
        /// </summary>
        WavFile m_wavBusy;
        WavFile m_wavTrying;
        WavFile m_wavCall;
        WavFile m_wavWait;

        /// <summary>
        /// When false, DEACTIVATE ends every call before hiding the form.
        /// </summary>
        private bool m_notEndCallWhenDeactivate;

        /// <summary>
        /// Rebuilt by ADD_ABONENTS and cleared on operator selection; entries marked
        /// deleteAfterCall are temporary and RemoveTempDevices drops them after a call.
        /// </summary>
        private List<SipDevice> m_deviceList;
        private List<SipOperator> m_operatorList;
        /// <summary>
        /// Camera id to user id, recreated on each ADD_ABONENTS; for a repeated camera the first
        /// mapping stays.
        /// </summary>
        private Dictionary<string, string> m_camAbonents;

        /// <summary>
        /// Taken from the SourceId of every SIP_PANEL message and used as the source id of outgoing
        /// operator messages.
        /// </summary>
        private string m_panelId;
        private string m_monitorId;
        private string m_terminalId;
        private string m_camId;
        private string m_microphoneId;
        private string m_speakerId;
        private string m_slaveId;
        private string m_displayId;
        private ShowInterfaceElements m_showInterfaceElements;
        
        private PageBtController m_pageBtController;

        /// <summary>
        /// Set by SETUP so that the first ADD_OPERATORS after it selects the remembered operator
        /// automatically, once.
        /// </summary>
        private bool m_firstChooseOperator;
        /// <summary>
        /// Its SourceId is sent as "call_panel" in every terminal react, so call handling needs
        /// SETUP to have arrived.
        /// </summary>
        private Msg m_setupMsg;

        private SipAuthorizationPanel m_authorizationCtrl;
        private SiCallPanel m_callPanel;
        private SipArchivePanel m_archPanel;
        private SipInputCallPanel m_inputCallPanel;

        private ShowPanel m_upperPanel;

        private Color m_colorCtrl;
        private Color m_colorWin;

        /// <summary>
        /// Defaults 14 and 40; SetWindowPos recomputes both from the window width and pushes them
        /// to the panels.
        /// </summary>
        private int m_fontSize;
        private int m_rowSize;
        
        private string abon;

        /// <summary>
        /// The setter mirrors every change to the page controller's unregisterPageName; the null
        /// check allows assignment while the controller does not exist yet.
        /// </summary>
        private string m_abonent
        {
            get { return abon; }
            set
            {
                this.abon = value;

                if (this.m_pageBtController != null)
                    this.m_pageBtController.unregisterPageName = abon;
            }
        }

        /// <summary>
        /// Order matters: InitializeComponent must run before ShowAuthorizationList uses
        /// tableLayoutPanel1, and the page controller and panels exist before any message can
        /// arrive, since the connection is only opened in the Load handler.
        /// </summary>
        public mainPanel()
        {
            // Wraps the Win32 call that stops Windows from replacing a non-responding window with
            // a ghost window.
            WinApiTools.DisableProcessWindowsGhosting();

            m_isHideMode = false;
            m_isAddTail = false;
            m_isOffTone = false;
            m_isActivateDisplay = false;
            m_isCallUnknownNumbers = false;
            m_isSwitchToIncoming = true;
            m_isActivated = false;
            m_isCallProcess = false;

            // The static generator is created by the first instance only; later instances reuse
            // it.
            if (random == null)
                random = new Random();
            m_rowSize = 40;

            m_deviceList = new List<SipDevice>();
            m_operatorList = new List<SipOperator>();
            InitializeComponent();

            m_showInterfaceElements = new ShowInterfaceElements();
            
            this.BackColor = Color.FromArgb(42, 42, 45);
            m_colorCtrl = Color.FromArgb(42, 42, 45);
            m_colorWin = Color.FromArgb(70, 69, 74);
            m_fontSize = 14;
            UILocalizer.Get().Localize(this);
            // Busy has no loop flag; its LoopedCount from the registry decides repetition when
            // nonzero.
            m_wavBusy = new WavFile(RegistryParam.wavBusy, false);
            m_wavBusy.LoopedCount = RegistryParam.wavBusyLoopedCount;

            m_wavTrying = new WavFile(RegistryParam.wavTrying, RegistryParam.wavTryingLooped);
            m_wavCall = new WavFile(RegistryParam.wavCall, RegistryParam.wavCallLooped);
            m_wavWait = new WavFile(RegistryParam.wavWait, RegistryParam.wavWaitLooped);

            m_notEndCallWhenDeactivate = RegistryParam.isNotEndCallWhenDeactivate;

            this.m_pageBtController = new PageBtController(this.Font, m_showInterfaceElements, this.drawTitle);

            m_archPanel = new SipArchivePanel();
            m_archPanel.SetColors(this.BackColor, m_colorCtrl, m_colorWin);
            // OnOutputCallBegin1 has two overloads; which one is bound here and below depends on
            // the delegate types the panels' Initialize methods declare.
            m_archPanel.Initialize(SendReact, OnOutputCallBegin1, OnCallEnd1);

            m_inputCallPanel = new SipInputCallPanel();
            m_inputCallPanel.SetColors(this.BackColor, m_colorCtrl, m_colorWin);
            // The panel reports accept or reject through OnInputCallChanges and an emptied list
            // through onInputCallPagesEmpty.
            m_inputCallPanel.Initialize(OnInputCallChanges, onInputCallPagesEmpty);

            m_callPanel = new SiCallPanel();
            m_callPanel.SetColors(this.BackColor, m_colorCtrl, m_colorWin);
            // The call panel receives every call-control callback; its buttons drive call start,
            // tones, end, suspend, commands and the media switches.
            m_callPanel.Initialize(OnOutputCallBegin, PlayTone, OnCallEnd, OnSuspendCall, OnSendInfo, OnCamSwitch, OnMicSwitch, OnSpeakerSwitch, OnOutputCallBegin1, OnCallEnd1);

            m_upperPanel = new ShowPanel();
            // Starts on the operator list; false means no OPERATOR_UNREGISTRED is sent and the
            // operator is kept.
            ShowAuthorizationList(false);
        }
        
        /// <summary>
        /// Unlike the other pages this one also fills row 0 with the upper panel, wired to the
        /// input panel's style change on each show.
        /// </summary>
        private void showInputCallPage()
        {
            tableLayoutPanel1.Controls.Clear();
            if (m_inputCallPanel != null)
            {
                tableLayoutPanel1.Controls.Add(m_upperPanel, 1, 0);
                m_upperPanel.Dock = DockStyle.Fill;
                m_upperPanel.Initialize(this.m_inputCallPanel.OnChangeStyle);

                tableLayoutPanel1.Controls.Add(m_inputCallPanel, 1, 1);
                m_inputCallPanel.Dock = DockStyle.Fill;
                m_inputCallPanel.Show();
            }
        }

        /// <summary>
        /// Callbacks are handed to the archive panel again every time the page opens.
        /// </summary>
        private void showArchPage()
        {
            tableLayoutPanel1.Controls.Clear();
            if(m_archPanel != null)
            {
                tableLayoutPanel1.Controls.Add(m_archPanel, 1, 1);
                m_archPanel.Dock = DockStyle.Fill;
                m_archPanel.Initialize(SendReact, OnOutputCallBegin1, OnCallEnd1);
                tableLayoutPanel1.Controls.Add(m_archPanel, 1, 1);
            }
        }

        /// <summary>
        /// call may be null, as callers pass after a call ends or to refresh the page; the current
        /// device list is passed each time.
        /// </summary>
        private void showCallPage(SipCallInfo call)
        {
            tableLayoutPanel1.Controls.Clear();
            if (m_callPanel != null)
            {
                m_callPanel.Start(m_deviceList, call);
                tableLayoutPanel1.Controls.Add(m_callPanel, 1, 1);
                m_callPanel.Dock = DockStyle.Fill;
            }
        }

        /// <summary>
        /// Element 0 of the command line is the program path, so the slave id is the first real
        /// argument; with none the result is empty.
        /// </summary>
        public static string GetIdOfSlave()
        {
            string[] args = Environment.GetCommandLineArgs();

            string idOfSlave = string.Empty;
            if (args.Length > 1)
                idOfSlave = args[1];
            return idOfSlave;
        }

        /// <summary>
        /// Paints the title strip in three layers: background, the operator name right-aligned when
        /// the title bar is enabled, then the page buttons on top.
        /// </summary>
        private void drawTitle(Graphics gr, Rectangle clipRect)
        {
            // Draw background
            var bkColor = Color.FromArgb(70, 69, 74);
            var textColor = Color.FromArgb(184, 183, 193);
            Font current = this.Font;
            // m_fontSize is set to 14 by the constructor and recomputed by SetWindowPos, so the
            // scaled font is normally used for drawing.
            if (m_fontSize > 0)
                current = new Font(this.Font.FontFamily, m_fontSize);

            using (SolidBrush bkBrush = new SolidBrush(bkColor))
                gr.FillRectangle(bkBrush, clipRect);

            // Draw text
            using (SolidBrush textBrush = new SolidBrush(textColor))
            {
                var text = m_showInterfaceElements.showTitleBar ? m_abonent : string.Empty;
                // The size comes from the form font, not the scaled font used for drawing, so
                // alignment follows the form font's metrics.
                SizeF sizeText = gr.MeasureString(text, this.Font);
                // Right edge minus text width minus 4 pixels, vertically centered: for a clip rect
                // (2,2,600,24) and text 80 by 16 the text starts at (518,6).
                PointF pointText = new PointF(clipRect.Left + clipRect.Width - sizeText.Width - 4,
                                              clipRect.Top + clipRect.Height / 2 - sizeText.Height / 2);
                gr.DrawString(text, current, textBrush, pointText);
            }

            // For a 600-pixel strip each page button is 150 pixels wide.
            int buttonWidth = clipRect.Width / 4; // 25% of Width
            // Draw page buttons
            m_pageBtController.DrowButtons(buttonWidth, gr, clipRect);
        }

        /// <summary>
        /// SetWindowTheme with empty strings turns off visual styles for this window so the classic
        /// frame is used under the custom title painting.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            WinApiTools.SetWindowTheme(Handle, string.Empty, string.Empty);
            base.OnHandleCreated(e);
        }

        /// <summary>
        /// Swallows restore commands, repaints the title after the default frame painting, and
        /// turns title-strip clicks into page changes.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // WM_SYSCOMMAND with SC_RESTORE
            if ((m.Msg == 0x0112) && (((int)m.WParam & 0xfff0) == 0xF120))
                return;

            switch (m.Msg)
            {
                case 0x000A: // WM_ENABLE
                case 0x0085: // WM_NCPAINT
                    base.WndProc(ref m);
                    // The window DC covers the whole window including the frame, unlike
                    // CreateGraphics, so the title strip can be painted over the non-client area;
                    // it is released after use.
                    var hDC = WinApiTools.GetWindowDC(m.HWnd);
                    using (var g = Graphics.FromHdc(hDC))
                        drawTitle(g, getClipRect());
                    WinApiTools.ReleaseDC(m.HWnd, hDC);
                    m.Result = IntPtr.Zero;
                    break;
                case WM_NCACTIVATE:
                    base.WndProc(ref m);
                    var handle = WinApiTools.GetWindowDC(Handle);
                    using (var g = Graphics.FromHdc(handle))
                        drawTitle(g, getClipRect());
                    WinApiTools.ReleaseDC(m.HWnd, handle);
                    m.Result = IntPtr.Zero;
                    break;
                case WM_NCLBUTTONDOWN:
                    // LParam packs screen coordinates as low word X and high word Y; shifting left
                    // then right by 16 sign-extends X, so 0x0064FFF6 gives X = -10 and Y = 100.
                    int X = (int)m.LParam << 16 >> 16;
                    int Y = (int)m.LParam >> 16;
                    var windowRect = getWindowRect();
                    // Converted to window-relative coordinates, the space getClipRect and the page
                    // buttons are laid out in.
                    X -= windowRect.Left;
                    Y -= windowRect.Top;

                    if (m_pageBtController.IsClickButtonCall(X, Y))
                    {
                        // Reopens the call page with whatever call is current, which may be null.
                        OpenCallPage(m_callPanel.callInfo());
                    }
                    else if (m_pageBtController.IsClickButtonInputCall(X, Y))
                    {
                        OpenInputCallPage();
                    }
                    else if (m_pageBtController.IsClickButtonArchive(X, Y))
                    {
                        OpenArchivePage();
                    }
                    else if (m_pageBtController.IsClickButtonUnregister(X, Y))
                    {
                        OpenAuthorizationPage(true);
                    }
                    else
                    {
                        // Clicks outside the buttons keep default handling such as dragging by the
                        // caption.
                        base.WndProc(ref m);
                    }
                    break;
                case 0x0084: // WM_NCHITTEST
                    base.WndProc(ref m);
                    break;
                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        /// <summary>
        /// Registered in the Load handler as an application-wide filter; this one message id
        /// removes the filter and closes the form, and returning true stops its dispatch.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == 0x0BD0)
            {
                Application.RemoveMessageFilter(this);
                this.Close();
                return true;
            }
            return false;
        }

        #region Window methods

        /// <summary>
        /// Asks the window helper for the window bounds through a ref Rectangle.
        /// </summary>
        private Rectangle getWindowRect()
        {
            Rectangle rectWindow = new Rectangle();
            WinApiTools.GetWindowRect(Handle, ref rectWindow);
            return rectWindow;
        }

        /// <summary>
        /// A 24-pixel strip starting 2 pixels in from the window corner; its width is Width minus
        /// Left minus 4 of the rectangle the helper filled, e.g. Left 100 and Width 700 give 596.
        /// </summary>
        private Rectangle getClipRect()
        {
            var rectWindow = getWindowRect();
            var rectArea = new Rectangle(2, 2,
                rectWindow.Width - rectWindow.Left - 4,
                24);
            return rectArea;
        }
        #endregion

        #region Page navigation
        /// <summary>
        /// The call page is also shown when it is already the current page, so it can be refreshed
        /// with a new call or null.
        /// </summary>
        private void OpenCallPage(SipCallInfo callInfo)
        {
            if (m_pageBtController.CanOpenCallPage(true) || m_pageBtController.isCallPage)
                showCallPage(callInfo);
        }

        private void OpenInputCallPage()
        {
            if (m_pageBtController.CanOpenInputCallPage(true))
                showInputCallPage();
        }

        private void OpenArchivePage()
        {
            if (m_pageBtController.CanOpenArchivePage(true))
                showArchPage();
        }
        
        /// <summary>
        /// The controller is switched to the unregister page before the operator list is rebuilt.
        /// </summary>
        private void OpenAuthorizationPage(bool isUnregister)
        {
            m_pageBtController.OpenUnregisterPage();
            ShowAuthorizationList(isUnregister);
        }

        /// <summary>
        /// Paints the title twice, through the client-area graphics and through the whole-window
        /// DC.
        /// </summary>
        private void drawTitle()
        {
            using (Graphics g = this.CreateGraphics())
            {
                this.drawTitle(g, this.getClipRect());
            }
            {
                IntPtr hDC = WinApiTools.GetWindowDC(this.Handle);
                using (Graphics g = Graphics.FromHdc(hDC))
                {
                    this.drawTitle(g, this.getClipRect());
                }
                WinApiTools.ReleaseDC(this.Handle, hDC);
            }
        }
        #endregion

        /// <summary>
        /// x, y, w and h are percentages of the chosen monitor, and monitor is an index into the
        /// screens sorted left to right, then top to bottom.
        /// </summary>
        private void SetWindowPos(Msg msg)
        {
            int x = msg.GetParamAsInt32("x");
            int y = msg.GetParamAsInt32("y");
            int width = msg.GetParamAsInt32("w");
            int height = msg.GetParamAsInt32("h");
            int monitor = msg.GetParamAsInt32("monitor");
            Rectangle position = new Rectangle(x, y, width, height);

            var screens = Screen.AllScreens;
            List<Screen> screensList = new List<Screen>(screens);

            // Sorting makes the index follow screen position rather than system enumeration order.
            screensList = screensList.OrderBy(x2 => x2.Bounds.Left).ThenBy(x2 => x2.Bounds.Top).ToList();

            Size screenSize;
            Rectangle workingArea;
            // An index past the last screen, or no screens, falls back to the primary monitor size
            // and working area.
            if (screens.Length == 0 || monitor >= screens.Length)
            {
                screenSize = SystemInformation.PrimaryMonitorSize;
                workingArea = SystemInformation.WorkingArea;
            }
            else
            {
                screenSize = screensList[monitor].Bounds.Size;
                workingArea = screensList[monitor].WorkingArea;
            }

            // Offsets start from the working area but scale by the full screen size: on a
            // 1920x1080 screen at (0,0), x=50, y=0, w=25, h=100 give Location (960,0) and Size
            // (480,1080).
            var leftTop = new Point(workingArea.Left + screenSize.Width * position.Left / 100,
                                    workingArea.Top + screenSize.Height * position.Top / 100);
            var size = new Size(screenSize.Width * position.Width / 100,
                                screenSize.Height * position.Height / 100);
            // With w=25 on a 1920-pixel screen, rowWidth is about 5.56 percent, m_rowSize rounds
            // 106.67 to 107 and m_fontSize becomes 8 + 107/12 = 16.
            var rowCount = 4.5f; // 4,5 buttons fit in row
            float rowWidth = ((float)width) / rowCount;
            m_rowSize = (int)((screenSize.Width * rowWidth / 100f) + .5);
            m_fontSize = 8 + m_rowSize / 12;
            // Requires at least three row styles, which the table gets from the form's resources.
            this.tableLayoutPanel1.RowStyles[2].SizeType = SizeType.Absolute;

            if (m_callPanel != null)
            {
                m_callPanel.SetSize(m_rowSize);
                m_callPanel.SetFont(this.Font.Name, m_fontSize);
            }
            if (m_inputCallPanel != null)
                m_inputCallPanel.SetSize(m_rowSize);
            if (m_archPanel != null)
                m_archPanel.SetSize(m_rowSize);
            Location = leftTop;
            Size = size;
        }

        /// <summary>
        /// Signature used to Invoke MessageProcess on the form's thread.
        /// </summary>
        private delegate void NewMsgCallback(string text);
        /// <summary>
        /// ACTIVATE and DEACTIVATE apply from any source; SIP_PANEL actions follow, those after the
        /// group-call branch only while activated, and every message not returned from earlier is
        /// finally passed to the archive panel.
        /// </summary>
        private void MessageProcess(String text)
        {
            var msg = new Msg(text);

            if (msg.Action == "ACTIVATE")
            {
                m_isActivated = true;
                // In hide mode an activation alone keeps the form hidden unless a call is in
                // process.
                if (!m_isHideMode || m_isCallProcess)
                    this.Visible = true;
                    
                WindowState = FormWindowState.Normal;
            }

            if (msg.Action == "DEACTIVATE")
            {
                m_isActivated = false;

                if (!m_notEndCallWhenDeactivate)
                    CloseAllCalls();

                this.Visible = false;
            }

            // Every SIP_PANEL message updates the panel id before its action is checked.
            if (msg.SourceType == "SIP_PANEL")
            {
                m_panelId = msg.SourceId;

                if (msg.Action == "SETUP")
                {
                    // Existing calls are closed first because SETUP replaces the terminal, device
                    // and slave ids they would be ended with.
                    CloseAllCalls();
                    m_setupMsg = msg;
                    m_terminalId = getMessageParam(msg, "terminal_id");
                    m_monitorId = getMessageParam(msg, "user_monitor");
                    m_camId = getMessageParam(msg, "user_cam");
                    m_speakerId = getMessageParam(msg, "user_speaker");
                    m_microphoneId = getMessageParam(msg, "user_mic");
                    // Numeric flags count as on when greater than zero; a missing parameter reads
                    // as off only if GetParamAsInt32 returns 0 for it.
                    m_isHideMode = msg.GetParamAsInt32("mode") > 0;
                    m_isAddTail = msg.GetParamAsInt32("addtail") > 0;
                    m_isOffTone = msg.GetParamAsInt32("off_tone") > 0;
                    m_isActivateDisplay = msg.GetParamAsInt32("activate_display") > 0;
                    m_isCallUnknownNumbers = msg.GetParamAsInt32("call_unknown_numbers") > 0;
                    m_isSwitchToIncoming = msg.GetParamAsInt32("switch_to_incoming") > 0;
                    TopMost = m_isHideMode;
                    // Hide mode keeps the form hidden until a call shows it; otherwise it is
                    // visible only when activated.
                    Visible = !m_isHideMode && m_isActivated;
                    m_slaveId = getMessageParam(msg, "slave_id");
                    m_displayId = getMessageParam(msg, "display_id");
                    m_showInterfaceElements.showCallPanel = msg.GetParamAsInt32("show_call_panel") > 0;
                    m_showInterfaceElements.showTitleBar = msg.GetParamAsInt32("show_title_bar") > 0;
                    m_showInterfaceElements.showArchive = msg.GetParamAsInt32("show_archive") > 0;
                    m_showInterfaceElements.showButtonsManageCall = msg.GetParamAsInt32("show_buttons_manage_call") > 0;
                    m_firstChooseOperator = true;

                    var operatorName = getMessageParam(msg, "user_id");
                    // "by_start" restores the operator saved in the registry by
                    // OnSelectedOperator.
                    if (operatorName == "by_start")
                        m_abonent = RegistryParam.lastOperator;
                    else
                        m_abonent = operatorName;

                    if (m_archPanel != null)
                        m_archPanel.Setup(m_panelId, m_abonent, m_terminalId, m_monitorId, m_speakerId, m_microphoneId);

                    if (m_callPanel != null)
                        m_callPanel.Setup(m_showInterfaceElements, m_isCallUnknownNumbers);

                    if (m_inputCallPanel != null)
                        m_inputCallPanel.Setup(m_isAddTail);

                    // Rebuilds the operator list without sending an unregister message.
                    OpenAuthorizationPage(false);

                    SetWindowPos(msg);

                    // Sends OPERATOR_UPDATE; the return keeps SETUP from reaching the archive
                    // panel.
                    SendUpdate();
                    return;
                }

                if (msg.Action == "ADD_OPERATORS")
                {
                    m_operatorList.Clear();
                    // Reads indexed parameters from 0 up to the first empty or missing user id:
                    // with user_id.0 and user_id.1 present and user_id.2 absent, two operators are
                    // loaded.
                    for (int i = 0; ; i++)
                    {
                        var oper = new SipOperator();
                        oper.userId = getMessageParam(msg, "OPERATOR.user_id." + i);

                        if (string.IsNullOrEmpty(oper.userId))
                            break;

                        oper.name = getMessageParam(msg, "OPERATOR.user_name." + i);
                        oper.use = msg.GetParamAsInt32("OPERATOR.use." + i) > 0;
                        m_operatorList.Add(oper);
                    }

                    // m_authorizationCtrl always exists here because the constructor builds it
                    // through ShowAuthorizationList.
                    m_authorizationCtrl.start(m_operatorList, OnSelectedOperator);

                    // Only the first operator list after SETUP auto-selects, and only if an
                    // operator name is already known.
                    if (m_firstChooseOperator && !string.IsNullOrEmpty(m_abonent))
                    {
                        m_firstChooseOperator = false;
                        OnSelectedOperator(m_abonent);
                    }
                }

                if (msg.Action == "ADD_ABONENTS")
                {
                    System.Diagnostics.Trace.WriteLine(msg.ToString());
                    m_deviceList.Clear();
                    m_camAbonents = new Dictionary<string, string>();
                    // Same indexed scheme as operators: the loop ends at the first empty user id.
                    for (int i = 0; ; i++)
                    {
                        var devDb = new SipDevice();

                        devDb.userId = getMessageParam(msg, "ABONENTS.user_id." + i);

                        if (string.IsNullOrEmpty(devDb.userId))
                            break;

                        devDb.name = getMessageParam(msg, "ABONENTS.name." + i);
                        devDb.cam = getMessageParam(msg, "ABONENTS.cam." + i);
                        devDb.microphones.Add(getMessageParam(msg, "ABONENTS.mic." + i));
                        devDb.speaker = getMessageParam(msg, "ABONENTS.speaker." + i);
                        // A missing priority becomes int.MaxValue as text and a missing type
                        // leaves the default; see setPriority and setType.
                        setPriority(devDb, getMessageParam(msg, "ABONENTS.priority." + i));
                        setType(devDb, getMessageParam(msg, "ABONENTS.type." + i));
                        m_deviceList.Add(devDb);

                        if (!string.IsNullOrEmpty(devDb.userId) && !string.IsNullOrEmpty(devDb.cam))
                        {
                            // Dictionary.Add throws on a repeated camera id; the catch keeps the
                            // first mapping and lets the loop go on.
                            try
                            {
                                m_camAbonents.Add(devDb.cam, devDb.userId);
                            }
                            catch (Exception)
                            {
                                // ignored
                            }
                        }
                    }

                    // Commands end at the first empty code; entries lacking user_id or name, or
                    // naming an unknown device, are skipped without ending the loop.
                    for (int i = 0; ; i++)
                    {
                        string user_id = getMessageParam(msg, "COMMAND.user_id." + i);
                        string name = getMessageParam(msg, "COMMAND.name." + i);
                        string code = getMessageParam(msg, "COMMAND.code." + i);
                        string type = getMessageParam(msg, "COMMAND.type." + i);
                        string duration = getMessageParam(msg, "COMMAND.duration." + i);
                        string login = getMessageParam(msg, "COMMAND.login." + i);
                        string password = getMessageParam(msg, "COMMAND.password." + i);
                        string ip = getMessageParam(msg, "COMMAND.ip." + i);

                        if (string.IsNullOrEmpty(code))
                            break;

                        if (!(string.IsNullOrEmpty(user_id) || string.IsNullOrEmpty(name)))
                        {
                            // Commands attach to devices loaded just above, so they must arrive in
                            // the same message as their abonents.
                            var dev = m_deviceList.Find(u => u.userId.Equals(user_id));
                            if (dev != null)
                            {
                                var comand = new SipCommand();
                                comand.name = name;
                                comand.code = code;
                                comand.type = type;
                                comand.duration = duration;
                                comand.login = login;
                                comand.password = password;
                                comand.ip = ip;
                                dev.commands.Add(comand);
                            }
                        }
                    }
                    // Refreshes the call page so it shows the new device list.
                    OpenCallPage(null);
                }

                if (msg.Action == "DENIAL_REGISTER")
                {
                    OpenAuthorizationPage(true);
                }

                // Answers with the current operator, or with an unregister notice when none is
                // selected, echoing requested_slave in either case.
                if (msg.Action == "GET_SELECTED_OPERATOR")
                {
                    string requestedSlave = msg.GetParam("requested_slave");

                    if (string.IsNullOrEmpty(m_abonent))
                        UnregisterOperator(requestedSlave);
                    else
                        SelectedOperator(requestedSlave);
                }

                if (msg.Action == "PANEL_AUDIO_START")
                {
                    // Messages for another device id, or while no call is current, are ignored.
                    // The return also skips archive forwarding.
                    var deviceId = getMessageParam(msg, "device_id");
                    if (m_callPanel != null && (m_callPanel.callInfo() == null || !string.Equals(deviceId, m_callPanel.callInfo().myId)))
                        return;

                    // An empty WavFile only stops file playback (see PlaySoundFile) before live
                    // speaker audio is started.
                    WavFile wavFile = new WavFile();
                    PlaySoundFile(wavFile);
                    OnSpeakerSwitch(m_callPanel.callInfo(), true);
                }

                if (msg.Action == "PANEL_AUDIO_STOP")
                {
                    var deviceId = getMessageParam(msg, "device_id");
                    // Same filter as PANEL_AUDIO_START: only the current call's device id passes.
                    if (m_callPanel != null && (m_callPanel.callInfo() == null || !string.Equals(deviceId, m_callPanel.callInfo().myId)))
                        return;

                    OnSpeakerSwitch(m_callPanel.callInfo(), false);
                }

                if (msg.Action == "PANEL_PLAY_FILE")
                {
                    var deviceId = getMessageParam(msg, "device_id");
                    if (m_callPanel != null && (m_callPanel.callInfo() == null || !string.Equals(deviceId, m_callPanel.callInfo().myId)))
                        return;

                    // Plays an arbitrary file for the current call, with optional amplify and
                    // audio-slave parameters.
                    string file = getMessageParam(msg, "file");
                    bool looped = msg.GetParamAsInt32("file_loop") > 0;
                    WavFile wavFile = new WavFile(file, looped);
                    wavFile.Amplify = getMessageParam(msg, "file_amplify");
                    wavFile.AudioSlave = getMessageParam(msg, "server_audio_slave");
                    PlaySoundFile(wavFile);
                }

                // The input-call list always drops the ended call; the current call is then closed
                // only when its call id matches.
                if (msg.Action == "CALL_END_OPERATOR")
                {
                    var callId = getMessageParam(msg, "call_id");
                    var deviceId = getMessageParam(msg, "device_id");

                    if (m_inputCallPanel != null)
                        m_inputCallPanel.callBye(callId, deviceId);

                    // Unlike the audio handlers, this goes on when there is no current call, so
                    // temporary devices are still removed.
                    if (m_callPanel != null && m_callPanel.callInfo() != null && !string.Equals(deviceId, m_callPanel.callInfo().myId))
                        return;

                    if (m_callPanel != null && m_callPanel.callInfo() != null && callId.Equals(m_callPanel.callInfo().callId))
                    {
                        var call = m_callPanel.callInfo();
                        call.SetCallState(SipCallInfo.CallState.closed);

                        // End messages stop playback first, so the busy tone below has to be
                        // started after them.
                        SendEndCallMessages(call);

                        setVisibleByHideMode(false);

                        OpenCallPage(null);

                        var code = getMessageParam(msg, "code");
                        if (string.Equals(code, "busy"))
                            PlaySoundFile(m_wavBusy);
                    }
                    else
                    {
                        // A non-current call ended: only playback is stopped, e.g. the ringing
                        // tone of an incoming call.
                        WavFile wavFile = new WavFile();
                        PlaySoundFile(wavFile);
                    }

                    RemoveTempDevices();
                    return;
                }

                // deployApplication also restores the window state when activated; with
                // activate_display set the call is handled even while deactivated.
                if (msg.Action == "CALL_IN_TRYING" && deployApplication())
                {
                    var userTo = getMessageParam(msg, "user_to");
                    if (string.IsNullOrEmpty(userTo) || !userTo.Equals(m_abonent))
                        return;

                    // The ringing sound starts before the caller is checked; a rejection below
                    // stops it again.
                    PlaySoundFile(m_wavCall);

                    var userFrom = getMessageParam(msg, "user_from");
                    var dev = m_deviceList.Find(u => u.userId.Equals(userFrom));
                    // An unknown caller becomes a temporary device only when unknown numbers are
                    // allowed; otherwise dev stays null.
                    if (dev == null && m_isCallUnknownNumbers)
                    {
                        dev = new SipDevice();
                        dev.deleteAfterCall = true;
                        dev.userId = userFrom;
                        dev.name = StringResource.UNKNOWN_NUMBER + userFrom;
                        dev.microphones.Add(getMessageParam(msg, "client_mic"));
                        dev.cam = getMessageParam(msg, "client_cam");
                        m_deviceList.Add(dev);
                    }

                    var call = new SipCallInfo();
                    call.callId = getMessageParam(msg, "call_id");
                    call.myId = getMessageParam(msg, "device_id");
                    call.devices.Add(dev);

                    // A file attached to the call replaces the live microphone audio on the
                    // speaker in SendBeginCallMessages and OnSpeakerSwitch.
                    var file = getMessageParam(msg, "file");
                    if (!string.IsNullOrEmpty(file))
                    {
                        bool looped = msg.GetParamAsInt32("file_loop") > 0;
                        call.wavFile = new WavFile(file, looped);
                        call.wavFile.Amplify = getMessageParam(msg, "file_amplify");
                        call.wavFile.AudioSlave = getMessageParam(msg, "server_audio_slave");
                    }

                    if (dev != null)
                    {
                        activateDisplay();

                        openInputOrCallPage(call);
                    }
                    else
                    {
                        // With no device for the caller the call is rejected at once through the
                        // CALL_BYE path.
                        OnInputCallChanges(call, false);
                    }
                }

                if (msg.Action == "CALL_OUT_PANEL")
                {
                    var userFrom = getMessageParam(msg, "user_from");
                    if (string.IsNullOrEmpty(userFrom) || !userFrom.Equals(m_abonent))
                        return;

                    // An active call is suspended and moved to the input-call list before the new
                    // outgoing call starts.
                    if (m_callPanel != null && m_callPanel.callInfo() != null)
                    {
                        SipCallInfo call = m_callPanel.callInfo();
                        OnSuspendCall(call);
                    }

                    var userTo = getMessageParam(msg, "user_to");

                    // When resumeCall reports true, the request was satisfied from the input-call
                    // list and no new call is made.
                    if (m_inputCallPanel != null && m_inputCallPanel.resumeCall(userTo))
                        return;

                    activateDisplay();                    

                    var dev = m_deviceList.Find(u => u.userId.Equals(userTo));

                    // An unknown target becomes a temporary device marked unknown, not added to
                    // the list; CALL_OUT_ACCEPTED later fills in its microphone and camera.
                    if (dev == null)
                    {
                        dev = new SipDevice();
                        dev.type = SipDevice.AbonentType.DEVICE;
                        dev.name = StringResource.UNKNOWN_NUMBER + userTo;
                        dev.userId = userTo;
                        dev.deleteAfterCall = true;
                        dev.unknown = true;
                    }

                    string callId = getMessageParam(msg, "call_id");
                    string deviceId = getMessageParam(msg, "device_id");

                    OpenCallPage(null);

                    // With a call id the call already exists, so only the page is shown; without
                    // one a new CALL_OUT is sent with the requested video flag.
                    if (!string.IsNullOrEmpty(callId))
                        OnOutputCallBegin(dev, true, callId, deviceId); 
                                        else
                    { 
                    bool isVideo = msg.GetParamAsInt32("video_call") > 0;
                    OnOutputCallBegin(dev, isVideo);
                    }
                    setVisibleByHideMode(true);
                    return;
                }

                if (msg.Action == "CALL_OUT_PANEL_GROUP")
                {
                    var userFrom = getMessageParam(msg, "user_from");
                    if (string.IsNullOrEmpty(userFrom) || !userFrom.Equals(m_abonent))
                        return;

                    if (m_callPanel != null && m_callPanel.callInfo() != null)
                    {
                        SipCallInfo call = m_callPanel.callInfo();
                        OnSuspendCall(call);
                    }

                    var dvs = new List<SipDevice>();
                    // user_to is semicolon-separated and empty parts are skipped, so "a;b;" yields
                    // two targets.
                    var userTos = getMessageParam(msg, "user_to").Split(';');
                    foreach (var userTo in userTos)
                    {
                        if (string.IsNullOrEmpty(userTo))
                            continue;

                        var dev = m_deviceList.Find(u => u.userId.Equals(userTo));

                        if (dev != null)
                        {
                            dvs.Add(dev);
                        }
                        else
                        {
                            // Unknown members become plain devices whose id doubles as the name;
                            // they are not added to the device list.
                            dev = new SipDevice();
                            dev.type = SipDevice.AbonentType.DEVICE;
                            dev.userId = dev.name = userTo;
                            dvs.Add(dev);
                        }
                    }

                    // The group is one virtual device with comma-joined ids and all members'
                    // microphones, so the single-device media code serves the whole group;
                    // deleteAfterCall removes it after the call.
                    SipDevice groupDev = new SipDevice();
                    groupDev.deleteAfterCall = true;
                    groupDev.type = SipDevice.AbonentType.VIRTUAL;
                    groupDev.name = StringResource.GROUP_CALL;
                    foreach (var dev in dvs)
                    {
                        groupDev.userId = groupDev.userId + dev.userId + ",";
                        groupDev.microphones.AddRange(dev.microphones);
                    }

                    // Drops the trailing comma, turning "a,b," into "a,b".
                    if (groupDev.userId.Length > 0)
                        groupDev.userId = groupDev.userId.Substring(0, groupDev.userId.Length - 1);

                    m_deviceList.Add(groupDev);

                    if (m_inputCallPanel != null && m_inputCallPanel.resumeCall(groupDev.userId))
                        return;

                    activateDisplay();

                    string callId = getMessageParam(msg, "call_id");
                    string deviceId = getMessageParam(msg, "device_id");

                    OpenCallPage(null);

                    // Group calls are always started with video requested.
                    if (!string.IsNullOrEmpty(callId))
                        OnOutputCallBegin(groupDev, true, callId, deviceId);
                                        else
                    { 
                    OnOutputCallBegin(groupDev, true);
                    }
                    setVisibleByHideMode(true);
                    return;
                }

                // Everything below is ignored while the panel is not activated.
                if (!m_isActivated)
                    return;

                if (msg.Action == "SUSPEND_OUT_PANEL")
                {
                    var deviceId = getMessageParam(msg, "device_id");
                    if (m_callPanel != null && (m_callPanel.callInfo() == null || !string.Equals(deviceId, m_callPanel.callInfo().myId)))
                        return;

                    var userTo = getMessageParam(msg, "user_to");
                    var call = m_callPanel.callInfo();
                    // Suspends only when the first device of the current call is the requested
                    // target.
                    if (call.devices[0].userId.Equals(userTo))
                        OnSuspendCall(call);
                    return;
                }

                // A known caller's call is accepted directly and then removed from the input-call
                // list; an unknown caller is ignored.
                if (msg.Action == "CALL_IN_PANEL")
                {
                    var userTo = getMessageParam(msg, "user_to");
                    if (!m_abonent.Equals(userTo))
                        return;

                    var userFrom = getMessageParam(msg, "user_from");
                    var dev = m_deviceList.Find(u => u.userId.Equals(userFrom));

                    if (dev != null)
                    {
                        SipCallInfo call = new SipCallInfo();
                        call.callId = getMessageParam(msg, "call_id");
                        call.myId = getMessageParam(msg, "device_id");
                        call.devices.Add(dev);

                        bool isVideo = msg.GetParamAsInt32("video_call") > 0;

                        OnInputCallChanges(call, true, isVideo);

                        m_inputCallPanel.callBye(call.callId, call.myId);
                        setVisibleByHideMode(true);
                   }
                    return;
                }

                if (msg.Action == "CALL_REDIRECTED")
                {
                    var userFrom = getMessageParam(msg, "user_from");
                    // Handled only for calls redirected away from the current operator: the
                    // incoming entry is dropped and a call to the new target opens if it is known.
                    if (m_abonent.Equals(userFrom))
                    {
                        string callId = getMessageParam(msg, "call_id");
                        string deviceId = getMessageParam(msg, "device_id");

                        if (m_inputCallPanel != null)
                            m_inputCallPanel.callBye(callId, deviceId);

                        var userTo = getMessageParam(msg, "user_to");
                        var dev = m_deviceList.Find(u => u.userId.Equals(userTo));

                        if (dev != null)
                        {
                            OpenCallPage(null);

                            if (!string.IsNullOrEmpty(callId))
                                    OnOutputCallBegin(dev, true, callId, deviceId);
                                                else
                            { 
                            OnOutputCallBegin(dev, true); 
                            }
                            setVisibleByHideMode(true);
                        }
                    }
                    return;
                }

                if (msg.Action == "CALL_OUT_RINGING")
                {
                    var deviceId = getMessageParam(msg, "device_id");
                    if (m_callPanel != null && (m_callPanel.callInfo() == null || !string.Equals(deviceId, m_callPanel.callInfo().myId)))
                        return;

                    var callId = getMessageParam(msg, "call_id");
                    // Reached only with a current call, because the device check above returns
                    // otherwise.
                    if (m_callPanel != null && m_callPanel.callInfo().callId == callId)
                    {
                        var call = m_callPanel.callInfo();
                        call.SetCallState(SipCallInfo.CallState.trying);
                        m_callPanel.UpdateCallInfo(call);
                    }
                }

                if (msg.Action == "CALL_OUT_ACCEPTED")
                {
                    var deviceId = getMessageParam(msg, "device_id");
                    if (m_callPanel != null && (m_callPanel.callInfo() == null || !string.Equals(deviceId, m_callPanel.callInfo().myId)))
                        return;

                    var callId = getMessageParam(msg, "call_id");
                    if (m_callPanel != null && m_callPanel.callInfo().callId == callId)
                    {
                        var call = m_callPanel.callInfo();

                        // An unknown target has no media ids until the far end reports them, and
                        // SendBeginCallMessages needs them.
                        if (call.devices[0].unknown)
                        {
                            call.devices[0].microphones.Add(getMessageParam(msg, "client_mic"));
                            call.devices[0].cam = getMessageParam(msg, "client_cam");
                        }

                        call.SetCallState(SipCallInfo.CallState.trying);
                        // SendBeginCallMessages moves the state on to process right after trying
                        // is set.
                        SendBeginCallMessages(call);
                        m_callPanel.UpdateCallInfo(call);
                    }
                }
            }

            // The archive panel sees every message that reaches this point, including ones handled
            // above.
            if (m_archPanel != null)
            {
                m_archPanel.MessageProcess(msg);
            }
        }
        /// <summary>
        /// True when the panel is activated, restoring the window as a side effect, or when
        /// activate_display allows handling while deactivated.
        /// </summary>
        private bool deployApplication()
        {
            if (m_isActivated)
            {
                WindowState = FormWindowState.Normal;
                return true;
            }
            else
            {
                if (m_isActivateDisplay)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// The registry copy serves SETUP's "by_start"; the device list is emptied until the next
        /// ADD_ABONENTS, then OPERATOR_SELECTED is announced.
        /// </summary>
        public void OnSelectedOperator(string userId)
        {
            RegistryParam.lastOperator = userId;
            m_abonent = userId;
            m_deviceList.Clear();
            OpenCallPage(null);
            SelectedOperator();
            m_pageBtController.isUnregisterPage = false;
        }

        private void SendUpdate()
        {
            Msg msg = new Msg("SIP_PANEL", m_panelId, "OPERATOR_UPDATE");
            SendMsgFromSlave(msg);
        }

        /// <summary>
        /// requested_slave is empty unless answering GET_SELECTED_OPERATOR.
        /// </summary>
        private void SelectedOperator(string requestedSlave = "")
        {
            Msg msg = new Msg("SIP_PANEL", m_panelId, "OPERATOR_SELECTED");
            msg.SetParam("user_id", m_abonent);
            msg.SetParam("user_cam", m_camId);
            msg.SetParam("user_mic", m_microphoneId);
            msg.SetParam("user_speaker", m_speakerId);
            msg.SetParam("requested_slave", requestedSlave);

            SendMsgFromSlave(msg);
        }

        private void UnregisterOperator(string requestedSlave = "")
        {
            Msg msg = new Msg("SIP_PANEL", m_panelId, "OPERATOR_UNREGISTRED");
            msg.SetParam("user_id", m_abonent);
            msg.SetParam("requested_slave", requestedSlave);

            SendMsgFromSlave(msg);
        }


        /// <summary>
        /// Tags operator messages with "slaveId.panelId", e.g. slave 7 and panel 3 give "7.3".
        /// </summary>
        private void SendMsgFromSlave(Msg msg)
        {
            msg.SetParam("slave", $"{m_slaveId}.{m_panelId}");
            SendEvent(msg);
        }

        /// <summary>
        /// Needs activate_display plus both slave and display ids; it marks the panel activated so
        /// call messages pass the activation check, and asks the slave to deactivate every display
        /// except this one.
        /// </summary>
        private void activateDisplay()
        {
            if (m_isActivateDisplay && !string.IsNullOrEmpty(m_slaveId) && !string.IsNullOrEmpty(m_displayId))
            {
                m_isActivated = true;
                Msg msg = new Msg("SLAVE", m_slaveId, "DEACTIVATE_ALL_DISP");
                msg.SetParam("except", m_displayId);
                SendEvent(msg);
            }
        }

        /// <summary>
        /// With a speaker configured it always sends STOP_PLAY_FILE first and starts a file only
        /// when a name is given, so an empty WavFile means stop; a nonzero loop count wins over the
        /// loop flag.
        /// </summary>
        private void PlaySoundFile(WavFile file)
        {
            if (!string.IsNullOrEmpty(m_speakerId))
            {
                var react1 = new React("SPEAKER", m_speakerId, "STOP_PLAY_FILE");
                SendEventStr(Msg.ConvertReactToCoreEvent(react1).ToString());

                var fileName = file.File;
                if (!string.IsNullOrEmpty(fileName))
                {
                    var react2 = new React("SPEAKER", m_speakerId, "START_PLAY_FILE");
                    react2.SetParam("file", fileName);
                    if (!string.IsNullOrEmpty(file.AudioSlave))
                        react2.SetParam("archive_slave_id", file.AudioSlave);

                    if (!string.IsNullOrEmpty(file.Amplify))
                        react2.SetParam("amplify", file.Amplify);

                    if (file.IsSetloopedCount())
                        react2.SetParamInt("looped_count", file.LoopedCount);
                    else
                        react2.SetParamInt("looped", file.Looped ? 1 : 0);

                    SendEventStr(Msg.ConvertReactToCoreEvent(react2).ToString());
                }
            }
        }

        /// <summary>
        /// Sends a 100-unit tone for the given symbols; suppressed when SETUP set off_tone or no
        /// speaker is known.
        /// </summary>
        public void PlayTone(string tone)
        {
            if (!string.IsNullOrEmpty(m_speakerId) && !m_isOffTone)
            {
                var react1 = new React("SPEAKER", m_speakerId, "START_TONE");
                react1.SetParam("speaker_id", m_speakerId);
                react1.SetParam("symbols", tone);
                react1.SetParam("duration", "100");
                SendEventStr(Msg.ConvertReactToCoreEvent(react1).ToString());
            }
        }

        /// <summary>
        /// Ends all calls and builds a fresh authorization control each time, replacing whatever
        /// page was shown.
        /// </summary>
        private void ShowAuthorizationList(bool sendUnregister)
        {
            CloseAllCalls();

            tableLayoutPanel1.Controls.Clear();
            m_authorizationCtrl = new SipAuthorizationPanel();
            m_authorizationCtrl.SetColors(this.BackColor, m_colorCtrl, m_colorWin);
            m_authorizationCtrl.Dock = DockStyle.Fill;
            m_authorizationCtrl.start(m_operatorList, OnSelectedOperator);
            tableLayoutPanel1.Controls.Add(m_authorizationCtrl, 1, 1);

            if (sendUnregister)
            {
                // The unregister message reads m_abonent, so the operator is cleared only after it
                // is sent.
                UnregisterOperator();
                m_abonent = string.Empty;
            }
        }

        /// <summary>
        /// Sets the call in process and starts all media: stops playback, starts recording on the
        /// own line, records on the remote and own cameras, switches the monitor, then routes file
        /// or live audio to the speaker.
        /// </summary>
        private void SendBeginCallMessages(SipCallInfo call)
        {
            call.SetCallState(SipCallInfo.CallState.process);
            call.isSuspended = false;

            WavFile wavFile = new WavFile();
            PlaySoundFile(wavFile);

            // Only the first device is used; group calls rely on the virtual device holding every
            // member's microphones.
            SipDevice dev = call.devices[0];

            if (!string.IsNullOrEmpty(m_microphoneId))
            {
                // Index 0 is the own microphone, device microphones follow: own "M" and device
                // ["a","b"] give mic_id.0=M, .1=a, .2=b and count 3, the count being rewritten on
                // each step.
                int i = 0;
                var react = new React("OLXA_LINE", m_microphoneId, "RECORD_START");
                react.SetParam(string.Format("AUDIO.mic_id.{0}", i), m_microphoneId);
                react.SetParamInt("AUDIO.mic.count", i + 1);
                foreach (var s in dev.microphones)
                {
                    i++;
                    react.SetParam(string.Format("AUDIO.mic_id.{0}", i), s);
                    react.SetParamInt("AUDIO.mic.count", i + 1);
                }
                SendEventStr(Msg.ConvertReactToCoreEvent(react).ToString());
            }

            if (!string.IsNullOrEmpty(dev.cam))
            {
                var req = new React("CAM", dev.cam, "REC");
                // Empty device microphone ids are skipped and the own microphone comes last:
                // ["a",""] with own "M" give 0=a, 1=M and count 2.
                int i = 0;
                for (int j = 0; j < dev.microphones.Count; j++)
                {
                    string s = dev.microphones[j];
                    if (!string.IsNullOrEmpty(s))
                    {
                        req.SetParam(string.Format("AUDIO.mic_id.{0}", i), s);
                        req.SetParamInt("AUDIO.mic_id.count", i + 1);
                        i++;
                    }
                }
                if (!string.IsNullOrEmpty(m_microphoneId))
                {
                    req.SetParam(string.Format("AUDIO.mic_id.{0}", i), m_microphoneId);
                    req.SetParamInt("AUDIO.mic_id.count", i + 1);
                }
                SendEventStr(Msg.ConvertReactToCoreEvent(req).ToString());

                // The monitor gets SCREEN.1 and then a camera activation for the remote camera.
                if (!string.IsNullOrEmpty(m_monitorId))
                {
                    var req1 = new React("MONITOR", m_monitorId, "KEY_PRESSED");
                    req1.SetParam("key", "SCREEN.1");
                    SendEventStr(Msg.ConvertReactToCoreEvent(req1).ToString());

                    var req2 = new React("MONITOR", m_monitorId, "KEY_PRESSED");
                    req2.SetParam("key", "CAM_ACTIVATE");
                    req2.SetParam("number", dev.cam);
                    req2.SetParam("cam_id", dev.cam);
                    SendEventStr(Msg.ConvertReactToCoreEvent(req2).ToString());
                }
            }

            if (!string.IsNullOrEmpty(m_camId))
            {
                // Own microphone at index 0, device microphones from 1, the same order as the line
                // recording.
                var req = new React("CAM", m_camId, "REC");
                req.SetParam("AUDIO.mic_id.0", m_microphoneId);
                req.SetParam("AUDIO.mic_id.count", "1");
                for (int i = 0; i < dev.microphones.Count; i++)
                {
                    int index = i + 1;
                    req.SetParam(string.Format("AUDIO.mic_id.{0}", index), dev.microphones[i]);
                    req.SetParamInt("AUDIO.mic_id.count", index + 1);
                }
                SendEventStr(Msg.ConvertReactToCoreEvent(req).ToString());
            }

            // Either the call's file or live audio from each device microphone goes to the
            // speaker, not both.
            if (call.wavFile != null)
                PlaySoundFile(call.wavFile);
            else
                if (!string.IsNullOrEmpty(m_speakerId))
                    foreach (var s in dev.microphones)
                    {
                        var req1 = new React("SPEAKER", m_speakerId, "START_REAL");
                        req1.SetParam("mic_id", s);
                        req1.SetParam("speaker_id", m_speakerId);
                        SendEventStr(Msg.ConvertReactToCoreEvent(req1).ToString());
                    }
        }

        /// <summary>
        /// Undoes SendBeginCallMessages in the same order of devices: playback, recordings,
        /// cameras, monitor screen and live speaker audio.
        /// </summary>
        private void SendEndCallMessages(SipCallInfo call)
        {
            SipDevice dev = call.devices[0];

            WavFile wavFile = new WavFile();
            PlaySoundFile(wavFile);

            foreach (var s in dev.microphones)
            {
                var react = new React("OLXA_LINE", s, "RECORD_STOP");
                SendEventStr(Msg.ConvertReactToCoreEvent(react).ToString());
            }

            if (!string.IsNullOrEmpty(m_microphoneId))
            {
                var react = new React("OLXA_LINE", m_microphoneId, "RECORD_STOP");
                SendEventStr(Msg.ConvertReactToCoreEvent(react).ToString());
            }

            if (!string.IsNullOrEmpty(dev.cam))
            {
                var react = new React("CAM", dev.cam, "REC_STOP");
                SendEventStr(Msg.ConvertReactToCoreEvent(react).ToString());

                if (!string.IsNullOrEmpty(m_monitorId))
                {
                    var req1 = new React("MONITOR", m_monitorId, "KEY_PRESSED");
                    req1.SetParam("key", "SCREEN.49");
                    SendEventStr(Msg.ConvertReactToCoreEvent(req1).ToString());
                }
            }

            if (!string.IsNullOrEmpty(m_camId))
            {
                var react = new React("CAM", m_camId, "REC_STOP");
                SendEventStr(Msg.ConvertReactToCoreEvent(react).ToString());
            }

            if (!string.IsNullOrEmpty(m_speakerId))
                foreach (var s in dev.microphones)
                {
                    var react = new React("SPEAKER", m_speakerId, "STOP_REAL");
                    react.SetParam("mic_id", s);
                    react.SetParam("speaker_id", m_speakerId);
                    SendEventStr(Msg.ConvertReactToCoreEvent(react).ToString());
                }
        }

        /// <summary>
        /// Iterates over a copy because removing from a List inside its own foreach throws
        /// InvalidOperationException.
        /// </summary>
        private void RemoveTempDevices()
        {
            foreach (var device in m_deviceList.ToArray())
            {
                if (device.deleteAfterCall)
                    m_deviceList.Remove(device);
            }
        }

        /// <summary>
        /// When the last input call goes away while the input page is shown, the view falls back to
        /// the call page.
        /// </summary>
        private void onInputCallPagesEmpty()
        {
            if (this.m_pageBtController != null && this.m_pageBtController.isInputCallPage)
                this.OpenCallPage(this.m_callPanel.callInfo());
        }

        /// <summary>
        /// Accepting suspends any current call, shows the accepted one and sends CALL_RESUME for a
        /// suspended call or CALL_IN_ACCEPTED otherwise, then starts media; rejecting hides, stops
        /// playback, sends CALL_BYE and drops temporary devices.
        /// </summary>
        private void OnInputCallChanges(SipCallInfo call, bool isAccepted, bool isVideo = false)
        {
            if (isAccepted)
            {
                call.SetCallState(SipCallInfo.CallState.process);
                if (m_callPanel != null && m_callPanel.callInfo() != null)
                    OnSuspendCall(m_callPanel.callInfo());
                OpenCallPage(call);
                // isSuspended is set by doSuspendCall and cleared by SendBeginCallMessages, so it
                // marks a call coming back from hold.
                if (call.isSuspended)
                {
                    var react1 = new React("SIP_TERMINAL", m_terminalId, "CALL_RESUME");
                    react1.SetParam("call_panel", m_setupMsg.SourceId);
                    react1.SetParam("call_slave_id", m_slaveId);
                    react1.SetParam("call_id", call.callId);
                    react1.SetParam("device_id", call.myId);
                    // The own camera id is sent only for video, the own microphone always.
                    if (isVideo)
                        react1.SetParam("client_cam", m_camId);
                    react1.SetParam("client_mic", m_microphoneId);
                    react1.SetParam("user_id", call.devices[0].userId);
                    react1.SetParam("abonent", m_abonent);
                    SendEventStr(Msg.ConvertReactToCoreEvent(react1).ToString());

                    SendBeginCallMessages(call);
                }
                else
                {
                    var react1 = new React("SIP_TERMINAL", m_terminalId, "CALL_IN_ACCEPTED");                    
                    react1.SetParam("call_panel", m_setupMsg.SourceId);
                    react1.SetParam("call_slave_id", m_slaveId);
                    react1.SetParam("call_id", call.callId);
                    react1.SetParam("device_id", call.myId);
                    if (isVideo)
                        react1.SetParam("client_cam", m_camId);
                    react1.SetParam("client_mic", m_microphoneId);
                    react1.SetParam("user_to", m_abonent);
                    react1.SetParam("user_from", call.devices[0].userId);
                    react1.SetParam("abonent", m_abonent);
                    SendEventStr(Msg.ConvertReactToCoreEvent(react1).ToString());

                    SendBeginCallMessages(call);
                }
            }
            else
            {
                setVisibleByHideMode(false);

                WavFile wavFile = new WavFile();
                PlaySoundFile(wavFile);

                var react1 = new React("SIP_TERMINAL", m_terminalId, "CALL_BYE");
                react1.SetParam("call_panel", m_setupMsg.SourceId);
                react1.SetParam("call_slave_id", m_slaveId);
                react1.SetParam("call_id", call.callId);
                react1.SetParam("device_id", call.myId);
                react1.SetParam("abonent", m_abonent);
                SendEventStr(Msg.ConvertReactToCoreEvent(react1).ToString());

                RemoveTempDevices();
            }
        }

        /// <summary>
        /// Outside hide mode visibility is left to ACTIVATE and DEACTIVATE.
        /// </summary>
        private void setVisibleByHideMode(bool visible)
        {
            if (this.m_isHideMode)
                this.Visible = visible;
        }

        /// <summary>
        /// Starts a call to the abonent selected in the call panel; nothing happens when none is
        /// selected.
        /// </summary>
        private void OnOutputCallBegin1(bool isVideo)
        {
            if (this.m_callPanel != null)
            {
                var device = this.m_callPanel.SelectedAbonent();
                if (device != null)
                    OnOutputCallBegin(device, isVideo);
            }
        }

        /// <summary>
        /// Local calls get random numeric ids, e.g. "1804289383", which later terminal messages
        /// must echo to match this call.
        /// </summary>
        private void OnOutputCallBegin(SipDevice device, bool isVideo)
        {
            SipCallInfo call = new SipCallInfo();
            call.callId = random.Next().ToString();
            call.myId = random.Next().ToString();
            call.devices.Add(device);

            var react1 = new React("SIP_TERMINAL", m_terminalId, "CALL_OUT");
            react1.SetParam("call_panel", m_setupMsg.SourceId);
            react1.SetParam("call_slave_id", m_slaveId);
            react1.SetParam("call_id", call.callId);
            react1.SetParam("device_id", call.myId);
            if (isVideo)
                react1.SetParam("client_cam", m_camId);
            react1.SetParam("client_mic", m_microphoneId);
            react1.SetParam("user_from", m_abonent);
            react1.SetParam("user_to", call.devices[0].userId);
            react1.SetParam("abonent", m_abonent);
            SendEventStr(Msg.ConvertReactToCoreEvent(react1).ToString());

            // The trying sound plays until the call is accepted or ended, both of which stop
            // playback.
            PlaySoundFile(m_wavTrying);
            OpenCallPage(call);
        }

        /// <summary>
        /// For calls the terminal already knows: only the page is opened, no react is sent.
        /// </summary>
        private void OnOutputCallBegin(SipDevice device, bool isVideo, string callId, string deviceId)
        {
            SipCallInfo call = new SipCallInfo();
            call.callId = callId;
            call.myId = deviceId;
            call.devices.Add(device);

            OpenCallPage(call);
        }

        private void OnOutputCallBegin1(string userId, bool isVideo)
        {
            var dev = m_deviceList.Find(x => x.userId.Equals(userId));
            if (dev != null)
                OnOutputCallBegin(dev, isVideo);
        }

        /// <summary>
        /// Closes the call, sends CALL_BYE, drops temporary devices, stops media, refreshes the
        /// page, refreshes the archive when the remote device had a camera, and hides in hide mode.
        /// </summary>
        private void OnCallEnd(SipCallInfo call)
        {
            call.SetCallState(SipCallInfo.CallState.closed);
            WavFile wavFile = new WavFile();
            PlaySoundFile(wavFile);

            var react1 = new React("SIP_TERMINAL", m_terminalId, "CALL_BYE");
            react1.SetParam("call_panel", m_setupMsg.SourceId);
            react1.SetParam("call_slave_id", m_slaveId);
            react1.SetParam("call_id", call.callId);
            react1.SetParam("device_id", call.myId);
            react1.SetParam("abonent", m_abonent);
            SendEventStr(Msg.ConvertReactToCoreEvent(react1).ToString());

            // Safe before SendEndCallMessages because the call keeps its own reference to the
            // device.
            RemoveTempDevices();

            SendEndCallMessages(call);

            OpenCallPage(null);

            if (!string.IsNullOrEmpty(call.devices[0].cam))
                m_archPanel.UpdateArchive();

            if (this.m_isHideMode)
                this.Visible = false;
        }

        private void OnCallEnd1()
        {
            if(m_callPanel != null && m_callPanel.callInfo() != null)
            {
                OnCallEnd(m_callPanel.callInfo());
            }
        }

        /// <summary>
        /// Ends the current call fully and lets the input panel end its queued calls.
        /// </summary>
        private void CloseAllCalls()
        {
            if (m_callPanel != null && m_callPanel.callInfo() != null)
                OnCallEnd(m_callPanel.callInfo());
            if (m_inputCallPanel != null)
                m_inputCallPanel.allCallEnd();
        }

        /// <summary>
        /// The terminal is told to play the wait file to the far end while local playback and media
        /// are stopped; isSuspended makes a later accept send CALL_RESUME.
        /// </summary>
        private void doSuspendCall(SipCallInfo call) {
            call.SetCallState(SipCallInfo.CallState.suspended);
            call.isSuspended = true;
            var react1 = new React("SIP_TERMINAL", m_terminalId, "CALL_SUSPEND");
            react1.SetParam("call_panel", m_setupMsg.SourceId);
            react1.SetParam("call_slave_id", m_slaveId);
            react1.SetParam("call_id", call.callId);
            react1.SetParam("device_id", call.myId);
            react1.SetParam("file", m_wavWait.File);
            react1.SetParamInt("output_file_loop", (m_wavWait.Looped ? 1 : 0));
            react1.SetParam("abonent", m_abonent);
            SendEventStr(Msg.ConvertReactToCoreEvent(react1).ToString());

            WavFile wavFile = new WavFile();
            PlaySoundFile(wavFile);

            SendEndCallMessages(call);
        }

        private void OnSuspendCall(SipCallInfo call)
        {
            doSuspendCall(call);

            // The held call joins the input-call list so it can be resumed from there.
            openInputOrCallPage(call);
        }

        private void openInputOrCallPage(SipCallInfo callInfo)
        {
            if (m_inputCallPanel != null)
            {
                m_inputCallPanel.callAdd(callInfo);
                setVisibleByHideMode(true);
                // Hide mode always switches to the input page, otherwise switch_to_incoming
                // decides.
                if (this.m_isSwitchToIncoming || this.m_isHideMode)
                {
                    OpenInputCallPage();
                    m_inputCallPanel.SelectCall(callInfo);
                }
                else
                {
                    OpenCallPage(null);
                }
            }
        }

        /// <summary>
        /// Each command field is forwarded with a dtmf_ prefix on the current call.
        /// </summary>
        private void OnSendInfo(SipCallInfo call, SipCommand comand)
        {
            var react1 = new React("SIP_TERMINAL", m_terminalId, "SEND_COMMAND");
            react1.SetParam("call_panel", m_setupMsg.SourceId);
            react1.SetParam("call_slave_id", m_slaveId);
            react1.SetParam("call_id", call.callId);
            react1.SetParam("device_id", call.myId);
            react1.SetParam("dtmf_name", comand.name);
            react1.SetParam("dtmf_type", comand.type);
            react1.SetParam("dtmf_code", comand.code);
            react1.SetParam("dtmf_duration", comand.duration);
            react1.SetParam("dtmf_login", comand.login);
            react1.SetParam("dtmf_password", comand.password);
            react1.SetParam("dtmf_ip", comand.ip);
            react1.SetParam("abonent", m_abonent);
            SendEventStr(Msg.ConvertReactToCoreEvent(react1).ToString());
        }

        private void OnCamSwitch(SipCallInfo call, bool isOn)
        {
            // Only the terminal is told; local camera recording is not changed here.
            var react1 = new React("SIP_TERMINAL", m_terminalId, isOn ? "CALL_VIDEO_ON" : "CALL_VIDEO_OFF");
            react1.SetParam("call_panel", m_setupMsg.SourceId);
            react1.SetParam("call_slave_id", m_slaveId);
            react1.SetParam("call_id", call.callId);
            react1.SetParam("device_id", call.myId);
            react1.SetParam("abonent", m_abonent);
            SendEventStr(Msg.ConvertReactToCoreEvent(react1).ToString());
        }

        private void OnMicSwitch(SipCallInfo call, bool isOn)
        {
            var react1 = new React("SIP_TERMINAL", m_terminalId, isOn ? "CALL_AUDIO_ON" : "CALL_AUDIO_OFF");
            react1.SetParam("call_panel", m_setupMsg.SourceId);
            react1.SetParam("call_slave_id", m_slaveId);
            react1.SetParam("call_id", call.callId);
            react1.SetParam("device_id", call.myId);
            react1.SetParam("abonent", m_abonent);
            SendEventStr(Msg.ConvertReactToCoreEvent(react1).ToString());
        }

        /// <summary>
        /// Without a call file the speaker's live streams from each device microphone are started
        /// or stopped; with one, the file is played or stopped.
        /// </summary>
        private void OnSpeakerSwitch(SipCallInfo call, bool isOn)
        {
            if (call.wavFile == null)
            {
                if (!string.IsNullOrEmpty(m_speakerId))
                    foreach (var microphone in call.devices[0].microphones)
                    {
                        var react1 = new React("SPEAKER", m_speakerId, isOn ? "START_REAL" : "STOP_REAL");
                        react1.SetParam("mic_id", microphone);
                        react1.SetParam("speaker_id", m_speakerId);
                        SendEventStr(Msg.ConvertReactToCoreEvent(react1).ToString());
                    }
            }
            else
            {
                PlaySoundFile(isOn ? call.wavFile : new WavFile());
            }
        }
        #region Timers       
        /// <summary>
        /// Every 2 seconds, per the timer setup, the archive list is refreshed.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if(m_archPanel != null)
                m_archPanel.updateArchList();
        }

        /// <summary>
        /// Every 30 seconds the selected operator and its media ids are re-announced, even when no
        /// operator is selected.
        /// </summary>
        private void pingTimer_Tick(object sender, EventArgs e)
        {
            OperatorSelectedPing();
        }

        private void OperatorSelectedPing()
        {
            Msg msg = new Msg("SIP_PANEL", m_panelId, "OPERATOR_SELECTED_PING");
            msg.SetParam("user_id", m_abonent);
            msg.SetParam("user_cam", m_camId);
            msg.SetParam("user_mic", m_microphoneId);
            msg.SetParam("user_speaker", m_speakerId);

            SendMsgFromSlave(msg);
        }
        #endregion // Timers
        /// <summary>
        /// A non-numeric type makes int.Parse throw, which ends processing of that message;
        /// connector_OnMessage swallows the exception.
        /// </summary>
        private void setType(SipDevice device, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                device.type = (SipDevice.AbonentType)int.Parse(value);
            }
        }

        /// <summary>
        /// Priority stays text; a missing value becomes "2147483647" so such devices carry the
        /// largest number.
        /// </summary>
        private void setPriority(SipDevice device, string value)
        {
            device.priority = string.IsNullOrEmpty(value) ? int.MaxValue.ToString() : value;
        }

        #region SDKM
        
        /// <summary>
        /// Created in the Load handler and disposed on close; the send methods below use it without
        /// a null check.
        /// </summary>
        private Iidk.Client _connector;
        private void SendReact(React msg)
        {
            _connector.SendMsgAsync(Msg.ConvertReactToCoreEvent(msg).ToString());
        }

        private void SendEvent(Msg msg)
        {
            _connector.SendMsgAsync(msg.ToString());
        }

        private void SendEventStr(string msg)
        {
            _connector.SendMsgAsync(msg);
        }

        /// <summary>
        /// The slave id comes from the command line and the core address from the registry with a
        /// loopback default; the message filter is registered here so PreFilterMessage can close
        /// the form.
        /// </summary>
        private void mainPanel_Load(object sender, EventArgs e)
        {
            string idOfSlave = GetIdOfSlave();
            Application.AddMessageFilter(this);

            string ip = DRAREREX.Misc.DRAREREXRegInfo.GetValue("Core IP Address", "127.0.0.1");
            _connector = new Iidk.Client(idOfSlave, ip, 2331, Client.ResponceType.ResponceTypeRaw, true, false, "", "", "");
            _connector.OnConnected += connector_OnConnected;
            _connector.OnDisconnected += connector_OnDisconnected;
            _connector.OnMessage += connector_OnMessage;
            _connector.Connect();
        }

        private void connector_OnConnected(object sender, EventArgs e)
        {
        }

        private void connector_OnDisconnected(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Invoke runs MessageProcess synchronously on the form's thread, so panel state is changed
        /// only there; any exception from handling or from Invoke itself is dropped.
        /// </summary>
        private void connector_OnMessage(object sender, Client.MessageEventArgs e)
        {
            try
            {
                NewMsgCallback messageProcess = MessageProcess;
                this.Invoke(messageProcess, new object[] { e.Message });
            }
            catch
            {
                /* Ignore exceptions here */
            }
        }

        /// <summary>
        /// Errors read as an empty string, which is what ends the indexed loops and makes missing
        /// parameters look empty.
        /// </summary>
        private static string getMessageParam(Msg msg, string paramName)
        {
            try
            { return msg.GetParam(paramName); }
            catch (Exception)
            { return string.Empty; }
        }

        /// <summary>
        /// The connector is released once and set to null when the form closes.
        /// </summary>
        private void mainPanel_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_connector != null)
            {
                _connector.Dispose();
                _connector = null;
            }
        }

        #endregion
    };
}
