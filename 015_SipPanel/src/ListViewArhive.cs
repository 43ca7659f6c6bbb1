/*
 * Shows the call history in five columns: direction icon, subscriber, name, date and time, and
 * duration. The direction cell holds one of two image keys and is drawn as a 24x24 icon, not as
 * text. Column widths are set only when the inherited Resize handler calls ResizeColums, and the
 * GetIndex methods report each column's position so callers can place subitems in the right
 * column.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace SipPanel
{
    public class ListViewArhive : ListViewDrawn
    {
        /// <summary>
        /// Direction cell texts compared exactly; any other text is drawn as plain text.
        /// </summary>
        public const string OUT_KEY = "out_call.png";
        public const string IN_KEY = "in_call.png";
        public ListViewArhive()
        {
            InitializeComponent();
        }
        public override bool IsDrowItemText(string text)
        {
            return !(text == OUT_KEY || text == IN_KEY);
        }

        /// <summary>
        /// Both icons are scaled to a fixed 24x24 square, whatever their source size.
        /// </summary>
        public override Image GetImage(string text)
        {
            Image image = null;
            if (text == OUT_KEY)
            {
                image=Properties.Resources.out_call;
            }
            else if (text == IN_KEY)
            {
                image = Properties.Resources.in_call;
            }
            return ResizeImg(image,24,24);
        }
        public override void ColumnChangingWidth(ColumnWidthChangingEventArgs e)
        {
            // Only the icon column is locked; any drag on it is cancelled and the width kept.
            if (e.ColumnIndex == 0)
            {
                e.Cancel = true;
                e.NewWidth = Columns[e.ColumnIndex].Width;
            }
        }
        public override void ResizeColums()
        {
            // Icon, date and duration columns have fixed widths, and the subscriber column takes a
            // fifth of the client width.
            Columns[0].Width = 50;
            Columns[1].Width = this.ClientRectangle.Width / 5;
            Columns[3].Width = 200;
            Columns[4].Width = 200;
            // The name column takes what is left after the other four columns. For example, client width
            // 1000 gives 1000 - 50 - 200 - 200 - 200 = 350.
            Columns[2].Width = this.ClientRectangle.Width - Columns[0].Width - Columns[1].Width - Columns[3].Width - Columns[4].Width;
        }

        /// <summary>
        /// Each getter returns the column's current position in Columns, which follows the AddRange
        /// order in InitializeComponent.
        /// </summary>
        public int GetIndexColumnDirection(){
            return columnDirection.Index;
        }
        public int GetIndexColumnAbonent()
        {
            return columnAbonent.Index;
        }
        public int GetIndexColumnAbonentName()
        {
            return columnAbonentName.Index;
        }
        public int GetIndexColumnCallTime()
        {
            return columnCallTime.Index;
        }
        public int GetIndexColumnDuration()
        {
            return columnDuration.Index;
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
            this.columnDirection = new System.Windows.Forms.ColumnHeader();
            this.columnAbonent = new System.Windows.Forms.ColumnHeader();
            this.columnAbonentName = new System.Windows.Forms.ColumnHeader();
            this.columnCallTime = new System.Windows.Forms.ColumnHeader();
            this.columnDuration = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // columnDirection
            // 
            this.columnDirection.Text = StringResource.TYPE;
            // 
            // columnAbonent
            // 
            this.columnAbonent.Text = StringResource.SUBSCRIBER;
            // 
            // columnAbonentName
            // 
            this.columnAbonentName.Text = StringResource.NAME;
            // 
            // columnCallTime
            // 
            this.columnCallTime.Text = StringResource.DATE_AND_TIME;
            // 
            // columnDuration
            // 
            this.columnDuration.Text = StringResource.DURATION;
            // 
            // listView1
            // 
            this.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnDirection,
            this.columnAbonent,
            this.columnAbonentName,
            this.columnCallTime,
            this.columnDuration});
            this.Margin = new System.Windows.Forms.Padding(0,0,0 ,0);
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ColumnHeader columnDirection;
        private System.Windows.Forms.ColumnHeader columnAbonent;
        private System.Windows.Forms.ColumnHeader columnAbonentName;
        private System.Windows.Forms.ColumnHeader columnCallTime;
        private System.Windows.Forms.ColumnHeader columnDuration;
    }
}
