/*
 * Hosts a test window that drives LeaseClient: each button sends one license-server request using
 * the shared RequestData. Every request, payload and response text the client raises is appended
 * as a read-only TextBox to StackPan1. Server address, key id and session token are restored from
 * application settings at start, and the token is saved when the window closes. The static Log is
 * created in the constructor and used by LeaseClient for its timing lines, and a PipeServer
 * started on load is handed the same LeaseClient.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using Newtonsoft.Json;


namespace KeyLease
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Created in the constructor; LeaseClient methods write to it, so they rely on a
        /// MainWindow having been built first.
        /// </summary>
        internal static NorviVio.Framework.Utility.Logging.Log4NetRollingFile Log;
        /// <summary>
        /// Static reference to the current window, used by the response handler to reach StackPan1.
        /// </summary>
        private static MainWindow me;
        LeaseClient m_LeaseClient = new LeaseClient();
        /// <summary>
        /// The one RequestData passed to every call; RegisterNode writes the session token into it,
        /// so later calls send that token.
        /// </summary>
        RequestData m_RequestData = new RequestData();
        PipeServer m_PipeServer = new PipeServer();
        public MainWindow()
        {
            EncryptionHelper.Test();
            me = this;
            InitializeComponent();
            Log = new NorviVio.Framework.Utility.Logging.Log4NetRollingFile("kl");
            m_LeaseClient.OnResponeEvent += OnResponseEventHandler;
            m_LeaseClient.OnSessionReg += OnSessionRegEventHandler;
            // Stored settings replace the RequestData defaults only when they are non-empty.
            if (!string.IsNullOrEmpty(Properties.Settings.Default.sessionToken))
            {
                m_RequestData.sessionToken = Properties.Settings.Default.sessionToken;
            }
            if (!string.IsNullOrEmpty(Properties.Settings.Default.key_id))
            {
                m_RequestData.m_key_id = Properties.Settings.Default.key_id;
            }
            if (!string.IsNullOrEmpty(Properties.Settings.Default.m_lc_addr))
            {
                m_RequestData.m_lc_addr = Properties.Settings.Default.m_lc_addr;
            }
        }
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            m_PipeServer.StartServer(m_LeaseClient);

            UpdateTitle();
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            m_PipeServer.StopServer();
            // An empty token leaves the stored one in place; Save also writes any token already
            // set by OnSessionRegEventHandler.
            if (!string.IsNullOrEmpty(m_RequestData.sessionToken))
            {
                Properties.Settings.Default.sessionToken = m_RequestData.sessionToken;
            }
            Properties.Settings.Default.Save();
        }

        private void UpdateTitle()
        {
            // Builds the title as address+key+token, for example "srv+K1+tok"; a null token leaves
            // a trailing "+".
            Title = string.Format(m_RequestData.m_lc_addr + '+' + m_RequestData.m_key_id + '+' + m_RequestData.sessionToken);
        }

        public void OnSessionRegEventHandler(object sender, ResponseEventArgs e)
        {
            UpdateTitle();
            Properties.Settings.Default.sessionToken = m_RequestData.sessionToken;
        }
        public void OnResponseEventHandler(object sender, ResponseEventArgs e)
        {
            var tb = new TextBox();
            tb.IsReadOnly = true;
            tb.TextWrapping = TextWrapping.Wrap;
            // Request text (101) and raw requests (102) get tinted backgrounds; responses (0) keep
            // the default.
            if (e.type == 101)
            {
                tb.Background = new SolidColorBrush(Color.FromArgb(100, 100, 150, 100));
            }
            if (e.type == 102)
            {
                tb.Background = new SolidColorBrush(Color.FromArgb(100, 150, 150, 100));
            }
            string val = e.resp;
            try
            {
                 // Text that parses as JSON is shown indented; anything else, error messages
                 // included, is shown as is.
                 val = Newtonsoft.Json.Linq.JToken.Parse(e.resp).ToString(Formatting.Indented);
            }
            catch { }
            tb.Text = val;
            me.StackPan1.Children.Add( tb );
        }
        private void Stat_Click(object sender, RoutedEventArgs e)
        {
            // The request is started without awaiting; its outcome reaches the window only through
            // OnResponeEvent, and the returned dictionary is not used.
            m_LeaseClient.GetStat(m_RequestData);
        }
        private void Clear_Click(object sender, RoutedEventArgs e)
        {
            me.StackPan1.Children.Clear();
        }
        private void Node_Click(object sender, RoutedEventArgs e)
        {
            m_LeaseClient.RegisterNode(m_RequestData);
        }
        private void DelNode_Click(object sender, RoutedEventArgs e)
        {
            m_LeaseClient.UnregisterNode(m_RequestData);
        }
        private void StatHost_Click(object sender, RoutedEventArgs e)
        {
            m_LeaseClient.GetStatByHost(m_RequestData);
        }

        private void Keys_get_Click(object sender, RoutedEventArgs e)
        {
            m_LeaseClient.GetKeys(m_RequestData);
                    }
        private void Keys_all_Click(object sender, RoutedEventArgs e)
        {
            m_LeaseClient.GetKeysAll(m_RequestData);
                    }

        private void Leases_Click(object sender, RoutedEventArgs e)
        {
            DateTime dtime = DateTime.UtcNow;
            dtime = dtime.AddHours(1);
            // Seconds since 1970-01-01 UTC for one hour from now, that is the current Unix time
            // plus 3600, sent as the lease ttl.
            int timestamp = (Int32)(dtime.Subtract(new DateTime(1970, 1, 1))).TotalSeconds;
            var stringPayload = JsonConvert.SerializeObject(new Leases { ttl = timestamp,  leases = m_LeaseClient.m_leases_example }, Formatting.Indented);
            txtCommit.Text = stringPayload;
            // Removing the handler before adding it keeps a single subscription when Leases is
            // clicked more than once.
            btnCommit.Click -= BtnCommit_ClickLeasePost;
            btnCommit.Click += BtnCommit_ClickLeasePost;
            btnCommit.IsEnabled = true;
        }
        private void BtnCommit_ClickLeasePost(object sender, RoutedEventArgs e)
        {
            // Sends the text as it stands, edits included, then detaches and disables the button
            // so each Leases click leads to at most one commit.
            var body = txtCommit.Text;
            m_LeaseClient.leasePost("POST", m_RequestData, body);
            btnCommit.Click -= BtnCommit_ClickLeasePost;
            btnCommit.IsEnabled = false;
        }

        private void Leases_del_Click(object sender, RoutedEventArgs e)
        {
            m_LeaseClient.leases_del(m_RequestData, null);
        }

        private void Leases_patch_Click(object sender, RoutedEventArgs e)
        {
            DateTime dtime = DateTime.UtcNow;
            dtime = dtime.AddHours(1);
            int timestamp = (Int32)(dtime.Subtract(new DateTime(1970, 1, 1))).TotalSeconds;
            var stringPayload = JsonConvert.SerializeObject(new Leases { ttl = timestamp, leases = m_LeaseClient.m_leases_example }, Formatting.Indented);
            // Builds the same kind of payload as Leases_Click but sends it at once with PATCH,
            // without the edit and commit step.
            m_LeaseClient.leasePost("PATCH", m_RequestData, stringPayload);
        }
    }
}
