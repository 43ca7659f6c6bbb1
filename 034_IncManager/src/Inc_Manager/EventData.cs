/*
 * Wraps one incident event for the WPF client. UpdateFromRow copies a proxy's row, source message,
 * logics and works into properties, and the derived read-only properties (names, cameras, status
 * text, permission flags) recompute from them on every read. Setters and helpers such as Status,
 * TimeExpired and ForcePropertyChanged raise change notifications, so bound views re-read
 * dependent values. The countdown in _timeLeft is driven by a server clock through UpdateTimeLeft,
 * while TimeExpired measures against the local UTC clock. The permission flags compare the
 * assignee with the current operator taken from MainWindow.Me.
 */
using DRAREREX.Extentions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using DRAREREX.Misc;
using System.Windows.Media;
using inc_server.Entites;
using Inc_Manager.Entites;

namespace Inc_Manager
{
    public class EventData : INotifyPropertyChanged
    {
        public Guid Pk { get; private set; }

        public string IncServerId { get; private set; }

        public Msg SourceMsg { get; private set; }

        public User Assignee { get; set; }

        public DateTime Timestamp { get; private set; }

        public int MaxTime { get; protected set; }

        public bool Escalated { get; set; }

        public DateTime? EscalateTimestamp { get; set; }

        public Region Region { get; private set; }

        public HostInfo HostInfo { get; private set; }

        public EventPriority EventPriority { get; private set; } = new EventPriority();

        public int ColumnsCount { get; private set; }

        public string[] Columns { get; private set; }

        public Resolution Resolution { get; set; }

        public Camera[] LinkedCameras { get; set; }

        public IncServer IncServer { get; set; }

        public IncServerProcessor IncServerProcessor { get; set; }

        public HumanValues HumanValues { get; private set; } = new HumanValues();

        public Msg[] Works { get; set; }

        public string AddInfo { get; set; }

        /// <summary>
        /// Starts at -1, which TimeLeft reports as 0 until UpdateTimeLeft stores a real value.
        /// </summary>
        int _timeLeft = -1;

        /// <summary>
        /// Black until TimeExpired switches it to red; nothing in this class sets it back.
        /// </summary>
        SolidColorBrush m_cur_brush = new SolidColorBrush(Color.FromRgb(0, 0, 0));

        Status m_status = Status.NONE;

        bool m_bVisible = true;

        /// <summary>
        /// Maps each status to its localized text. A status missing from this map contributes no
        /// text to StatusInfo.
        /// </summary>
        readonly Dictionary<Status, string> _stringStatuses = new Dictionary<Status, string>()
        {
            {Status.NONE, Inc_Manager.Properties.Resources.IDS_WAIT_HANDLING },
            {Status.IN_WORK, Inc_Manager.Properties.Resources.IDS_STATUS_IN_WORK },
            {Status.SUSPENDED, Inc_Manager.Properties.Resources.IDS_SUSPENDED },
            {Status.FINISHED, Inc_Manager.Properties.Resources.IDS_FINISHED },
        };

        /// <summary>
        /// All state comes from the proxy. Its Msg must be non-null, because UpdateFromRow reads
        /// SourceType, SourceId and Action from it directly.
        /// </summary>
        public EventData(EventDataProxy eventDataProxy)
        {
            UpdateFromRow(eventDataProxy);
        }

        /// <summary>
        /// The order matters here. SourceMsg must be set before objtype, objid, action and AddInfo,
        /// which read from it. Assignee and EventPriority must be set before Status, because the
        /// Status setter raises LockImage, which depends on Assignee, and EventPriority itself. Works must
        /// be set before restoreComments, which enumerates it.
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

            EventPriority = eventDataProxy.Row.EventPriority;
            Status = eventDataProxy.Row.Status;
            Works = eventDataProxy.Works;

            restoreComments();
        }

        /// <summary>
        /// Empty names are ignored, and nothing is raised while no handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (String.IsNullOrEmpty(propertyName))
                return;

            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public DateTime LocalTimestamp
        {
            get
            {
                return Timestamp.ToLocalTime();
            }
        }

        /// <summary>
        /// Seconds since the UTC Timestamp by the local clock, truncated toward zero.
        /// </summary>
        public int TimeElapsed
        {
            get
            {
                return (int)(DateTime.UtcNow - Timestamp).TotalSeconds;
            }
        }

