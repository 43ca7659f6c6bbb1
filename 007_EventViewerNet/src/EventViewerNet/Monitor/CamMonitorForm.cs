using System;
using System.Windows.Forms;
using DRAREREX.Misc;
using EventViewerNet.Client;

namespace EventViewerNet.Monitor
{
    /// <summary>
    /// The window of a camera's video at the time of an event. The video itself comes from the video
    /// server, which is not here: the window names the camera, its address and the time asked for.
    /// </summary>
    public class CamMonitorForm : Form, IMonitor
    {
        public event ContainingEventHandler<string> OnLog;

        private readonly string _camId;

        public CamMonitorForm(string camID, string camIP, DateTime camTime)
        {
            _camId = camID;
            Text = "CAM " + camID;
            Width = 400;
            Height = 300;
            Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter,
                Text = string.Format("CAM {0} ({1})\n{2:dd.MM.yyyy HH:mm:ss}", camID, camIP, camTime) });
        }

        public void Show(IView owner)
        {
            CSU.Call(this, OnLog, "Show video of CAM " + _camId);
            Show(owner as IWin32Window);
        }
    }
}
