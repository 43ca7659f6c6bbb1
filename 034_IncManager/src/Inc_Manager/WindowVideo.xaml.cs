/*
 * Shows video for the first camera of one EventData. On load it restores the saved window
 * position. When its grid loads, it picks a gate control if MainWindow reports an an value for the
 * camera, otherwise a proxy control, and connects it at the event's local timestamp. Closing saves
 * the position and disposes every video control before clearing the grid.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using VideoProxyLib;

namespace Inc_Manager
{
    /// <summary>
    /// Interaction logic for WindowVideo.xaml
    /// </summary>
    public partial class WindowVideo: Window
    {
        public const string FormSettingKey = "VideoWindow";

        public EventData currentEvent { get; private set; }

        public WindowVideo(EventData  cur_ev)
        {
            InitializeComponent();
            this.Icon = ResourceManager.Instance.CameraImage;
            currentEvent = cur_ev;
            Loaded += window_Loaded;
        }

        private void Grid_Loaded(object sender, RoutedEventArgs e)
        {
            var cams = currentEvent.Cameras;
            if (cams.Length == 0)
                return;
            var cam_id = cams[0];
            var ip = MainWindow.Me.GetCamIp(cam_id);
            var an = MainWindow.Me.GetNextCamAn(cam_id);
            var port = String.Empty;

            //If the camera is behind the GATE then
            bool is_gate = !String.IsNullOrEmpty(an);

            // A non-empty an value marks a camera behind a gate. In that case the control gets the
            // gate's address, HTTP port and credentials, and is given an in place of the camera
            // id; otherwise the port stays empty.
            UserControl video_control = is_gate?(UserControl)new VideoProxyLib.VideoNgpControl():
                                      (UserControl)new VideoProxyLib.VideoProxyControl();
            gridMain.Children.Add(video_control);

            var c = video_control as VideoControlInterface;

            if (is_gate)
            {
                var gate_number= MainWindow.Me.GetNextGateIdByCamId(cam_id);
                ip = MainWindow.Me.GetNextIpAddress(gate_number);
                port = MainWindow.Me.GetNextHttpPort(gate_number);

                c.SetAuth(MainWindow.Me.GetNextLogin(gate_number), MainWindow.Me.GetNextPwd(gate_number));
                
                cam_id = an;
            }

            c.Connect(cam_id, ip, port, currentEvent.LocalTimestamp);


        }

        private void window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The size is saved as at least 150 by 100; for example, a window 90 pixels wide is
            // stored as 150 wide.
            var prm = new Rect(this.Left, this.Top, Math.Max(150, this.Width), Math.Max(100, this.Height));

            DebugWindow.SavePostion(FormSettingKey, prm, this.WindowState);

            foreach (var child in gridMain.Children.OfType<VideoControlInterface>())
            {
                try
                {
                    child.DisposeAX();
                }
                catch (Exception)
                {
                }
            }
            gridMain.Children.Clear();
        }

        private void window_Loaded(object p, RoutedEventArgs e)
        {
            var sender = (Window) p;
            DebugWindow.RestorePostion(FormSettingKey, out var prm, out var state);
            // RestorePostion's default of 0,0,800,800 is not Empty, so with no saved entry the
            // window moves to the top-left corner at 800 by 800.
            if (!prm.IsEmpty)
            {
                sender.Left = prm.Left;
                sender.Top = prm.Top;
                sender.Width = prm.Width;
                sender.Height = prm.Height;
                sender.WindowState = state;
            }
        }

    }
}