        public int TimeLeft
        {
            get
            {
                return Math.Max(0, _timeLeft);
            }
        }

        public const string Field_TimeLeft = "TimeLeft";

        /// <summary>
        /// Recomputes the remaining seconds from a server timestamp, only when the event has a time
        /// limit. With MaxTime 60, a server time 45 s after Timestamp gives 15, and 90 s after
        /// gives -30, which TimeLeft shows as 0. Because of Math.Abs, a server time 10 s before
        /// Timestamp also gives 50. Once _timeLeft is exactly 0 it is never recomputed, while
        /// negative values keep updating.
        /// </summary>
        public void UpdateTimeLeft(DateTime serverTimestamp)
        {
            if (MaxTime > 0 && _timeLeft != 0)
            {
                var timespan = serverTimestamp - Timestamp;

                _timeLeft = MaxTime - Math.Abs((int)timespan.TotalSeconds);
            }
        }

        public Brush TimeElapsedColor
        {
            get { return m_cur_brush; }
        }

        bool _timeExpiredSignaled;
        public const string Field_CameraLinkExist = "CameraLinkExist";

        /// <summary>
        /// Meant to be called repeatedly; every call refreshes the bound elapsed and remaining
        /// time. It returns true only on the first call where the local clock has passed MaxTime
        /// and TimeLeft reads 0, which also holds while UpdateTimeLeft has never run. That call
        /// switches the brush to red. The flag is never cleared, not even by UpdateFromRow, so
        /// later calls return false.
        /// </summary>
        public bool TimeExpired()
        {
            OnPropertyChanged("TimeElapsed");
            OnPropertyChanged(Field_TimeLeft);
            if (MaxTime > 0 && TimeElapsed > MaxTime && TimeLeft == 0 && !_timeExpiredSignaled)
            {
                _timeExpiredSignaled = true;
                m_cur_brush = new SolidColorBrush(Color.FromRgb(255, 0, 0));
                OnPropertyChanged("TimeElapsedColor");
                return true;
            }
            return false;
        }


        /// <summary>
        /// The date and time parameters of the source message, joined by a space.
        /// </summary>
        public string alarm_time
        {
            get
            {
                return SourceMsg.GetParam("date") + " " +
                       SourceMsg.GetParam("time");
            }
        }

        /// <summary>
        /// Copies the source object type, id and action under src_-prefixed keys, plus the event
        /// guid and alarm time, into an outgoing message so that it identifies this event.
        /// </summary>
        public void CopyBasicParams(Msg react2send)
        {
            react2send.SetParam("src_objtype", SourceMsg.SourceType);
            react2send.SetParam("src_objid", SourceMsg.SourceId);
            react2send.SetParam("src_action", SourceMsg.Action);
            react2send.SetParam("event_guid", event_guid);
            react2send.SetParam("alarm_time", alarm_time);
        }

        /// <summary>
        /// GroupingFactor2Show reads like name[id]/action text. GroupingFactor joins the raw type,
        /// id and action with no separator, so CAM, 12 and MD give CAM12MD.
        /// </summary>
        public string GroupingFactor2Show { get { return obj_name + "[" + objid + "]" + "/" + action_descr; } }
        public string GroupingFactor { get { return objtype + objid + action; } }
        public string objtype { get; set; }
        public string objid { get; set; }
        public string action { get; set; }

        public string region_id
        {
            get
            {
                return Region?.Id ?? string.Empty;
            }
        }
        public string objtype_name
        {
            get
            {
                return HumanValues.Objtype;
            }
        }

        public string TextInfo
        {
            get
            {
                return new[] { obj_name, SourceMsg.SourceId, action_descr }.Join("|");
            }
        }
        /// <summary>
        /// The source object comes first when it is a camera, followed by the linked cameras with
        /// duplicates and the source id removed. Source CAM 3 with links 3, 4, 4 gives [3, 4]. The
        /// list is empty when neither case applies, which makes CameraLinkExist false and
        /// CameraLinkImage null.
        /// </summary>
        public string[] Cameras
        {
            get
            {
                List<string> camList = new List<string>();

                if (SourceMsg.SourceType == "CAM")
                {
                    camList.Add(SourceMsg.SourceId);
                }

                if (LinkedCameras != null && LinkedCameras.Any())
                {
                    var otherCams = new HashSet<string>(LinkedCameras.Select(o => o.id).ToArray());

                    if (camList.Any())
                    {
                        otherCams.Remove(camList.First());
                    }

                    if(otherCams.Any())
                    {
                        camList.AddRange(otherCams.ToArray());
                    }
                }

                return camList.ToArray();
            }
        }

