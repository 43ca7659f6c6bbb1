using System;
using System.Windows.Forms;
using NorviVio.LocalizationForm;

namespace Support
{
    public partial class CheckForm : Form
    {
        public CheckForm()
        {
            InitializeComponent();
            UILocalizer.Get().Localize(this);
        }

        /// <summary>
        /// Write-only. Setting it replaces the list content with a single entry.
        /// </summary>
        public string FoundProcess
        {
            set
            {
                listBox1.Items.Clear();
                listBox1.Items.Add(value);
            }
        }

        /// <summary>
        /// Owner must be a MainForm, as button2_Click sets it. False from CheckDrarerexVideo gives
        /// DialogResult OK; otherwise the found process name is shown. Exceptions are swallowed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                MainForm mainForm = (MainForm)Owner;
                string processName = "";
                if (!mainForm.CheckDrarerexVideo(ref processName))
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                    FoundProcess = processName;
            }
            catch
            {
            }
        }
    }
}
