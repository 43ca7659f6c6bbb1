namespace Tweaki.Debug
{
    partial class DebugPageView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DebugPageView));
            this.rbDrWatson = new System.Windows.Forms.RadioButton();
            this.rbOther = new System.Windows.Forms.RadioButton();
            this.cmbDebugger = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // rbDrWatson
            // 
            resources.ApplyResources(this.rbDrWatson, "rbDrWatson");
            this.rbDrWatson.Checked = true;
            this.rbDrWatson.Name = "rbDrWatson";
            this.rbDrWatson.TabStop = true;
            this.rbDrWatson.UseVisualStyleBackColor = true;
            // 
            // rbOther
            // 
            resources.ApplyResources(this.rbOther, "rbOther");
            this.rbOther.Name = "rbOther";
            this.rbOther.UseVisualStyleBackColor = true;
            this.rbOther.CheckedChanged += new System.EventHandler(this.rbOther_CheckedChanged);
            // 
            // cmbDebugger
            // 
            resources.ApplyResources(this.cmbDebugger, "cmbDebugger");
            this.cmbDebugger.FormattingEnabled = true;
            this.cmbDebugger.Name = "cmbDebugger";
            // 
            // DebugPageView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmbDebugger);
            this.Controls.Add(this.rbOther);
            this.Controls.Add(this.rbDrWatson);
            this.Name = "DebugPageView";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.RadioButton rbDrWatson;
        private System.Windows.Forms.RadioButton rbOther;
        private System.Windows.Forms.ComboBox cmbDebugger;
    }
}
