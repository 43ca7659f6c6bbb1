/*
 * Shows a list of recorded SIP calls and plays a chosen record, either as video through a monitor
 * or as audio through a speaker, by sending React messages through a host-supplied delegate. The
 * host calls Initialize, then Setup, which asks the terminal for the call history. It then feeds
 * replies into MessageProcess, which fills the list and keeps playback in step. A WinForms timer
 * advances m_currentTimePlay between sync messages and moves the track bar. Dragging the bar
 * recomputes the play time, and clicking a column header re-sorts the shared record list and
 * rebuilds the view.
 */
using DRAREREX.Misc;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace SipPanel
{
    public partial class SipArchivePanel : UserControl
    {
        /// <summary>
        /// Carries every outgoing request; Setup and most buttons call it, so it must be set
        /// through Initialize first.
        /// </summary>
        public delegate void SendMessage(React msg);
        public delegate void SendCall(String abonent, bool isVideo);
        public delegate void SendClose();
        /// <summary>
        /// Playback state of the sync timer; pause_Click only tells pause apart from the other
        /// three values.
        /// </summary>
        public enum TimerState
        {
            start,
            stop,
            pause,
            restart
        }
        /// <summary>
        /// Column last sorted ascending; a second click on that same column sorts it in reverse.
        /// </summary>
        public enum LastSort
        {
            none,
            image,
            deviceId,
            deviceName,
            time,
            duration
        }
        private SendMessage m_sendMessage;
        private SendCall m_sendCall;
        private SendClose m_sendClose;
        private string m_panelId;
        private string m_monitorId;
        private string m_terminalId;
        private string m_abonent;
        private string m_speakerId;
        private string m_microphoneId;

        /// <summary>
        /// Records from the latest accepted history reply, held in display order; sorting and list
        /// rebuilding both work on this list.
        /// </summary>
        private List<ArchRecord> m_records;
        /// <summary>
        /// Token of the latest history request; replies carrying any other token are ignored.
        /// </summary>
        private string m_requestGuid;
        /// <summary>
        /// Token of the latest audio playback; sync and completion messages must echo it to count.
        /// </summary>
        private string m_audioRequestGuid;
        /// <summary>
        /// Current playback position; default(DateTime) means "not started" and makes playback
        /// begin at the record start.
        /// </summary>
        private DateTime m_currentTimePlay;
        /// <summary>
        /// Set when a non-empty history reply has been accepted, so updateArchList rebuilds the
        /// list once more.
        /// </summary>
        private bool m_isNeedUpdate;
        private TimerState m_timerState; 

        /// <summary>
        /// Record chosen for playback; UpdateArchive and Setup replace it with an empty ArchRecord.
        /// </summary>
        private ArchRecord m_currantRec;
        private LastSort m_lastSort;
        private bool m_isCall = false;

        private CallPanel m_callPanel;
        private ClosePanel m_closePanel;

        /// <summary>
        /// Adds the call and close panels to columns 9 and 10 of the button row. The call panel
        /// stays disabled until a list item is selected.
        /// </summary>
        public SipArchivePanel()
        {
            InitializeComponent();
            NorviVio.LocalizationForm.UILocalizer.Get().Localize(this);

            m_callPanel = new CallPanel();
            m_callPanel.Dock = DockStyle.Fill; 
            m_callPanel.Initialize(new CallPanel.SendCall(onCall));

            m_closePanel = new ClosePanel();
            m_closePanel.Dock = DockStyle.Fill;
            m_closePanel.Initialize(new ClosePanel.SendClose(onClose));
            m_callPanel.Enabled = false;
            m_lastSort = LastSort.none;
            tableLayoutPanel2.Controls.Add(m_callPanel, 9, 0);
            tableLayoutPanel2.Controls.Add(m_closePanel, 10, 0);

            // Each button is told to refresh its images after the designer has assigned its image
            // properties.
            update.UpdateImages();
            play.UpdateImages();
            pause.UpdateImages();
            stop.UpdateImages();
        } 

        private void SipArchivePanel_Load(object sender, EventArgs e)
        {
        }

        public void SetColors(Color backColor, Color ctrlColor, Color winColor)
        {
            BackColor = backColor;

            update.BackColor = ctrlColor;
            play.BackColor = ctrlColor;
            pause.BackColor = ctrlColor;
            stop.BackColor = ctrlColor;

            listViewArhive.BackColor = winColor;
            m_callPanel.SetColors(backColor, ctrlColor);
        }

        /// <summary>
        /// Sets the button row to RowSize and the track bar row to half of it, using integer
        /// division, so 41 gives 20.
        /// </summary>
        public void SetSize(int RowSize)
        {
            tableLayoutPanel1.RowStyles[1].Height = (float)RowSize;
            tableLayoutPanel1.RowStyles[2].Height = (float)(RowSize / 2); 
        }

        /// <summary>
        /// Must run before Setup, since Setup at once sends a request through the sender delegate.
        /// </summary>
        public void Initialize(SendMessage sender, SendCall onCall, SendClose onClose)
        {
            m_sendMessage = sender;
            m_sendCall = onCall;
            m_sendClose = onClose;
        }

        /// <summary>
        /// Stores the device identifiers and resets the record list, current record, play time and
        /// timer state, then requests the archive.
        /// </summary>
        public void Setup(string panelId, string abonent, string terminalId, string monitorId, string speakerId, string microphoneId)
        {
            m_panelId = panelId;
            m_abonent = abonent;
            m_terminalId = terminalId;
            m_monitorId = monitorId;
            m_speakerId = speakerId;
            m_microphoneId = microphoneId;
            m_records = new List<ArchRecord>();
            m_currantRec = new ArchRecord();
            m_currentTimePlay = new DateTime();
            m_timerState = TimerState.stop;

            m_isNeedUpdate = true;
            UpdateArchive();
            // m_isCall is passed back unchanged, so this call returns early without changing
            // anything.
            SetCallState(m_isCall);
        }

        /// <summary>
        /// Only stores the flag; a repeated value returns early.
        /// </summary>
        public void SetCallState(bool isCall)
        {
            if (m_isCall == isCall)
            {
                return;
            }
            m_isCall = isCall;
        }


        /// <summary>
        /// Handles three kinds of incoming message and ignores any other action.
        /// </summary>
        public void MessageProcess(Msg msg)
        {
            if (msg.Action.Equals("SET_CALL_HISTORY"))
            {
                int count = msg.GetParamAsInt32("rec_count");
                string request_uiid = msg.GetParam("request_uiid");
                // Only a reply to the latest request is accepted, and only with at least one
                // record; anything else clears the update flag and keeps the current list.
                if (count > 0 && m_requestGuid == request_uiid)
                {
                    string records = msg.GetParam("records");
                    parsingResponse(records);
                    addlistViewElements();
                    m_isNeedUpdate = true;
                }
                else
                {
                    m_isNeedUpdate = false;
                }

            }
            else if (msg.Action == "SYNC_AUDIO_BEGIN" || msg.Action == "SYNC_AUDIO")
            {
                // The frame time from the speaker becomes the play position, and the timer is
                // restarted from that point.
                if (msg.GetParam("speaker_token") == m_audioRequestGuid)
                {
                    DateTime currTime = ConvertTimeFromAudio(msg.GetParam("frame_time"));
                    adjustmentCurrentTimePlay(currTime);
                }
            }
            else if (msg.Action == "PLAY_COMPLETE")
            {
                if (msg.GetParam("speaker_token") == m_audioRequestGuid)
                {
                    // Resets the play time so the next play starts at the record beginning.
                    m_currentTimePlay = new DateTime();
                    recordStop();
                }
            }
        }

        /// <summary>
        /// Restarting the timer after the jump makes the next tick land one full interval after the
        /// reported frame.
        /// </summary>
        private void adjustmentCurrentTimePlay(DateTime rightTime)
        {
            m_currentTimePlay = rightTime;
            RestartTimer();
        }

        /// <summary>
        /// Stops any playback, clears the current record and asks the terminal for every call
        /// between 1970-01-01 and 2050-01-01 UTC. A fresh token makes replies to earlier requests
        /// stale.
        /// </summary>
        public void UpdateArchive()
        {
            recordStop();
            m_currantRec = new ArchRecord();
            React react = new React("SIP_TERMINAL", m_terminalId, "GET_CALL_HISTORY");

            const int year = 1970;
            const int month = 1;
            const int day = 1;

            const int hours = 0;
            const int minute = 0;
            const int second = 0;
            const int millisecond = 0;
            const DateTimeKind kind = DateTimeKind.Utc;
            DateTime startDate = new DateTime(year, month, day, hours, minute, second, millisecond, kind);
            string dtStart = ArchRecord.ConvertInUnixTimestamp(startDate);
            react.SetParam("time_start", dtStart);

            const int year2 = 2050;
            const int month2 = 1;
            const int day2 = 1;

            const int hours2 = 0;
            const int minute2 = 0;
            const int second2 = 0;
            const int millisecond2 = 0;

            DateTime endDate = new DateTime(year2, month2, day2, hours2, minute2, second2, millisecond2, kind);
            string dtEnd = ArchRecord.ConvertInUnixTimestamp(endDate);
            react.SetParam("time_end", dtEnd);

            m_requestGuid = Guid.NewGuid().ToString();
            react.SetParam("request_uiid", m_requestGuid);

            m_sendMessage(react);
        }

        /// <summary>
        /// Rebuilds the list only when a reply has set the flag and records exist, then clears the
        /// flag so repeated calls do nothing.
        /// </summary>
        public void updateArchList()
        {
            listViewArhive.SuspendLayout();
            if (m_isNeedUpdate && m_records!=null)
            {
                m_isNeedUpdate = false;
                addlistViewElements();
            }
            listViewArhive.ResumeLayout(true);
        }

        /// <summary>
        /// Toggles: any state other than pause pauses, and a paused state resumes through
        /// recordPlay.
        /// </summary>
        private void pause_Click(object sender, EventArgs e)
        {
            if (m_timerState != TimerState.pause)
            {
                recordPause();
            }
            else
            {
                recordPlay();
            }
           
        }

        /// <summary>
        /// Decides which side of the call was the operator. If user_from equals this panel's
        /// abonent, the from-side fields are the operator's and the to-side fields the device's;
        /// otherwise they swap. With no current record all fields keep their defaults.
        /// </summary>
        private PeripheralEnvironment getEnvironment()
        {
            PeripheralEnvironment env = new PeripheralEnvironment();
            if (m_currantRec != null)
            {
                if (m_currantRec.user_from == m_abonent)
                {
                    env.operatorId = m_currantRec.user_from;
                    env.operatorCam = m_currantRec.cam_from;
                    env.operatorMic = m_currantRec.mic_from;
                    env.deviceId = m_currantRec.user_to;
                    env.deviceCam = m_currantRec.cam_to;
                    env.deviceMic =  m_currantRec.mic_to;
                }
                else
                {
                    env.operatorId = m_currantRec.user_to;
                    env.operatorCam = m_currantRec.cam_to;
                    env.operatorMic = m_currantRec.mic_to;
                    env.deviceId = m_currantRec.user_from;
                    env.deviceCam = m_currantRec.cam_from;
                    env.deviceMic =  m_currantRec.mic_from;
                }
            }
            return env;
        }

        /// <summary>
        /// A record with a device camera is paused on the monitor. An audio-only record stops the
        /// speaker but keeps the play time and track bar, so recordPlay resumes from
        /// m_currentTimePlay. A record with neither does nothing.
        /// </summary>
        private void recordPause()
        {
            PeripheralEnvironment env = getEnvironment();
            if (!string.IsNullOrEmpty(env.deviceCam))
            {
                React videoMessage = new React("MONITOR", m_monitorId, "KEY_PRESSED");
                videoMessage.SetParam("key", "PAUSE");
                m_sendMessage(videoMessage);
                PauseTimer();
            }
            else if (!string.IsNullOrEmpty(env.operatorMic))
            {
                recordStop(false);
                PauseTimer();
            }
        }

        private void play_Click(object sender, EventArgs e)
        {
            recordPlay();
        }

        /// <summary>
        /// Video records select the camera on the monitor and then press PLAY. Audio records ask
        /// the speaker to play from the current position, or from the record start when no position
        /// is set, up to the record end.
        /// </summary>
        private void recordPlay()
        {
            PeripheralEnvironment env = getEnvironment();
            if (!string.IsNullOrEmpty(env.deviceCam))
            {
                React cameraMessage = new React("MONITOR", m_monitorId, "ACTIVATE_CAM");
                cameraMessage.SetParam("cam", env.deviceCam);
                m_sendMessage(cameraMessage);

                React videoMessage = new React("MONITOR", m_monitorId, "KEY_PRESSED");
                videoMessage.SetParam("key", "PLAY");
                m_sendMessage(videoMessage);
                StartTimer();
            }
            else if (!string.IsNullOrEmpty(env.operatorMic))
            {
                React audioMessage = new React("SPEAKER", m_speakerId, "START_PLAY_TIME");
                audioMessage.SetParam("speaker_id", m_speakerId);
                audioMessage.SetParam("mic_id", m_microphoneId);
                audioMessage.SetParam("time_start", m_currentTimePlay == new DateTime() ?  convertTimeForAudio(m_currantRec.time_start_pars): convertTimeForAudio(m_currentTimePlay));
                audioMessage.SetParam("time_end", convertTimeForAudio(m_currantRec.time_end_pars));
                // A new token per playback makes sync messages from an earlier playback fail the
                // check in MessageProcess.
                m_audioRequestGuid = Guid.NewGuid().ToString();
                audioMessage.SetParam("speaker_token", m_audioRequestGuid);
                audioMessage.SetParam("object_name", "SIP_PANEL");
                audioMessage.SetParam("object_id", m_panelId);
                m_sendMessage(audioMessage);
                StartTimer();

            }
        }

        /// <summary>
        /// Seeds the play time from the record start when no position has been set, so a resumed
        /// pause keeps its position.
        /// </summary>
        private void StartTimer()
        {
            m_timerState = TimerState.start;
            if (m_currentTimePlay == new DateTime())
            {
                m_currentTimePlay = m_currantRec.time_start_pars;
            }
            timerSinc.Start();
        }

        /// <summary>
        /// Clearing the play time here is what makes the next play start from the record beginning.
        /// </summary>
        private void stopTimer()
        {
            m_timerState = TimerState.stop;
            timerSinc.Stop();
            m_currentTimePlay = new DateTime();
        }

        private void PauseTimer()
        {
            m_timerState = TimerState.pause;
            timerSinc.Stop();
        }

        /// <summary>
        /// Stop then Start restarts the tick interval from now, lining the ticks up with the sync
        /// message.
        /// </summary>
        private void RestartTimer()
        {
            m_timerState = TimerState.restart;
            timerSinc.Stop();
            timerSinc.Start();
        }

        private void stop_Click(object sender, EventArgs e)
        {
            recordStop();
        }

        /// <summary>
        /// With timerIdStop false, the timer, play time and track bar are left alone and only the
        /// device is stopped, as pause and dragging need. The stop message is sent only when the
        /// current record's IsFill returns true, to the monitor for camera records or to the
        /// speaker for audio ones.
        /// </summary>
        private void recordStop(bool timerIdStop = true)
        {
            if (timerIdStop)
            {
                stopTimer();
                trackBar1.Value = 0;
            }
            
            if (m_currantRec.IsFill())
            {
                PeripheralEnvironment env = getEnvironment();
                if (!string.IsNullOrEmpty(env.deviceCam))
                {
                    React videoMessage = new React("MONITOR", m_monitorId, "KEY_PRESSED");
                    videoMessage.SetParam("key", "STOP");
                    m_sendMessage(videoMessage);   
                }
                else if (!string.IsNullOrEmpty(env.operatorMic))
                {
                    React audioMessage = new React("SPEAKER", m_speakerId, "STOP_PLAY_FILE");
                    audioMessage.SetParam("speaker_id", m_speakerId);
                    audioMessage.SetParam("mic_id", m_microphoneId);
                    m_sendMessage(audioMessage);  
                }
            } 
        }

        private void update_Click(object sender, EventArgs e)
        {
            UpdateArchive();
        }

        /// <summary>
        /// Clears and refills the view from m_records in its current order, tagging each item with
        /// its record so click and call handlers can read it back. The first column holds an icon
        /// file name chosen by the record's call direction.
        /// </summary>
        private void addlistViewElements()
        {
            listViewArhive.Items.Clear();
            ImageList imageList = new ImageList();

            for (int i = 0; i < m_records.Count(); i++)
            {
                ArchRecord rec = m_records[i];
                // PrepareData receives this panel's abonent before the record's display fields are
                // read below.
                rec.PrepareData(m_abonent);
                
                imageList.ImageSize = new Size(24, 24);
                listViewArhive.SmallImageList = imageList;
                
                string timeFormat = otputTimeFormat(rec);
                string durationFormat = otputDurationFormat(rec);
                string img = rec.imgType == ArchRecord.imageType.outCall ? "out_call.png" : "in_call.png";
                ListViewItem data = new ListViewItem(new[] { img, rec.deviceId, rec.deviceName, timeFormat, durationFormat });
                data.ImageIndex = i;
                data.Tag = rec;
                listViewArhive.Items.Add(data);
            }
        }

        /// <summary>
        /// Replaces the record list with the deserialized reply and sorts it by time with the
        /// non-reversed comparer.
        /// </summary>
        private void parsingResponse(string records)
        {
            var jss = new JavaScriptSerializer();
            m_records = jss.Deserialize<List<ArchRecord>>(records);
            m_records.Sort(new CompareByTime(false));
        }

        /// <summary>
        /// Calls the device of the first selected item; with no selection nothing is sent.
        /// </summary>
        private void onCall(bool isVideo)
        {
            if (listViewArhive.SelectedItems.Count > 0)
            {
                ListViewItem item = listViewArhive.SelectedItems[0];
                m_sendCall(((ArchRecord)item.Tag).deviceId, isVideo);
            }
        }

        private void onClose()
        {
            m_sendClose();
        }

        /// <summary>
        /// A single click goes through the double-click handler, so one click both selects and
        /// loads a record.
        /// </summary>
        private void listView1_MouseClick(object sender, MouseEventArgs e)
        {
            listView1_MouseDoubleClick(sender, e);
        }

        /// <summary>
        /// Stops the old record before switching, so the stop message still goes to the previous
        /// device. Only camera records open the video archive at once; audio records wait for play.
        /// </summary>
        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var info = listViewArhive.HitTest(e.Location);
            ListViewItem item = info.Item;
            if (item!=null)
            {
                recordStop();
                m_currantRec = (ArchRecord)item.Tag;
                PeripheralEnvironment env = getEnvironment();
                if (!string.IsNullOrEmpty(env.deviceCam))
                {
                    openVideoArchive();
                }
            }
        }

        /// <summary>
        /// Activates the monitor, selects the device camera and jumps the archive to the current
        /// position, or to the record start when no position is set. The time uses the unpadded
        /// day-month-year form, so 9 hours 7 minutes becomes "9:7".
        /// </summary>
        private void openVideoArchive()
        {
            React activateMessage = new React("MONITOR", m_monitorId, "ACTIVATE");
            m_sendMessage(activateMessage);
            PeripheralEnvironment env = getEnvironment();
            React cameraMessage = new React("MONITOR", m_monitorId, "ACTIVATE_CAM");
            cameraMessage.SetParam("cam", env.deviceCam);
            m_sendMessage(cameraMessage);

            React archTimeMessage = new React("MONITOR", m_monitorId, "GO_ARCH");
            archTimeMessage.SetParam("cam_id", env.deviceCam);
            archTimeMessage.SetParam("arch_time", m_currentTimePlay == new DateTime() ? convertTimeForAudio(m_currantRec.time_start_pars) : convertTimeForAudio(m_currentTimePlay));
            m_sendMessage(archTimeMessage);
        }

        /// <summary>
        /// Advances the play time by one timer interval and maps it onto the track bar. For a
        /// 100000 ms record and Maximum 100, one step is 1000 ms; 75000 ms before the end gives
        /// round(75) = 75, so position = 100 - 75 = 25.
        /// </summary>
        private void timerSinc_Tick(object sender, EventArgs e)
        {
            m_currentTimePlay = m_currentTimePlay.AddMilliseconds(Convert.ToDouble(timerSinc.Interval));
         
            double fullRecordDuration = (m_currantRec.time_end_pars - m_currantRec.time_start_pars).TotalMilliseconds;
            double pointInTracker = fullRecordDuration / trackBar1.Maximum;
            double diffCurrTimePlay = (m_currantRec.time_end_pars - m_currentTimePlay).TotalMilliseconds;
            int position = trackBar1.Maximum - (int)Math.Round(diffCurrTimePlay / pointInTracker);
        
            // Past the end the position goes over Maximum and fails this check; playback then
            // stops once the time reaches the record end. Positions below Minimum are only
            // skipped.
            if (position >= trackBar1.Minimum && position <= trackBar1.Maximum)
            {
                trackBar1.Value = position;
            }
            else if (m_currentTimePlay >= m_currantRec.time_end_pars)
            {
                recordStop(); 
            }
        }

        /// <summary>
        /// Calling is only allowed while a record is selected.
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_callPanel.Enabled = listViewArhive.SelectedItems.Count>0;
        }

        private static string convertTimeForVideo(DateTime dt)
        {
            return string.Format("{0}.{1}.{2} {3}:{4}:{5}.{6}", dt.Day, dt.Month, dt.Year, dt.Hour, dt.Minute, dt.Second, dt.Millisecond);
        }

        private static string convertTimeForAudio(DateTime dt)
        {
            return string.Format("{0}-{1}-{2} {3}:{4}:{5}.{6}", dt.Day, dt.Month, dt.Year, dt.Hour, dt.Minute, dt.Second, dt.Millisecond);
        }

        /// <summary>
        /// Start time as zero-padded day.month.year hours:minutes:seconds.
        /// </summary>
        static string otputTimeFormat(ArchRecord rec)
        {
            return string.Format("{0:00}.{1:00}.{2:0000} {3:00}:{4:00}:{5:00}", rec.time_start_pars.Day, rec.time_start_pars.Month, rec.time_start_pars.Year, rec.time_start_pars.Hour, rec.time_start_pars.Minute , rec.time_start_pars.Second);
        }

        /// <summary>
        /// TimeSpan.Hours excludes whole days, so a 25-hour duration shows as 01:00:00.
        /// </summary>
        static string otputDurationFormat(ArchRecord rec)
        {
            TimeSpan duration = rec.duration;
            return string.Format("{0:00}:{1:00}:{2:00}", duration.Hours, duration.Minutes, duration.Seconds);
        }

        /// <summary>
        /// Null or empty text gives default(DateTime), which the rest of the class treats as "not
        /// started". ParseExact throws FormatException for text not in the two-digit-year pattern.
        /// </summary>
        static DateTime ConvertTimeFromAudio(string rec)
        {
            DateTime dt = new DateTime();
            if (!string.IsNullOrEmpty(rec))
            {
                dt = DateTime.ParseExact(rec, "dd-MM-yy HH:mm:ss.fff", CultureInfo.InvariantCulture); ;
            }
            return dt;
        }

        /// <summary>
        /// Turns the bar position back into a time. For a 100000 ms record, position 25 of 100
        /// gives 25 × 1000 ms, so the start plus 25 s. Camera records reopen the archive there.
        /// Audio records keep the time for the next play. Without a filled record the bar snaps
        /// back to 0.
        /// </summary>
        private void setCurrentPositionIn()
        {
            if (m_currantRec.IsFill())
            {
                int position = trackBar1.Value;
                double fullRecordDurationBySecond = (m_currantRec.time_end_pars - m_currantRec.time_start_pars).TotalMilliseconds;
                double pointInTracker = fullRecordDurationBySecond / trackBar1.Maximum;
                double currSearchPoint = position * pointInTracker;
                m_currentTimePlay = m_currantRec.time_start_pars.AddMilliseconds(Convert.ToDouble(currSearchPoint));
                PeripheralEnvironment env = getEnvironment();
                if (!string.IsNullOrEmpty(env.deviceCam))
                {
                    openVideoArchive();
                }
            }
            else
            {
                trackBar1.Value = 0;
            }
        }

        private void trackBar1_MouseUp(object sender, MouseEventArgs e)
        {
            setCurrentPositionIn();
        }

        /// <summary>
        /// Stops the timer and the device but leaves the bar where it is, so MouseUp can read the
        /// dragged position.
        /// </summary>
        private void trackBar1_MouseDown(object sender, MouseEventArgs e)
        {
            stopTimer();
            recordStop(false);
        }

        /// <summary>
        /// Each header re-sorts m_records with its own comparer and rebuilds the view. A click on
        /// another column sorts ascending; a second click on the same column sorts in reverse and
        /// clears m_lastSort, so a third click sorts ascending again. Other column indexes only
        /// rebuild the view.
        /// </summary>
        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            int idxColum = e.Column;
            bool isRevers = false;
            if (idxColum == listViewArhive.GetIndexColumnDirection())
            {
                isRevers = needRevers(LastSort.image);
                m_records.Sort(new CompareByDeviceImage(isRevers));
                m_lastSort = LastSort.image;
            }
            else if (idxColum == listViewArhive.GetIndexColumnAbonent())
            {
                isRevers = needRevers(LastSort.deviceId);
                m_records.Sort(new CompareByDeviceId(isRevers));
                m_lastSort = LastSort.deviceId;
            }
            else if (idxColum == listViewArhive.GetIndexColumnAbonentName())
            {
                isRevers = needRevers(LastSort.deviceName);
                m_records.Sort(new CompareByDeviceName(isRevers)); 
                m_lastSort = LastSort.deviceName;
            }
            else if (idxColum == listViewArhive.GetIndexColumnCallTime())
            {
                isRevers = needRevers(LastSort.time);
                m_records.Sort(new CompareByTime(isRevers)); 
                m_lastSort = LastSort.time;
            }
            else if (idxColum == listViewArhive.GetIndexColumnDuration())
            {
                isRevers = needRevers(LastSort.duration);
                m_records.Sort(new CompareByDuration(isRevers));
                m_lastSort = LastSort.duration;
            }
            addlistViewElements();
            if (isRevers)
            {
                m_lastSort = LastSort.none;
            }
        }

        /// <summary>
        /// True only when the clicked column was the last one sorted ascending.
        /// </summary>
        private bool needRevers(LastSort sortType)
        {
            return m_lastSort == sortType;
        }
    }
}
