namespace Tweaki.PSIM.Main
{
	partial class IntellectPageView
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

		#region Component Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IntellectPageView));
			this.lblIPAddress = new System.Windows.Forms.Label();
			this.btnGetCurrentIP = new System.Windows.Forms.Button();
			this.lblKeyboardPrefix = new System.Windows.Forms.Label();
			this.groupLogging = new System.Windows.Forms.GroupBox();
			this.lblCounterPeriod = new System.Windows.Forms.Label();
			this.txtCounterPeriod = new CSharpMisc.Misc.UserControl.ValidTextBox();
			this.txtDebugSize = new CSharpMisc.Misc.UserControl.ValidTextBox();
			this.txtDebugTime = new CSharpMisc.Misc.UserControl.ValidTextBox();
			this.lblDebugSize = new System.Windows.Forms.Label();
			this.lblDebugTime = new System.Windows.Forms.Label();
			this.chkDebugOptionsTrace = new System.Windows.Forms.CheckBox();
			this.chkDebugOptionsFile = new System.Windows.Forms.CheckBox();
			this.lblDebugMode = new System.Windows.Forms.Label();
			this.cmbDebugMode = new System.Windows.Forms.ComboBox();
			this.groupExport = new System.Windows.Forms.GroupBox();
			this.chkExportPathFixed = new System.Windows.Forms.CheckBox();
			this.btnOpenFolder = new System.Windows.Forms.Button();
			this.ftxtExportPath = new Tweaki.Controls.FileNameEdit();
			this.rbCustomExportPath = new System.Windows.Forms.RadioButton();
			this.rbDefaultExportPath = new System.Windows.Forms.RadioButton();
			this.chkReceiveUncompressedVideo = new System.Windows.Forms.CheckBox();
			this.chkTimeSynchronization = new System.Windows.Forms.CheckBox();
			this.chkOnlyLocalProtocol = new System.Windows.Forms.CheckBox();
			this.chkDisableProtocol = new System.Windows.Forms.CheckBox();
			this.chkEventViewerTopmostWindow = new System.Windows.Forms.CheckBox();
			this.chkDumpUsedMemory = new System.Windows.Forms.CheckBox();
			this.chkSupportOldScripts = new System.Windows.Forms.CheckBox();
			this.lblOverlayMode = new System.Windows.Forms.Label();
			this.cmbOverlayMode = new System.Windows.Forms.ComboBox();
			this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
			this.cmbProductLang = new System.Windows.Forms.ComboBox();
			this.lblIntellectLanguage = new System.Windows.Forms.Label();
			this.chkSortSubItems = new System.Windows.Forms.CheckBox();
			this.txtIPAddress = new CSharpMisc.Misc.UserControl.ValidTextBox();
			this.txtKeyboardPrefix = new CSharpMisc.Misc.UserControl.ValidTextBox();
			this.groupLogging.SuspendLayout();
			this.groupExport.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
			this.SuspendLayout();
			// 
			// lblIPAddress
			// 
			resources.ApplyResources(this.lblIPAddress, "lblIPAddress");
			this.lblIPAddress.Name = "lblIPAddress";
			// 
			// btnGetCurrentIP
			// 
			resources.ApplyResources(this.btnGetCurrentIP, "btnGetCurrentIP");
			this.btnGetCurrentIP.Name = "btnGetCurrentIP";
			this.btnGetCurrentIP.UseVisualStyleBackColor = true;
			this.btnGetCurrentIP.Click += new System.EventHandler(this.btnGetCurrentIP_Click);
			// 
			// lblKeyboardPrefix
			// 
			resources.ApplyResources(this.lblKeyboardPrefix, "lblKeyboardPrefix");
			this.lblKeyboardPrefix.Name = "lblKeyboardPrefix";
			// 
			// groupLogging
			// 
			resources.ApplyResources(this.groupLogging, "groupLogging");
			this.groupLogging.Controls.Add(this.lblCounterPeriod);
			this.groupLogging.Controls.Add(this.txtCounterPeriod);
			this.groupLogging.Controls.Add(this.txtDebugSize);
			this.groupLogging.Controls.Add(this.txtDebugTime);
			this.groupLogging.Controls.Add(this.lblDebugSize);
			this.groupLogging.Controls.Add(this.lblDebugTime);
			this.groupLogging.Controls.Add(this.chkDebugOptionsTrace);
			this.groupLogging.Controls.Add(this.chkDebugOptionsFile);
			this.groupLogging.Controls.Add(this.lblDebugMode);
			this.groupLogging.Controls.Add(this.cmbDebugMode);
			this.groupLogging.Name = "groupLogging";
			this.groupLogging.TabStop = false;
			// 
			// lblCounterPeriod
			// 
			resources.ApplyResources(this.lblCounterPeriod, "lblCounterPeriod");
			this.lblCounterPeriod.Name = "lblCounterPeriod";
			// 
			// txtCounterPeriod
			// 
			resources.ApplyResources(this.txtCounterPeriod, "txtCounterPeriod");
			this.txtCounterPeriod.Name = "txtCounterPeriod";
			// 
			// txtDebugSize
			// 
			resources.ApplyResources(this.txtDebugSize, "txtDebugSize");
			this.txtDebugSize.Name = "txtDebugSize";
			this.txtDebugSize.CheckPressKey += new System.EventHandler<CSharpMisc.Misc.UserControl.ValidKeyEventArgs>(this.txtNumeric_CheckPressKey);
			// 
			// txtDebugTime
			// 
			resources.ApplyResources(this.txtDebugTime, "txtDebugTime");
			this.txtDebugTime.Name = "txtDebugTime";
			this.txtDebugTime.CheckPressKey += new System.EventHandler<CSharpMisc.Misc.UserControl.ValidKeyEventArgs>(this.txtNumeric_CheckPressKey);
			// 
			// lblDebugSize
			// 
			resources.ApplyResources(this.lblDebugSize, "lblDebugSize");
			this.lblDebugSize.Name = "lblDebugSize";
			// 
			// lblDebugTime
			// 
			resources.ApplyResources(this.lblDebugTime, "lblDebugTime");
			this.lblDebugTime.Name = "lblDebugTime";
			// 
			// chkDebugOptionsTrace
			// 
			resources.ApplyResources(this.chkDebugOptionsTrace, "chkDebugOptionsTrace");
			this.chkDebugOptionsTrace.Name = "chkDebugOptionsTrace";
			this.chkDebugOptionsTrace.UseVisualStyleBackColor = true;
			// 
			// chkDebugOptionsFile
			// 
			resources.ApplyResources(this.chkDebugOptionsFile, "chkDebugOptionsFile");
			this.chkDebugOptionsFile.Name = "chkDebugOptionsFile";
			this.chkDebugOptionsFile.UseVisualStyleBackColor = true;
			// 
			// lblDebugMode
			// 
			resources.ApplyResources(this.lblDebugMode, "lblDebugMode");
			this.lblDebugMode.Name = "lblDebugMode";
			// 
			// cmbDebugMode
			// 
			resources.ApplyResources(this.cmbDebugMode, "cmbDebugMode");
			this.cmbDebugMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDebugMode.FormattingEnabled = true;
			this.cmbDebugMode.Items.AddRange(new object[] {
			resources.GetString("cmbDebugMode.Items"),
			resources.GetString("cmbDebugMode.Items1"),
			resources.GetString("cmbDebugMode.Items2"),
			resources.GetString("cmbDebugMode.Items3"),
			resources.GetString("cmbDebugMode.Items4")});
			this.cmbDebugMode.Name = "cmbDebugMode";
			// 
			// groupExport
			// 
			resources.ApplyResources(this.groupExport, "groupExport");
			this.groupExport.Controls.Add(this.chkExportPathFixed);
			this.groupExport.Controls.Add(this.btnOpenFolder);
			this.groupExport.Controls.Add(this.ftxtExportPath);
			this.groupExport.Controls.Add(this.rbCustomExportPath);
			this.groupExport.Controls.Add(this.rbDefaultExportPath);
			this.groupExport.Name = "groupExport";
			this.groupExport.TabStop = false;
			// 
			// chkExportPathFixed
			// 
			resources.ApplyResources(this.chkExportPathFixed, "chkExportPathFixed");
			this.chkExportPathFixed.Name = "chkExportPathFixed";
			this.chkExportPathFixed.UseVisualStyleBackColor = true;
			// 
			// btnOpenFolder
			// 
			resources.ApplyResources(this.btnOpenFolder, "btnOpenFolder");
			this.btnOpenFolder.Name = "btnOpenFolder";
			this.btnOpenFolder.UseVisualStyleBackColor = true;
			this.btnOpenFolder.Click += new System.EventHandler(this.btnOpenFolder_Click);
			// 
			// ftxtExportPath
			// 
			resources.ApplyResources(this.ftxtExportPath, "ftxtExportPath");
			this.ftxtExportPath.Name = "ftxtExportPath";
			// 
			// rbCustomExportPath
			// 
			resources.ApplyResources(this.rbCustomExportPath, "rbCustomExportPath");
			this.rbCustomExportPath.Name = "rbCustomExportPath";
			this.rbCustomExportPath.UseVisualStyleBackColor = true;
			this.rbCustomExportPath.CheckedChanged += new System.EventHandler(this.rbCustomExportPath_CheckedChanged);
			// 
			// rbDefaultExportPath
			// 
			resources.ApplyResources(this.rbDefaultExportPath, "rbDefaultExportPath");
			this.rbDefaultExportPath.Checked = true;
			this.rbDefaultExportPath.Name = "rbDefaultExportPath";
			this.rbDefaultExportPath.TabStop = true;
			this.rbDefaultExportPath.UseVisualStyleBackColor = true;
			// 
			// chkReceiveUncompressedVideo
			// 
			resources.ApplyResources(this.chkReceiveUncompressedVideo, "chkReceiveUncompressedVideo");
			this.chkReceiveUncompressedVideo.Name = "chkReceiveUncompressedVideo";
			this.chkReceiveUncompressedVideo.UseVisualStyleBackColor = true;
			// 
			// chkTimeSynchronization
			// 
			resources.ApplyResources(this.chkTimeSynchronization, "chkTimeSynchronization");
			this.chkTimeSynchronization.Name = "chkTimeSynchronization";
			this.chkTimeSynchronization.UseVisualStyleBackColor = true;
			// 
			// chkOnlyLocalProtocol
			// 
			resources.ApplyResources(this.chkOnlyLocalProtocol, "chkOnlyLocalProtocol");
			this.chkOnlyLocalProtocol.Name = "chkOnlyLocalProtocol";
			this.chkOnlyLocalProtocol.UseVisualStyleBackColor = true;
			// 
			// chkDisableProtocol
			// 
			resources.ApplyResources(this.chkDisableProtocol, "chkDisableProtocol");
			this.chkDisableProtocol.Name = "chkDisableProtocol";
			this.chkDisableProtocol.UseVisualStyleBackColor = true;
			// 
			// chkEventViewerTopmostWindow
			// 
			resources.ApplyResources(this.chkEventViewerTopmostWindow, "chkEventViewerTopmostWindow");
			this.chkEventViewerTopmostWindow.Name = "chkEventViewerTopmostWindow";
			this.chkEventViewerTopmostWindow.UseVisualStyleBackColor = true;
			// 
			// chkDumpUsedMemory
			// 
			resources.ApplyResources(this.chkDumpUsedMemory, "chkDumpUsedMemory");
			this.chkDumpUsedMemory.Name = "chkDumpUsedMemory";
			this.chkDumpUsedMemory.UseVisualStyleBackColor = true;
			// 
			// chkSupportOldScripts
			// 
			resources.ApplyResources(this.chkSupportOldScripts, "chkSupportOldScripts");
			this.chkSupportOldScripts.Name = "chkSupportOldScripts";
			this.chkSupportOldScripts.UseVisualStyleBackColor = true;
			// 
			// lblOverlayMode
			// 
			resources.ApplyResources(this.lblOverlayMode, "lblOverlayMode");
			this.lblOverlayMode.Name = "lblOverlayMode";
			// 
			// cmbOverlayMode
			// 
			this.cmbOverlayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOverlayMode.FormattingEnabled = true;
			this.cmbOverlayMode.Items.AddRange(new object[] {
			resources.GetString("cmbOverlayMode.Items"),
			resources.GetString("cmbOverlayMode.Items1"),
			resources.GetString("cmbOverlayMode.Items2")});
			resources.ApplyResources(this.cmbOverlayMode, "cmbOverlayMode");
			this.cmbOverlayMode.Name = "cmbOverlayMode";
			// 
			// pictureBoxLogo
			// 
			this.pictureBoxLogo.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.pictureBoxLogo, "pictureBoxLogo");
			this.pictureBoxLogo.Name = "pictureBoxLogo";
			this.pictureBoxLogo.TabStop = false;
			// 
			// cmbProductLang
			// 
			this.cmbProductLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbProductLang.FormattingEnabled = true;
			resources.ApplyResources(this.cmbProductLang, "cmbProductLang");
			this.cmbProductLang.Name = "cmbProductLang";
			// 
			// lblIntellectLanguage
			// 
			resources.ApplyResources(this.lblIntellectLanguage, "lblIntellectLanguage");
			this.lblIntellectLanguage.Name = "lblIntellectLanguage";
			// 
			// chkSortSubItems
			// 
			resources.ApplyResources(this.chkSortSubItems, "chkSortSubItems");
			this.chkSortSubItems.Name = "chkSortSubItems";
			this.chkSortSubItems.UseVisualStyleBackColor = true;
			// 
			// txtIPAddress
			// 
			resources.ApplyResources(this.txtIPAddress, "txtIPAddress");
			this.txtIPAddress.Name = "txtIPAddress";
			this.txtIPAddress.CheckPressKey += new System.EventHandler<CSharpMisc.Misc.UserControl.ValidKeyEventArgs>(this.txtIPAddress_CheckPressKey);
			// 
			// txtKeyboardPrefix
			// 
			resources.ApplyResources(this.txtKeyboardPrefix, "txtKeyboardPrefix");
			this.txtKeyboardPrefix.Name = "txtKeyboardPrefix";
			this.txtKeyboardPrefix.CheckPressKey += new System.EventHandler<CSharpMisc.Misc.UserControl.ValidKeyEventArgs>(this.txtKeyboardPrefix_CheckPressKey);
			// 
			// IntellectPageView
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.chkSortSubItems);
			this.Controls.Add(this.cmbProductLang);
			this.Controls.Add(this.lblIntellectLanguage);
			this.Controls.Add(this.pictureBoxLogo);
			this.Controls.Add(this.txtIPAddress);
			this.Controls.Add(this.txtKeyboardPrefix);
			this.Controls.Add(this.cmbOverlayMode);
			this.Controls.Add(this.lblOverlayMode);
			this.Controls.Add(this.chkSupportOldScripts);
			this.Controls.Add(this.chkDumpUsedMemory);
			this.Controls.Add(this.chkEventViewerTopmostWindow);
			this.Controls.Add(this.chkDisableProtocol);
			this.Controls.Add(this.chkOnlyLocalProtocol);
			this.Controls.Add(this.chkTimeSynchronization);
			this.Controls.Add(this.chkReceiveUncompressedVideo);
			this.Controls.Add(this.groupExport);
			this.Controls.Add(this.groupLogging);
			this.Controls.Add(this.lblKeyboardPrefix);
			this.Controls.Add(this.btnGetCurrentIP);
			this.Controls.Add(this.lblIPAddress);
			this.Name = "IntellectPageView";
			this.groupLogging.ResumeLayout(false);
			this.groupLogging.PerformLayout();
			this.groupExport.ResumeLayout(false);
			this.groupExport.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label lblIPAddress;
		private System.Windows.Forms.Button btnGetCurrentIP;
		private System.Windows.Forms.Label lblKeyboardPrefix;
		private System.Windows.Forms.GroupBox groupLogging;
		private System.Windows.Forms.ComboBox cmbDebugMode;
		private System.Windows.Forms.GroupBox groupExport;
		private Tweaki.Controls.FileNameEdit ftxtExportPath;
		private System.Windows.Forms.RadioButton rbCustomExportPath;
		private System.Windows.Forms.RadioButton rbDefaultExportPath;
		private System.Windows.Forms.Button btnOpenFolder;
		private System.Windows.Forms.CheckBox chkReceiveUncompressedVideo;
		private System.Windows.Forms.CheckBox chkTimeSynchronization;
		private System.Windows.Forms.CheckBox chkOnlyLocalProtocol;
		private System.Windows.Forms.CheckBox chkDisableProtocol;
		private System.Windows.Forms.CheckBox chkEventViewerTopmostWindow;
		private System.Windows.Forms.CheckBox chkDumpUsedMemory;
		private System.Windows.Forms.CheckBox chkSupportOldScripts;
		private System.Windows.Forms.Label lblOverlayMode;
		private System.Windows.Forms.ComboBox cmbOverlayMode;
		private CSharpMisc.Misc.UserControl.ValidTextBox txtKeyboardPrefix;
		private CSharpMisc.Misc.UserControl.ValidTextBox txtIPAddress;
		private System.Windows.Forms.PictureBox pictureBoxLogo;
		private System.Windows.Forms.Label lblDebugMode;
		private System.Windows.Forms.Label lblDebugSize;
		private System.Windows.Forms.Label lblDebugTime;
		private System.Windows.Forms.CheckBox chkDebugOptionsTrace;
		private System.Windows.Forms.CheckBox chkDebugOptionsFile;
		private CSharpMisc.Misc.UserControl.ValidTextBox txtDebugSize;
		private CSharpMisc.Misc.UserControl.ValidTextBox txtDebugTime;
		private System.Windows.Forms.ComboBox cmbProductLang;
		private System.Windows.Forms.Label lblIntellectLanguage;
		private System.Windows.Forms.Label lblCounterPeriod;
		private CSharpMisc.Misc.UserControl.ValidTextBox txtCounterPeriod;
		private System.Windows.Forms.CheckBox chkExportPathFixed;
		private System.Windows.Forms.CheckBox chkSortSubItems;
	}
}
