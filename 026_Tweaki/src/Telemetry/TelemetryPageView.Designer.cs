namespace Tweaki.Telemetry
{
    partial class TelemetryPageView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TelemetryPageView));
            this.lblDelayCommands = new System.Windows.Forms.Label();
            this.lblDelayPriority = new System.Windows.Forms.Label();
            this.txtDelayCommands = new CSharpMisc.Misc.UserControl.ValidTextBox();
            this.txtDelayPriority = new CSharpMisc.Misc.UserControl.ValidTextBox();
            this.groupBoxJoystic = new System.Windows.Forms.GroupBox();
            this.numericUpDownJoysticThreshold = new System.Windows.Forms.NumericUpDown();
            this.labelJoysticThreshold = new System.Windows.Forms.Label();
            this.groupBoxJoystic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownJoysticThreshold)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDelayCommands
            // 
            resources.ApplyResources(this.lblDelayCommands, "lblDelayCommands");
            this.lblDelayCommands.Name = "lblDelayCommands";
            // 
            // lblDelayPriority
            // 
            resources.ApplyResources(this.lblDelayPriority, "lblDelayPriority");
            this.lblDelayPriority.Name = "lblDelayPriority";
            // 
            // txtDelayCommands
            // 
            resources.ApplyResources(this.txtDelayCommands, "txtDelayCommands");
            this.txtDelayCommands.Name = "txtDelayCommands";
            this.txtDelayCommands.CheckPressKey += new System.EventHandler<CSharpMisc.Misc.UserControl.ValidKeyEventArgs>(this.txtNumeric_CheckPressKey);
            // 
            // txtDelayPriority
            // 
            resources.ApplyResources(this.txtDelayPriority, "txtDelayPriority");
            this.txtDelayPriority.Name = "txtDelayPriority";
            this.txtDelayPriority.CheckPressKey += new System.EventHandler<CSharpMisc.Misc.UserControl.ValidKeyEventArgs>(this.txtNumeric_CheckPressKey);
            // 
            // groupBoxJoystic
            // 
            this.groupBoxJoystic.Controls.Add(this.numericUpDownJoysticThreshold);
            this.groupBoxJoystic.Controls.Add(this.labelJoysticThreshold);
            resources.ApplyResources(this.groupBoxJoystic, "groupBoxJoystic");
            this.groupBoxJoystic.Name = "groupBoxJoystic";
            this.groupBoxJoystic.TabStop = false;
            // 
            // numericUpDownJoysticThreshold
            // 
            resources.ApplyResources(this.numericUpDownJoysticThreshold, "numericUpDownJoysticThreshold");
            this.numericUpDownJoysticThreshold.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownJoysticThreshold.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownJoysticThreshold.Name = "numericUpDownJoysticThreshold";
            this.numericUpDownJoysticThreshold.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // labelJoysticThreshold
            // 
            resources.ApplyResources(this.labelJoysticThreshold, "labelJoysticThreshold");
            this.labelJoysticThreshold.Name = "labelJoysticThreshold";
            // 
            // TelemetryPageView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxJoystic);
            this.Controls.Add(this.txtDelayPriority);
            this.Controls.Add(this.txtDelayCommands);
            this.Controls.Add(this.lblDelayPriority);
            this.Controls.Add(this.lblDelayCommands);
            this.Name = "TelemetryPageView";
            this.groupBoxJoystic.ResumeLayout(false);
            this.groupBoxJoystic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownJoysticThreshold)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblDelayCommands;
        private System.Windows.Forms.Label lblDelayPriority;
        private CSharpMisc.Misc.UserControl.ValidTextBox txtDelayCommands;
        private CSharpMisc.Misc.UserControl.ValidTextBox txtDelayPriority;
        private System.Windows.Forms.GroupBox groupBoxJoystic;
        private System.Windows.Forms.NumericUpDown numericUpDownJoysticThreshold;
        private System.Windows.Forms.Label labelJoysticThreshold;
    }
}
