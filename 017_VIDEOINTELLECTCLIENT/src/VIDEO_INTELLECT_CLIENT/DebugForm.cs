using System;
using System.Windows.Forms;

namespace VIDEO_INTELLECT_CLIENT
{
    /// <summary>
    /// The debug window: one line per message from the core. Closing it only hides it, so the tray
    /// icon and the menu can show it again.
    /// </summary>
    public class DebugForm : Form
    {
        private readonly TextBox _textBox;

        public DebugForm()
        {
            _textBox = new TextBox();
            _textBox.Multiline = true;
            _textBox.ReadOnly = true;
            _textBox.ScrollBars = ScrollBars.Both;
            _textBox.WordWrap = false;
            _textBox.Dock = DockStyle.Fill;

            Text = "Debug";
            ClientSize = new System.Drawing.Size(640, 400);
            Controls.Add(_textBox);
        }

        public void AddString(string text)
        {
            _textBox.AppendText(text + Environment.NewLine);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
                return;
            }
            base.OnFormClosing(e);
        }
    }
}
