using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DRAREREX.Misc;

namespace OperatorProtocol
{
    /// <summary>
    /// The link to one video server (one per camera address, "Next_..." for a Next gate). It asks
    /// the image maker (IMAGE_MAKER|slave|ARCH_FRAME_TIME: cam, date, time, file, request_id) for
    /// the frame of an alarm's camera at the alarm time; the frame comes back from the core as
    /// OPERATORPROTOCOL IMAGE_CAME (file, request_id, cam_id), which DebugForm hands to the alarm
    /// card. A request is asked again when the camera's archive records a new file (CAM ARCH_NEW),
    /// since the frame may not have been in the archive yet, at most MaxRequestCount times.
    /// </summary>
    public class VideoForm : Form
    {
        public const int MaxRequestCount = 3;

        public bool m_b_Next = false;

        private readonly string m_ip;
        private readonly DebugForm m_debugForm;
        private readonly List<VideoConnectData> m_requests = new List<VideoConnectData>();
        private ListBox listBox1;

        public VideoForm(string ip, DebugForm debugForm)
        {
            m_ip = ip;
            m_debugForm = debugForm;

            listBox1 = new ListBox();
            listBox1.Dock = DockStyle.Fill;
            Controls.Add(listBox1);
            Text = ip;
            ShowInTaskbar = false;
            WindowState = FormWindowState.Minimized;
            Opacity = 0;
        }

        public IEnumerable<VideoConnectData> Requests
        {
            get { return m_requests; }
        }

        public void GetVideoFrame(string cam_id, string time, string requestId, DateTime dt)
        {
            VideoConnectData request = new VideoConnectData() { cam_id = cam_id, time = time, dt = dt, requestId = requestId };
            m_requests.Add(request);
            SendRequest(request);
        }

        public void OnArchFileRecorded(int cam_id)
        {
            foreach (VideoConnectData request in m_requests.ToArray())
            {
                if (request.cam_id != cam_id.ToString())
                    continue;
                if (request.request_count >= MaxRequestCount)
                {
                    m_requests.Remove(request);
                    continue;
                }
                SendRequest(request);
            }
        }

        private void SendRequest(VideoConnectData request)
        {
            request.request_count++;
            string file = Path.Combine(m_debugForm.GetMyFolder(), request.requestId + "_" + request.cam_id + ".jpg");

            Msg msg = new Msg(OperatorProtocolConst.IMAGE_MAKER, DebugForm.GetIdOfSlave(), OperatorProtocolConst.ARCH_FRAME_TIME);
            msg.SetParam(OperatorProtocolConst.cam, request.cam_id);
            msg.SetParamAsDateTime(request.dt, "date", "time");
            msg.SetParam(OperatorProtocolConst.FILE, file);
            msg.SetParam(OperatorProtocolConst.REQUEST_ID, request.requestId);
            msg.SetParam("ip", m_ip);
            m_debugForm.SendMsg(msg);
            listBox1.Items.Add(msg.ToString());
        }
    }
}
