using System;
using System.Drawing;
using System.Windows.Forms;

namespace DisplayManager.Forms
{
    /// <summary>
    /// A combo box whose drop-down list is made wide enough for its longest item, so long names
    /// can be read in full.
    /// </summary>
    public class HScrolledComboBox : ComboBox
    {
        protected override void OnDropDown(EventArgs e)
        {
            int width = Width;
            foreach (object item in Items)
                width = Math.Max(width, TextRenderer.MeasureText(GetItemText(item), Font).Width + SystemInformation.VerticalScrollBarWidth);
            DropDownWidth = width;
            base.OnDropDown(e);
        }
    }
}
