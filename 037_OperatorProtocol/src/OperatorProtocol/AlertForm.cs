using System.Windows.Forms;

namespace BackgroundWorkerDemo
{
    /// <summary>
    /// Small progress window shown while a search or report runs on a BackgroundWorker.
    /// </summary>
    public class AlertForm : Form
    {
        private Label labelMessage;
        private ProgressBar progressBar1;

        public AlertForm()
        {
            labelMessage = new Label();
            labelMessage.SetBounds(12, 9, 200, 18);

            progressBar1 = new ProgressBar();
            progressBar1.SetBounds(12, 30, 200, 20);
            progressBar1.Minimum = 0;
            progressBar1.Maximum = 100;

            Controls.Add(labelMessage);
            Controls.Add(progressBar1);
            ClientSize = new System.Drawing.Size(224, 62);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
        }

        public string Message
        {
            get { return labelMessage.Text; }
            set { labelMessage.Text = value; }
        }

        public int ProgressValue
        {
            get { return progressBar1.Value; }
            set { progressBar1.Value = value; }
        }
    }
}
