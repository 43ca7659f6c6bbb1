using System;
using System.Windows;

namespace AnalogChart
{
    /// <summary>
    /// The log of the raw messages from the core, opened from the tray icon. Closing it only hides
    /// it; MainWindow closes it for good with DoClose.
    /// </summary>
    public partial class DebugWindow : Window
    {
        public DebugWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Appends one line; called on the connector's thread, so it is passed to the window's own.
        /// </summary>
        public void AddString(string text)
        {
            Dispatcher.BeginInvoke(new Action(() =>
            {
                textBoxLog.AppendText(DateTime.Now.ToString("HH:mm:ss.fff") + " " + text + Environment.NewLine);
                textBoxLog.ScrollToEnd();
            }));
        }

        public void DoClose()
        {
            this.Closing -= new System.ComponentModel.CancelEventHandler(Window_Closing);
            this.Close();
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            Hide();
        }
    }
}
