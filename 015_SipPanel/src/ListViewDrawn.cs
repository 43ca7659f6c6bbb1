/*
 * Owner-draws a dark-themed details ListView: header cells, item cells and the empty header strip
 * after the last column are all painted by this class. Subclasses change the result through
 * virtual hooks for text-or-image cells, images, text and line colours, column sizing and locking
 * of column widths. Header bounds saved while painting headers are reused when the strip after the
 * last column is repainted, both after each header paint and on mouse moves reported by the native
 * header window wrapper. The event wiring in InitializeComponent connects the Draw, Resize and
 * ColumnWidthChanging events to these hooks.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace SipPanel
{
    public class ListViewDrawn : ListView
    {
        /// <summary>
        /// Wraps the native header window; it is created only once the list has a handle.
        /// </summary>
        private ListViewColumnHeaderWindow m_header;
        /// <summary>
        /// Bounds of the last header cell painted, used for the top and height of the strip after
        /// the last column; it stays empty until the first header paint.
        /// </summary>
        private Rectangle m_headerSize;
        private System.ComponentModel.IContainer components = null;

        public ListViewDrawn()
        {
            // OwnerDraw must be true, otherwise the Draw events wired in InitializeComponent never
            // fire.
            this.OwnerDraw = true;
            InitializeComponent();
            m_headerSize = new Rectangle();
        }
        public static IntPtr GetHeaderControl(ListView list)
        {
            // Call the native Message to get the handle
            return WinApiTools.SendMessage(list.Handle, WinApiTools.LVM_GETHEADER, IntPtr.Zero, IntPtr.Zero);
        }
        /// <summary>
        /// The header window handle exists only after the list handle is created, so the wrapper is
        /// set up here and not in the constructor.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            m_header = new ListViewColumnHeaderWindow(GetHeaderControl(this));
            m_header.Initialize(OnMouseMove);
        }
        /// <summary>
        /// The point is ignored; any mouse move over the header repaints the strip after the last
        /// column.
        /// </summary>
        public void OnMouseMove(Point p)
        {
            drowDrawColumnHeaderAfterLast();
        }
        /// <summary>
        /// Draws a 1-pixel bottom line and the column title in FontColorDefault, with the text 4
        /// pixels in from the left and centred vertically.
        /// </summary>
        private void listView_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            // The event's Graphics belongs to the list (Mono paints every column with the same one), so it is not disposed here.
            Graphics gr = e.Graphics;
            {
                using (SolidBrush sbColumnLines = new SolidBrush(FontColorDefault)) {
                    gr.FillRectangle(sbColumnLines, e.Bounds.Left, e.Bounds.Bottom - 1, e.Bounds.Width, 1);
                    string sText = Columns[e.ColumnIndex].Text;
                    SizeF sizeText = gr.MeasureString(sText, this.Font);
                    PointF pointText = new PointF(e.Bounds.Left + 4,
                       e.Bounds.Top + e.Bounds.Height / 2 - sizeText.Height / 2);
                    gr.DrawString(sText, this.Font, sbColumnLines, pointText);
                }
            }
            m_headerSize = e.Bounds;
            drowDrawColumnHeaderAfterLast();
        }
        /// <summary>
        /// The area after the last column is not a column, so it gets no DrawColumnHeader event; it
        /// is filled with the background colour through a device context taken from the header
        /// window. The Graphics is disposed before the DC is released.
        /// </summary>
        private void drowDrawColumnHeaderAfterLast()
        {
            IntPtr hHWndHeader = GetHeaderControl(this);
            IntPtr hDc = WinApiTools.GetDC(hHWndHeader);
            Graphics gr = Graphics.FromHdc(hDc);
            int endWidth = getWidthWithoutColumns();
            // The strip starts where the columns end, e.g. width 500 with columns summing to 420
            // gives a strip from x 420 that is 80 wide.
            Rectangle headerBounds = new Rectangle(Width - endWidth, m_headerSize.Top, endWidth, m_headerSize.Height);
            using (SolidBrush sbback = new SolidBrush(BackColorDefault))
            {
                gr.FillRectangle(sbback, headerBounds);
            }
           gr.Dispose();
            WinApiTools.ReleaseDC(hHWndHeader, hDc);
        }
        /// <summary>
        /// Returns the control's outer Width minus the sum of the column widths, so a negative
        /// value means the columns overflow the control.
        /// </summary>
        int getWidthWithoutColumns()
        {
            int summWidthColumsh = 0;
            if (Columns != null)
            {
                foreach (ColumnHeader column in Columns)
                {
                    summWidthColumsh += column.Width;
                }
            }
            return Width - summWidthColumsh;
        }
        /// <summary>
        /// Every cell is first filled with the background. Text cells then get a selection band
        /// starting 4 pixels below the top, a 1-pixel bottom line and the text. Image cells get
        /// only the picture, with no band and no line.
        /// </summary>
        public void listView_DrawItem(Graphics gr, Rectangle bounds, ListViewItem item, string text,bool isSelected)
        {

            using (SolidBrush backBrush = new SolidBrush(BackColorDefault))
            {
                gr.FillRectangle(backBrush, bounds);
            }
            if(IsDrowItemText(text)){
                if (isSelected)
                {
                    using (SolidBrush selectedBrush = new SolidBrush(BackColorSelected))
                    {
                        gr.FillRectangle(selectedBrush, bounds.Left, bounds.Top + 4, bounds.Width, bounds.Height - 4);
                    }
                }
                using (SolidBrush lineBrush = new SolidBrush(GetLineColor(isSelected, item)))
                {
                    gr.FillRectangle(lineBrush, bounds.Left, bounds.Bottom - 1, bounds.Width, 1);
                }
                using (SolidBrush textBrush = new SolidBrush(GetForeColor(isSelected, item)))
                {
                    SizeF sizeText = gr.MeasureString(text, this.Font);
                    PointF pointText = new PointF(bounds.Left + 4,
                       bounds.Top + bounds.Height / 2 - sizeText.Height / 2);

                    gr.DrawString(text, this.Font, textBrush, pointText);
                }
            }
            else{
                DrawPicture(gr, item, text, bounds, 4);
            }
        } 
        /// <summary>
        /// Hook: returning false makes the cell draw GetImage(text) in place of the text.
        /// </summary>
        public virtual bool IsDrowItemText(string text){
            return true;
        }
        /// <summary>
        /// Places the image borderSize pixels from the left and centres it vertically, e.g. cell
        /// height 30 and image height 24 give top + 15 - 12 = top + 3. A null image draws nothing.
        /// </summary>
        private void DrawPicture(Graphics gr, ListViewItem item, string text, Rectangle bounds, int borderSize)
        {
            
            Image image=GetImage(text);
            if (image != null)
            {
                PointF pointImage = new PointF(bounds.Left + borderSize,
                    bounds.Top + (bounds.Height / 2) - (image.Height / 2));

                gr.DrawImage(image,pointImage);
            }
        }
        /// <summary>
        /// Hook called for cells where IsDrowItemText is false; the default returns null, so
        /// nothing is drawn.
        /// </summary>
        public virtual Image GetImage(string text){
            return null;
        }
        /// <summary>
        /// Returns a new Bitmap scaled with bicubic interpolation; the caller owns it.
        /// </summary>
        public Image ResizeImg(Image img, int nWidth, int nHeight)
        {
            Image bmp = new Bitmap(nWidth, nHeight);
            using (Graphics gr = Graphics.FromImage(bmp))
            {
                gr.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                gr.DrawImage(img, 0, 0, nWidth, nHeight);
                gr.Dispose();
            }
            return bmp;
        }
        //Virtual methods

            public virtual Color GetForeColor(bool isSelected, ListViewItem item)
            {
                // Hook for the text colour; subclasses may read the item, for example its Tag.
                if (!isSelected)
                {
                    return ForeColorDefault;
                }
                else
                {
                    return ForeColorSelected;
                }
            }
            /// <summary>
            /// Hook for the colour of the 1-pixel line under each text cell.
            /// </summary>
            public virtual Color GetLineColor(bool isSelected, ListViewItem item)
            {
                if (!isSelected)
                {
                    return LineColorDefault;
                }
                else
                {
                    return LineColorSelected;
                }
            }
        public void listView_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            // MultiSelect is off, so the first selected item is the only selected item.
            bool isSelected = (this.SelectedItems.Count > 0 && e.ItemIndex == this.SelectedItems[0].Index);
            Graphics gr = e.Graphics;
            {
                listView_DrawItem(gr, e.Bounds, e.Item, e.Item.Text, isSelected);
            }
        }
        /// <summary>
        /// Paints each subitem with its own text, so columns after the first pass through the same
        /// text-or-image logic.
        /// </summary>
        public void listView_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            bool isSelected = (this.SelectedItems.Count > 0 && e.ItemIndex == this.SelectedItems[0].Index);
            Graphics gr = e.Graphics;
            {
                listView_DrawItem(gr, e.Bounds, e.Item, e.SubItem.Text, isSelected);
            }
        }

        public void listView_Resize(object sender, EventArgs e)
        {
            ResizeColums();
        }
        /// <summary>
        /// Default layout for two columns: a quarter and the rest, e.g. client width 400 gives 100
        /// and 300. A subclass with other columns must override it.
        /// </summary>
        public virtual void ResizeColums()
        {
            Columns[0].Width = this.ClientRectangle.Width / 4;
            Columns[1].Width = this.ClientRectangle.Width - Columns[0].Width;
        }
        public void listView_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
                ColumnChangingWidth(e);
        }
        /// <summary>
        /// Hook for cancelling a column drag; the default allows every width change.
        /// </summary>
        public virtual void ColumnChangingWidth(ColumnWidthChangingEventArgs e)
        {
        }
        //Colors
        public Color BackColorDefault
        {
            get
            {
                // Matches the BackColor set in InitializeComponent, so unpainted areas blend with
                // owner-drawn ones.
                return Color.FromArgb(70, 69, 74);
            }
        }
        public Color BackColorSelected
        {
            get
            {
                return Color.FromArgb(42, 90, 131);
            }
        }
        public Color ForeColorDefault
        {
            get
            {
                return Color.FromArgb(183, 184, 193);
            }
        }
        public Color ForeColorSelected
        {
            get
            {
                return Color.FromArgb(236, 241, 244);
            }
        }
        public Color LineColorDefault
        {
            get
            {
                return Color.FromArgb(94, 93, 96);
            }
        }
        public Color LineColorSelected
        {
            get
            {
                return Color.FromArgb(2, 188, 248);
            }
        }
        public Color ForeColorDisabled
        {
            get
            {
                // Used by ListViewAuthorization for rows whose operator has the use flag set.
                return Color.FromArgb(255, 90, 90);
            }
        }
        public Color FontColorDefault
        {
            get
            {
                // Used for both the header text and the line under each header cell.
                return Color.FromArgb(56, 136, 204);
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
        /// Details view is needed for columns and header events, and FullRowSelect with MultiSelect
        /// off makes selection whole-row and single.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.BackColor = System.Drawing.Color.FromArgb(70, 69, 74);
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.FullRowSelect = true;
            this.HideSelection = false;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MultiSelect = false;
            this.Name = "listView1";
            this.Size = new System.Drawing.Size(241, 318);
            this.TabIndex = 1;
            this.UseCompatibleStateImageBehavior = false;
            this.View = System.Windows.Forms.View.Details;
            this.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listView_ColumnWidthChanging);
            this.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.listView_DrawColumnHeader);
            this.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.listView_DrawItem);
            this.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.listView_DrawSubItem);
            this.Resize += new System.EventHandler(this.listView_Resize);
            this.ResumeLayout(false);
        }
    }
}
