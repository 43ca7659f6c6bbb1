using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

namespace StreamingServer.Mdl.UI
{
    /// <summary>
    /// The settings panel of the streaming server module. StreamingServerMdlPlugin fills and reads its
    /// controls; the panel itself only lists the network interfaces and enables the multicast fields.
    /// </summary>
    public partial class MdlSetupPanel : UserControl
    {
        public MdlSetupPanel()
        {
            InitializeComponent();
            dataGridView1.AutoGenerateColumns = false;
            ComboboxSourceIp.Items.Add("ANY");
            foreach (var addr in NetworkInterface.GetAllNetworkInterfaces()
                .SelectMany(ni => ni.GetIPProperties().UnicastAddresses)
                .Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork))
            {
                ComboboxSourceIp.Items.Add(addr.Address.ToString());
            }
        }

        /// <summary>
        /// The destination address and common port apply to multicast only.
        /// </summary>
        public void UpdateVisibility()
        {
            textBoxIpAddrDst.Enabled = checkBoxMulticast.Checked;
            textBoxMulticastPort.Enabled = checkBoxMulticast.Checked;
        }

        private void checkBoxMulticast_CheckedChanged(object sender, EventArgs e)
        {
            UpdateVisibility();
        }

        /// <summary>
        /// A cell value that does not convert (a non-numeric port) is thrown, so that the plug-in's
        /// save refuses it with its DataError message and restores the cell.
        /// </summary>
        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = true;
        }
    }
}
