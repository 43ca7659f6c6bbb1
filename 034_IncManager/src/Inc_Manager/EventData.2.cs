/*
 * Holds one event shown in the manager's WPF views and raises PropertyChanged so that bound cells
 * refresh. UpdateFromRow copies every field from an EventDataProxy (its Row, Msg, ElementLogics
 * and Works), and most display text is then worked out on each read from SourceMsg, HumanValues,
 * Status, Resolution and Assignee. The countdown is driven from outside: UpdateTimeLeft recomputes
 * the remaining seconds, and TimeExpired then raises change events and reports expiry once. Status
 * changes and the assignee drive the permission flags (IsAllow*) and the lock icon through
 * IsLocalAssigneeEvent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Media;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Inc_Manager.Entites;
using inc_server.Entites;
using DRAREREX.Misc;

namespace Inc_Manager
{
    public class EventData : INotifyPropertyChanged
    {
        public Guid Pk { get; private set; }

        public string IncServerId { get; private set; }

        public EventPriority EventPriority { get; private set; } = new EventPriority();

        public Msg SourceMsg { get; private set; }

        public HumanValues HumanValues { get; private set; } = new HumanValues();
        
        public User Assignee { get; set; }

        /// <summary>
        /// Seconds left as of the last UpdateTimeLeft call. The starting value of -1 means "never
        /// computed", and TimeLeft shows it as 0.
        /// </summary>
        private int _timeLeft = -1;

        public DateTime Timestamp { get; private set; }

        public int MaxTime { get; protected set; }

        public const string Field_TimeLeft = @"TimeLeft";

        /// <summary>
        /// Set the first time TimeExpired reports expiry, so each event reports it only once.
        /// </summary>
        private bool _timeExpiredSignaled = false;

        public bool Escalated { get; set; }

        public DateTime? EscalateTimestamp { get; set; } = null;

        public const string Field_CameraLinkExist = @"CameraLinkExist";

        public Region Region { get; private set; }

        public HostInfo HostInfo { get; private set; }

        public int ColumnsCount { get; private set; }

        public string[] Columns { get; private set; }

        public Resolution Resolution { get; set; }

        public Camera[] LinkedCameras { get; set; }

        public IncServer IncServer { get; set; }

        public IncServerProcessor IncServerProcessor { get; set; }

        public Msg[] Works { get; set; }

        public string AddInfo { get; set; }

        [SuppressMessage(@"ReSharper", @"Unity.InefficientPropertyAccess")]
        public System.Windows.Media.ImageSource CameraLinkImage => CameraLinkExist ? ResourceManager.Instance.CameraImage : null;

        /// <summary>
        /// Shows a lock for any unfinished event that is assigned to someone other than the current
        /// user.
        /// </summary>
        [SuppressMessage(@"ReSharper", @"Unity.InefficientPropertyAccess")]
        public System.Windows.Media.ImageSource LockImage => !IsLocalAssigneeEvent && Status != Status.FINISHED
            ? ResourceManager.Instance.LockedRemoteImage
            : null;

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Copies the handler to a local before invoking it, so a subscriber that detaches on
        /// another thread between the check and the call cannot cause a null call. An empty
        /// property name is ignored.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (string.IsNullOrEmpty(propertyName)) return;
            var handlers = PropertyChanged;
            handlers?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion // INotifyPropertyChanged:

        #region Public:
        
        // constructors:
        
        public EventData(EventDataProxy eventDataProxy)
        {
            UpdateFromRow(eventDataProxy);
        }
        
        /// <summary>
        /// Overwrites every field, so the same object can be refreshed in place when a newer row
        /// arrives. SourceMsg must not be null, because its fields are read right after it is set.
        /// Only the Status setter raises change notifications here; the other properties change
        /// without any event.
        /// </summary>
        public void UpdateFromRow(EventDataProxy eventDataProxy)
        {
            Pk = eventDataProxy.Row.Pk;
            IncServerId = eventDataProxy.Row.IncServerId;
            IncServerProcessor = eventDataProxy.Row.IncServerProcessor;
            IncServer = eventDataProxy.Row.IncServer;
            HumanValues = eventDataProxy.Row.HumanValues;
            Region = eventDataProxy.Row.Region;
            HostInfo = eventDataProxy.Row.HostInfo;
            Timestamp = eventDataProxy.Row.Timestamp;
            SourceMsg = eventDataProxy.Msg;

            // Stored copies of the source fields; GroupingFactor and the group filter keys read
            // these, not SourceMsg.
            objtype = SourceMsg.SourceType;
            objid = SourceMsg.SourceId;
            action = SourceMsg.Action;
            AddInfo = getAdditionalInfo(SourceMsg);
            Assignee = eventDataProxy.Row.Assignee;
            ColumnsCount = eventDataProxy.Row.ColumnsCount;
            Columns = eventDataProxy.Row.Columns;
            Escalated = eventDataProxy.Row.Escalated;
            EscalateTimestamp = eventDataProxy.Row.EscalatedTimestamp;
            MaxTime = eventDataProxy.Row.MaxTime;
            ElementLogics = eventDataProxy.ElementLogics;
            Resolution = eventDataProxy.Row.Resolution;
            LinkedCameras = eventDataProxy.Row.LinkedCameras;
            // Setting Status goes through its setter, which raises StatusName, ToolTip and
            // LockImage so the status text and lock icon update.
            Status = eventDataProxy.Row.Status;
            EventPriority = eventDataProxy.Row.EventPriority;
            Works = eventDataProxy.Works;
        }

        public System.DateTime LocalTimestamp => Timestamp.ToLocalTime();

        public int TimeElapsed => (int)(DateTime.UtcNow - Timestamp).TotalSeconds;

        public int TimeLeft => System.Math.Max(0, _timeLeft);

        /// <summary>
        /// Works out the remaining time against the server clock, not the local clock. For example,
        /// with MaxTime 60 and a server time 70 s after Timestamp, _timeLeft becomes -10 and
        /// TimeLeft shows 0. Abs makes a server time 10 s before Timestamp also count as 10 s. The
        /// update is skipped when MaxTime is 0 or less, or once _timeLeft has reached exactly 0.
        /// </summary>
        public void UpdateTimeLeft(System.DateTime serverTimestamp)
        {
            if (MaxTime > 0 && _timeLeft != 0)
            {
                var timestamp = serverTimestamp - Timestamp;
                _timeLeft = MaxTime - System.Math.Abs((int)timestamp.TotalSeconds);
            }
        }

        private SolidColorBrush m_cur_brush = new SolidColorBrush(System.Windows.Media.Color.FromRgb(0, 0, 0));

        public System.Windows.Media.Brush TimeElapsedColor => m_cur_brush;

        // Returns true, only when time expire on first call.
        public bool TimeExpired()
        {
            OnPropertyChanged(@"TimeElapsed");
            OnPropertyChanged(Field_TimeLeft);

            if (MaxTime <= 0 || TimeElapsed <= MaxTime || TimeLeft > 0 ||
                _timeExpiredSignaled) return false;

            _timeExpiredSignaled = true;
            m_cur_brush = new SolidColorBrush(System.Windows.Media.Color.FromRgb(255, 0, 0));
            OnPropertyChanged(@"TimeElapsedColor");

            return true;
        }

        public string alarm_time => SourceMsg.GetParam(@"date") + @" " + SourceMsg.GetParam(@"time");

        /// <summary>
        /// Copies the fields that identify the source alarm into an outgoing reply Msg under
        /// "src_*" keys, together with the event guid and the alarm time.
        /// </summary>
        public void CopyBasicParams(Msg react2send)
        {
            react2send.SetParam(@"src_objtype", SourceMsg.SourceType);
            react2send.SetParam(@"src_objid", SourceMsg.SourceId);
            react2send.SetParam(@"src_action", SourceMsg.Action);
            react2send.SetParam(@"event_guid", event_guid);
            react2send.SetParam(@"alarm_time", alarm_time);
        }

        public string GroupingFactor2Show => obj_name + @"[" + objid + @"]/" + action_descr;

        /// <summary>
        /// Joins type, id and action with no separator, for example "CAM"+"12"+"A" gives "CAM12A".
        /// </summary>
        public string GroupingFactor => objtype + objid + action;

        public string objtype { get; set; }

        public string objid { get; set; }

        public string action { get; set; } 

        public string region_id
        {
            get
            {
                return Region != null && !string.IsNullOrEmpty(Region.Id) ? Region.Id : string.Empty;
            }
        }

        public string objtype_name => HumanValues.Objtype;
        
        public string TextInfo => string.Join(@"|", HumanValues.Name, SourceMsg.SourceId, HumanValues.Action);

        /// <summary>
        /// Lists camera ids linked to the event. A "CAM" source comes first, followed by the
        /// distinct LinkedCameras ids other than the source id. The HashSet removes repeated linked
        /// ids, and the Remove call stops the source camera from appearing twice.
        /// </summary>
        public string[] Cameras
        {
            get
            {
                var cameras = new List<string>();
                if (SourceMsg.SourceType == @"CAM")
                {
                    cameras.Add(SourceMsg.SourceId);
                }

                if (LinkedCameras != null && LinkedCameras.Any())
                {
                    var camera_ids = new HashSet<string>(LinkedCameras.Select(o => o.id).ToArray());
                    if (cameras.Any())
                    {
                        camera_ids.Remove(cameras.First()); // Remove duplicates
                    }
                    if (camera_ids.Any())
                    {
                        cameras.AddRange(camera_ids.ToArray());
                    }
                }

                return cameras.ToArray();
            }
        }

        public bool CameraLinkExist => Cameras.Any();

        public string obj_name => HumanValues.Name;

        public string action_descr => HumanValues.Action;

        public string event_guid => SourceMsg.GetParam("guid_pk");

        public System.Guid event_guid_as_guid
        {
            get
            {
                // A missing or malformed guid_pk gives Guid.Empty, not an exception.
                if (!System.Guid.TryParse(event_guid, out var resolved_guid))
                {
                    resolved_guid = System.Guid.Empty;
                }
                return resolved_guid;
            }
        }

        private Status m_status = Status.NONE;

        public Status Status
        {
            get
            {
                return m_status;
            }
            set
            {
                m_status = value;
                ForcePropertyChanged();
            }
        }

        public void ForcePropertyChanged()
        {
            OnPropertyChanged(@"StatusName");
            OnPropertyChanged(@"ToolTip");
            OnPropertyChanged(@"LockImage");
        }

        private bool m_bVisible = true;

        public bool IsVisible
        {
            get
            {
                return m_bVisible;
            }
            set
            {
                // A value equal to the current one is ignored, so setting the same value again
                // raises nothing.
                if (m_bVisible == value) return;
                m_bVisible = value;

                OnPropertyChanged(@"IsVisible");
            }
        }

        public string ToolTip => string.Join(System.Environment.NewLine, StatusInfo);

        public bool IsFinished => Status == Status.FINISHED;

        public bool IsWorking => Status == Status.IN_WORK;
        
        public bool IsAllowAssign => Status != Status.FINISHED;

        public bool IsAllowSuspend => IsLocalAssigneeEvent && Status == Status.IN_WORK;

        public bool IsAllowGetInWork => IsLocalAssigneeEvent && Status != Status.IN_WORK && !IsFinished;

        public bool IsAllowRelease => IsLocalAssigneeEvent && (Status == Status.IN_WORK || Status == Status.SUSPENDED) && !IsFinished;

        public bool IsAllowEscalate => IsLocalAssigneeEvent && !IsFinished && !Escalated;

        /// <summary>
        /// True when the event is unassigned (no user or an empty guid) or assigned to the
        /// signed-in user. Every IsAllow* flag except IsAllowAssign needs this to be true.
        /// </summary>
        public bool IsLocalAssigneeEvent => (Assignee == null || Assignee.Guid == System.Guid.Empty || Assignee.Guid == MainWindow.Me.User.Guid);

        private readonly Dictionary<Status, string> _stringStatuses = new Dictionary<Status, string>()
        {
            { Status.NONE, Properties.Resources.IDS_WAIT_HANDLING },
            { Status.IN_WORK, Properties.Resources.IDS_STATUS_IN_WORK},
            { Status.SUSPENDED,  Properties.Resources.IDS_SUSPENDED},
            { Status.FINISHED, Properties.Resources.IDS_FINISHED}
        };
        
        /// <summary>
        /// Lists the escalation marker first, if the event is escalated, then the text for the
        /// current status. A Status that is not in _stringStatuses adds nothing.
        /// </summary>
        private string[] StatusInfo
        {
            get
            {
                var status = new List<string>();
                if (Escalated) 
                {
                    status.Add(Properties.Resources.IDS_ESCALATED);
                }

                if (_stringStatuses.TryGetValue(Status, out var extendedInfo))
                {
                    status.Add(extendedInfo);
                }

                return status.ToArray();
            }
        }

        /// <summary>
        /// Builds a label such as "Escalated/In work [Processed]  - Name" from the resource texts.
        /// The assignee's name is added only when the status text is not empty.
        /// </summary>
        public string StatusName
        {
            get
            {
                var statusName = status_name_raw;
                var resolutionName = resolution_name_raw;

                if (!string.IsNullOrEmpty(resolutionName)) 
                { 
                    statusName += " [" + resolutionName + "] ";
                }

                if (Assignee != null && !string.IsNullOrEmpty(Assignee.Name) &&
                    !string.IsNullOrEmpty(statusName))
                {
                    statusName += " - " + Assignee.Name;
                }

                return statusName;
            }
        }

        string resolution_name_raw
        {
            get
            {
                switch (Resolution)
                {
                    case Resolution.PROCESSED:
                        return Properties.Resources.IDS_PROCESSED;
                    case Resolution.CANCELLED:
                        return Properties.Resources.IDS_CANCELLED;
                    default:
                        return string.Empty;
                }
            }
        }

        string status_name_raw => string.Join(@"/", StatusInfo);

        public Dictionary<string, CtrlLogic> ElementLogics { get; set; }

        private string m_LastComent = string.Empty;

        public string LastComment
        {
            get
            {
                return m_LastComent;
            }
            set
            {
                m_LastComent = value;
                OnPropertyChanged(@"LastComment");
            }
        }

        private string m_comments = string.Empty;

        public string Comments
        {
            get
            {
                return m_comments;
            }
            set
            {
                m_comments = value;
                OnPropertyChanged(@"Comments");
            }
        }

        public string SourceComputerName => HostInfo.Name + @" [" + HostInfo.Id + @"]";

        /// <summary>
        /// Returns the "param0" text. When "param3" equals "unicode", param0 is treated as Base64
        /// of UTF-16 bytes and decoded. If decoding fails, the failure is logged and the raw param0
        /// is returned unchanged.
        /// </summary>
        private static string getAdditionalInfo(Msg msg)
        {
            var info = msg.GetParam(@"param0");
            if (msg.GetParam(@"param3") == @"unicode")
            {
                Exception resolveException = null;
                try
                {
                    byte[] data = System.Convert.FromBase64String(info);
                    info = Encoding.Unicode.GetString(data);
                }
                catch (FormatException e)
                {
                    resolveException = e;
                }
                catch (ArgumentException e)
                {
                    resolveException = e;
                }

                if (resolveException != null)
                {
                    var message = @"Failed to parse unicode comment '" + info + @"': " + resolveException.Message;
                    App.Log?.Error(message);
                }
            }
            return info;
        }

        #endregion // Public:
    }
}
