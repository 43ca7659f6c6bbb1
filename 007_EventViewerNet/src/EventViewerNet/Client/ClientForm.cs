using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DRAREREX.Misc;

namespace EventViewerNet.Client
{
    /// <summary>
    /// The window of one viewer: the list of filters, a search line and the event grid. A right click on a
    /// row opens the menu (map, video, report), a double click activates the row's object.
    /// </summary>
    public class ClientForm : Form, IView
    {
        /// <summary>The last setup message of the viewer (set by ClientPresenter.Setup).</summary>
        public static Msg m_Setup = new Msg("");
        public static string DateTimeFormat = string.Empty;
        public static string ReportDateFormat = "dd.MM.yyyy";
        public static string TimeFormat = "HH:mm:ss";

        public event ContainingEventHandler<int> OnShowMap;
        public event ContainingEventHandler<int> OnShowVideo;
        public event EventHandler OnShowReport;
        public event ContainingEventHandler<int> OnActivateObject;
        public event ContainingEventHandler<Point> OnRightClicked;

        public EventViewerDataGridView dataEvents;
        public Label labelObjName;
        private readonly CheckedListBox listFilters;
        private readonly ToolStripComboBox comboSearchColumn;
        private readonly ToolStripTextBox textSearch;
        private readonly ContextMenuStrip menu;
        private readonly ToolStripMenuItem itemMap, itemVideo, itemReport;
        private Model _model;
        private ModelConfig _config;
        private int _menuRowIndex = -1;

