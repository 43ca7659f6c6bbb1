/*
 * A panel that lists event groups, lets the operator pick one as a filter, and chooses how events
 * are grouped. Groups are kept twice: in m_dictionary, keyed by FilteringKey for lookup, and in
 * m_dataSource, the observable collection shown by FilterList. Adds and removes update both
 * collections. OnSetup fixes the grouping mode from the group_by setting, GetUidType maps the
 * combo selection to an EventGroup.EGroup, and UpdateMax and ResetMax maintain each group's
 * TimeLeft. The sort order, column widths and grouping choice live in ConfigSerializer settings
 * and are saved through MainWindow.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Inc_Manager;

namespace Inc_Manager
{
    /// <summary>
    /// Логика взаимодействия для UserControlFiltering.xaml
    /// </summary>
    public partial class UserControlFiltering : UserControl, IСountdown
    {
	    public UserControlFiltering()
	    {
		    InitializeComponent();
			// Registered with handledEventsToo set to true. Any thumb drag inside the list, such
			// as resizing a column, saves the UI settings even when an inner control has already
			// marked the event handled.
			FilterList.AddHandler(Thumb.DragCompletedEvent, new RoutedEventHandler(thumb_DragCompleted), true);
	    }

		private void thumb_DragCompleted(object sender, RoutedEventArgs e)
		{
			MainWindow.Me.SaveUISettings();
		}

	    private void comboBoxGroup_SelectionChanged(object sender, SelectionChangedEventArgs e)
	    {
		    // The index is stored, and the main window notified, only when an item is selected.
		    if (comboBoxGroup.SelectedItem is ComboBoxItem item)
		    {
			    ConfigSerializer.Instance.Default.GroupModeIndex = comboBoxGroup.SelectedIndex;
				MainWindow.Me.OnChangeGroupMode();
		    }
	    }

	    public enum GroupModeValue
		{
			NotUsing = 0,
			ByOperatorSelect = 1,
			ByRegion = 2,
			ByEvent = 3,
			ByObject = 4
		}

		public GroupModeValue GroupMode { get; private set; }


		public bool ShouldBeShown { get { return GroupMode != GroupModeValue.NotUsing; } }


		public void OnSetup()
	    {
		    int gr = MainWindow.Settings.GetParamAsInt32("group_by");
		    GroupMode = (GroupModeValue)gr;
		    comboBoxGroup.IsEnabled = GroupMode == GroupModeValue.ByOperatorSelect;
		    // In operator-select mode the saved index is restored; otherwise the fixed mode is
		    // shown as index group_by - 1, e.g. ByRegion (2) selects item 1. NotUsing gives -1,
		    // which clears the selection. Setting SelectedIndex raises
		    // comboBoxGroup_SelectionChanged, so the stored config index follows this value too.
		    comboBoxGroup.SelectedIndex = GroupMode == GroupModeValue.ByOperatorSelect ?
				ConfigSerializer.Instance.Default.GroupModeIndex : gr - 1;
			loadSorting();
	    }

	    private Dictionary<string, EventGroup> m_dictionary = new Dictionary<string, EventGroup>();

	    private ObservableCollection<EventGroup> m_dataSource = new ObservableCollection<EventGroup>();


		/// <summary>
		/// The first event for a key stores the passed group object itself as the list entry. Later
		/// events with the same key go to that stored object, and for them pGroup supplies only its
		/// key.
		/// </summary>
		public void OnAddEvent(EventGroup pGroup, EventData evData)
	    {
		    if (!m_dictionary.TryGetValue(pGroup.FilteringKey, out var dataSource))
		    {
			    m_dictionary.Add(pGroup.FilteringKey, pGroup);
			    dataSource = pGroup;
			    m_dataSource.Add(dataSource);
		    }
		    dataSource.Events.Add(evData);
		    dataSource.Increment();
	    }

	    public bool OnRemoveEvent(EventGroup pGroup, EventData evData)
	    {
		    if (m_dictionary.TryGetValue(pGroup.FilteringKey, out var dataSource))
		    {
			    dataSource.Events.Remove(evData);
			    // A group whose count drops to 0 is removed from both collections and true is
			    // returned. An unknown key, or a group that still has events, gives false.
			    if (dataSource.Decrement() == 0)
			    {
				    m_dictionary.Remove(pGroup.FilteringKey);
				    m_dataSource.Remove(dataSource);
				    return true;
			    }
		    }

		    return false;
	    }

	    public void Clear()
	    {
		    m_dictionary.Clear();
		    m_dataSource.Clear();
	    }

        public void UpdateMax(EventData ed)
	    {
		    // Only the group for the event's key under the current grouping is raised, and only if
		    // IsMyEvent accepts the event. TimeLeft only grows here: 30 followed by 10 leaves 30,
		    // until ResetMax sets every group back to 0.
		    string filteringKey = EventGroup.GetFilterKeyEventData(ed, GetUidType());
            EventGroup pv = GetFilterByKey(filteringKey);
            if (pv != null && pv.IsMyEvent(ed))
                pv.TimeLeft = Math.Max(pv.TimeLeft, ed.TimeLeft);
        }


	    public void ResetMax()
	    {
		    foreach (var p in m_dictionary)
		    {
			    p.Value.TimeLeft = 0;
		    }
	    }

	    public EventGroup[] EventGroups => m_dictionary.Values.ToArray();

	    public EventGroup GetFilterByKey(string filteringKey)
        {
	        m_dictionary.TryGetValue(filteringKey, out var grp);
	        return grp;
        }

        public void SetListOfFilters(Dictionary<string, EventGroup> pData)
        {
            // The passed dictionary is used directly, not copied, so later adds and removes also
            // change the caller's dictionary.
            m_dictionary = pData;
            m_dataSource.Clear();
            foreach (KeyValuePair<string, EventGroup> p in m_dictionary)
            {
                m_dataSource.Add(p.Value);
            }
            FilterList.ItemsSource = m_dataSource;
        }

        private void FilterList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
			MainWindow.Me.OnChangeFilter(FilterList.SelectedItem as EventGroup);
        }

        public EventGroup.EGroup GetUidType()
        {
	        // Maps the selected item's Uid to a grouping; any other item, or no selection, gives
	        // NONE.
	        if (comboBoxGroup.SelectedItem is ComboBoxItem cbi)
	        {
		        switch (cbi.Uid)
		        {
			        case "comboBoxGroup_groupByRegion":
				        return EventGroup.EGroup.BY_REGION;
			        case "comboBoxGroup_groupByEvent":
				        return EventGroup.EGroup.BY_EVENT;
			        case "comboBoxGroup_groupByObject":
				        return EventGroup.EGroup.BY_OBJECT;
		        }
	        }
	        return EventGroup.EGroup.NONE;
        }

	    private void sort(string sortBy, ListSortDirection direction) {
		    var dataView = CollectionViewSource.GetDefaultView(FilterList.ItemsSource);
		    if (dataView != null) {
			    dataView.SortDescriptions.Clear();
			    var sd = new SortDescription(sortBy, direction);
			    dataView.SortDescriptions.Add(sd);
			    dataView.Refresh();
		    }
	    }

	    private void loadSorting()
	    {
		    // Sorting needs the loaded list and its view. Before loading it is skipped, and
		    // Grid_Loaded calls this method again once the grid has loaded.
		    if (this.IsLoaded)
		    {
			    var values = ConfigSerializer.Instance.Default.GroupTable;
			    if (!string.IsNullOrEmpty(values.SortHeader))
			    {
				    var header = _sortListViewHelper.GetHeader(FilterList, values.SortHeader);
				    if (header != null)
				    {
					    _sortListViewHelper.Sort(FilterList, CollectionViewSource.GetDefaultView(FilterList.ItemsSource), header, values.SortDirection, null);
				    }
			    }
		    }
	    }

	    private readonly SortListViewHelper _sortListViewHelper = new SortListViewHelper();
	    private void gridViewColumnHeaderClickedHandler(object sender, RoutedEventArgs e)
	    {
		    // The direction comes from the helper's UpdateDirection. The callback passed to Sort
		    // stores the sorted header and that direction in the settings and saves them.
		    if (e.OriginalSource is GridViewColumnHeader header)
		    {
			    var sortListView = ((ListView) sender);
			    var direction = _sortListViewHelper.UpdateDirection(header);
				_sortListViewHelper.Sort(sortListView, CollectionViewSource.GetDefaultView(sortListView.ItemsSource), header, direction, 
				    (h) =>
				    {
					    ConfigSerializer.Instance.Default.GroupTable.SortHeader = h;
					    ConfigSerializer.Instance.Default.GroupTable.SortDirection = direction;
						MainWindow.Me.SaveUISettings();
				    });
		    }
	    }

        
	    public void LoadColumnSettings()
	    {
		    // A width of 0 or less counts as unset and leaves the column's own width. Index 0
		    // holds the name column and index 1 the elapsed-time column.
		    if (ConfigSerializer.Instance.Default.FilterColumnWidth[0] > 0)
			    ColumnName.Width = ConfigSerializer.Instance.Default.FilterColumnWidth[0];
		    if (ConfigSerializer.Instance.Default.FilterColumnWidth[1] > 0)
			    TimeElapsed.Width = ConfigSerializer.Instance.Default.FilterColumnWidth[1];
	    }

	    public void SaveColumnSettings()
	    {
		    // ActualWidth is 0 for a column that was never laid out, so such a column keeps its
		    // previously saved width.
		    if (ColumnName.ActualWidth > 0)
			    ConfigSerializer.Instance.Default.FilterColumnWidth[0] = ColumnName.ActualWidth;
            if (TimeElapsed.ActualWidth > 0)
                ConfigSerializer.Instance.Default.FilterColumnWidth[1] = TimeElapsed.ActualWidth;
	    }

	    private void Grid_Loaded(object sender, RoutedEventArgs e)
	    {
		    loadSorting();
	    }
    }
}