        public bool CameraLinkExist
        {
            get
            {
                return Cameras.Any();
            }
        }

        public ImageSource CameraLinkImage
        {
            get
            {
                return CameraLinkExist ? ResourceManager.Instance.CameraImage : null;
            }
        }

        /// <summary>
        /// Shows the remote-lock image when someone other than the current operator holds the event
        /// and the event is not finished.
        /// </summary>
        public ImageSource LockImage
        {
            get
            {
                if (!IsLocalAssigneeEvent && Status != Status.FINISHED)
                {
                    return ResourceManager.Instance.LockedRemoteImage;
                }
                return null;
            }
        }

        public string obj_name
        {
            get
            {
                return HumanValues.Name;
            }
        }

        public string action_descr
        {
            get
            {
                return HumanValues.Action;

            }
        }

        public string event_guid
        {
            get
            {
                return SourceMsg.GetParam("guid_pk");
            }
        }

        /// <summary>
        /// Falls back to Guid.Empty when guid_pk is missing or not a valid GUID, so serialized rows
        /// always carry a Guid value.
        /// </summary>
        public Guid event_guid_as_guid
        {
            get
            {
                if (!Guid.TryParse(event_guid, out Guid id))
                {
                    id = Guid.Empty;
                }

                return id;
            }
        }

        /// <summary>
        /// Setting the status, even to the same value, raises changes for every status-dependent
        /// binding through ForcePropertyChanged.
        /// </summary>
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

        /// <summary>
        /// Raises changes for status text, tooltip, lock image and priority. The Assignee,
        /// Resolution and Escalated setters raise nothing, so after changing them this call is what
        /// refreshes bound views.
        /// </summary>
        public void ForcePropertyChanged()
        {
            OnPropertyChanged(nameof(StatusName));
            OnPropertyChanged(nameof(ToolTip));
            OnPropertyChanged(nameof(LockImage));
            OnPropertyChanged(nameof(EventPriority));
        }

        /// <summary>
        /// Raises a change only when the value actually differs.
        /// </summary>
        public bool IsVisible
        {
            set
            {
                if (m_bVisible != value)
                {
                    m_bVisible = value;
                    OnPropertyChanged(nameof(IsVisible));
                }
            }
            get
            {
                return m_bVisible;
            }
        }

        public string ToolTip
        {
            get
            {
                return String.Join(Environment.NewLine, StatusInfo);
            }
        }

        public bool IsFinished
        {
            get
            {
                return Status == Status.FINISHED;
            }
        }

        public bool IsWorking
        {
            get
            {
                return Status == Status.IN_WORK;
            }
        }

        public bool IsAllowAssign
        {
            get
            {
                return Status != Status.FINISHED;
            }
        }

        public bool IsAllowSuspend
        {
            get
            {
                return IsLocalAssigneeEvent && Status == Status.IN_WORK;
            }
        }

        /// <summary>
        /// Needs a local assignee and a status other than IN_WORK or FINISHED, so NONE and
        /// SUSPENDED qualify.
        /// </summary>
        public bool IsAllowGetInWork
        {
            get
            {
                return IsLocalAssigneeEvent && Status != Status.IN_WORK && !IsFinished;
            }
        }

        public bool IsAllowRelease
        {
            get
            {
                return IsLocalAssigneeEvent && (Status == Status.IN_WORK || Status == Status.SUSPENDED) && !IsFinished;
            }
        }

        public bool IsAllowEscalate
        {
            get
            {
                return IsLocalAssigneeEvent && !IsFinished && !Escalated;
            }
        }

        /// <summary>
        /// True when there is no assignee, the assignee guid is empty, or it is the current
        /// operator's guid. MainWindow.Me.User is read only in the last case, so it must be set
        /// before flags are evaluated for events held by someone.
        /// </summary>
        public bool IsLocalAssigneeEvent
        {
            get
            {
                return Assignee == null || Assignee.Guid == Guid.Empty || Assignee.Guid == MainWindow.Me.User.Guid;
            }
        }

