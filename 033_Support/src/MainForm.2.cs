/*
 * Drives the main diagnostic window: the constructor registers the form as the log target for
 * DirectoryScan and sets up progress and step state, the start button runs the steps synchronously
 * and then re-enables the option check boxes, and errors go through LogException. The step list is
 * owner-drawn with a status icon per step.
 */
using System;
using System.Data;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;
using GalviLin.Common.Shell;
using NorviVio.LocalizationForm;
using NorviVio.AppSetting;
using DRAREREX.Misc;
using DRAREREX.Eventlog;
using OutlineTextDevelop;
using Support.Properties;

namespace Support
{
    public partial class MainForm : Form
    {
        #region Constructor

        public MainForm()
        {
            // Set before anything else so later DirectoryScan errors can be logged through this
            // form.
            DirectoryScan.mainform = this;
            InitializeComponent();
            NorviVio.LocalizationForm.UILocalizer.Get().Localize(this);

            writeText("********************************\n");
			writeText(Resources.StartTip);
			progressBarStart.Step = 1;
            FrameStep = 1;
            CurrentStep = null;
            TotalSteps = stepNames.Count+1;
            label1.Visible = false;
        }

        public void LaunchButtonStart()
        {
            // Calls the click handler directly; it never reads its MouseEventArgs, so null is
            // accepted.
            buttonStart_MouseClick(buttonStart, null);
        }
        #endregion

        public void LogException(Exception ex)
        {
            // Only the first inner exception is added: outer "A" with inner "B" appends
            // "Exception: A\nB\n" to the log and shows "A\nB".
            String messageStr = ex.Message;
            if (ex.InnerException != null)
            {
                messageStr += "\n" + ex.InnerException.Message;
            }
            FileManager.LogDate += "Exception: " + messageStr + "\n";
            writeText(messageStr);
            setImageError();
        }

        #region Buttons handlers
        private void buttonStart_MouseClick(object sender, MouseEventArgs e)
        {
            writeText("********************************\n");
            // Clearing each icon makes the owner-drawn list show steps without status until the
            // run sets them again.
            foreach(var stepName in stepNames)
                stepName.Icon = null;
            button2.Visible = false;
            button3.Visible = false;
            buttonStart.Enabled = false;
            label1.Visible = true;
            try
            {
                // Runs on the UI thread, so the window is busy until the steps end; a thrown step
                // is logged and the check boxes are still re-enabled below.
                ProcessSteps(true);
            }
            catch (Exception ex)
            {
                LogException(ex);
            }

            // This handler does not re-enable buttonStart or show button2 and button3 again, and
            // checkBox1 is not in this list.
            dxDiagCheckBox.Enabled =
            checkBoxLogs.Enabled =
            checkBoxRegistry.Enabled =
			compressCheckBox.Enabled =
            fullCheckBox.Enabled =
            cfgCheckBox.Enabled =
            eventLogCheckBox.Enabled =
            sqlDbCheckBox.Enabled =
            hwCheckBox.Enabled =
            eventLog2CheckBox.Enabled =
            ioCodesCheckBox.Enabled =
            tcpUdpCheckBox.Enabled =
            sqlDataBaseCheckBox.Enabled =
            complianceCheckBox.Enabled =
            pcInfoCheckBox.Enabled =
            TheVideoCheckBox.Enabled =
            if_configuratorCheckBox.Enabled =
            dataCheckBox.Enabled =
            deleteTempCheckBox.Enabled =
            removeOldFilesCheckBox.Enabled =
            motionEvidenceCheckBox.Enabled =
            farmCloudDbCheckBox.Enabled =
            true;
        }
        #endregion
        
        private void button2_Click(object sender, EventArgs e)
        {
            CheckForm frm = new CheckForm();
            // CheckForm casts its Owner to MainForm when it checks, so the owner must be set
            // before Show.
            frm.Owner = this;
            frm.Show();
        }

        public string GettingText(string text)
        {
            // Resource keys carry an "m." prefix: "Start" looks up "m.Start", and a missing key
            // returns null.
            text = "m." + text;
            string result = Resources.ResourceManager.GetString(text);
            return result;
        }

        private void listBox1_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            int curIndex = e.Index;
            // Index is -1 when the list is empty, and items that are not StepStr get only the
            // background.
            if (curIndex < 0 || curIndex >= listBox1.Items.Count || !(listBox1.Items[curIndex] is StepStr))
                return;
            var stepStr = (StepStr)listBox1.Items[curIndex];
            if (stepStr.Icon != null)
                e.DrawFocusRectangle();
            Rectangle textRect = e.Bounds;
            using (Brush brush = new SolidBrush(e.ForeColor))
            {
                // With an icon the text area shrinks 21 pixels each side and 3 top and bottom,
                // then moves 20 right: bounds at X 0, width 300, height 16 give text at X 41,
                // width 258, height 10, just right of the icon at X 25 to 41.
                if (stepStr.Icon != null)
                    textRect.Inflate(-21, -3);
                textRect.X += 20;
                e.Graphics.DrawString(stepStr.ToString(), e.Font, brush, textRect);
            }
            if (stepStr.Icon != null)
            {
                Rectangle rect = e.Bounds;
                rect.Width = 16;
                rect.Height = 16;
                rect.X += 25;
                rect.Y++;
                // Icon is a nullable flag: false draws the error image and true the OK image; null
                // was excluded above.
                switch (stepStr.Icon)
                {
                    case false:
                        e.Graphics.DrawImage(imageListStatus.Images[MainFormConstants.ImageIndexes.ImageError], rect);
                        break;
                    case true:
                        e.Graphics.DrawImage(imageListStatus.Images[MainFormConstants.ImageIndexes.ImageOk], rect);
                        break;
                }
            }
        }
    }
}
