namespace CSharpMisc.UiCtrl
{
    partial class MdlSetupPanelBase
    {
        private System.ComponentModel.IContainer components;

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
            this.SuspendLayout();
            // 
            // MdlSetupPanelBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = DRAREREX.Misc.IntellectConstants.DefaultPanelColor;
            this.DoubleBuffered = true;
            this.Name = "MdlSetupPanelBase";
            this.Size = new System.Drawing.Size(580, 260);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
