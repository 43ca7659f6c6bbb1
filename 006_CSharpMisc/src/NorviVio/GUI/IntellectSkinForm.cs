/*
 * Provides a borderless form that paints its own chrome: a gradient body with a light/dark edge, a
 * gradient header strip showing the caption, and a two-image close button. A left-button press on
 * the header is passed to Windows as a title-bar click, so the form can be dragged. Pressing the
 * close button swaps its image, and the form closes only if the button is released while still in
 * the pressed state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace NorviVio.GUI
{
    public partial class IntellectSkinForm : Form
    {
        #region Paint shortcuts

        /// <summary>
        /// Gradients run top to bottom because PaintGradient defaults to a 90° angle.
        /// </summary>
        public static readonly Color ColorFormStart = Color.FromArgb(130, 130, 130);

        public static readonly Color ColorFormEnd = Color.FromArgb(80, 80, 80);

        public static readonly Color ColorHeaderStart = Color.FromArgb(130, 130, 130);

        public static readonly Color ColorHeaderEnd = Color.FromArgb(80, 80, 80);

        /// <summary>
        /// Shared by every instance and every paint call, so handlers must not dispose them.
        /// </summary>
        protected static readonly Brush WhiteBrush = new SolidBrush(Color.White);
        protected static readonly Brush SilverBrush = new SolidBrush(Color.Silver);
        protected static readonly Brush GrayBrush = new SolidBrush(Color.Gray);
        protected static readonly Brush DarkBlueBrush = new SolidBrush(Color.DarkBlue);
        protected static readonly Brush BlackBrush = new SolidBrush(Color.Black);

        protected static readonly Pen WhitePen = new Pen(Color.White);
        protected static readonly Pen GrayPen = new Pen(Color.Gray);

        #endregion

        /// <summary>
        /// Posting WM_NCLBUTTONDOWN with HT_CAPTION makes Windows treat the click as one on a title
        /// bar and start its own window-move loop.
        /// </summary>
        protected const int WM_NCLBUTTONDOWN = 161;
        protected const int HT_CAPTION = 2;
        [DllImportAttribute("user32.dll")]
        protected static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);
        [DllImportAttribute("user32.dll")]
        protected static extern bool ReleaseCapture();

        #region public methods

        public IntellectSkinForm()
        {
            InitializeComponent();
            // Going through the property shows the normal close image (index 0) from the start.
            IsClosePressed = false;
        }

        public bool ShowCaptionForm { get; set; }

        private string text;
        /// <summary>
        /// Hides Form.Text: the value is kept here and drawn on the header, and base.Text is set
        /// only once, on load.
        /// </summary>
        public string Text 
        {
            get{  return text; }
            set { text = value; pictureHeader.Invalidate(); }
        }

        private void IntellectSkinForm_Load(object sender, EventArgs e)
        {
            // With client width 300, button width 13 and padding 1: 300 − 13 − 1 − 3 = 283, and
            // top is 4 + 1 = 5, matching the designer location.
            pbtnClose.Left = ClientSize.Width - pbtnClose.Width - Padding.Right - 3;
            pbtnClose.Top = 4 + Padding.Top;

            // Later changes to Text repaint the header but never reach the window's own caption.
            base.Text = ShowCaptionForm ? text : string.Empty;
        }

        #region Paint functions

        public static void PaintGradient(Graphics g, Rectangle rect, Color colorStart, Color colorEnd, float angle = 90)
        {
            using (var brushGradient = new System.Drawing.Drawing2D.LinearGradientBrush(rect, colorStart, colorEnd, angle))
            {
                g.FillRectangle(brushGradient, rect);
            }
        }

        private void IntellectSkinForm_Paint(object sender, PaintEventArgs e)
        {
            // The body starts one pixel above the header's bottom edge: with a 19 px header, y =
            // 18.
            var rect = new Rectangle(0, pictureHeader.Height - 1, Width, Height - pictureHeader.Height);
            PaintGradient(e.Graphics, rect, ColorFormStart, ColorFormEnd);


            // White on the left and top and gray on the right and bottom give a raised edge.
            e.Graphics.DrawLine(WhitePen, 0, 0, 0, Height - 1);
            e.Graphics.DrawLine(WhitePen, 0, 0, Width - 1, 0);
            e.Graphics.DrawLine(GrayPen, 0, Height - 1, Width - 1, Height - 1);
            e.Graphics.DrawLine(GrayPen, Width - 1, 0, Width - 1, Height - 1);
        }

        private void pictureHeader_Paint(object sender, PaintEventArgs e)
        {
            var rect = new Rectangle(0, 0, pictureHeader.Width, pictureHeader.Height);
            PaintGradient(e.Graphics, rect, ColorHeaderStart, ColorHeaderEnd);

            // The hidden label only supplies the font and position for the caption.
            e.Graphics.DrawString(text, lblFormCaption.Font, DarkBlueBrush, lblFormCaption.Left, lblFormCaption.Top);
        }

        #endregion

        private void IntellectSkinForm_Resize(object sender, EventArgs e)
        {
            // Both gradients depend on the current size, so both surfaces are repainted.
            Invalidate();
            pictureHeader.Invalidate();
        }

        private void pictureHeader_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Capture must be released first, or the mouse stays captured and the caption drag
                // does not start.
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private bool _isClosePressed;
        private bool IsClosePressed
        {
            get { return _isClosePressed; }
            set 
            {
                _isClosePressed = value;

                if(imageList.Images.Count == 2)
                    pbtnClose.Image = imageList.Images[value ? 1 : 0];
            }
        }

        private void pbtnClose_MouseDown(object sender, MouseEventArgs e)
        {
            IsClosePressed = true;
            // Dropping capture lets MouseLeave fire while the button is held, which clears the
            // pressed state.
            pbtnClose.Capture = false;
        }

        private void pbtnClose_MouseUp(object sender, MouseEventArgs e)
        {
            // Press, move out, release: MouseLeave has cleared the flag, so the form stays open.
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
            // Moving back in with the left button still held restores the pressed state, so
            // releasing there still closes the form.
            if (Control.MouseButtons == MouseButtons.Left)
                IsClosePressed = true;
        }


        #endregion
    }
}
