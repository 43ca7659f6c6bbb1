/*
 * Shows a window that runs a replication job from Main on a background worker and reports its
 * progress. Main gets this form as its IGui and calls the public members from the worker thread.
 * Each of those members marshals onto the UI thread with Invoke, so every call blocks until the UI
 * thread has handled it. Load builds Main with its config loader and logger, then starts the
 * worker, and closing is refused while the worker is busy. When the worker finishes, the form
 * closes itself only in Upload mode; otherwise the user closes it with button3, which the tick
 * toggle reveals.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using replication.Forms;
using replication.Properties;

#endregion

namespace replication
{
    public class Form1 : Form, interfaces.IGui
    {
        private Main m_main;

        /// <summary>
        /// Runs DoTheJob off the UI thread so the window stays responsive. Its busy state also
        /// decides whether the form may close.
        /// </summary>
        private readonly BackgroundWorker _worker = new BackgroundWorker();
        
        /// <summary>
        /// Set before InitializeComponent runs, so Load can read it to hide button1 and pass it to
        /// DoTheJob.
        /// </summary>
        private readonly EMode _eMode;
        private readonly string _driveToUnpack;

        /// <summary>
        /// Starts false, so the first tick shows the marquee and the second tick shows the close
        /// button.
        /// </summary>
        private bool _isEndOfWork;

        private IContainer components;
        private ProgressBar progressBarCommon;
        private TextBox textBox1;
        private Button button2;
        private Button button1;
        private ProgressBar progressBarMarquee;
        private Button button3;

        public Form1(EMode mode, string DriveToUnpack)
        {
            _eMode = mode;
            _driveToUnpack = DriveToUnpack;

            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Only Upload mode gets button1, the cancel button.
            if (this._eMode != EMode.Upload)
            {
                this.button1.Visible = false;
            }

            // Logs go to the drive the program started from, for example D:\PSIMBackup\ (see
            // DrivePath for where that drive is on a machine without drive letters).
            String strPath = DrivePath.Local("" + Application.StartupPath[0] + ":\\PSIMBackup\\");
            m_main = new Main(this, new ConfigLoader(string.Empty, this), new Logger(strPath + "replicator", strPath + "work_result.xml"));
            _worker.DoWork += backgroundWorker1_DoWork;
            _worker.RunWorkerCompleted += backLoader_Complete;
            // Main must be assigned before this call, because DoWork reads m_main on the worker
            // thread.
            _worker.RunWorkerAsync();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Refuses every close request, from the close button or from Close(), until DoWork has
            // returned.
            e.Cancel = _worker.IsBusy;
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                m_main.DoTheJob(Environment.CurrentDirectory, this._eMode, _driveToUnpack);
            }
            catch (Exception fex)
            {
                // Holding Ctrl when the failure happens also pops up the stack trace. Otherwise
                // the error goes only to the text box and the dump.
                if (Control.ModifierKeys == Keys.Control)
                    MessageBox.Show(fex.StackTrace, fex.Message);
                TextInformation = fex.Message + fex.StackTrace;
                Program.WriteDump(fex);
            }
        }

        private void backLoader_Complete(object sender, RunWorkerCompletedEventArgs e)
        {
            closeForm();
        }

        private void closeForm()
        {
            // Checks the mode that Main reports, not _eMode. In any other mode the form stays open
            // after the job ends.
            if (m_main.Mode == EMode.Upload)
            {
                // The sequence is 12 beeps of 200 ms and 24 of 50 ms, about 3.6 s in all.
                // Console.Beep is synchronous, so the UI thread is blocked for that time before
                // Close runs.
                System.Console.Beep(785, 200);
                System.Console.Beep(989, 200);
                System.Console.Beep(1177, 200);
                System.Console.Beep(785, 200);
                System.Console.Beep(989, 200);
                System.Console.Beep(1177, 200);
                System.Console.Beep(785, 50);
                System.Console.Beep(989, 50);
                System.Console.Beep(1177, 50);
                System.Console.Beep(785, 50);
                System.Console.Beep(989, 50);
                System.Console.Beep(1177, 50);
                System.Console.Beep(785, 50);
                System.Console.Beep(989, 50);
                System.Console.Beep(1177, 50);
                System.Console.Beep(785, 50);
                System.Console.Beep(989, 50);
                System.Console.Beep(1177, 50);
                System.Console.Beep(785, 200);
                System.Console.Beep(934, 200);
                System.Console.Beep(1177, 200);
                System.Console.Beep(785, 200);
                System.Console.Beep(934, 200);
                System.Console.Beep(1177, 200);
                System.Console.Beep(785, 50);
                System.Console.Beep(934, 50);
                System.Console.Beep(1177, 50);
                System.Console.Beep(785, 50);
                System.Console.Beep(934, 50);
                System.Console.Beep(1177, 50);
                System.Console.Beep(785, 50);
                System.Console.Beep(934, 50);
                System.Console.Beep(1177, 50);
                System.Console.Beep(785, 50);
                System.Console.Beep(934, 50);
                System.Console.Beep(1177, 50);

                Close();
            }
        }

        #region IGui Members

        public void TicIt()
        {
            Invoke((MethodInvoker)delegate
            {
                DoTik();
            });
        }

        private void DoTik()
        {
            // Each call flips the state: odd calls show the marquee and hide button3, even calls
            // do the reverse.
            if (!_isEndOfWork)
            {
                progressBarMarquee.Visible = true;
                button3.Visible = false;
            }
            else
            {
                progressBarMarquee.Visible = false;
                button3.Visible = true;
            }
            _isEndOfWork = !_isEndOfWork;
        }

        public string TextInformation
        {
            get { return (string)Invoke((Func<string>)delegate { return textBox1.Text; }); }
            set
            {
                Invoke((MethodInvoker)delegate
                            {
                                var text = textBox1.Text;
                                // Trims the old text to its last 2500 characters before appending.
                                // For example, 3000 characters become the final 2500, then value
                                // and a newline are added.
                                if (text.Length > 2500)
                                {
                                    text = text.Substring(text.Length - 2500, 2500);
                                }
                                textBox1.Text = text + value + Environment.NewLine; ;
                            });
            }
        }

        public int ProgressMax
        {
            get { return (int)Invoke((Func<int>)delegate { return progressBarCommon.Maximum; }); }
            set
            {
                Invoke((MethodInvoker)delegate { progressBarCommon.Maximum = value; });
            }
        }

        public int ProgressValue
        {
            get { return (int)Invoke((Func<int>)delegate { return progressBarCommon.Value; }); }
            // Assigning a value outside the bar's Minimum..Maximum makes ProgressBar throw, and
            // Invoke rethrows that on the calling thread.
            set { Invoke((MethodInvoker)delegate { progressBarCommon.Value = value; }); }
        }

        public void StartTic()
        {
            TicIt();
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            if (MessageBox.Show(Resources.ReplicationCancel, Resources.WarningCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            button1.Enabled = false;
            // Sets the shared flag Sync.WanaStop to 1 with an atomic exchange. button1 stays
            // disabled, so cancel can be asked for only once.
            System.Threading.Interlocked.Exchange(ref Sync.WanaStop, 1);
        }

        public void GetPassword(string userName, out string passwdOut)
        {
            string password = string.Empty;
            // The dialog runs on the UI thread while the calling thread waits inside Invoke until
            // the user closes it.
            Invoke((MethodInvoker)delegate
            {                
                password = this.getPassword(userName);
            });
            // Null when the dialog was not confirmed with OK, because getPassword's null result
            // overwrites the empty initial value.
            passwdOut = password;
            return;
        }

        private string getPassword(string useName)
        {
            string password = null;
            var enterPass = new EnterPassword(useName);
            if (enterPass.ShowDialog(this) == DialogResult.OK)
            {
                password = enterPass.GetPass();
            }
            return password;
        }

        #endregion

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Moves the caret to the end so every append scrolls the newest line into view.
            textBox1.SelectionStart = textBox1.TextLength;
            textBox1.ScrollToCaret();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes, positions and texts come from the form's resource file through ApplyResources.
        /// The marquee bar animates independently of Value, while progressBarCommon shows the job's
        /// progress.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(Form1));
            this.progressBarCommon = new ProgressBar();
            this.textBox1 = new TextBox();
            this.button2 = new Button();
            this.button1 = new Button();
            this.progressBarMarquee = new ProgressBar();
            this.button3 = new Button();
            this.SuspendLayout();
            // 
            // progressBarCommon
            // 
            resources.ApplyResources(this.progressBarCommon, "progressBarCommon");
            this.progressBarCommon.Name = "progressBarCommon";
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.BackColor = SystemColors.Window;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.TextChanged += this.textBox1_TextChanged;
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += this.button1_Click_1;
            // 
            // progressBarMarquee
            // 
            resources.ApplyResources(this.progressBarMarquee, "progressBarMarquee");
            this.progressBarMarquee.Maximum = 40;
            this.progressBarMarquee.Name = "progressBarMarquee";
            this.progressBarMarquee.Style = ProgressBarStyle.Marquee;
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += this.button3_Click;
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.button3);
            this.Controls.Add(this.progressBarMarquee);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.progressBarCommon);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.ShowIcon = false;
            this.FormClosing += this.MainForm_FormClosing;
            this.Load += this.Form1_Load;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