        /// <summary>
        /// Escalation text comes first, then the status text, so an escalated event in work yields
        /// both, in that order.
        /// </summary>
        string[] StatusInfo
        {
            get
            {
                List<string> res = new List<string>();

                if (Escalated)
                    res.Add(Inc_Manager.Properties.Resources.IDS_ESCALATED);

                if (_stringStatuses.TryGetValue(Status, out var status))
                    res.Add(status);

                return res.ToArray();
            }
        }

        /// <summary>
        /// Starts from the status texts joined by "/", adds " [resolution] " when there is a
        /// resolution, then " - " and the assignee name when both the name and the text so far are
        /// non-empty. With no status text but a resolution, the bracketed resolution alone counts
        /// as text, so the name is still appended.
        /// </summary>
        public string StatusName
        {
            get
            {
                var status = status_name_raw;
                var res = resolution_name_raw;
                if (!string.IsNullOrEmpty(res))
                {
                    status += " [" + res + "] ";
                }

                if (Assignee != null && !string.IsNullOrEmpty(Assignee.Name) && !string.IsNullOrEmpty(status))
                    status += " - " + Assignee.Name;

                return status;
            }
        }

        /// <summary>
        /// Only PROCESSED and CANCELLED have text; any other resolution adds nothing.
        /// </summary>
        string resolution_name_raw
        {
            get
            {
                switch (Resolution)
                {
                    case Resolution.PROCESSED:
                        return Inc_Manager.Properties.Resources.IDS_PROCESSED;
                    case Resolution.CANCELLED:
                        return Inc_Manager.Properties.Resources.IDS_CANCELLED;
                    default:
                        return string.Empty;
                }
            }
        }

        string status_name_raw
        {
            get
            {
                return String.Join("/", StatusInfo);
            }
        }

        public Dictionary<string, CtrlLogic> ElementLogics { get; set; }

        /// <summary>
        /// LastComment and Comments are rebuilt by restoreComments from Works; their setters also
        /// notify bindings.
        /// </summary>
        string m_LastComent = string.Empty;

        public string LastComment
        {
            get { return m_LastComent; }
            set
            {
                m_LastComent = value;

                OnPropertyChanged("LastComment");
            }
        }

        string m_comments = string.Empty;

        public string Comments
        {
            get { return m_comments; }
            set
            {
                m_comments = value;
                OnPropertyChanged("Comments");
            }
        }

        /// <summary>
        /// Name followed by the id in brackets; HostInfo must be non-null.
        /// </summary>
        public string SourceComputerName
        {
            get
            {
                return this.HostInfo.Name + " [" + this.HostInfo.Id + "]";
            }
        }

        /// <summary>
        /// Returns param0 as stored unless param3 is "unicode". In that case param0 is treated as
        /// Base64 of UTF-16 little-endian text and decoded. If decoding throws a format or argument
        /// exception, the undecoded value is returned and an error is logged when App.Log is set.
        /// </summary>
        static string getAdditionalInfo(Msg msg)
        {
            string rawParam = msg.GetParam("param0");
            if (msg.GetParam("param3") == "unicode")
            {
                Exception exception = null;

                try
                {
                    byte[] unicodeBytes = Convert.FromBase64String(rawParam);
                    rawParam = Encoding.Unicode.GetString(unicodeBytes);
                }
                catch (FormatException fe)
                {
                    exception = fe;
                }
                catch (ArgumentException ae)
                {
                    exception = ae;
                }

                if (exception != null)
                {
                    var err = $"Failed to parse unicode comment '{rawParam}': {exception.Message}";
                    App.Log?.Error(err);
                }
            }
            return rawParam;
        }

        /// <summary>
        /// Takes edit_text from works whose control_type is comment, keeping Works order. The last
        /// one becomes LastComment and all of them, joined by newlines, become Comments. With no
        /// comment works, both are empty.
        /// </summary>
        private void restoreComments()
        {
            string[] comms = Works.Where(o => o.GetParam("control_type") == "comment")
                .Select(o => o.GetParam("edit_text"))
                .ToArray();

            LastComment = comms.Any() ? comms.Last() : string.Empty;
            Comments = String.Join(Environment.NewLine, comms);
        }
    }
}
