namespace Tweaki.PSIM.Network
{
	partial class NetworkPageView
	{
		/// <summary>
		/// Контейнер компонентов представления.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Освобождает используемые ресурсы.
		/// </summary>
		/// <param name="disposing">true, если управляемые ресурсы должны быть освобождены.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetworkPageView));
			this.btnSelectDatabase = new System.Windows.Forms.Button();
			this.btnSelectCurrentDatabase = new System.Windows.Forms.Button();
			this.lblOr = new System.Windows.Forms.Label();
			this.lblSlaves = new System.Windows.Forms.Label();
			this.dataSlaves = new System.Windows.Forms.DataGridView();
			this.lblNewSlaveID = new System.Windows.Forms.Label();
			this.txtNewSlaveID = new System.Windows.Forms.TextBox();
			this.btnShowMenuGetSlaveID = new System.Windows.Forms.Button();
			this.chkUpdateProtocol = new System.Windows.Forms.CheckBox();
			this.chkClearProtocol = new System.Windows.Forms.CheckBox();
			this.btnUpdateDB = new System.Windows.Forms.Button();
			this.listUpdateLog = new System.Windows.Forms.ListBox();
			this.groupChangeIP = new System.Windows.Forms.GroupBox();
			this.btnChangeIP = new System.Windows.Forms.Button();
			this.txtToIP = new System.Windows.Forms.TextBox();
			this.lblTo = new System.Windows.Forms.Label();
			this.cmbFromIP = new System.Windows.Forms.ComboBox();
			this.contextMenuSlaveId = new System.Windows.Forms.ContextMenuStrip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.dataSlaves)).BeginInit();
			this.groupChangeIP.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnSelectDatabase
			// 
			resources.ApplyResources(this.btnSelectDatabase, "btnSelectDatabase");
			this.btnSelectDatabase.Name = "btnSelectDatabase";
			this.btnSelectDatabase.UseVisualStyleBackColor = true;
			this.btnSelectDatabase.Click += new System.EventHandler(this.btnSelectDatabase_Click);
			// 
			// btnSelectCurrentDatabase
			// 
			resources.ApplyResources(this.btnSelectCurrentDatabase, "btnSelectCurrentDatabase");
			this.btnSelectCurrentDatabase.Name = "btnSelectCurrentDatabase";
			this.btnSelectCurrentDatabase.UseVisualStyleBackColor = true;
			this.btnSelectCurrentDatabase.Click += new System.EventHandler(this.btnSelectCurrentDatabase_Click);
			// 
			// lblOr
			// 
			resources.ApplyResources(this.lblOr, "lblOr");
			this.lblOr.Name = "lblOr";
			// 
			// lblSlaves
			// 
			resources.ApplyResources(this.lblSlaves, "lblSlaves");
			this.lblSlaves.Name = "lblSlaves";
			// 
			// dataSlaves
			// 
			this.dataSlaves.AllowUserToAddRows = false;
			this.dataSlaves.AllowUserToDeleteRows = false;
			this.dataSlaves.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dataSlaves.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			resources.ApplyResources(this.dataSlaves, "dataSlaves");
			this.dataSlaves.Name = "dataSlaves";
			this.dataSlaves.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataSlaves_CellBeginEdit);
			// 
			// lblNewSlaveID
			// 
			resources.ApplyResources(this.lblNewSlaveID, "lblNewSlaveID");
			this.lblNewSlaveID.Name = "lblNewSlaveID";
			// 
			// txtNewSlaveID
			// 
			this.txtNewSlaveID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			resources.ApplyResources(this.txtNewSlaveID, "txtNewSlaveID");
			this.txtNewSlaveID.Name = "txtNewSlaveID";
			// 
			// btnShowMenuGetSlaveID
			// 
			resources.ApplyResources(this.btnShowMenuGetSlaveID, "btnShowMenuGetSlaveID");
			this.btnShowMenuGetSlaveID.Name = "btnShowMenuGetSlaveID";
			this.btnShowMenuGetSlaveID.UseVisualStyleBackColor = true;
			this.btnShowMenuGetSlaveID.Click += new System.EventHandler(this.btnShowMenuGetSlaveID_Click);
			// 
			// chkUpdateProtocol
			// 
			resources.ApplyResources(this.chkUpdateProtocol, "chkUpdateProtocol");
			this.chkUpdateProtocol.Name = "chkUpdateProtocol";
			this.chkUpdateProtocol.UseVisualStyleBackColor = true;
			this.chkUpdateProtocol.Click += new System.EventHandler(this.chkUpdateProtocol_Click);
			// 
			// chkClearProtocol
			// 
			resources.ApplyResources(this.chkClearProtocol, "chkClearProtocol");
			this.chkClearProtocol.Name = "chkClearProtocol";
			this.chkClearProtocol.UseVisualStyleBackColor = true;
			this.chkClearProtocol.Click += new System.EventHandler(this.chkClearProtocol_Click);
			// 
			// btnUpdateDB
			// 
			resources.ApplyResources(this.btnUpdateDB, "btnUpdateDB");
			this.btnUpdateDB.Name = "btnUpdateDB";
			this.btnUpdateDB.UseVisualStyleBackColor = true;
			this.btnUpdateDB.Click += new System.EventHandler(this.btnUpdateDB_Click);
			// 
			// listUpdateLog
			// 
			this.listUpdateLog.FormattingEnabled = true;
			resources.ApplyResources(this.listUpdateLog, "listUpdateLog");
			this.listUpdateLog.Name = "listUpdateLog";
			// 
			// groupChangeIP
			// 
			this.groupChangeIP.Controls.Add(this.btnChangeIP);
			this.groupChangeIP.Controls.Add(this.txtToIP);
			this.groupChangeIP.Controls.Add(this.lblTo);
			this.groupChangeIP.Controls.Add(this.cmbFromIP);
			resources.ApplyResources(this.groupChangeIP, "groupChangeIP");
			this.groupChangeIP.Name = "groupChangeIP";
			this.groupChangeIP.TabStop = false;
			// 
			// btnChangeIP
			// 
			resources.ApplyResources(this.btnChangeIP, "btnChangeIP");
			this.btnChangeIP.Name = "btnChangeIP";
			this.btnChangeIP.UseVisualStyleBackColor = true;
			this.btnChangeIP.Click += new System.EventHandler(this.btnChangeIP_Click);
			// 
			// txtToIP
			// 
			resources.ApplyResources(this.txtToIP, "txtToIP");
			this.txtToIP.Name = "txtToIP";
			// 
			// lblTo
			// 
			resources.ApplyResources(this.lblTo, "lblTo");
			this.lblTo.Name = "lblTo";
			// 
			// cmbFromIP
			// 
			this.cmbFromIP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFromIP.FormattingEnabled = true;
			resources.ApplyResources(this.cmbFromIP, "cmbFromIP");
			this.cmbFromIP.Name = "cmbFromIP";
			// 
			// contextMenuSlaveId
			// 
			this.contextMenuSlaveId.Name = "contextMenuSlaveId";
			resources.ApplyResources(this.contextMenuSlaveId, "contextMenuSlaveId");
			// 
			// NetworkPageView
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btnSelectDatabase);
			this.Controls.Add(this.btnSelectCurrentDatabase);
			this.Controls.Add(this.groupChangeIP);
			this.Controls.Add(this.listUpdateLog);
			this.Controls.Add(this.btnUpdateDB);
			this.Controls.Add(this.chkClearProtocol);
			this.Controls.Add(this.chkUpdateProtocol);
			this.Controls.Add(this.btnShowMenuGetSlaveID);
			this.Controls.Add(this.txtNewSlaveID);
			this.Controls.Add(this.lblNewSlaveID);
			this.Controls.Add(this.dataSlaves);
			this.Controls.Add(this.lblSlaves);
			this.Controls.Add(this.lblOr);
			this.Name = "NetworkPageView";
			((System.ComponentModel.ISupportInitialize)(this.dataSlaves)).EndInit();
			this.groupChangeIP.ResumeLayout(false);
			this.groupChangeIP.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Button btnSelectDatabase;
		private System.Windows.Forms.Button btnSelectCurrentDatabase;
		private System.Windows.Forms.Label lblOr;
		private System.Windows.Forms.Label lblSlaves;
		private System.Windows.Forms.DataGridView dataSlaves;
		private System.Windows.Forms.Label lblNewSlaveID;
		private System.Windows.Forms.TextBox txtNewSlaveID;
		private System.Windows.Forms.Button btnShowMenuGetSlaveID;
		private System.Windows.Forms.CheckBox chkUpdateProtocol;
		private System.Windows.Forms.CheckBox chkClearProtocol;
		private System.Windows.Forms.Button btnUpdateDB;
		private System.Windows.Forms.ListBox listUpdateLog;
		private System.Windows.Forms.GroupBox groupChangeIP;
		private System.Windows.Forms.Button btnChangeIP;
		private System.Windows.Forms.TextBox txtToIP;
		private System.Windows.Forms.Label lblTo;
		private System.Windows.Forms.ComboBox cmbFromIP;
		private System.Windows.Forms.ContextMenuStrip contextMenuSlaveId;
	}
}
