// Stand-in for the outside library ObvetixNextCam (the Next gate's archive video player), whose VideoForm 037's MainWindow
// opens for a camera behind a Next gate. It plays nothing: it shows the gate's address and the camera and time to play.
// The caller (037's DebugForm) is reached late-bound, since this library cannot reference the program that uses it.
using System;
using System.Windows.Forms;

namespace ObvetixNextCam
{
    /// <summary>
    /// Archive video of a camera served by a Next gate: the gate's address (ip, http port, login)
    /// and the camera and time to play, read from the caller's GetNext* methods.
    /// </summary>
    public class VideoForm : Form
    {
        private Label label1;

        public VideoForm(dynamic debugForm, string cam_id, DateTime time)
        {
            string gateId = debugForm.GetNextGateIdByCamId(cam_id);
            Url = string.Format("http://{0}:{1}/", debugForm.GetNextIpAddress(gateId), debugForm.GetNextHttpPort(gateId));
            Login = debugForm.GetNextLogin(gateId);
            CamId = cam_id;
            Time = time;

            label1 = new Label();
            label1.Dock = DockStyle.Fill;
            label1.Text = string.Format("{0}\r\ncam {1} ({2})\r\n{3:dd-MM-yy HH:mm:ss.fff}", Url, CamId, debugForm.GetNextCamAn(cam_id), Time);
            Controls.Add(label1);
            Text = "Next " + cam_id;
            StartPosition = FormStartPosition.CenterScreen;
        }

        public string Url { get; private set; }
        public string Login { get; private set; }
        public string CamId { get; private set; }
        public DateTime Time { get; private set; }
    }
}
