/*
 * Lists operators, reusing the two subscriber columns, and colours each row's text by the use flag
 * of the SipOperator stored in the item's Tag.
 */
using System.Windows.Forms;
using System.Drawing;

namespace SipPanel
{
    public class ListViewAuthorization : ListViewAbonents
    {
        public ListViewAuthorization()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Item.Tag must hold a SipOperator or the cast throws. When its use flag is set, the text
        /// is ForeColorDisabled whether selected or not. When it is clear, the text gets the usual
        /// default or selected colour.
        /// </summary>
        public override Color GetForeColor(bool isSelected,ListViewItem item)
        {
            SipOperator oper=(SipOperator)item.Tag;
            bool enabled = oper.use;
            if (!isSelected)
            {

                if (!enabled)
                {
                    return ForeColorDefault;
                }
                else
                {
                    return ForeColorDisabled;
                }
            }
            else
            {
                if (!enabled)
                {
                    return ForeColorSelected;
                }
                else
                {
                    return ForeColorDisabled;
                }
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
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components = null;
    }
}
