/*
 * Shows one speaker's file playback as a label, a progress bar and a stop button, and drives that
 * playback by messages. SetFile builds a FilePlayController and sends a start message through the
 * send-event callback, tagged with a token unique to this panel. Incoming sync and completion
 * messages are ignored unless their speaker_token matches that token. Matching messages set the
 * playback time from frame_time, report a percent through the progress callback and restart a
 * timer. Between messages the timer moves the time and the bar forward, and past the file's end
 * the panel starts the next file or stops and asks its owner to close it. Initialize must run
 * before SetFile, because the send callback is invoked without a null check.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRAREREX.Misc;
using LivePlayer.CustomControls;
using LivePlayer.Properties;
using System.Globalization;

namespace LivePlayer.FileProgress
{
    public class SpeakerProgressPanel : UserControl
    {
        private CustomProgressBar progressBar1;

        /// <summary>
        /// Raised when the mouse goes down on the panel, its layout table or its label, so the
        /// owner receives presses from anywhere on the panel.
        /// </summary>
        public MouseEventHandler OnMouseDown;
        private SelectMultimediaUid m_uid;
        private string m_speakerName;
        private string m_sourceId;
        private ClosePanelSpeakerProgressCall m_closePanelSpeakerProgressCall;
        private SendEventCall m_sendEventCall;
        private SetSpeakerProgressCall m_setSpeakerProgressCall;
        private FilePlayController m_contoller;
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private CustomLabel labelSpeaker;
        private Timer timerSinc;
        /// <summary>
        /// Created once per panel and sent with every start message, so every file this panel plays
        /// shares the same token for filtering replies.
        /// </summary>
        private Guid m_token;
        private PictureBox btStop;
        /// <summary>
        /// Playback position as a clock time taken from frame_time and advanced by each timer tick.
        /// stopTimer resets it to DateTime.MinValue.
        /// </summary>
        private DateTime m_currentTimePlay;

        public SelectMultimediaUid UID { get { return m_uid; } }
        /// <summary>
        /// Frame time of the SyncAudioBegin message for the current file, and the zero point of
        /// both progress calculations.
        /// </summary>
        private DateTime m_startFileTime;
        /// <summary>
        /// Start time plus the file duration in milliseconds; for example, a start of 12:00:00.000
        /// with a duration of 90000 gives an end of 12:01:30.000. It reads m_contoller, so it must
        /// not be read before SetFile.
        /// </summary>
        private DateTime m_endFileTime
        {
            get
            {
                return m_startFileTime.AddMilliseconds(m_contoller.CurrentFile.Duration);
            }
        }
        /// <summary>
        /// While no controller exists yet, setLabelText shows only the speaker name.
        /// </summary>
        public SpeakerProgressPanel(SelectMultimediaUid uid, string spekerName, string sourceId)
        {
            m_sourceId = sourceId;
            m_uid = uid;
            m_speakerName = spekerName;
            InitializeComponent();
            m_token = Guid.NewGuid();
            m_currentTimePlay = new DateTime();
            setLabelText();
        }

        /// <summary>
        /// The close and progress callbacks are checked for null before each use, so they are
        /// optional; the send callback is required.
        /// </summary>
        public void Initialize(SendEventCall sendEventCall, ClosePanelSpeakerProgressCall closePanelSpeakerProgressCall, SetSpeakerProgressCall setSpeakerProgressCall)
        {
            m_sendEventCall = sendEventCall;
            m_closePanelSpeakerProgressCall = closePanelSpeakerProgressCall;
            m_setSpeakerProgressCall = setSpeakerProgressCall;
        }

        /// <summary>
        /// A fresh controller replaces any earlier one. With no current file, stop(true) sends
        /// nothing, because sendStartFile needs a file, but it still reports 0 and requests the
        /// panel's close.
        /// </summary>
        public void SetFile(FilesProgressParams file)
        {
            m_contoller = new FilePlayController(file);
            if (m_contoller.CurrentFile != null)
            {
                startPlayFile(true);
            }
            else
            {
                stop(true);
            }
        }

        /// <summary>
        /// With start false, only the stop message is sent and the label keeps its text.
        /// </summary>
        private void startPlayFile(bool start)
        {
            if (start)
            {
                setLabelText();
            }
            sendStartFile(start);
        }

        private void setLabelText()
        {
            labelSpeaker.SpeakerName = m_speakerName;
            if (m_contoller!=null && m_contoller.CurrentFile != null)
            {
                labelSpeaker.FileName = m_contoller.CurrentFile.GetFileName();
            }
        }

        /// <summary>
        /// A stop message carries only speaker_id. A start message also carries the token, the
        /// slave id, the file path, the object name and mon_id. Nothing is sent when there is no
        /// controller or no current file.
        /// </summary>
        private void sendStartFile(bool start)
        {
            if (m_contoller != null && m_contoller.CurrentFile != null)
            {
                React msg = new React("SPEAKER", m_uid.Id, start ? Constants.START_PLAY_FILE : Constants.STOP_PLAY_FILE);
                msg.SetParam("speaker_id", m_uid.Id);

                if (start)
                {
                    msg.SetParam("speaker_token", m_token.ToString());
                    msg.SetParam("archive_slave_id", m_contoller.GetSlave());
                    msg.SetParam("file", m_contoller.CurrentFile.FilePath);
                    msg.SetParam("object_name", Constants.LIVE_PLAYER);
                    msg.SetParam("mon_id", m_sourceId);
                }
                m_sendEventCall(Msg.ConvertReactToCoreEvent(msg));

            }
        }

        /// <summary>
        /// A null or empty input gives DateTime.MinValue. ParseExact throws FormatException for any
        /// text that does not match the pattern exactly.
        /// </summary>
        private DateTime convertTimeFromAudio(string rec)
        {
            DateTime currentTime = new DateTime();
            if (!string.IsNullOrEmpty(rec))
            {
                currentTime = DateTime.ParseExact(rec, "dd-MM-yy HH:mm:ss.fff", CultureInfo.InvariantCulture);
            }
            return currentTime;
        }

        /// <summary>
        /// Setting start and current to the same time makes the first reported percent 0: the
        /// remaining time equals the full time, so 100 - 100 = 0.
        /// </summary>
        public void SyncAudioBegin(Msg msg)
        {
            if (msg.GetParam("speaker_token") == m_token.ToString() && m_contoller!=null && m_contoller.CurrentFile!=null)
            {
                m_startFileTime = m_currentTimePlay = convertTimeFromAudio(msg.GetParam("frame_time"));
                setSpeakerProgress(getPercentProgress());
                restartTimer();
            }
        }
        
        /// <summary>
        /// Only the current time moves; the start set by SyncAudioBegin stays the reference for the
        /// percent.
        /// </summary>
        public void SyncAudio(Msg msg)
        {
            if (msg.GetParam("speaker_token") == m_token.ToString() && m_contoller!=null && m_contoller.CurrentFile!=null)
            {
                m_currentTimePlay = convertTimeFromAudio(msg.GetParam("frame_time"));
                setSpeakerProgress(getPercentProgress());
                restartTimer();
            }
        }

        /// <summary>
        /// The controller is not checked here. Progress drops to 0 and the timer stops, but no next
        /// file is started.
        /// </summary>
        public void PlayComplete(Msg msg)
        {
            if (msg.GetParam("speaker_token") == m_token.ToString())
            {
                setSpeakerProgress(0);
                stopTimer();
            }
        }

        private void setSpeakerProgress(int percent)
        {
            if (m_setSpeakerProgressCall != null)
            {
                m_setSpeakerProgressCall(m_uid, percent);
            }
        }

        /// <summary>
        /// Works by truncating the remaining share, not the elapsed one. With a duration of 90000
        /// ms and a position 30000 ms after start, 60000 * 100 / 90000 = 66.67, which truncates to
        /// 66, giving 100 - 66 = 34.
        /// </summary>
        private int getPercentProgress()
        {
            var fullTime = m_endFileTime - m_startFileTime;
            double fullMiliSec = fullTime.TotalMilliseconds;
            double currentTimeMiliSec = (m_endFileTime - m_currentTimePlay).TotalMilliseconds;
            return 100 - (int)(currentTimeMiliSec * 100 / fullMiliSec);
        }

        /// <summary>
        /// Stop followed by Start restarts the interval, so the next tick comes one full interval
        /// after the sync message, and it also re-enables a timer that was stopped.
        /// </summary>
        private void restartTimer()
        {
            timerSinc.Stop();
            timerSinc.Start();
        }

        /// <summary>
        /// m_startFileTime is left unchanged, so only the next SyncAudioBegin sets a new start.
        /// </summary>
        private void stopTimer()
        {
            timerSinc.Stop();
            m_currentTimePlay = new DateTime();
            progressBar1.Value = 0;
        }

        private void btStop_Click(object sender, EventArgs e)
        {
            stop(true);
        }

        /// <summary>
        /// Stops the same way as the stop button but does not call the close callback, so removing
        /// the panel stays with the caller.
        /// </summary>
        public void StopFromOutside()
        {
            stop(false);
        }

        /// <summary>
        /// The stop message goes out first, while the controller still holds the file. The timer
        /// and the progress are reset after it, and the close request comes last.
        /// </summary>
        private void stop(bool isCall)
        {
            startPlayFile(false);
            stopTimer();
            setSpeakerProgress(0);
            if (isCall && m_closePanelSpeakerProgressCall != null)
            {
                m_closePanelSpeakerProgressCall(this);
            }
        }

        /// <summary>
        /// Maximum is used as the number of steps. With Maximum 100 and a duration of 90000 ms, one
        /// step is 900 ms, and a position 30000 ms in leaves 60000 / 900 = 66.67, which rounds to
        /// 67, giving a value of 33. That is one below the 34 that getPercentProgress reports,
        /// because one rounds and the other truncates.
        /// </summary>
        private void timerSinc_Tick(object sender, EventArgs e)
        {
            m_currentTimePlay = m_currentTimePlay.AddMilliseconds(timerSinc.Interval);
            
            double fullMiliSec = (m_endFileTime - m_startFileTime).TotalMilliseconds;
            double fragmentTimeMiliSec = fullMiliSec / progressBar1.Maximum;
            double currentTimeMiliSec = (m_endFileTime - m_currentTimePlay).TotalMilliseconds;
            int value = progressBar1.Maximum - (int)Math.Round(currentTimeMiliSec / fragmentTimeMiliSec);
            if (value >= progressBar1.Minimum && value <= progressBar1.Maximum)
            {
                progressBar1.Value = value;
            }
            else
            {
                // An out-of-range value before the start is ignored. Only once the time reaches
                // the end does the timer stop and the panel advance to the next file.
                if (m_currentTimePlay >= m_endFileTime)
                {
                    stopTimer();
                    getNexFile();
                }
            }
        }

        /// <summary>
        /// A non-null result leads to startPlayFile, which reads CurrentFile for both the label and
        /// the start message, reusing the same token.
        /// </summary>
        private void getNexFile()
        {
            if (m_contoller.GetNexFile() != null)
            {
                startPlayFile(true);
            }
            else
            {
                stop(true);
            }
        }

        private void SpeakerProgressPanel_MouseDown(object sender, MouseEventArgs e)
        {
            if (OnMouseDown != null)
                OnMouseDown(sender, e);

        }
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds timerSinc, so disposing the container also disposes the timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelSpeaker = new LivePlayer.CustomControls.CustomLabel();
            this.progressBar1 = new LivePlayer.CustomControls.CustomProgressBar();
            this.btStop = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.timerSinc = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.Controls.Add(this.labelSpeaker, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.progressBar1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btStop, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(214, 50);
            this.tableLayoutPanel1.TabIndex = 2;
            this.tableLayoutPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SpeakerProgressPanel_MouseDown);
            // 
            // labelSpeaker
            // 
            this.labelSpeaker.AutoSize = true;
            this.labelSpeaker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSpeaker.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.labelSpeaker.Location = new System.Drawing.Point(0, 0);
            this.labelSpeaker.Margin = new System.Windows.Forms.Padding(0);
            this.labelSpeaker.Name = "labelSpeaker";
            this.labelSpeaker.Size = new System.Drawing.Size(190, 26);
            this.labelSpeaker.TabIndex = 0;
            this.labelSpeaker.Text = "Speaker";
            this.labelSpeaker.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SpeakerProgressPanel_MouseDown);
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar1.Location = new System.Drawing.Point(0, 36);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(0, 10, 6, 10);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(184, 4);
            this.progressBar1.TabIndex = 1;
            this.progressBar1.Value = 0;
            // 
            // btStop
            // 
            this.btStop.BackgroundImage = global::Properties.Resources.stop;
            this.btStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btStop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btStop.Location = new System.Drawing.Point(190, 26);
            this.btStop.Margin = new System.Windows.Forms.Padding(0);
            this.btStop.Name = "btStop";
            this.btStop.Size = new System.Drawing.Size(24, 24);
            this.btStop.TabIndex = 2;
            this.btStop.Click += new System.EventHandler(this.btStop_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // timerSinc
            // 
            this.timerSinc.Tick += new System.EventHandler(this.timerSinc_Tick);
            // 
            // SpeakerProgressPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "SpeakerProgressPanel";
            this.Size = new System.Drawing.Size(214, 50);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SpeakerProgressPanel_MouseDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