        public ClientForm()
        {
            Width = 800;
            Height = 400;
            ShowInTaskbar = false;
            dataEvents = new EventViewerDataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, ReadOnly = true,
                RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
            labelObjName = new Label { Dock = DockStyle.Top, Height = 20 };
            listFilters = new CheckedListBox { Dock = DockStyle.Left, Width = 150, CheckOnClick = true, IntegralHeight = false };
            comboSearchColumn = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            comboSearchColumn.Items.AddRange(new object[] { "Source", "Action", "Region", "Comment" });
            comboSearchColumn.SelectedIndex = 0;
            textSearch = new ToolStripTextBox();
            ToolStrip toolSearch = new ToolStrip(new ToolStripItem[] { new ToolStripLabel("Search:"), comboSearchColumn, textSearch }) { Dock = DockStyle.Top };
            itemMap = new ToolStripMenuItem("Show on map", null, (s, e) => CSU.Call(this, OnShowMap, _menuRowIndex));
            itemVideo = new ToolStripMenuItem("Show video", null, (s, e) => CSU.Call(this, OnShowVideo, _menuRowIndex));
            itemReport = new ToolStripMenuItem("Report...", null, (s, e) => CSU.Call(this, OnShowReport));
            menu = new ContextMenuStrip();
            menu.Items.AddRange(new ToolStripItem[] { itemMap, itemVideo, itemReport });
            Controls.Add(dataEvents);
            Controls.Add(listFilters);
            Controls.Add(toolSearch);
            Controls.Add(labelObjName);

            listFilters.ItemCheck += (s, e) => BeginInvoke((MethodInvoker)applyFilters);
            textSearch.TextChanged += (s, e) => applySearch();
            comboSearchColumn.SelectedIndexChanged += (s, e) => applySearch();
            dataEvents.MouseUp += dataEvents_MouseUp;
            dataEvents.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) CSU.Call(this, OnActivateObject, e.RowIndex); };
        }

        /// <summary>
        /// The names of the people responsible for a region, from the setup's REGION.id ("name:...;name:..."),
        /// one a line after a caption, or an empty string.
        /// </summary>
        public static string GetRegionInfo(string region_id)
        {
            string resultString = string.Empty;
            string[] users = m_Setup.GetParam("REGION." + region_id).Split(';');
            foreach (string user in users)
            {
                string[] userColum = user.Split(':');
                if (userColum.Length > 0 && !string.IsNullOrEmpty(userColum[0]))
                {
                    resultString += userColum[0] + "\n";
                }
            }
            return string.IsNullOrEmpty(resultString) ? string.Empty : " " + ResourceConstants.RESPONSIBLE + ":\n" + resultString;
        }

        public int SelectedRowIndex
        {
            get { return dataEvents.CurrentRow != null ? dataEvents.CurrentRow.Index : -1; }
            set
            {
                if (value >= 0 && value < dataEvents.RowCount)
                {
                    dataEvents.CurrentCell = dataEvents.Rows[value].Cells[dataEvents.FirstVisibleColumn.Index];
                }
            }
        }

        public void BindToModel(Model model)
        {
            _model = model;
            dataEvents.BindToModel(model);
        }

        public void Setup(ModelConfig config, string id)
        {
            _config = config;
            dataEvents.Setup(config, id);
            BackColor = config.BkColor;
            // The filters keep their check marks across setups; new ones start checked.
            HashSet<string> unchecked_names = new HashSet<string>(listFilters.Items.Cast<object>()
                .Where((item, i) => !listFilters.GetItemChecked(i)).Select(item => item.ToString()));
            listFilters.Items.Clear();
            foreach (EventFilterItemList filter in config.Filters.Values)
            {
                listFilters.Items.Add(filter, !unchecked_names.Contains(filter.filter_name));
            }
            listFilters.Visible = listFilters.Items.Count > 0;
            applyFilters();
        }

        /// <summary>Checks exactly the named filters and shows the events they select.</summary>
        public void SetFiltersChecked(List<string> filters)
        {
            for (int i = 0; i < listFilters.Items.Count; i++)
            {
                listFilters.SetItemChecked(i, filters.Contains(listFilters.Items[i].ToString()));
            }
            applyFilters();
        }

        /// <summary>
        /// The rules of all checked filters, in list order, select and colour the rows. With no filters
        /// configured every event is shown.
        /// </summary>
        private void applyFilters()
        {
            if (_model == null)
                return;
            EventFilterItemList rules = null;
            if (listFilters.Items.Count > 0)
            {
                rules = new EventFilterItemList();
                foreach (EventFilterItemList filter in listFilters.CheckedItems)
                    rules.AddRange(filter);
            }
            _model.SetFilter(rules);
            dataEvents.SetSortingFromConfig();
        }

        private void applySearch()
        {
            if (_model == null)
                return;
            _model.m_DynamicFilter.Clear();
            if (!string.IsNullOrEmpty(textSearch.Text))
                _model.m_DynamicFilter[comboSearchColumn.SelectedItem.ToString()] = textSearch.Text;
            applyFilters();
        }

        public DataRow GetDataRowFromIndex(int index)
        {
            if (index < 0 || index >= dataEvents.RowCount)
                return null;
            DataRowView view = dataEvents.Rows[index].DataBoundItem as DataRowView;
            return view != null ? view.Row : null;
        }

        public void SelectBottom()
        {
            if (dataEvents.RowCount > 0)
            {
                SelectedRowIndex = dataEvents.RowCount - 1;
            }
        }

        private void dataEvents_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right || _config == null)
                return;
            _menuRowIndex = GetRowIndexFromLocation(e.Location);
            SelectedRowIndex = _menuRowIndex;
            CSU.Call(this, OnRightClicked, e.Location);
            ShowContextMenu(e.Location, _config.IsShowObjectOnMap, _config.IsShowReport, _config.IsShowVideo);
        }

        public void ShowContextMenu(Point location, bool isShowItemMap, bool isShowItemReport, bool isShowItemVideo)
        {
            // Map and video need the row under the mouse; the report covers the whole list.
            itemMap.Available = isShowItemMap && _menuRowIndex >= 0;
            itemVideo.Available = isShowItemVideo && _menuRowIndex >= 0;
            itemReport.Available = isShowItemReport;
            if (itemMap.Available || itemVideo.Available || itemReport.Available)
                menu.Show(dataEvents, location);
        }

        public int GetRowIndexFromLocation(Point location)
        {
            return dataEvents.HitTest(location.X, location.Y).RowIndex;
        }
    }
}
