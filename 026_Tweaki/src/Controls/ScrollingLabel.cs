using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tweaki.Controls
{
    /// <summary>
    /// A one-line label that scrolls its text from right to left when the text is wider than the
    /// label, so a long version line can be read whole; text that fits stays still.
    /// </summary>
    public class ScrollingLabel : Label
    {
        private readonly Timer _timer = new Timer { Interval = 50 };
        private int _offset;

        public ScrollingLabel()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            _timer.Tick += timerTick;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            _offset = 0;
            updateTimer();
            base.OnTextChanged(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            updateTimer();
            base.OnSizeChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (var brush = new SolidBrush(ForeColor))
            {
                e.Graphics.DrawString(Text, Font, brush, -_offset, 0);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }

        private int textWidth()
        {
            return TextRenderer.MeasureText(Text ?? string.Empty, Font).Width;
        }

        private void updateTimer()
        {
            _timer.Enabled = textWidth() > ClientSize.Width;
        }

        private void timerTick(object sender, EventArgs e)
        {
            // Starts again from the left once the whole text has passed.
            _offset = _offset >= textWidth() ? -ClientSize.Width : _offset + 1;
            Invalidate();
        }
    }
}
