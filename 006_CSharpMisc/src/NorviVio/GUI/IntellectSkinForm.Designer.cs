namespace NorviVio.GUI
{
    partial class IntellectSkinForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pbtnClose;
        private System.Windows.Forms.PictureBox pictureHeader;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.Label lblFormCaption;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IntellectSkinForm));
            this.pbtnClose = new System.Windows.Forms.PictureBox();
            this.pictureHeader = new System.Windows.Forms.PictureBox();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.lblFormCaption = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbtnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHeader)).BeginInit();
            this.SuspendLayout();
            // 
            // pbtnClose
            // 
            this.pbtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbtnClose.Location = new System.Drawing.Point(283, 5);
            this.pbtnClose.Name = "pbtnClose";
            this.pbtnClose.Size = new System.Drawing.Size(13, 12);
            this.pbtnClose.TabIndex = 8;
            this.pbtnClose.TabStop = false;
            this.pbtnClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbtnClose_MouseDown);
            this.pbtnClose.MouseEnter += new System.EventHandler(this.pbtnClose_MouseEnter);
            this.pbtnClose.MouseLeave += new System.EventHandler(this.pbtnClose_MouseLeave);
            this.pbtnClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbtnClose_MouseUp);
            // 
            // pictureHeader
            // 
            this.pictureHeader.BackColor = System.Drawing.Color.LightBlue;
            this.pictureHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureHeader.Location = new System.Drawing.Point(1, 1);
            this.pictureHeader.Name = "pictureHeader";
            this.pictureHeader.Size = new System.Drawing.Size(298, 19);
            this.pictureHeader.TabIndex = 7;
            this.pictureHeader.TabStop = false;
            this.pictureHeader.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureHeader_Paint);
            this.pictureHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureHeader_MouseDown);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "CloseButtonNormal.bmp");
            this.imageList.Images.SetKeyName(1, "CloseButtonPressed.bmp");
            // 
            // lblFormCaption
            // 
            this.lblFormCaption.AutoSize = true;
            this.lblFormCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblFormCaption.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblFormCaption.Location = new System.Drawing.Point(7, 3);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Size = new System.Drawing.Size(0, 13);
            this.lblFormCaption.TabIndex = 6;
            this.lblFormCaption.Visible = false;
            // 
            // IntellectSkinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 200);
            this.ControlBox = false;
            this.Controls.Add(this.pbtnClose);
            this.Controls.Add(this.lblFormCaption);
            this.Controls.Add(this.pictureHeader);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "IntellectSkinForm";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Load += new System.EventHandler(this.IntellectSkinForm_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.IntellectSkinForm_Paint);
            this.Resize += new System.EventHandler(this.IntellectSkinForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pbtnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHeader)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
