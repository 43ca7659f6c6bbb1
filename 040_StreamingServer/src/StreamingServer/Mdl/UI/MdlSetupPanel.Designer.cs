namespace StreamingServer.Mdl.UI
{
    partial class MdlSetupPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.isOnDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.camIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.camNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.portDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gateIdDataGridViewComboBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.archIdDataGridViewComboBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.camListItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.GateListItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ArchListItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ComboboxSourceIp = new System.Windows.Forms.ComboBox();
            this.labelSourceIp = new System.Windows.Forms.Label();
            this.textBoxPort = new System.Windows.Forms.TextBox();
            this.label_textBoxPort = new System.Windows.Forms.Label();
            this.textBoxHttpPort = new System.Windows.Forms.TextBox();
            this.label_textBoxHttpPort = new System.Windows.Forms.Label();
            this.textBoxIpAddrDst = new System.Windows.Forms.TextBox();
            this.label_textBoxIpAddrDst = new System.Windows.Forms.Label();
            this.textBoxMulticastPort = new System.Windows.Forms.TextBox();
            this.label_textBoxMulticastPort = new System.Windows.Forms.Label();
            this.textBoxNatIp = new System.Windows.Forms.TextBox();
            this.label_textBoxNatIp = new System.Windows.Forms.Label();
            this.textBoxNatPort = new System.Windows.Forms.TextBox();
            this.label_textBoxNatPort = new System.Windows.Forms.Label();
            this.textBoxMaxThreads = new System.Windows.Forms.TextBox();
            this.label_textBoxMaxThreads = new System.Windows.Forms.Label();
            this.textBoxMinThreads = new System.Windows.Forms.TextBox();
            this.label_textBoxMinThreads = new System.Windows.Forms.Label();
            this.textBoxMaxConnectinsPerThread = new System.Windows.Forms.TextBox();
            this.label_textBoxMaxConnectinsPerThread = new System.Windows.Forms.Label();
            this.checkBoxUnicast = new System.Windows.Forms.CheckBox();
            this.checkBoxMulticast = new System.Windows.Forms.CheckBox();
            this.checkBoxSendRealTime = new System.Windows.Forms.CheckBox();
            this.checkBoxEnableSubtitles = new System.Windows.Forms.CheckBox();
            this.checkBoxTimestampsNavigation = new System.Windows.Forms.CheckBox();
            this.checkBoxHotConnectMode = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.camListItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GateListItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArchListItemBindingSource)).BeginInit();
            this.SuspendLayout();
            //
            // dataGridView1
            //
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.isOnDataGridViewCheckBoxColumn,
            this.camIdDataGridViewTextBoxColumn,
            this.camNameDataGridViewTextBoxColumn,
            this.portDataGridViewTextBoxColumn,
            this.gateIdDataGridViewComboBoxColumn,
            this.archIdDataGridViewComboBoxColumn});
            this.dataGridView1.DataSource = this.camListItemBindingSource;
            this.dataGridView1.Location = new System.Drawing.Point(10, 10);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(620, 210);
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            //
            // isOnDataGridViewCheckBoxColumn
            //
            this.isOnDataGridViewCheckBoxColumn.DataPropertyName = "isOn";
            this.isOnDataGridViewCheckBoxColumn.HeaderText = "On";
            this.isOnDataGridViewCheckBoxColumn.Name = "isOnDataGridViewCheckBoxColumn";
            this.isOnDataGridViewCheckBoxColumn.Width = 40;
            //
            // camIdDataGridViewTextBoxColumn
            //
            this.camIdDataGridViewTextBoxColumn.DataPropertyName = "camId";
            this.camIdDataGridViewTextBoxColumn.HeaderText = "Camera";
            this.camIdDataGridViewTextBoxColumn.Name = "camIdDataGridViewTextBoxColumn";
            this.camIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.camIdDataGridViewTextBoxColumn.Width = 60;
            //
            // camNameDataGridViewTextBoxColumn
            //
            this.camNameDataGridViewTextBoxColumn.DataPropertyName = "camName";
            this.camNameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.camNameDataGridViewTextBoxColumn.Name = "camNameDataGridViewTextBoxColumn";
            this.camNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.camNameDataGridViewTextBoxColumn.Width = 140;
            //
            // portDataGridViewTextBoxColumn
            //
            this.portDataGridViewTextBoxColumn.DataPropertyName = "Port";
            this.portDataGridViewTextBoxColumn.HeaderText = "Port";
            this.portDataGridViewTextBoxColumn.Name = "portDataGridViewTextBoxColumn";
            this.portDataGridViewTextBoxColumn.Width = 70;
            //
            // gateIdDataGridViewComboBoxColumn
            //
            this.gateIdDataGridViewComboBoxColumn.DataPropertyName = "gate_id1";
            this.gateIdDataGridViewComboBoxColumn.DataSource = this.GateListItemBindingSource;
            this.gateIdDataGridViewComboBoxColumn.DisplayMember = "obj_name";
            this.gateIdDataGridViewComboBoxColumn.ValueMember = "obj_id";
            this.gateIdDataGridViewComboBoxColumn.HeaderText = "Gateway";
            this.gateIdDataGridViewComboBoxColumn.Name = "gateIdDataGridViewComboBoxColumn";
            this.gateIdDataGridViewComboBoxColumn.Width = 150;
            //
            // archIdDataGridViewComboBoxColumn
            //
            this.archIdDataGridViewComboBoxColumn.DataPropertyName = "arch_id1";
            this.archIdDataGridViewComboBoxColumn.DataSource = this.ArchListItemBindingSource;
            this.archIdDataGridViewComboBoxColumn.DisplayMember = "obj_name";
            this.archIdDataGridViewComboBoxColumn.ValueMember = "obj_id";
            this.archIdDataGridViewComboBoxColumn.HeaderText = "Archive";
            this.archIdDataGridViewComboBoxColumn.Name = "archIdDataGridViewComboBoxColumn";
            this.archIdDataGridViewComboBoxColumn.Width = 150;
            //
            // camListItemBindingSource
            //
            this.camListItemBindingSource.DataSource = typeof(StreamingServer.Mdl.CamListItem);
            //
            // GateListItemBindingSource
            //
            this.GateListItemBindingSource.DataSource = typeof(StreamingServer.Mdl.ObjNames);
            //
            // ArchListItemBindingSource
            //
            this.ArchListItemBindingSource.DataSource = typeof(StreamingServer.Mdl.ObjNames);
            //
            // labelSourceIp
            //
            this.labelSourceIp.Location = new System.Drawing.Point(310, 337);
            this.labelSourceIp.Name = "labelSourceIp";
            this.labelSourceIp.Size = new System.Drawing.Size(150, 20);
            this.labelSourceIp.Text = "Network interface";
            //
            // ComboboxSourceIp
            //
            this.ComboboxSourceIp.Location = new System.Drawing.Point(465, 334);
            this.ComboboxSourceIp.Name = "ComboboxSourceIp";
            this.ComboboxSourceIp.Size = new System.Drawing.Size(120, 21);
            //
            // label_textBoxPort
            //
            this.label_textBoxPort.Location = new System.Drawing.Point(10, 233);
            this.label_textBoxPort.Name = "label_textBoxPort";
            this.label_textBoxPort.Size = new System.Drawing.Size(150, 20);
            this.label_textBoxPort.Text = "Port";
            //
            // textBoxPort
            //
            this.textBoxPort.Location = new System.Drawing.Point(165, 230);
            this.textBoxPort.Name = "textBoxPort";
            this.textBoxPort.Size = new System.Drawing.Size(120, 20);
            //
            // label_textBoxHttpPort
            //
            this.label_textBoxHttpPort.Location = new System.Drawing.Point(10, 259);
            this.label_textBoxHttpPort.Name = "label_textBoxHttpPort";
            this.label_textBoxHttpPort.Size = new System.Drawing.Size(150, 20);
            this.label_textBoxHttpPort.Text = "HTTP port";
            //
            // textBoxHttpPort
            //
            this.textBoxHttpPort.Location = new System.Drawing.Point(165, 256);
            this.textBoxHttpPort.Name = "textBoxHttpPort";
            this.textBoxHttpPort.Size = new System.Drawing.Size(120, 20);
            //
            // label_textBoxIpAddrDst
            //
            this.label_textBoxIpAddrDst.Location = new System.Drawing.Point(10, 285);
            this.label_textBoxIpAddrDst.Name = "label_textBoxIpAddrDst";
            this.label_textBoxIpAddrDst.Size = new System.Drawing.Size(150, 20);
            this.label_textBoxIpAddrDst.Text = "Multicast address";
            //
            // textBoxIpAddrDst
            //
            this.textBoxIpAddrDst.Location = new System.Drawing.Point(165, 282);
            this.textBoxIpAddrDst.Name = "textBoxIpAddrDst";
            this.textBoxIpAddrDst.Size = new System.Drawing.Size(120, 20);
            //
            // label_textBoxMulticastPort
            //
            this.label_textBoxMulticastPort.Location = new System.Drawing.Point(10, 311);
            this.label_textBoxMulticastPort.Name = "label_textBoxMulticastPort";
            this.label_textBoxMulticastPort.Size = new System.Drawing.Size(150, 20);
            this.label_textBoxMulticastPort.Text = "Multicast port";
            //
            // textBoxMulticastPort
            //
            this.textBoxMulticastPort.Location = new System.Drawing.Point(165, 308);
            this.textBoxMulticastPort.Name = "textBoxMulticastPort";
            this.textBoxMulticastPort.Size = new System.Drawing.Size(120, 20);
            //
            // label_textBoxNatIp
            //
            this.label_textBoxNatIp.Location = new System.Drawing.Point(10, 337);
            this.label_textBoxNatIp.Name = "label_textBoxNatIp";
            this.label_textBoxNatIp.Size = new System.Drawing.Size(150, 20);
            this.label_textBoxNatIp.Text = "NAT address";
            //
            // textBoxNatIp
            //
            this.textBoxNatIp.Location = new System.Drawing.Point(165, 334);
            this.textBoxNatIp.Name = "textBoxNatIp";
            this.textBoxNatIp.Size = new System.Drawing.Size(120, 20);
            //
            // label_textBoxNatPort
            //
            this.label_textBoxNatPort.Location = new System.Drawing.Point(310, 233);
            this.label_textBoxNatPort.Name = "label_textBoxNatPort";
            this.label_textBoxNatPort.Size = new System.Drawing.Size(150, 20);
            this.label_textBoxNatPort.Text = "NAT port";
            //
            // textBoxNatPort
            //
            this.textBoxNatPort.Location = new System.Drawing.Point(465, 230);
            this.textBoxNatPort.Name = "textBoxNatPort";
            this.textBoxNatPort.Size = new System.Drawing.Size(120, 20);
            //
            // label_textBoxMaxThreads
            //
            this.label_textBoxMaxThreads.Location = new System.Drawing.Point(310, 259);
            this.label_textBoxMaxThreads.Name = "label_textBoxMaxThreads";
            this.label_textBoxMaxThreads.Size = new System.Drawing.Size(150, 20);
            this.label_textBoxMaxThreads.Text = "Max threads";
            //
            // textBoxMaxThreads
            //
            this.textBoxMaxThreads.Location = new System.Drawing.Point(465, 256);
            this.textBoxMaxThreads.Name = "textBoxMaxThreads";
            this.textBoxMaxThreads.Size = new System.Drawing.Size(120, 20);
            //
            // label_textBoxMinThreads
            //
            this.label_textBoxMinThreads.Location = new System.Drawing.Point(310, 285);
            this.label_textBoxMinThreads.Name = "label_textBoxMinThreads";
            this.label_textBoxMinThreads.Size = new System.Drawing.Size(150, 20);
            this.label_textBoxMinThreads.Text = "Min threads";
            //
            // textBoxMinThreads
            //
            this.textBoxMinThreads.Location = new System.Drawing.Point(465, 282);
            this.textBoxMinThreads.Name = "textBoxMinThreads";
            this.textBoxMinThreads.Size = new System.Drawing.Size(120, 20);
            //
            // label_textBoxMaxConnectinsPerThread
            //
            this.label_textBoxMaxConnectinsPerThread.Location = new System.Drawing.Point(310, 311);
            this.label_textBoxMaxConnectinsPerThread.Name = "label_textBoxMaxConnectinsPerThread";
            this.label_textBoxMaxConnectinsPerThread.Size = new System.Drawing.Size(150, 20);
            this.label_textBoxMaxConnectinsPerThread.Text = "Connections per thread";
            //
            // textBoxMaxConnectinsPerThread
            //
            this.textBoxMaxConnectinsPerThread.Location = new System.Drawing.Point(465, 308);
            this.textBoxMaxConnectinsPerThread.Name = "textBoxMaxConnectinsPerThread";
            this.textBoxMaxConnectinsPerThread.Size = new System.Drawing.Size(120, 20);
            //
            // checkBoxUnicast
            //
            this.checkBoxUnicast.Location = new System.Drawing.Point(10, 370);
            this.checkBoxUnicast.Name = "checkBoxUnicast";
            this.checkBoxUnicast.Size = new System.Drawing.Size(190, 20);
            this.checkBoxUnicast.Text = "Unicast";
            //
            // checkBoxMulticast
            //
            this.checkBoxMulticast.Location = new System.Drawing.Point(210, 370);
            this.checkBoxMulticast.Name = "checkBoxMulticast";
            this.checkBoxMulticast.Size = new System.Drawing.Size(190, 20);
            this.checkBoxMulticast.Text = "Multicast";
            //
            // checkBoxSendRealTime
            //
            this.checkBoxSendRealTime.Location = new System.Drawing.Point(410, 370);
            this.checkBoxSendRealTime.Name = "checkBoxSendRealTime";
            this.checkBoxSendRealTime.Size = new System.Drawing.Size(190, 20);
            this.checkBoxSendRealTime.Text = "Send real time";
            //
            // checkBoxEnableSubtitles
            //
            this.checkBoxEnableSubtitles.Location = new System.Drawing.Point(10, 394);
            this.checkBoxEnableSubtitles.Name = "checkBoxEnableSubtitles";
            this.checkBoxEnableSubtitles.Size = new System.Drawing.Size(190, 20);
            this.checkBoxEnableSubtitles.Text = "Enable subtitles";
            //
            // checkBoxTimestampsNavigation
            //
            this.checkBoxTimestampsNavigation.Location = new System.Drawing.Point(210, 394);
            this.checkBoxTimestampsNavigation.Name = "checkBoxTimestampsNavigation";
            this.checkBoxTimestampsNavigation.Size = new System.Drawing.Size(190, 20);
            this.checkBoxTimestampsNavigation.Text = "Navigation by timestamps";
            //
            // checkBoxHotConnectMode
            //
            this.checkBoxHotConnectMode.Location = new System.Drawing.Point(410, 394);
            this.checkBoxHotConnectMode.Name = "checkBoxHotConnectMode";
            this.checkBoxHotConnectMode.Size = new System.Drawing.Size(190, 20);
            this.checkBoxHotConnectMode.Text = "Hot connect mode";
            this.checkBoxMulticast.CheckedChanged += new System.EventHandler(this.checkBoxMulticast_CheckedChanged);
            //
            // MdlSetupPanel
            //
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.labelSourceIp);
            this.Controls.Add(this.ComboboxSourceIp);
            this.Controls.Add(this.label_textBoxPort);
            this.Controls.Add(this.textBoxPort);
            this.Controls.Add(this.label_textBoxHttpPort);
            this.Controls.Add(this.textBoxHttpPort);
            this.Controls.Add(this.label_textBoxIpAddrDst);
            this.Controls.Add(this.textBoxIpAddrDst);
            this.Controls.Add(this.label_textBoxMulticastPort);
            this.Controls.Add(this.textBoxMulticastPort);
            this.Controls.Add(this.label_textBoxNatIp);
            this.Controls.Add(this.textBoxNatIp);
            this.Controls.Add(this.label_textBoxNatPort);
            this.Controls.Add(this.textBoxNatPort);
            this.Controls.Add(this.label_textBoxMaxThreads);
            this.Controls.Add(this.textBoxMaxThreads);
            this.Controls.Add(this.label_textBoxMinThreads);
            this.Controls.Add(this.textBoxMinThreads);
            this.Controls.Add(this.label_textBoxMaxConnectinsPerThread);
            this.Controls.Add(this.textBoxMaxConnectinsPerThread);
            this.Controls.Add(this.checkBoxUnicast);
            this.Controls.Add(this.checkBoxMulticast);
            this.Controls.Add(this.checkBoxSendRealTime);
            this.Controls.Add(this.checkBoxEnableSubtitles);
            this.Controls.Add(this.checkBoxTimestampsNavigation);
            this.Controls.Add(this.checkBoxHotConnectMode);
            this.Name = "MdlSetupPanel";
            this.Size = new System.Drawing.Size(640, 440);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.camListItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GateListItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArchListItemBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isOnDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn camIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn camNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn portDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn gateIdDataGridViewComboBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn archIdDataGridViewComboBoxColumn;
        public System.Windows.Forms.BindingSource camListItemBindingSource;
        public System.Windows.Forms.BindingSource GateListItemBindingSource;
        public System.Windows.Forms.BindingSource ArchListItemBindingSource;
        public System.Windows.Forms.ComboBox ComboboxSourceIp;
        private System.Windows.Forms.Label labelSourceIp;
        public System.Windows.Forms.TextBox textBoxPort;
        public System.Windows.Forms.TextBox textBoxHttpPort;
        public System.Windows.Forms.TextBox textBoxIpAddrDst;
        public System.Windows.Forms.TextBox textBoxMulticastPort;
        public System.Windows.Forms.TextBox textBoxNatIp;
        public System.Windows.Forms.TextBox textBoxNatPort;
        public System.Windows.Forms.TextBox textBoxMaxThreads;
        public System.Windows.Forms.TextBox textBoxMinThreads;
        public System.Windows.Forms.TextBox textBoxMaxConnectinsPerThread;
        private System.Windows.Forms.Label label_textBoxPort;
        private System.Windows.Forms.Label label_textBoxHttpPort;
        private System.Windows.Forms.Label label_textBoxIpAddrDst;
        private System.Windows.Forms.Label label_textBoxMulticastPort;
        private System.Windows.Forms.Label label_textBoxNatIp;
        private System.Windows.Forms.Label label_textBoxNatPort;
        private System.Windows.Forms.Label label_textBoxMaxThreads;
        private System.Windows.Forms.Label label_textBoxMinThreads;
        private System.Windows.Forms.Label label_textBoxMaxConnectinsPerThread;
        public System.Windows.Forms.CheckBox checkBoxUnicast;
        public System.Windows.Forms.CheckBox checkBoxMulticast;
        public System.Windows.Forms.CheckBox checkBoxSendRealTime;
        public System.Windows.Forms.CheckBox checkBoxEnableSubtitles;
        public System.Windows.Forms.CheckBox checkBoxTimestampsNavigation;
        public System.Windows.Forms.CheckBox checkBoxHotConnectMode;
    }
}
