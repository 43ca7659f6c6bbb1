/*
 * Groups events in the list by region, event kind or object. CreateFilterByEventData builds a
 * group from a sample EventData and stores the fields its grouping mode uses. IsMyEvent then
 * compares that group's FilteringKey with the key GetFilterKeyEventData derives from any other
 * event. Callers keep the count and countdown through Increment, Decrement and TimeLeft, and each
 * change raises notifications so the group header text and colour refresh. EventDataGroupName
 * pairs a display name with a grouping key and shows the display name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media;
using inc_server.Entites;

namespace Inc_Manager
{
    class EventDataGroupName
    {
        string GroupingFactor = "";
        string GroupingFactor2Show = "";

        public EventDataGroupName(string name2show, string name)
        {
            GroupingFactor2Show = name2show;
            GroupingFactor = name;
        }

        public override string ToString()
        {
            return GroupingFactor2Show;
        }
    }

    public class EventGroup : INotifyPropertyChanged
    {
        public enum EGroup
        {
            NONE,
            BY_REGION,
            BY_EVENT,
            BY_OBJECT,
        };

        int m_count;
        SolidColorBrush m_cur_brush = new SolidColorBrush(Color.FromRgb(0, 0, 0));
        /// <summary>
        /// Int32.MaxValue marks that no countdown is set yet; TimeLeftStr shows it as empty text.
        /// </summary>
        int m_timeLeft = Int32.MaxValue;

        public DateTime Timestamp { get; set; } = DateTime.UtcNow;

        private readonly List<EventData> m_events = new List<EventData>();

        public EventGroup()
        {

        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (String.IsNullOrEmpty(propertyName))
                return;

            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void Increment()
        {
            count = count + 1;
        }

        public int Decrement()
        {
            count = count - 1;
            return count;
        }

        public Brush TimeElapsedColor
        {
            get
            {
                return m_cur_brush;
            }
        }

        /// <summary>
        /// Setting exactly 0 turns the group brush red, and nothing here turns it back. Every set
        /// refreshes TimeLeftStr.
        /// </summary>
        public int TimeLeft
        {
            get
            {
                return m_timeLeft;
            }

            set
            {
                m_timeLeft = value;
                if (m_timeLeft == 0)
                {
                    m_cur_brush = new SolidColorBrush(Color.FromRgb(255, 0, 0));
                    OnPropertyChanged("TimeElapsedColor");
                }
                OnPropertyChanged("TimeLeftStr");
            }
        }

        public string TimeLeftStr
        {
            get
            {
                return m_timeLeft == Int32.MaxValue ? string.Empty : m_timeLeft.ToString();
            }
        }

        /// <summary>
        /// A count change refreshes ReadableName, because ToString appends the count.
        /// </summary>
        public int count
        {
            get
            {
                return m_count;
            }
            set
            {
                m_count = value;
                OnPropertyChanged("ReadableName");
            }
        }

        public string objtype { get; set; }
        public string objid { get; set; }
        public string action { get; set; }

        public string region_id { get; set; }
        public Region Region { get; set; }

        public HumanValues HumanValues { get; set; }
        public string Assignee { get; set; }

        public List<EventData> Events
        {
            get { return m_events; }
        }

        public EGroup Group { get; set; } = EGroup.NONE;

        /// <summary>
        /// The group's key for its mode: the region id, type:action or type:id, and empty for NONE.
        /// It must match GetFilterKeyEventData for the same mode, because IsMyEvent compares the
        /// two.
        /// </summary>
        public string FilteringKey
        {
            get
            {
                if (Group == EGroup.BY_REGION)
                {
                    return region_id;
                }
                else if (Group == EGroup.BY_EVENT)
                {
                    return objtype + ":" + action;
                }
                else if (Group == EGroup.BY_OBJECT)
                {
                    return objtype + ":" + objid;
                }
                return string.Empty;
            }
        }


        /// <summary>
        /// For BY_OBJECT, objtype CAM and objid 12 give CAM:12.
        /// </summary>
        public static string GetFilterKeyEventData(EventData evData, EGroup group)
        {
            if (group == EGroup.BY_REGION)
            {
                return evData.region_id;
            }
            else if (group == EGroup.BY_EVENT)
            {
                return evData.objtype + ":" + evData.action;
            }
            else if (group == EGroup.BY_OBJECT)
            {
                return evData.objtype + ":" + evData.objid;
            }
            return string.Empty;
        }

        public string ReadableName
        {
            get
            {
                return ToString();
            }
        }

        /// <summary>
        /// NONE gives empty text. Otherwise the text is the region, event or object name followed
        /// by the count, so a BY_OBJECT group of 3 shows Name(3). A region group with a non-empty
        /// region_id reads Region.Name, so Region must be set alongside it.
        /// </summary>
        public override string ToString()
        {
            string name = "[Undefined]";
            if (Group == EGroup.NONE)
                return String.Empty;

            if (Group == EGroup.BY_REGION)
            {
                name = string.IsNullOrEmpty(region_id) ? Inc_Manager.Properties.Resources.IDS_EMPTY_REGION : Region.Name;
            }

            if (Group == EGroup.BY_EVENT)
            {
                name = HumanValues.Objtype + ", " + HumanValues.Action;
            }

            if (Group == EGroup.BY_OBJECT)
            {
                name = HumanValues.Name ?? "";
            }

            name += string.Format("({0})", count);

            return name;
        }

        /// <summary>
        /// Returns null for NONE. The region fields are copied only for BY_REGION, since only that
        /// mode's key reads them.
        /// </summary>
        public static EventGroup CreateFilterByEventData(EventData evData, EGroup group)
        {
            if (group == EGroup.NONE)
                return null;

            EventGroup eventGroup = new EventGroup
            {
                Group = group,

                objtype = evData.objtype,
                objid = evData.objid,
                action = evData.action,
                HumanValues = evData.HumanValues
            };

            if (eventGroup.Group == EGroup.BY_REGION)
            {
                eventGroup.Region = evData.Region;
                eventGroup.region_id = evData.region_id;
            }

            return eventGroup;
        }

        public bool IsMyEvent(EventData evData)
        {
            return GetFilterKeyEventData(evData, Group) == FilteringKey;
        }

        /// <summary>
        /// Set by callers and raised as locked_type; this class gives the number no meaning.
        /// </summary>
        int _locked_type = 0;

        public int locked_type
        {
            get { return _locked_type; }
            set
            {
                _locked_type = value;
                OnPropertyChanged("locked_type");
            }
        }
    }
}
