// Stand-in for VideoProxyLib, the outside library of video players (a direct player of the NextGate video
// server and a player through the video proxy; the real ones host an ActiveX player). The video server is not
// here: each control shows which camera, server and moment it was asked to play, and releases nothing.
using System;
using System.Windows.Controls;

namespace VideoProxyLib
{
    public interface VideoControlInterface
    {
        void SetAuth(string login, string password);
        void Connect(string camId, string ipAddress, string httpPort, DateTime timestamp);
        void DisposeAX();
    }

    public class VideoPlayerControl : UserControl, VideoControlInterface
    {
        private readonly TextBlock _text = new TextBlock();
        private string _login = string.Empty;

        public VideoPlayerControl()
        {
            Content = _text;
        }

        public void SetAuth(string login, string password)
        {
            _login = login ?? string.Empty;
        }

        public void Connect(string camId, string ipAddress, string httpPort, DateTime timestamp)
        {
            _text.Text = string.Format("{0}: camera {1} at {2}{3}{4}, {5:dd.MM.yyyy HH:mm:ss}", GetType().Name, camId, ipAddress,
                string.IsNullOrEmpty(httpPort) ? string.Empty : ":" + httpPort, _login.Length > 0 ? " as " + _login : string.Empty, timestamp);
        }

        public void DisposeAX()
        {
            _text.Text = string.Empty;
        }
    }

    /// <summary>Plays a camera of a NextGate video server directly (address, HTTP port, login).</summary>
    public class VideoNgpControl : VideoPlayerControl
    {
    }

    /// <summary>Plays a camera through the video proxy.</summary>
    public class VideoProxyControl : VideoPlayerControl
    {
    }
}
