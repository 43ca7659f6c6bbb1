using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using NorviVio.LocalizationForm;
using System.ComponentModel;
using DRAREREX.Misc;
using Support.Properties;
namespace Support
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.button2 = new System.Windows.Forms.Button();
            this.dxDiagCheckBox = new System.Windows.Forms.CheckBox();
            this.cfgCheckBox = new System.Windows.Forms.CheckBox();
            this.eventLogCheckBox = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.sqlDbCheckBox = new System.Windows.Forms.CheckBox();
            this.hwCheckBox = new System.Windows.Forms.CheckBox();
            this.checkBoxLogs = new System.Windows.Forms.CheckBox();
            this.eventLog2CheckBox = new System.Windows.Forms.CheckBox();
            this.ioCodesCheckBox = new System.Windows.Forms.CheckBox();
            this.checkBoxRegistry = new System.Windows.Forms.CheckBox();
            this.fullCheckBox = new System.Windows.Forms.CheckBox();
            this.tcpUdpCheckBox = new System.Windows.Forms.CheckBox();
            this.sqlDataBaseCheckBox = new System.Windows.Forms.CheckBox();
            this.complianceCheckBox = new System.Windows.Forms.CheckBox();
            this.pcInfoCheckBox = new System.Windows.Forms.CheckBox();
            this.TheVideoCheckBox = new System.Windows.Forms.CheckBox();
            this.if_configuratorCheckBox = new System.Windows.Forms.CheckBox();
            this.dataCheckBox = new System.Windows.Forms.CheckBox();
            this.deleteTempCheckBox = new System.Windows.Forms.CheckBox();
            this.tBMessage = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.removeOldFilesCheckBox = new System.Windows.Forms.CheckBox();
            this.openDirectoryDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.motionEvidenceCheckBox = new System.Windows.Forms.CheckBox();
            this.imageListStatus = new System.Windows.Forms.ImageList(this.components);
            this.button3 = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.farmCloudDbCheckBox = new System.Windows.Forms.CheckBox();
            this.progressBarStart = new System.Windows.Forms.ProgressBar();
            this.progressBarStep = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.compressCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.BackColor = System.Drawing.SystemColors.Window;
            this.listBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.listBox1, "listBox1");
            this.listBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 16;
            this.listBox1.Name = "listBox1";
            this.listBox1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBox1_DrawItem);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // dxDiagCheckBox
            // 
            resources.ApplyResources(this.dxDiagCheckBox, "dxDiagCheckBox");
            this.dxDiagCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.dxDiagCheckBox.Checked = true;
            this.dxDiagCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dxDiagCheckBox.Name = "dxDiagCheckBox";
            this.dxDiagCheckBox.UseVisualStyleBackColor = false;
            // 
            // cfgCheckBox
            // 
            resources.ApplyResources(this.cfgCheckBox, "cfgCheckBox");
            this.cfgCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.cfgCheckBox.Checked = true;
            this.cfgCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cfgCheckBox.Name = "cfgCheckBox";
            this.cfgCheckBox.UseVisualStyleBackColor = false;
            // 
            // eventLogCheckBox
            // 
            resources.ApplyResources(this.eventLogCheckBox, "eventLogCheckBox");
            this.eventLogCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.eventLogCheckBox.Checked = true;
            this.eventLogCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.eventLogCheckBox.Name = "eventLogCheckBox";
            this.eventLogCheckBox.UseVisualStyleBackColor = false;
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // sqlDbCheckBox
            // 
            resources.ApplyResources(this.sqlDbCheckBox, "sqlDbCheckBox");
            this.sqlDbCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.sqlDbCheckBox.Checked = true;
            this.sqlDbCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sqlDbCheckBox.Name = "sqlDbCheckBox";
            this.sqlDbCheckBox.UseVisualStyleBackColor = false;
            // 
            // hwCheckBox
            // 
            resources.ApplyResources(this.hwCheckBox, "hwCheckBox");
            this.hwCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.hwCheckBox.Checked = true;
            this.hwCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.hwCheckBox.Name = "hwCheckBox";
            this.hwCheckBox.UseVisualStyleBackColor = false;
            // 
            // checkBoxLogs
            // 
            resources.ApplyResources(this.checkBoxLogs, "checkBoxLogs");
            this.checkBoxLogs.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxLogs.Checked = true;
            this.checkBoxLogs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxLogs.Name = "checkBoxLogs";
            this.checkBoxLogs.UseVisualStyleBackColor = false;
            // 
            // eventLog2CheckBox
            // 
            resources.ApplyResources(this.eventLog2CheckBox, "eventLog2CheckBox");
            this.eventLog2CheckBox.BackColor = System.Drawing.Color.Transparent;
            this.eventLog2CheckBox.Checked = true;
            this.eventLog2CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.eventLog2CheckBox.Name = "eventLog2CheckBox";
            this.eventLog2CheckBox.UseVisualStyleBackColor = false;
            // 
            // ioCodesCheckBox
            // 
            resources.ApplyResources(this.ioCodesCheckBox, "ioCodesCheckBox");
            this.ioCodesCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.ioCodesCheckBox.Checked = true;
            this.ioCodesCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ioCodesCheckBox.Name = "ioCodesCheckBox";
            this.ioCodesCheckBox.UseVisualStyleBackColor = false;
            // 
            // checkBoxRegistry
            // 
            resources.ApplyResources(this.checkBoxRegistry, "checkBoxRegistry");
            this.checkBoxRegistry.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxRegistry.Checked = true;
            this.checkBoxRegistry.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRegistry.Name = "checkBoxRegistry";
            this.checkBoxRegistry.UseVisualStyleBackColor = false;
            // 
            // fullCheckBox
            // 
            resources.ApplyResources(this.fullCheckBox, "fullCheckBox");
            this.fullCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.fullCheckBox.Name = "fullCheckBox";
            this.fullCheckBox.UseVisualStyleBackColor = false;
            this.fullCheckBox.CheckStateChanged += new System.EventHandler(this.fullCheckBox_CheckStateChanged);
            // 
            // tcpUdpCheckBox
            // 
            resources.ApplyResources(this.tcpUdpCheckBox, "tcpUdpCheckBox");
            this.tcpUdpCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.tcpUdpCheckBox.Checked = true;
            this.tcpUdpCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tcpUdpCheckBox.Name = "tcpUdpCheckBox";
            this.tcpUdpCheckBox.UseVisualStyleBackColor = false;
            // 
            // sqlDataBaseCheckBox
            // 
            resources.ApplyResources(this.sqlDataBaseCheckBox, "sqlDataBaseCheckBox");
            this.sqlDataBaseCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.sqlDataBaseCheckBox.Checked = true;
            this.sqlDataBaseCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sqlDataBaseCheckBox.Name = "sqlDataBaseCheckBox";
            this.sqlDataBaseCheckBox.UseVisualStyleBackColor = false;
            // 
            // complianceCheckBox
            // 
            resources.ApplyResources(this.complianceCheckBox, "complianceCheckBox");
            this.complianceCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.complianceCheckBox.Checked = true;
            this.complianceCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.complianceCheckBox.Name = "complianceCheckBox";
            this.complianceCheckBox.UseVisualStyleBackColor = false;
            // 
            // pcInfoCheckBox
            // 
            resources.ApplyResources(this.pcInfoCheckBox, "pcInfoCheckBox");
            this.pcInfoCheckBox.Checked = true;
            this.pcInfoCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pcInfoCheckBox.Name = "pcInfoCheckBox";
            this.pcInfoCheckBox.UseVisualStyleBackColor = true;
            // 
            // TheVideoCheckBox
            // 
            resources.ApplyResources(this.TheVideoCheckBox, "TheVideoCheckBox");
            this.TheVideoCheckBox.Checked = true;
            this.TheVideoCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.TheVideoCheckBox.Name = "TheVideoCheckBox";
            this.TheVideoCheckBox.UseVisualStyleBackColor = true;
            // 
            // if_configuratorCheckBox
            // 
            resources.ApplyResources(this.if_configuratorCheckBox, "if_configuratorCheckBox");
            this.if_configuratorCheckBox.Checked = true;
            this.if_configuratorCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.if_configuratorCheckBox.Name = "if_configuratorCheckBox";
            this.if_configuratorCheckBox.UseVisualStyleBackColor = true;
            // 
            // dataCheckBox
            // 
            resources.ApplyResources(this.dataCheckBox, "dataCheckBox");
            this.dataCheckBox.Checked = true;
            this.dataCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dataCheckBox.Name = "dataCheckBox";
            this.dataCheckBox.UseVisualStyleBackColor = true;
            // 
            // deleteTempCheckBox
            // 
            resources.ApplyResources(this.deleteTempCheckBox, "deleteTempCheckBox");
            this.deleteTempCheckBox.Checked = true;
            this.deleteTempCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.deleteTempCheckBox.Name = "deleteTempCheckBox";
            this.deleteTempCheckBox.UseVisualStyleBackColor = true;
            // 
            // tBMessage
            // 
            resources.ApplyResources(this.tBMessage, "tBMessage");
            this.tBMessage.Name = "tBMessage";
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // removeOldFilesCheckBox
            // 
            resources.ApplyResources(this.removeOldFilesCheckBox, "removeOldFilesCheckBox");
            this.removeOldFilesCheckBox.Checked = true;
            this.removeOldFilesCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.removeOldFilesCheckBox.Name = "removeOldFilesCheckBox";
            this.removeOldFilesCheckBox.UseVisualStyleBackColor = true;
            this.removeOldFilesCheckBox.CheckedChanged += new System.EventHandler(this.removeOldFilesCheckBox_CheckedChanged);
            // 
            // motionEvidenceCheckBox
            // 
            resources.ApplyResources(this.motionEvidenceCheckBox, "motionEvidenceCheckBox");
            this.motionEvidenceCheckBox.Checked = true;
            this.motionEvidenceCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.motionEvidenceCheckBox.Name = "motionEvidenceCheckBox";
            this.motionEvidenceCheckBox.UseVisualStyleBackColor = true;
            // 
            // imageListStatus
            // 
            this.imageListStatus.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListStatus.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListStatus.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.button3, "button3");
            this.button3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.buttonStart, "buttonStart");
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.UseVisualStyleBackColor = false;
            this.buttonStart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonStart_MouseClick);
            // 
            // openFileDialog
            // 
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // farmCloudDbCheckBox
            // 
            resources.ApplyResources(this.farmCloudDbCheckBox, "farmCloudDbCheckBox");
            this.farmCloudDbCheckBox.Checked = true;
            this.farmCloudDbCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.farmCloudDbCheckBox.Name = "farmCloudDbCheckBox";
            this.farmCloudDbCheckBox.UseVisualStyleBackColor = true;
            // 
            // progressBarStart
            // 
            resources.ApplyResources(this.progressBarStart, "progressBarStart");
            this.progressBarStart.Name = "progressBarStart";
            // 
            // progressBarStep
            // 
            resources.ApplyResources(this.progressBarStep, "progressBarStep");
            this.progressBarStep.Name = "progressBarStep";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // compressCheckBox
            // 
            resources.ApplyResources(this.compressCheckBox, "compressCheckBox");
            this.compressCheckBox.Checked = true;
            this.compressCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.compressCheckBox.Name = "compressCheckBox";
            this.compressCheckBox.UseVisualStyleBackColor = true;
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.button3;
            this.Controls.Add(this.compressCheckBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBarStep);
            this.Controls.Add(this.progressBarStart);
            this.Controls.Add(this.farmCloudDbCheckBox);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.motionEvidenceCheckBox);
            this.Controls.Add(this.removeOldFilesCheckBox);
            this.Controls.Add(this.deleteTempCheckBox);
            this.Controls.Add(this.dataCheckBox);
            this.Controls.Add(this.if_configuratorCheckBox);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.TheVideoCheckBox);
            this.Controls.Add(this.pcInfoCheckBox);
            this.Controls.Add(this.complianceCheckBox);
            this.Controls.Add(this.sqlDataBaseCheckBox);
            this.Controls.Add(this.tcpUdpCheckBox);
            this.Controls.Add(this.fullCheckBox);
            this.Controls.Add(this.checkBoxRegistry);
            this.Controls.Add(this.ioCodesCheckBox);
            this.Controls.Add(this.eventLog2CheckBox);
            this.Controls.Add(this.checkBoxLogs);
            this.Controls.Add(this.hwCheckBox);
            this.Controls.Add(this.sqlDbCheckBox);
            this.Controls.Add(this.eventLogCheckBox);
            this.Controls.Add(this.cfgCheckBox);
            this.Controls.Add(this.dxDiagCheckBox);
            this.Controls.Add(this.tBMessage);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.listBox1);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "MainForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.CheckBox dxDiagCheckBox;
        private System.Windows.Forms.CheckBox cfgCheckBox;
        private System.Windows.Forms.CheckBox eventLogCheckBox;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox sqlDbCheckBox;
        private System.Windows.Forms.CheckBox hwCheckBox;
        private System.Windows.Forms.CheckBox checkBoxLogs;
		private System.Windows.Forms.CheckBox compressCheckBox;
        private System.Windows.Forms.CheckBox eventLog2CheckBox;
        private System.Windows.Forms.CheckBox ioCodesCheckBox;
        private System.Windows.Forms.CheckBox checkBoxRegistry;
        private System.Windows.Forms.CheckBox fullCheckBox;
        private System.Windows.Forms.CheckBox tcpUdpCheckBox;
        private System.Windows.Forms.CheckBox sqlDataBaseCheckBox;
        private System.Windows.Forms.CheckBox complianceCheckBox;
        private System.Windows.Forms.CheckBox pcInfoCheckBox;
        private System.Windows.Forms.CheckBox TheVideoCheckBox;
        private System.Windows.Forms.CheckBox if_configuratorCheckBox;
        private System.Windows.Forms.CheckBox dataCheckBox;
        private System.Windows.Forms.CheckBox deleteTempCheckBox;
        private System.Windows.Forms.TextBox tBMessage;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.CheckBox removeOldFilesCheckBox;
        private System.Windows.Forms.FolderBrowserDialog openDirectoryDialog;
        private System.Windows.Forms.CheckBox motionEvidenceCheckBox;
        private System.Windows.Forms.ImageList imageListStatus;
        private static Queue<StepStr> stepNames = new Queue<StepStr>();
        private double part = 1;
        private Button button3;
        private Button buttonStart;
        private OpenFileDialog openFileDialog;
        private CheckBox farmCloudDbCheckBox;
        private ProgressBar progressBarStart;
        private ProgressBar progressBarStep;
        private Label label1;
    }
}
