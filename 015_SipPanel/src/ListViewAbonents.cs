/*
 * Builds a ListViewDrawn with two columns, ID then name, which the inherited ResizeColums sizes as
 * a quarter and the rest of the client width; subclasses append their columns after these two.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace SipPanel
{
    public class ListViewAbonents : ListViewDrawn
    {
        public ListViewAbonents()
        {
            InitializeComponent();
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
            this.columnAbonent = new System.Windows.Forms.ColumnHeader();
            this.columnAbonentName = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // columnAbonent
            // 
            this.columnAbonent.Text = StringResource.ID;
            // 
            // columnAbonentName
            // 
            this.columnAbonentName.Text = StringResource.NAME;
            // 
            // listView1
            // 
            this.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnAbonent,
            this.columnAbonentName});
            this.Margin = new System.Windows.Forms.Padding(0,0,0, 0);
            this.ResumeLayout(false);
           

        }
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ColumnHeader columnAbonent;
        private System.Windows.Forms.ColumnHeader columnAbonentName;
    }
}
