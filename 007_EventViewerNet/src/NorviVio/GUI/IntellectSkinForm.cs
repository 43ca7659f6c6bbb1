/*
 * A borderless form that paints its own look: a gray gradient body, a gradient header strip
 * carrying the caption, a light and dark one-pixel frame, and a picture-box close button. Dragging
 * the header moves the window by releasing mouse capture and sending the window a non-client
 * button press on its caption, so the system runs its usual move loop. One flag tracks whether the
 * close button is pressed and swaps its image. Releasing the mouse while that flag is set closes
 * the form.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace NorviVio.GUI
{
    /// <summary>
    /// Скинованная форма (аппаратура)
    /// </summary>
    public class IntellectSkinForm : Form
    {
        public static readonly Color ColorFormStart = Color.FromArgb(130, 130, 130);
        public static readonly Color ColorFormEnd = Color.FromArgb(80, 80, 80);
        public static readonly Color ColorHeaderStart = Color.FromArgb(130, 130, 130);
        public static readonly Color ColorHeaderEnd = Color.FromArgb(80, 80, 80);

        protected static readonly Brush WhiteBrush = new SolidBrush(Color.White);
        protected static readonly Brush SilverBrush = new SolidBrush(Color.Silver);
        protected static readonly Brush GrayBrush = new SolidBrush(Color.Gray);
        protected static readonly Brush DarkBlueBrush = new SolidBrush(Color.DarkBlue);
        protected static readonly Brush BlackBrush = new SolidBrush(Color.Black);

        protected static readonly Pen WhitePen = new Pen(Color.White);
        protected static readonly Pen GrayPen = new Pen(Color.Gray);

        /// <summary>
        /// Caption drawn in the header. It is set only through the hiding Text property below.
        /// </summary>
        string text;

        /// <summary>
        /// Win32 message and hit-test code. Sent together, they make the system treat a click as a
        /// press on the title bar.
        /// </summary>
        protected const int WM_NCLBUTTONDOWN = 0xA1;
        protected const int HT_CAPTION = 0x2;

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        protected static extern int SendMessage(
                          IntPtr hWnd,      // handle to window
                          int msg, // message
                          int wParam,  // first message parameter
                          int lParam   // second message parameter
                          );
        [DllImport("user32.dll")]
        protected static extern bool ReleaseCapture();

        /// <summary>
        /// Read only in Load: when true, the caption is copied into the base form text; otherwise
        /// the base text is cleared.
        /// </summary>
        public bool ShowCaptionForm { get; set; }

        bool _isClosePressed;
        private PictureBox pbtnClose;
        private PictureBox pictureHeader;
        private Label lblFormCaption;
        private ImageList imageList;

        /// <summary>
        /// Hides Form.Text, so code holding a plain Form reference reads and writes the base text
        /// instead. Setting this property repaints the header.
        /// </summary>
        public new string Text
        {
            get { return text; }
            set
            {
                text = value;
                pictureHeader.Invalidate();
            }
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;

        public IntellectSkinForm()
        {
            InitializeComponent();
            // Shows the normal close image, index 0, from the start.
            IsClosePressed = false;
        }

        private void IntellectSkinForm_Load(object sender, EventArgs e)
        {
            // Example with the designer sizes: 300 - 13 - 1 - 3 = 283 and 4 + 1 = 5, the same spot
            // as the designer location.
            pbtnClose.Left = ClientSize.Width - pbtnClose.Width - Padding.Right - 3;
            pbtnClose.Top = 4 + Padding.Top;

            base.Text = ShowCaptionForm ? text : string.Empty;           
        }

        public static void PaintGradient(Graphics g, Rectangle rect, Color colorStart, Color colorEnd, float angle = 90f)
        {
            using (LinearGradientBrush brush = new LinearGradientBrush(rect, colorStart, colorEnd, angle))
            {
                g.FillRectangle(brush, rect);
            }
        }

        /// <summary>
        /// The body gradient starts one row above the header's bottom edge, so it overlaps that
        /// last row and leaves no gap. The frame is white on the top and left edges and gray on the
        /// bottom and right.
        /// </summary>
        private void IntellectSkinForm_Paint(object sender, PaintEventArgs e)
        {
            // Рисуем форму
            Rectangle rect = new Rectangle(0, pictureHeader.Height - 1, Width, Height - pictureHeader.Height);
            PaintGradient(e.Graphics, rect, ColorFormStart, ColorFormEnd);

            // Рисуем рамку
            e.Graphics.DrawLine(WhitePen, 0, 0, 0, Height - 1);
            e.Graphics.DrawLine(WhitePen, 0, 0, Width - 1, 0);
            e.Graphics.DrawLine(GrayPen, 0, Height - 1, Width - 1, Height - 1);
            e.Graphics.DrawLine(GrayPen, Width - 1, 0, Width - 1, Height - 1);
        }
 
        /// <summary>
        /// The hidden label is used only for its font and position; the caption itself is drawn
        /// here.
        /// </summary>
        private void pictureHeader_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rect = new Rectangle(0, 0, pictureHeader.Width, pictureHeader.Height);
            PaintGradient(e.Graphics, rect, ColorHeaderStart, ColorHeaderEnd);
            
            // рисуем надпись
            e.Graphics.DrawString(this.text, this.lblFormCaption.Font, DarkBlueBrush, this.lblFormCaption.Left, this.lblFormCaption.Top);
        }
       
        /// <summary>
        /// Both gradients depend on the current size, so both areas are repainted.
        /// </summary>
        private void IntellectSkinForm_Resize(object sender, EventArgs e)
        {
            // чтобы не появлялись артефакты
            Invalidate();
            pictureHeader.Invalidate();
        }

        private void pictureHeader_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        bool IsClosePressed
        {
            get
            {
                return _isClosePressed;
            }
            set
            {
                _isClosePressed = value;
                // The image changes only when exactly two images are loaded: 0 is normal and 1 is
                // pressed. With any other count, only the flag changes.
                if (imageList.Images.Count == 2)
                {
                    pbtnClose.Image = imageList.Images[value ? 1 : 0];
                }
            }
        }

        private void pbtnClose_MouseDown(object sender, MouseEventArgs e)
        {
            IsClosePressed = true;
            // Dropping the capture lets MouseLeave and MouseEnter fire as the cursor crosses the
            // button. Leaving clears the pressed state, and coming back with the left button held
            // sets it again.
            pbtnClose.Capture = false;
        }

        private void pbtnClose_MouseUp(object sender, MouseEventArgs e)
        {
            // The form closes only if the button still counts as pressed when the mouse is
            // released over it.
            if (IsClosePressed)
            {
                IsClosePressed = false;
                Close();
            }
        }

        private void pbtnClose_MouseLeave(object sender, EventArgs e)
        {
            IsClosePressed = false;
        }

        private void pbtnClose_MouseEnter(object sender, EventArgs e)
        {
            if (Control.MouseButtons == MouseButtons.Left)
            {
               IsClosePressed = true; 
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The close button is anchored top-right. The header is docked at the top and is 19 pixels
        /// high. The caption label is hidden, there is no control box, and the form has no border
        /// and is double-buffered.
        /// </summary>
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
