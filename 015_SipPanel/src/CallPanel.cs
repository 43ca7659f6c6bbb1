using System;
using System.Drawing;
using System.Windows.Forms;

namespace SipPanel
{
    /// <summary>
    /// Video-call and audio-call buttons; each reports which kind of call was asked for.
    /// </summary>
    public class CallPanel : UserControl
    {
        public delegate void SendCall(bool isVideo);

        private SendCall m_sendCall;
        private CheckIconButton callVideo;
        private CheckIconButton callAudio;

        public CallPanel()
        {
            callVideo = CreateButton("callVideo", Properties.Resources.callVideo_normal, Properties.Resources.callVideo_hover);
            callVideo.Click += delegate { onCall(true); };
            callAudio = CreateButton("callAudio", Properties.Resources.callAudio_normal, Properties.Resources.callAudio_hover);
            callAudio.Click += delegate { onCall(false); };
            Controls.Add(callAudio);
            Controls.Add(callVideo);
        }

        internal static CheckIconButton CreateButton(string name, Image normal, Image hover)
        {
            var bt = new CheckIconButton();
            bt.Name = name;
            bt.imageOffNormal = bt.imageOnNormal = normal;
            bt.imageOffHover = bt.imageOnHover = hover;
            bt.UpdateImages();
            bt.Dock = DockStyle.Left;
            bt.Width = 44;
            return bt;
        }

        public void Initialize(SendCall sendCall)
        {
            m_sendCall = sendCall;
        }

        public void SetColors(Color backColor, Color ctrlColor)
        {
            BackColor = backColor;
            callVideo.BackColor = ctrlColor;
            callAudio.BackColor = ctrlColor;
        }

        private void onCall(bool isVideo)
        {
            if (Enabled && m_sendCall != null)
                m_sendCall(isVideo);
        }
    }

    /// <summary>
    /// The hang-up button.
    /// </summary>
    public class ClosePanel : UserControl
    {
        public delegate void SendClose();

        private SendClose m_sendClose;

        public ClosePanel()
        {
            var callEnd = CallPanel.CreateButton("callEnd", Properties.Resources.callEnd_normal, Properties.Resources.callEnd_hover);
            callEnd.Click += delegate { if (m_sendClose != null) m_sendClose(); };
            Controls.Add(callEnd);
        }

        public void Initialize(SendClose sendClose)
        {
            m_sendClose = sendClose;
        }
    }
}
