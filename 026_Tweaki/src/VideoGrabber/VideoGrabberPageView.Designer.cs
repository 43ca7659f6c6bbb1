namespace Tweaki.VideoGrabber
{
    partial class VideoGrabberPageView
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VideoGrabberPageView));
            this.cmbGrabber = new System.Windows.Forms.ComboBox();
            this.lblGrabber = new System.Windows.Forms.Label();
            this.btnGrabberTest = new System.Windows.Forms.Button();
            this.groupChannels = new System.Windows.Forms.GroupBox();
            this.lblResult = new System.Windows.Forms.Label();
            this.dataChannels = new System.Windows.Forms.DataGridView();
            this.ChannelIconColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.groupChannels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataChannels)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbGrabber
            // 
            resources.ApplyResources(this.cmbGrabber, "cmbGrabber");
            this.cmbGrabber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGrabber.FormattingEnabled = true;
            this.cmbGrabber.Name = "cmbGrabber";
            this.cmbGrabber.SelectedIndexChanged += new System.EventHandler(this.cmbGrabber_SelectedIndexChanged);
            // 
            // lblGrabber
            // 
            resources.ApplyResources(this.lblGrabber, "lblGrabber");
            this.lblGrabber.Name = "lblGrabber";
            // 
            // btnGrabberTest
            // 
            resources.ApplyResources(this.btnGrabberTest, "btnGrabberTest");
            this.btnGrabberTest.Name = "btnGrabberTest";
            this.btnGrabberTest.UseVisualStyleBackColor = true;
            this.btnGrabberTest.Click += new System.EventHandler(this.btnGrabberTest_Click);
            // 
            // groupChannels
            // 
            resources.ApplyResources(this.groupChannels, "groupChannels");
            this.groupChannels.Controls.Add(this.lblResult);
            this.groupChannels.Controls.Add(this.dataChannels);
            this.groupChannels.Name = "groupChannels";
            this.groupChannels.TabStop = false;
            // 
            // lblResult
            // 
            resources.ApplyResources(this.lblResult, "lblResult");
            this.lblResult.Name = "lblResult";
            // 
            // dataChannels
            // 
            resources.ApplyResources(this.dataChannels, "dataChannels");
            this.dataChannels.AllowUserToAddRows = false;
            this.dataChannels.AllowUserToDeleteRows = false;
            this.dataChannels.AllowUserToResizeRows = false;
            this.dataChannels.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataChannels.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataChannels.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ChannelIconColumn});
            this.dataChannels.MultiSelect = false;
            this.dataChannels.Name = "dataChannels";
            this.dataChannels.ReadOnly = true;
            this.dataChannels.RowHeadersVisible = false;
            this.dataChannels.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataChannels.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataChannels_CellFormatting);
            // 
            // ChannelIconColumn
            // 
            resources.ApplyResources(this.ChannelIconColumn, "ChannelIconColumn");
            this.ChannelIconColumn.Name = "ChannelIconColumn";
            this.ChannelIconColumn.ReadOnly = true;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList.Images.SetKeyName(0, "ChannelDetached.bmp");
            this.imageList.Images.SetKeyName(1, "ChannelAttached.bmp");
            // 
            // VideoGrabberPageView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupChannels);
            this.Controls.Add(this.btnGrabberTest);
            this.Controls.Add(this.lblGrabber);
            this.Controls.Add(this.cmbGrabber);
            this.Name = "VideoGrabberPageView";
            this.groupChannels.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataChannels)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbGrabber;
        private System.Windows.Forms.Label lblGrabber;
        private System.Windows.Forms.Button btnGrabberTest;
        private System.Windows.Forms.GroupBox groupChannels;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.DataGridView dataChannels;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.DataGridViewImageColumn ChannelIconColumn;
    }
}
