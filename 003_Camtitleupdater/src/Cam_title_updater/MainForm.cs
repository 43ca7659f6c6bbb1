using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Cam_title_updater
{
    /// <summary>
    /// The update with a window: it starts at once, shows "n of total" and the percentage, and
    /// Cancel stops it after the current batch; when it ends the button closes the window.
    /// </summary>
    public class MainForm : Form
    {
        readonly UpdaterWorker _worker = new UpdaterWorker();
        readonly ProgressBar progressBar = new ProgressBar { Dock = DockStyle.Top, Height = 24 };
        readonly Label statusLabel = new Label { Dock = DockStyle.Fill, Text = "Updating titles ...", TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        readonly Button cancelButton = new Button { Dock = DockStyle.Bottom, Text = "Cancel" };
        bool _completed;

        public MainForm()
        {
            Text = "Cam title updater";
            Width = 420;
            Height = 150;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Controls.Add(statusLabel);
            Controls.Add(progressBar);
            Controls.Add(cancelButton);
            cancelButton.Click += cancelButton_Click;
            _worker.UpdaterProgressChanged += worker_ProgressChanged;
            _worker.UpdaterRunWorkerCompleted += worker_RunWorkerCompleted;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            _worker.Run();
        }

        /// <summary>
        /// Closing during the update only asks it to stop; the window closes when it has ended.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!_completed)
            {
                e.Cancel = true;
                cancelButton_Click(this, EventArgs.Empty);
            }
            base.OnFormClosing(e);
        }

        void cancelButton_Click(object sender, EventArgs e)
        {
            if (_completed)
            {
                Close();
                return;
            }
            cancelButton.Enabled = false;
            statusLabel.Text = "Cancelling ...";
            _worker.Cancel();
        }

        void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar.Value = Math.Max(0, Math.Min(100, e.ProgressPercentage));
            statusLabel.Text = (string)e.UserState;
        }

        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _completed = true;
            Program.Log.Info("Execute finished");
            if (e.Error != null)
                statusLabel.Text = "Error: " + e.Error.Message;
            else if (e.Cancelled)
                statusLabel.Text = "Cancelled";
            else
            {
                progressBar.Value = 100;
                statusLabel.Text = "Complete";
            }
            cancelButton.Text = "Close";
            cancelButton.Enabled = true;
        }
    }
}
