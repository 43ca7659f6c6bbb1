using System.Drawing;
using System.Windows.Forms;

namespace NorviVio.UI.Controls
{
    /// <summary>
    /// A tab control that draws its own tab headers (set DrawMode to OwnerDrawFixed): the page's
    /// back colour, and its text in the page's fore colour, white on the selected tab.
    /// </summary>
    public class CustomTabControl : TabControl
    {
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            TabPage page = TabPages[e.Index];
            using (Brush back = new SolidBrush(page.BackColor))
            {
                e.Graphics.FillRectangle(back, e.Bounds);
            }
            Color fore = e.Index == SelectedIndex ? Color.White : Color.Silver;
            TextRenderer.DrawText(e.Graphics, page.Text, Font, e.Bounds, fore,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            base.OnDrawItem(e);
        }
    }
}
