using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SipPanel
{
    /// <summary>
    /// The call page: the abonent list, the keypad, the state of the current call and the call
    /// buttons (video call, audio call, hang up, hold, camera, microphone, speaker). The keypad
    /// sends digits as DTMF during a call; the current abonent's commands show as buttons.
    /// </summary>
    public class SiCallPanel : UserControl
    {
        public delegate void OutputCallBegin(SipDevice device, bool isVideo);
        public delegate void PlayToneHandler(string tone);
        public delegate void CallHandler(SipCallInfo call);
        public delegate void SendInfo(SipCallInfo call, SipCommand comand);
        public delegate void Switch(SipCallInfo call, bool isOn);
        public delegate void OutputCallBeginSelected(bool isVideo);
        public delegate void CallEndCurrent();

        private OutputCallBegin m_onOutputCallBegin;
        private PlayToneHandler m_playTone;
        private CallHandler m_onCallEnd;
        private CallHandler m_onSuspendCall;
        private SendInfo m_onSendInfo;
        private Switch m_onCamSwitch;
        private Switch m_onMicSwitch;
        private Switch m_onSpeakerSwitch;
        private OutputCallBeginSelected m_onOutputCallBeginSelected;
        private CallEndCurrent m_onCallEndCurrent;

        private List<SipDevice> m_devices = new List<SipDevice>();
        private SipCallInfo m_call;
        private string m_number = string.Empty;
        private bool m_isCallUnknownNumbers;
        private ShowInterfaceElements m_showInterfaceElements = new ShowInterfaceElements();

        private Label labelState;
        private ListViewAbonents listViewAbonents;
        private SipCallNum callNum;
        private FlowLayoutPanel panelButtons;
        private FlowLayoutPanel panelCommands;
        private CheckIconButton callVideo;
        private CheckIconButton callAudio;
        private CheckIconButton callEnd;
        private CheckIconButton suspend;
        private CheckIconButton camera;
        private CheckIconButton mic;
        private CheckIconButton audio;
        private CheckIconButton keyboard;
        private Timer timerDuration;

        public SiCallPanel()
        {
            labelState = new Label();
            labelState.Name = "labelState";
            labelState.Dock = DockStyle.Top;
            labelState.Height = 30;
            labelState.TextAlign = ContentAlignment.MiddleLeft;
            labelState.ForeColor = Color.FromArgb(184, 183, 193);

            listViewAbonents = new ListViewAbonents();
            listViewAbonents.Name = "listViewAbonents";
            listViewAbonents.SelectedIndexChanged += delegate { showCommands(); };
            listViewAbonents.MouseDoubleClick += new MouseEventHandler(listViewAbonents_MouseDoubleClick);

            callNum = new SipCallNum();
            callNum.Name = "callNum";
            callNum.Dock = DockStyle.Right;
            callNum.Width = 260;
            callNum.funcOnPlayTone = delegate (string tone) { if (m_playTone != null) m_playTone(tone); };
            callNum.funcOnNumChanged = delegate (SipCommand comand) { m_number = comand.code; };
            callNum.funcOnAddDigit = callNum_AddDigit;

            panelButtons = new FlowLayoutPanel();
            panelButtons.Name = "panelButtons";
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.Height = 40;
            callVideo = addButton("callVideo", Properties.Resources.callVideo_normal, Properties.Resources.callVideo_hover, null, null);
            callVideo.Click += delegate { callBegin(true); };
            callAudio = addButton("callAudio", Properties.Resources.callAudio_normal, Properties.Resources.callAudio_hover, null, null);
            callAudio.Click += delegate { callBegin(false); };
            callEnd = addButton("callEnd", Properties.Resources.callEnd_normal, Properties.Resources.callEnd_hover, null, null);
            callEnd.Click += delegate { if (m_call != null) m_onCallEnd(m_call); };
            suspend = addButton("suspend", Properties.Resources.paused_normal, Properties.Resources.paused_hover, null, null);
            suspend.Click += delegate { if (m_call != null) m_onSuspendCall(m_call); };
            camera = addButton("camera", Properties.Resources.Camera_off_normal, Properties.Resources.Camera_off_hover, Properties.Resources.Camera_on_normal, Properties.Resources.Camera_on_hover);
            camera.Click += delegate { switchButton(camera, m_onCamSwitch); };
            mic = addButton("mic", Properties.Resources.mic_off_normal, Properties.Resources.mic_off_hover, Properties.Resources.mic_on_normal, Properties.Resources.mic_on_hover);
            mic.Click += delegate { switchButton(mic, m_onMicSwitch); };
            audio = addButton("audio", Properties.Resources.audio_off_normal, Properties.Resources.audio_off_hover, Properties.Resources.audio_on_normal, Properties.Resources.audio_on_hover);
            audio.Click += delegate { switchButton(audio, m_onSpeakerSwitch); };
            keyboard = addButton("keyboard", Properties.Resources.keyboard_normal, Properties.Resources.keyboard_hover, Properties.Resources.keyboard_action_normal, Properties.Resources.keyboard_action_hover);
            keyboard.Click += delegate { keyboard.IsChecked = !keyboard.IsChecked; updateVisibility(); };

            panelCommands = new FlowLayoutPanel();
            panelCommands.Name = "panelCommands";
            panelCommands.Dock = DockStyle.Bottom;
            panelCommands.AutoSize = true;

            Controls.Add(listViewAbonents);
            Controls.Add(callNum);
            Controls.Add(panelCommands);
            Controls.Add(panelButtons);
            Controls.Add(labelState);

            timerDuration = new Timer();
            timerDuration.Interval = 1000;
            timerDuration.Tick += delegate { showState(); };
            timerDuration.Start();
        }

        private CheckIconButton addButton(string name, Image offNormal, Image offHover, Image onNormal, Image onHover)
        {
            var bt = new CheckIconButton();
            bt.Name = name;
            bt.imageOffNormal = offNormal;
            bt.imageOffHover = offHover;
            bt.imageOnNormal = onNormal ?? offNormal;
            bt.imageOnHover = onHover ?? offHover;
            bt.UpdateImages();
            bt.Size = new Size(40, 40);
            bt.Margin = new Padding(0, 0, 4, 0);
            panelButtons.Controls.Add(bt);
            return bt;
        }

        public void Initialize(OutputCallBegin onOutputCallBegin, PlayToneHandler playTone, CallHandler onCallEnd,
            CallHandler onSuspendCall, SendInfo onSendInfo, Switch onCamSwitch, Switch onMicSwitch, Switch onSpeakerSwitch,
            OutputCallBeginSelected onOutputCallBeginSelected, CallEndCurrent onCallEndCurrent)
        {
            m_onOutputCallBegin = onOutputCallBegin;
            m_playTone = playTone;
            m_onCallEnd = onCallEnd;
            m_onSuspendCall = onSuspendCall;
            m_onSendInfo = onSendInfo;
            m_onCamSwitch = onCamSwitch;
            m_onMicSwitch = onMicSwitch;
            m_onSpeakerSwitch = onSpeakerSwitch;
            m_onOutputCallBeginSelected = onOutputCallBeginSelected;
            m_onCallEndCurrent = onCallEndCurrent;
        }

        /// <summary>
        /// showCallPanel shows the keypad, showButtonsManageCall the hold, camera, microphone and
        /// speaker buttons. With isCallUnknownNumbers a number typed on the keypad can be called.
        /// </summary>
        public void Setup(ShowInterfaceElements showInterfaceElements, bool isCallUnknownNumbers)
        {
            m_showInterfaceElements = showInterfaceElements;
            m_isCallUnknownNumbers = isCallUnknownNumbers;
            keyboard.IsChecked = showInterfaceElements.showCallPanel;
            updateVisibility();
        }

        public void SetColors(Color backColor, Color ctrlColor, Color winColor)
        {
            BackColor = backColor;
            labelState.BackColor = backColor;
            panelButtons.BackColor = backColor;
            panelCommands.BackColor = backColor;
            foreach (Control bt in panelButtons.Controls)
                bt.BackColor = ctrlColor;
            listViewAbonents.BackColor = winColor;
            callNum.SetColors(backColor, ctrlColor, winColor);
        }

        public void SetFont(string fontName, int fontSize)
        {
            Font font = new Font(fontName, fontSize);
            listViewAbonents.Font = font;
            labelState.Font = font;
            panelCommands.Font = font;
            callNum.SetFont(fontName, fontSize);
        }

        /// <summary>
        /// The eight call buttons share one row at half the row size each; the keypad is two
        /// rows wide.
        /// </summary>
        public void SetSize(int rowSize)
        {
            int buttonSize = rowSize / 2;
            panelButtons.Height = buttonSize;
            labelState.Height = buttonSize;
            foreach (Control bt in panelButtons.Controls)
                bt.Size = new Size(buttonSize, buttonSize);
            callNum.Width = rowSize * 2;
        }

        /// <summary>
        /// Shows the devices and makes call the current call; null means no call.
        /// </summary>
        public void Start(List<SipDevice> devices, SipCallInfo call)
        {
            m_devices = devices;
            m_call = call;

            listViewAbonents.BeginUpdate();
            listViewAbonents.Items.Clear();
            foreach (var dev in devices.OrderBy(d => priorityOf(d)))
            {
                var item = new ListViewItem(new[] { dev.userId, dev.name });
                item.Tag = dev;
                listViewAbonents.Items.Add(item);
                if (call != null && call.devices.Count > 0 && call.devices[0] == dev)
                    item.Selected = true;
            }
            listViewAbonents.EndUpdate();

            if (call != null && call.GetCallState() != SipCallInfo.CallState.suspended)
                camera.IsChecked = mic.IsChecked = audio.IsChecked = true;
            UpdateCallInfo(call);
        }

        private static int priorityOf(SipDevice dev)
        {
            int priority;
            return int.TryParse(dev.priority, out priority) ? priority : int.MaxValue;
        }

        /// <summary>
        /// The call going on, or null: a held call waits in the incoming list and a closed one is
        /// over, so neither is the current call.
        /// </summary>
        public SipCallInfo callInfo()
        {
            if (m_call == null || m_call.isSuspended || m_call.GetCallState() == SipCallInfo.CallState.closed)
                return null;
            return m_call;
        }

        /// <summary>
        /// The selected abonent; with none selected, a number typed on the keypad when unknown
        /// numbers may be called (a known abonent with that id, or a temporary one).
        /// </summary>
        public SipDevice SelectedAbonent()
        {
            if (listViewAbonents.SelectedItems.Count > 0)
                return (SipDevice)listViewAbonents.SelectedItems[0].Tag;

            if (!m_isCallUnknownNumbers || string.IsNullOrEmpty(m_number))
                return null;

            var dev = m_devices.Find(u => u.userId.Equals(m_number));
            if (dev == null)
            {
                dev = new SipDevice();
                dev.type = SipDevice.AbonentType.DEVICE;
                dev.name = StringResource.UNKNOWN_NUMBER + m_number;
                dev.userId = m_number;
                dev.deleteAfterCall = true;
                dev.unknown = true;
            }
            return dev;
        }

        public void UpdateCallInfo(SipCallInfo call)
        {
            if (call != m_call)
                return;
            bool inCall = m_call != null && m_call.GetCallState() != SipCallInfo.CallState.closed;
            callVideo.Enabled = callAudio.Enabled = !inCall;
            callEnd.Enabled = suspend.Enabled = camera.Enabled = mic.Enabled = audio.Enabled = inCall;
            callNum.SetSpecCharsEnable(inCall);
            showCommands();
            showState();
        }

        private void showState()
        {
            if (m_call == null || m_call.devices.Count == 0 || m_call.devices[0] == null)
            {
                labelState.Text = string.Empty;
                return;
            }
            TimeSpan duration = m_call.timerDurationCall.GetDuration();
            labelState.Text = string.Format("{0}  {1}  {2:00}:{3:00}:{4:00}", m_call.devices[0].name, m_call.GetCallState(),
                (int)duration.TotalHours, duration.Minutes, duration.Seconds);
        }

        /// <summary>
        /// The commands of the call's abonent, or of the selected one when there is no call.
        /// </summary>
        private void showCommands()
        {
            panelCommands.Controls.Clear();
            SipDevice dev = m_call != null && m_call.devices.Count > 0 ? m_call.devices[0] : SelectedAbonent();
            if (dev == null || m_call == null)
                return;
            foreach (var comand in dev.commands)
            {
                var bt = new NumButton();
                bt.Text = comand.name;
                bt.AutoSize = true;
                bt.BackColorNormal = bt.BackColorHover = Color.FromArgb(42, 42, 45);
                bt.BackColorPressed = Color.FromArgb(80, 80, 82);
                bt.LineColorNormal = Color.FromArgb(42, 90, 131);
                bt.LineColorHover = bt.LineColorPressed = Color.FromArgb(2, 188, 248);
                bt.TextColorNormal = Color.FromArgb(55, 144, 220);
                bt.TextColorHover = bt.TextColorPressed = Color.FromArgb(2, 188, 248);
                SipCommand sent = comand;
                bt.Click += delegate { if (m_call != null) m_onSendInfo(m_call, sent); };
                panelCommands.Controls.Add(bt);
            }
        }

        private void updateVisibility()
        {
            callNum.Visible = keyboard.IsChecked;
            bool manage = m_showInterfaceElements.showButtonsManageCall;
            suspend.Visible = camera.Visible = mic.Visible = audio.Visible = manage;
        }

        private void callBegin(bool isVideo)
        {
            if (m_onOutputCallBeginSelected != null)
                m_onOutputCallBeginSelected(isVideo);
        }

        private void switchButton(CheckIconButton button, Switch onSwitch)
        {
            if (m_call == null)
                return;
            button.IsChecked = !button.IsChecked;
            onSwitch(m_call, button.IsChecked);
        }

        /// <summary>
        /// During a call each key goes to the abonent as a DTMF command.
        /// </summary>
        private void callNum_AddDigit(SipCommand comand)
        {
            if (m_call != null && m_call.GetCallState() == SipCallInfo.CallState.process)
                m_onSendInfo(m_call, comand);
        }

        /// <summary>
        /// A double click calls the abonent with video when no call is going on.
        /// </summary>
        private void listViewAbonents_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var item = listViewAbonents.HitTest(e.Location).Item;
            if (item == null || (m_call != null && m_call.GetCallState() != SipCallInfo.CallState.closed))
                return;
            m_onOutputCallBegin((SipDevice)item.Tag, true);
        }
    }
}
