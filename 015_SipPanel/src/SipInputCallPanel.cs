using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SipPanel
{
    /// <summary>
    /// The incoming-calls page: ringing and held calls, one row each. The icon cells of a row
    /// accept it with video, accept it with audio or hang it up. Style 1 (RegistryParam.
    /// inputCallPanelStyle) adds large buttons for the selected call under the list.
    /// </summary>
    public class SipInputCallPanel : UserControl
    {
        public delegate void CallChanges(SipCallInfo call, bool isAccepted, bool isVideo);
        public delegate void PagesEmpty();

        private CallChanges m_onCallChanges;
        private PagesEmpty m_onPagesEmpty;
        private bool m_isAddTail;
        private readonly List<SipCallInfo> m_calls = new List<SipCallInfo>();

        private ListViewAbonentsCallClose listViewCalls;
        private Panel panelButtons;
        private CheckIconButton btVideo;
        private CheckIconButton btAudio;
        private CheckIconButton btEnd;

        public SipInputCallPanel()
        {
            listViewCalls = new ListViewAbonentsCallClose();
            listViewCalls.Name = "listViewCalls";
            listViewCalls.MouseClick += new MouseEventHandler(listViewCalls_MouseClick);

            panelButtons = new Panel();
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.Height = 40;
            btEnd = CallPanel.CreateButton("btEnd", Properties.Resources.callEnd_normal, Properties.Resources.callEnd_hover);
            btEnd.Click += delegate { ChangeSelected(false, false); };
            btAudio = CallPanel.CreateButton("btAudio", Properties.Resources.callAudio_normal, Properties.Resources.callAudio_hover);
            btAudio.Click += delegate { ChangeSelected(true, false); };
            btVideo = CallPanel.CreateButton("btVideo", Properties.Resources.callVideo_normal, Properties.Resources.callVideo_hover);
            btVideo.Click += delegate { ChangeSelected(true, true); };
            panelButtons.Controls.Add(btEnd);
            panelButtons.Controls.Add(btAudio);
            panelButtons.Controls.Add(btVideo);

            Controls.Add(listViewCalls);
            Controls.Add(panelButtons);
            ApplyStyle();
        }

        public void Initialize(CallChanges onCallChanges, PagesEmpty onPagesEmpty)
        {
            m_onCallChanges = onCallChanges;
            m_onPagesEmpty = onPagesEmpty;
        }

        /// <summary>
        /// With addTail a new call goes to the end of the list, otherwise to the top.
        /// </summary>
        public void Setup(bool isAddTail)
        {
            m_isAddTail = isAddTail;
        }

        public void SetColors(Color backColor, Color ctrlColor, Color winColor)
        {
            BackColor = backColor;
            panelButtons.BackColor = backColor;
            btVideo.BackColor = btAudio.BackColor = btEnd.BackColor = ctrlColor;
            listViewCalls.BackColor = winColor;
        }

        public void SetSize(int rowSize)
        {
            panelButtons.Height = rowSize;
            btVideo.Width = btAudio.Width = btEnd.Width = rowSize;
        }

        public void callAdd(SipCallInfo call)
        {
            if (m_isAddTail)
                m_calls.Add(call);
            else
                m_calls.Insert(0, call);
            fillList();
        }

        public void callBye(string callId, string deviceId)
        {
            int removed = m_calls.RemoveAll(c => c.callId == callId && c.myId == deviceId);
            if (removed == 0)
                return;
            fillList();
            if (m_calls.Count == 0 && m_onPagesEmpty != null)
                m_onPagesEmpty();
        }

        /// <summary>
        /// Takes a held call to userId off the list and resumes it. False when there is none.
        /// </summary>
        public bool resumeCall(string userId)
        {
            var call = m_calls.Find(c => c.isSuspended && c.devices.Count > 0 && c.devices[0] != null && c.devices[0].userId == userId);
            if (call == null)
                return false;
            changeCall(call, true, false);
            return true;
        }

        /// <summary>
        /// Hangs up every call of the list.
        /// </summary>
        public void allCallEnd()
        {
            if (m_calls.Count == 0)
                return;
            var calls = m_calls.ToArray();
            m_calls.Clear();
            fillList();
            foreach (var call in calls)
                m_onCallChanges(call, false, false);
            if (m_onPagesEmpty != null)
                m_onPagesEmpty();
        }

        public void SelectCall(SipCallInfo call)
        {
            foreach (ListViewItem item in listViewCalls.Items)
            {
                item.Selected = item.Tag == call;
                if (item.Selected)
                    item.EnsureVisible();
            }
        }

        public void OnChangeStyle()
        {
            RegistryParam.inputCallPanelStyle = RegistryParam.inputCallPanelStyle == 0 ? 1 : 0;
            ApplyStyle();
        }

        private void ApplyStyle()
        {
            panelButtons.Visible = RegistryParam.inputCallPanelStyle != 0;
        }

        private void fillList()
        {
            listViewCalls.BeginUpdate();
            listViewCalls.Items.Clear();
            foreach (var call in m_calls)
            {
                SipDevice dev = call.devices[0];
                var item = new ListViewItem(new[] { dev.userId, dev.name,
                    ListViewAbonentsCallClose.VIDEO_KEY, ListViewAbonentsCallClose.AUDIO_KEY, ListViewAbonentsCallClose.END_KEY });
                item.Tag = call;
                listViewCalls.Items.Add(item);
            }
            listViewCalls.EndUpdate();
        }

        /// <summary>
        /// The call leaves the list before the main panel handles it, so a call it holds in turn
        /// joins the list after.
        /// </summary>
        private void changeCall(SipCallInfo call, bool isAccepted, bool isVideo)
        {
            m_calls.Remove(call);
            fillList();
            m_onCallChanges(call, isAccepted, isVideo);
            if (m_calls.Count == 0 && m_onPagesEmpty != null)
                m_onPagesEmpty();
        }

        private void ChangeSelected(bool isAccepted, bool isVideo)
        {
            if (listViewCalls.SelectedItems.Count > 0)
                changeCall((SipCallInfo)listViewCalls.SelectedItems[0].Tag, isAccepted, isVideo);
        }

        /// <summary>
        /// Columns 2, 3 and 4 hold the video, audio and hang-up icons.
        /// </summary>
        private void listViewCalls_MouseClick(object sender, MouseEventArgs e)
        {
            var info = listViewCalls.HitTest(e.Location);
            if (info.Item == null || info.SubItem == null)
                return;
            int column = info.Item.SubItems.IndexOf(info.SubItem);
            var call = (SipCallInfo)info.Item.Tag;
            if (column == 2)
                changeCall(call, true, true);
            else if (column == 3)
                changeCall(call, true, false);
            else if (column == 4)
                changeCall(call, false, false);
        }
    }
}
