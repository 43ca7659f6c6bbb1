/*
 * Shows recorded video for a set of cameras at one moment. The constructor only stores the
 * presenter, camera ids and timestamp. When the grid loads, the presenter supplies gate, address
 * and camera details, and a video control is created, added to the grid and connected. On closing,
 * each video control in the grid has its ActiveX part disposed before the grid is emptied.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using VideoProxyLib;
using EventViewerNet.Client;


namespace EventViewerNet
{
    /// <summary>
    /// Interaction logic for WindowVideo.xaml
    /// </summary>
    public partial class WindowVideo : Window
    {

        ClientPresenter m_clientPresenter;
        string[] m_cam_ids;
        DateTime m_timestamp;


        public const string FormSettingKey = "VideoWindow";

        /// <summary>
        /// No video is connected here; that waits for the grid's Loaded event.
        /// </summary>
        public WindowVideo(ClientPresenter clientPresenter, string[] cam_ids, DateTime timestamp)
        {
            InitializeComponent();

            m_clientPresenter = clientPresenter;
            m_cam_ids = cam_ids;
            m_timestamp = timestamp;
        }


        private void Grid_Loaded(object sender, RoutedEventArgs e)
        {
            foreach (string cam_id in m_cam_ids)
            {
                string camId = cam_id;

                string gate_id = m_clientPresenter.GetNextGateIdByCamId(camId);

                string ipAddress = m_clientPresenter.GetNextIpAddress(gate_id);
                string cam_an = m_clientPresenter.GetNextCamAn(camId);
                string http_port = string.Empty;

                // A non-empty cam_an selects VideoNgpControl, which also gets the gate's HTTP port
                // and login. Otherwise VideoProxyControl is used with an empty port. The cast
                // gives both branches one type.
                var videoControl = (!String.IsNullOrEmpty(cam_an)) ? new VideoNgpControl() : new VideoProxyControl() as UserControl;
                gridMain.Children.Add(videoControl);
                VideoControlInterface vci = videoControl as VideoControlInterface;


                if (!String.IsNullOrEmpty(cam_an))
                {
                    if (string.IsNullOrEmpty(gate_id))
                    {
                        break;
                    }

                    ipAddress = m_clientPresenter.GetNextIpAddress(gate_id);
                    http_port = m_clientPresenter.GetNextHttpPort(gate_id);

                    vci.SetAuth(m_clientPresenter.GetNextLogin(gate_id), m_clientPresenter.GetNextPwd(gate_id));
                    // The NGP control is addressed by cam_an rather than the camera id.
                    camId = cam_an;
                }

                vci.Connect(camId, ipAddress, http_port, m_timestamp);

                // The loop ends after its first pass, so only the first entry of m_cam_ids is
                // connected.
                break;
            }

        }

        private void window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            foreach (var child in gridMain.Children.OfType<VideoControlInterface>())
            {
                try
                {
                    // An exception from one control is swallowed so the other controls are still
                    // disposed and the grid is still cleared.
                    child.DisposeAX();
                }
                catch (Exception)
                {
                    //not logging here
                }
            }

            gridMain.Children.Clear();
        }

    }
}
