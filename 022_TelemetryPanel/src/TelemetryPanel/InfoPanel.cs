/*
 * Topmost countdown window. ShowWhile shows it for a number of seconds, the one-second timer
 * decrements the count and refreshes the label, and the window closes when the count reaches zero.
 */
using System;
using System.Windows.Forms;

namespace TelemetryPanel
{
    public partial class InfoPanel : Form
    {
        private String _timeFormat = Resource.InfoTimeString;
        private Int32 _timeShow;

        public InfoPanel()
        {
            InitializeComponent();
            labelInfo.Text = Resource.InfoPanelString;
        }

        public void ShowWhile(Int32 timeShow)
        {
            // Stopping the timer first lets a repeat call restart the countdown; a value of zero
            // or less closes the window at once.
            timer.Enabled = false;
            
            if (timeShow <= 0)
            {
                Close();
                return;
            }

            _timeShow = timeShow;
            updateTime();

            Visible = true;
            timer.Enabled = true;
        }

        private void updateTime()
        {
            labelTime.Text = String.Format(_timeFormat, _timeShow);
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Example: ShowWhile(3) shows 3, the next ticks show 2 and 1, and the third tick
            // closes the form.
            _timeShow--;
            if (_timeShow > 0)
                updateTime();
            else
            {
                timer.Enabled = false;
                Close();
            }
        }
    }
}
