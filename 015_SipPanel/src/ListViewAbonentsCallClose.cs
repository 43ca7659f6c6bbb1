/*
 * Extends the two-column subscriber list with three untitled icon columns for video call, audio
 * call and end call. Cells whose text equals one of the image keys are drawn as scaled images, not
 * as text. The base constructors add columns 0 and 1 first, this constructor then adds columns 2
 * to 4, and only after that can setColumnsSize index all five columns.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SipPanel
{
    public class ListViewAbonentsCallClose : ListViewAbonents
    {

        /// <summary>
        /// Cell texts matched exactly against these keys; a matching cell shows the image and hides
        /// the text.
        /// </summary>
        public const string VIDEO_KEY = "callVideo_normal.png";
        public const string AUDIO_KEY = "callAudio_normal.png";
        public const string END_KEY = "callEnd_normal.png";
        /// <summary>
        /// Target image width in pixels; each icon column is 44 wide, which leaves 4 pixels for the
        /// DrawPicture border offset.
        /// </summary>
        public const int IMG_WIDTH = 40;
        public ListViewAbonentsCallClose()
        {
            InitializeComponent();
            // Must run after InitializeComponent, since setColumnsSize reads Columns[2] to
            // Columns[4].
            setColumnsSize();
        }
        public override bool IsDrowItemText(string text)
        {
            return !(text == VIDEO_KEY || text == AUDIO_KEY || text == END_KEY);
        }
        public override Image GetImage(string text) 
        {
            Image image = null;
            if (text == VIDEO_KEY)
            {
                image = Properties.Resources.callVideo_normal;
            }
            else if (text == AUDIO_KEY)
            {
                image = Properties.Resources.callAudio_normal;
            }
            else if (text == END_KEY)
            {
                image = Properties.Resources.callEnd_normal;
            }
            // Keeps the aspect ratio: an 80x60 source gives 40 * 60 / 80 = 30 pixels of height.
            int height = IMG_WIDTH * image.Height / image.Width;
            return ResizeImg(image, IMG_WIDTH, height);
        }

        public override void ResizeColums()
        {
            setColumnsSize();
        }
        /// <summary>
        /// The three icon columns get 44 each, ID gets an eighth and name gets the rest, e.g. width
        /// 800 gives ID 100 and name 800 - 100 - 132 = 568.
        /// </summary>
        private void setColumnsSize(){
            Columns[2].Width = Columns[3].Width = Columns[4].Width = 44;
            Columns[0].Width = this.ClientRectangle.Width / 8;
            Columns[1].Width = this.ClientRectangle.Width - Columns[0].Width -
                Columns[2].Width - Columns[3].Width - Columns[4].Width;
        }
        public override void ColumnChangingWidth(ColumnWidthChangingEventArgs e)
        {
            // Only the video and audio columns are locked; dragging cancels and restores the
            // current width, while the end-call column stays resizable.
            if (e.ColumnIndex == 2||e.ColumnIndex==3)
            {
                e.Cancel = true;
                e.NewWidth = Columns[e.ColumnIndex].Width;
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

        private void InitializeComponent()
        {
            this.columnCallVideo = new System.Windows.Forms.ColumnHeader();
            this.columnCallAudio = new System.Windows.Forms.ColumnHeader();
            this.columnCallEnd = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // columnCallVideo
            // 
            this.columnCallVideo.Text = "";
            // 
            // columnCallAudio
            // 
            this.columnCallAudio.Text = "";
            // 
            // columnCallEnd
            // 
            this.columnCallEnd.Text = "";
            // 
            // listView1
            // 
            this.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnCallVideo,
            this.columnCallAudio,
            this.columnCallEnd});
            this.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ColumnHeader columnCallVideo;
        private System.Windows.Forms.ColumnHeader columnCallAudio;
        private System.Windows.Forms.ColumnHeader columnCallEnd;
    }
}
