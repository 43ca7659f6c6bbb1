using System;
using System.Drawing;
using System.Windows.Forms;

namespace SipPanel
{
    /// <summary>
    /// A keypad key drawn flat: background, a 2 px line at the bottom and the centred text, each
    /// in its normal, hover or pressed color.
    /// </summary>
    public class NumButton : Button
    {
        private bool m_isHover;

        public NumButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            TabStop = false;
        }

        public Color BackColorNormal { get; set; }
        public Color BackColorHover { get; set; }
        public Color BackColorPressed { get; set; }
        public Color LineColorNormal { get; set; }
        public Color LineColorHover { get; set; }
        public Color LineColorPressed { get; set; }
        public Color TextColorNormal { get; set; }
        public Color TextColorHover { get; set; }
        public Color TextColorPressed { get; set; }

        /// <summary>
        /// True while the mouse button is held on the key.
        /// </summary>
        public bool KeyPressed { get; set; }

        protected override void OnMouseEnter(EventArgs e)
        {
            m_isHover = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            m_isHover = false;
            KeyPressed = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            KeyPressed = true;
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            KeyPressed = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color back = KeyPressed ? BackColorPressed : m_isHover ? BackColorHover : BackColorNormal;
            Color line = KeyPressed ? LineColorPressed : m_isHover ? LineColorHover : LineColorNormal;
            Color text = KeyPressed ? TextColorPressed : m_isHover ? TextColorHover : TextColorNormal;
            if (!Enabled)
                back = BackColor;

            Rectangle rect = ClientRectangle;
            using (SolidBrush backBrush = new SolidBrush(back))
                e.Graphics.FillRectangle(backBrush, rect);
            if (!Enabled)
                return;
            using (SolidBrush lineBrush = new SolidBrush(line))
                e.Graphics.FillRectangle(lineBrush, rect.Left, rect.Bottom - 2, rect.Width, 2);
            TextRenderer.DrawText(e.Graphics, Text, Font, rect, text,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
