/*
 * Groups EventData items for the manager's views by region, by event kind (type and action) or by
 * source object, and shows a label with a count. CreateFilterByEventData builds a group from one
 * sample event, and IsMyEvent then tests other events by comparing GetFilterKeyEventData against
 * the group's own FilteringKey, which use the same key rules. The owner keeps count with Increment
 * and Decrement and sets TimeLeft; this class raises PropertyChanged for ReadableName, TimeLeftStr
 * and TimeElapsedColor so bound views refresh.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media;
using System.ComponentModel;
using inc_server.Entites;

namespace Inc_Manager
{
    /// <summary>
    /// Pairs a display label with a grouping key; ToString returns only the label.
    /// </summary>
    internal class EventDataGroupName
    {
        string GroupingFactor = string.Empty;
        string GroupingFactor2Show = string.Empty;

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
	    #region Public Subtypes:

	    public enum EGroup
	    {
	        NONE = 0,
            BY_REGION = 1,
            BY_EVENT = 2,
            BY_OBJECT = 3,
	    }

	    #endregion // Public Subtypes:

		#region Data:

		private int m_count = 0;
		private SolidColorBrush m_cur_brush = new SolidColorBrush(System.Windows.Media.Color.FromRgb(0, 0, 0));

	    /// <summary>
	    /// int.MaxValue means "no time set", and TimeLeftStr then shows an empty string.
	    /// </summary>
	    private int m_timeLeft = int.MaxValue;
		public DateTime Timestamp { get; set; } = DateTime.UtcNow;

		private readonly List<EventData> m_events = new List<EventData>();
        #endregion // Data:
		
        #region Public:
        
        // constructors:
		public EventGroup()
        {
        }

		#region INotifyPropertyChanged

		public event PropertyChangedEventHandler PropertyChanged;

        [SuppressMessage(@"ReSharper", @"Unity.RedundantEventHandlerNullCheck")]
		private void OnPropertyChanged(string propertyName)
		{
		    if (string.IsNullOrEmpty(propertyName)) return;
		    var handlers = PropertyChanged;
		    handlers?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion // INotifyPropertyChanged:

		public void Increment()
		{
			count++;
		}

		/// <summary>
		/// Returns the new count, so the caller can drop the group when it reaches 0.
		/// </summary>
		public int Decrement()
		{
			count--;
			return count;
		}

		public Brush TimeElapsedColor => m_cur_brush;

        public int TimeLeft
        {
            get
            {
                return m_timeLeft;
            }
            // The brush turns red only when the value is exactly 0 and never goes back to black.
            // Every set refreshes TimeLeftStr.
            set
            {
                m_timeLeft = value;
                if (m_timeLeft == 0)
                {
                    m_cur_brush = new SolidColorBrush(Color.FromRgb(255, 0, 0));
                    OnPropertyChanged(@"TimeElapsedColor");
                }
                OnPropertyChanged(@"TimeLeftStr");
            }
        }

	    public string TimeLeftStr => m_timeLeft == int.MaxValue ? string.Empty : m_timeLeft.ToString();

	    public int count
		{
			get
			{
				return m_count;
			}
			set
			{
				m_count = value;
				OnPropertyChanged(@"ReadableName");
			}
		}

		public string objtype { get; set; }

		public string objid { get; set; }

		public string action { get; set; }

		public string region_id { get; set; }

		public Region Region { get; set; }

		public HumanValues HumanValues { get; set; }

		public string Assignee { get; set; }

		public List<EventData> Events => m_events;

		public EGroup Group { get; set; }

		/// <summary>
		/// Must follow the same rules as GetFilterKeyEventData, or IsMyEvent stops matching.
		/// BY_EVENT gives "objtype:action", BY_OBJECT gives "objtype:objid", and NONE gives an
		/// empty string.
		/// </summary>
		public string FilteringKey
		{
			get
			{
				if (Group == EGroup.BY_REGION) return region_id;
				if (Group == EGroup.BY_EVENT) return objtype + @":" + action;
				return Group == EGroup.BY_OBJECT ? objtype + @":" + objid : string.Empty;
			}
		}

        public static string GetFilterKeyEventData(EventData evData, EGroup group)
		{
			if (group == EGroup.BY_REGION) return evData.region_id;
			if (group == EGroup.BY_EVENT) return evData.objtype + @":" + evData.action;
			return group == EGroup.BY_OBJECT ? evData.objtype + @":" + evData.objid : string.Empty;
        }

		public string ReadableName => ToString();

		/// <summary>
		/// Builds the label from the group kind plus the count, for example "Type, Action(3)" for
		/// BY_EVENT. NONE gives an empty string. For BY_REGION, an empty region_id shows the
		/// empty-region text; otherwise Region.Name is used.
		/// </summary>
		public override string ToString()
		{
			var suffix = "[Undefined]";
			if (Group == EGroup.NONE) return string.Empty;
			if (Group == EGroup.BY_REGION)
			{
				suffix = string.IsNullOrEmpty(region_id) ? Properties.Resources.IDS_EMPTY_REGION : Region.Name;
			}

			if (Group == EGroup.BY_EVENT)
			{
				suffix = $"{HumanValues.Objtype}, {HumanValues.Action}";
			}

			if (Group == EGroup.BY_OBJECT) suffix = HumanValues.Name ?? "";
			suffix += $"({count})";
			return suffix;
		}

		/// <summary>
		/// Copies the grouping fields from the sample event. Region and region_id are filled in
		/// only for BY_REGION groups, and NONE returns null.
		/// </summary>
		public static EventGroup CreateFilterByEventData( EventData evData, EGroup group)
		{
			if (group == EGroup.NONE)
				return null;
			var group2Return = new EventGroup
			{
				Group = group,
				objtype = evData.objtype,
				objid = evData.objid,
				action = evData.action,
				HumanValues = evData.HumanValues
			};
		    if (group2Return.Group != EGroup.BY_REGION) return group2Return;
		    group2Return.Region = evData.Region;
		    group2Return.region_id = evData.region_id;
		    return group2Return;
		}

		public bool IsMyEvent(EventData evData)
		{
            return GetFilterKeyEventData(evData, Group) == FilteringKey;
		}

        int _locked_type = 0;

        public int locked_type
        {
            get
            {
                return _locked_type;
            }

            set
            {
                _locked_type = value;
                OnPropertyChanged(@"locked_type");
            }
        }
        #endregion // Public:
    }
}
