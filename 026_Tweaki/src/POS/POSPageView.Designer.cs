namespace Tweaki.POS
{
    partial class POSPageView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POSPageView));
            this.chkCaptureDataToFile = new System.Windows.Forms.CheckBox();
            this.chkAllowSetParserRules = new System.Windows.Forms.CheckBox();
            this.chkConvertCodepage = new System.Windows.Forms.CheckBox();
            this.btnOpenFolder = new System.Windows.Forms.Button();
            this.lblMsgFolder = new System.Windows.Forms.Label();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.chkUseUtf8 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // chkCaptureDataToFile
            // 
            resources.ApplyResources(this.chkCaptureDataToFile, "chkCaptureDataToFile");
            this.chkCaptureDataToFile.Name = "chkCaptureDataToFile";
            this.chkCaptureDataToFile.UseVisualStyleBackColor = true;
            // 
            // chkAllowSetParserRules
            // 
            resources.ApplyResources(this.chkAllowSetParserRules, "chkAllowSetParserRules");
            this.chkAllowSetParserRules.Name = "chkAllowSetParserRules";
            this.chkAllowSetParserRules.UseVisualStyleBackColor = true;
            // 
            // chkConvertCodepage
            // 
            resources.ApplyResources(this.chkConvertCodepage, "chkConvertCodepage");
            this.chkConvertCodepage.Name = "chkConvertCodepage";
            this.chkConvertCodepage.UseVisualStyleBackColor = true;
            // 
            // btnOpenFolder
            // 
            resources.ApplyResources(this.btnOpenFolder, "btnOpenFolder");
            this.btnOpenFolder.Name = "btnOpenFolder";
            this.btnOpenFolder.UseVisualStyleBackColor = true;
            this.btnOpenFolder.Click += new System.EventHandler(this.btnOpenFolder_Click);
            // 
            // lblMsgFolder
            // 
            resources.ApplyResources(this.lblMsgFolder, "lblMsgFolder");
            this.lblMsgFolder.Name = "lblMsgFolder";
            // 
            // pictureBoxLogo
            // 
            resources.ApplyResources(this.pictureBoxLogo, "pictureBoxLogo");
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.TabStop = false;
            // 
            // chkUseUtf8
            // 
            resources.ApplyResources(this.chkUseUtf8, "chkUseUtf8");
            this.chkUseUtf8.Name = "chkUseUtf8";
            this.chkUseUtf8.UseVisualStyleBackColor = true;
            // 
            // POSPageView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkUseUtf8);
            this.Controls.Add(this.pictureBoxLogo);
            this.Controls.Add(this.btnOpenFolder);
            this.Controls.Add(this.chkConvertCodepage);
            this.Controls.Add(this.chkAllowSetParserRules);
            this.Controls.Add(this.lblMsgFolder);
            this.Controls.Add(this.chkCaptureDataToFile);
            this.Name = "POSPageView";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox chkCaptureDataToFile;
        private System.Windows.Forms.CheckBox chkAllowSetParserRules;
        private System.Windows.Forms.CheckBox chkConvertCodepage;
        private System.Windows.Forms.Button btnOpenFolder;
        private System.Windows.Forms.Label lblMsgFolder;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.CheckBox chkUseUtf8;
    }
}
