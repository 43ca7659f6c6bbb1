using System.Drawing;

namespace SipPanel
{
    /// <summary>
    /// A page button painted into the title strip. WindowRect is its place in window coordinates;
    /// a zero width hides it.
    /// </summary>
    public class TitleBarButton
    {
        public string Text { get; set; }
        public Font FontBt { get; set; }
        public bool CheckedBt { get; set; }
        public Rectangle WindowRect { get; set; }

        public void DrawButton(Graphics gr)
        {
            Rectangle rect = WindowRect;
            if (rect.Width <= 0)
                return;

            Color back = CheckedBt ? Color.FromArgb(42, 90, 131) : Color.FromArgb(70, 69, 74);
            Color text = CheckedBt ? Color.FromArgb(236, 241, 244) : Color.FromArgb(184, 183, 193);
            using (SolidBrush backBrush = new SolidBrush(back))
                gr.FillRectangle(backBrush, rect);
            if (CheckedBt)
                using (SolidBrush lineBrush = new SolidBrush(Color.FromArgb(2, 188, 248)))
                    gr.FillRectangle(lineBrush, rect.Left, rect.Bottom - 2, rect.Width, 2);

            if (!string.IsNullOrEmpty(Text))
            {
                using (SolidBrush textBrush = new SolidBrush(text))
                using (StringFormat format = new StringFormat())
                {
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;
                    format.Trimming = StringTrimming.EllipsisCharacter;
                    gr.DrawString(Text, FontBt, textBrush, rect, format);
                }
            }
        }
    }
}
