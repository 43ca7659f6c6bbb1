using System;
using System.Text;
using System.Windows.Forms;
using DRAREREX.Misc;

namespace video_ngp
{
    /// <summary>
    /// The window of the newer version: hosts Logic and shows its log, the core side in the upper box and the platform
    /// side in the lower one (the layout of MainForm.Designer.cs; MainForm.cs is the older version's form).
    /// </summary>
    public partial class MainForm : Form
    {
        private readonly Logic _logic = new Logic();
        private readonly StringBuilder _serverText = new StringBuilder();
        private readonly StringBuilder _monitorText = new StringBuilder();

        public MainForm()
        {
            InitializeComponent();
            notifyIcon.Text = Text;
            notifyIcon.Icon = Icon;
            // The test dialog belongs to the older version.
            toolsToolStripMenuItem.Visible = false;

            _logic.OnCaption += (o, e) => BeginInvoke((MethodInvoker)(() => { Text = $"video_ngp {e.Data}"; }));
            _logic.OnMessageFromIntellect += (o, e) => log(_serverText, e.Data);
            _logic.OnErrorToMonitor += (o, e) => log(_serverText, $"#* ERROR *# {e.Data}");
            _logic.OnEventFromNgp += (o, e) => log(_monitorText, e.Data);
            _logic.OnErrorFromNgp += (o, e) => log(_monitorText, e.Data);
            _logic.Initialize();
        }

        private void log(StringBuilder text, string message)
        {
            message = $"[{DateTime.Now}] {message}";
            Iidk.Server.Log(message);
            lock (text)
            {
                text.AppendLine(message);
            }
        }

        private static void flush(StringBuilder text, TextBox textBox)
        {
            string message;
            lock (text)
            {
                message = text.ToString();
                text.Clear();
            }
            if (message.Length > 0)
            {
                // Once the box holds more than 150 lines it is emptied before the new batch is appended.
                if (textBox.Lines.Length > 150)
                {
                    textBox.Clear();
                }
                textBox.AppendText(message);
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            flush(_serverText, textBoxServer);
            flush(_monitorText, textBoxMonitor);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBoxServer.Text = string.Empty;
            textBoxMonitor.Text = string.Empty;
        }

        private void testDialogToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Show();
            Activate();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            _logic.Dispose();
        }
    }
}
