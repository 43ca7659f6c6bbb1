/*
 * The main window is the passive side of a view/presenter split. Grid, list, menu and tab handlers
 * turn user actions into the public events declared in the other parts of this class, and each is
 * handed to Call. Handlers elsewhere answer through the view methods, such as SetCurrentDDIObject
 * or UpdateDDICaption. The constructor wires the MRU list, tags each table tab with its DataSet
 * table type, and tags each top tab with a TabActions set. The load handler raises the two
 * view-loaded events and then applies the selected top tab. Handlers share the selected object
 * names, the set of visited table tabs and CloseAllowed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using NorviVio.LocalizationForm;
using DRAREREX.Misc;

namespace DdiZalvevikEditor
{
	public partial class MainForm : Form, IDDIView, IDBIView, IMasterView, IMRUClient
	{
		/// <summary>
		/// Holds the indexes of tabsDdiTables pages already visited. The first visit to a page
		/// re-raises SelectedDDIObjectChanged for the current object; later visits raise nothing.
		/// Entries are only ever added here.
		/// </summary>
		private readonly HashSet<int> _loadedTabPages = new HashSet<int>();
		private readonly MRUManager _mruManager = new MRUManager();

		public MainForm()
		{
			InitializeComponent();
			UILocalizer.Get().Localize(this);

			// Both the File menu's MRU item and the context menu of the names grid receive the
			// recent-file entries. The list is kept under the given registry path, capped at 10
			// files, with names shortened to 60 characters.
			var msmCollections = new object[] {menuMRU, contextMenuMRU};
			_mruManager.Initialize(this, msmCollections, @"Software\NorviVio\DDI Editor");
			_mruManager.MaxMRULength = 10;
			_mruManager.MaxDisplayNameLength = 60;

			// Both captions start as the bare title. UpdateDDICaption and UpdateZALVEVIKCaption
			// replace them once a file is known.
			_formCaptionZALVEVIK = "DDI & ZALVEVIK Editor";
			_formCaptionDDI = "DDI & ZALVEVIK Editor";

			// Must start true, or MainForm_FormClosing returns at once and closing skips
			// CloseViewAction.
			CloseAllowed = true;

			// Mono begins editing the current cell on a right click as well, so CellBeginEdit
			// detached the grid's copy/paste menu before it could open. A right click does not edit
			// (as on Windows), and the menu stays attached.
			foreach (var grid in new[] {dataEvents, dataReacts, dataIcons, dataStates})
			{
				// The menu is captured before the lambda because the designer's CellBeginEdit
				// handler, registered earlier in InitializeComponent and so run first, has already
				// set ContextMenuStrip to null when this lambda runs.
				var menu = grid.ContextMenuStrip;
				grid.CellBeginEdit += (s, e) => { if (MouseButtons == MouseButtons.Right) { e.Cancel = true; ((DataGridView) s).ContextMenuStrip = menu; } };
			}

			// Maps each table tab's Name to its typed DataTable. copyItemsToolStripMenuItem_Click
			// and pasteItemsToolStripMenuItem_Click read the Tag back as a Type. A tab whose Name
			// is missing here makes the constructor throw KeyNotFoundException.
			var tabPageTags = new Dictionary<string, Type>
			                  	{
			                  		{"tabNames", typeof (DDI.DataSetDDI.ObjectsDataTable)},
			                  		{"tabEvents", typeof (DDI.DataSetDDI.EventsDataTable)},
			                  		{"tabStates", typeof (DDI.DataSetDDI.StatesDataTable)},
			                  		{"tabReacts", typeof (DDI.DataSetDDI.ReactsDataTable)},
			                  		{"tabIcons", typeof (DDI.DataSetDDI.IconsDataTable)},
			                  		{"tabRules", typeof (DDI.DataSetDDI.RulesDataTable)},
			                  	};
			foreach (TabPage tabPage in tabsDdiTables.TabPages)
			{
				tabPage.Tag = tabPageTags[tabPage.Name];
			}

		    // The caption and status lambdas read _formCaptionZALVEVIK, _formCaptionDDI and the
		    // object counts when they run, not when they are built. Later updates to those fields
		    // therefore show up the next time the tab's actions run.
		    var tabActions = new Dictionary<string, TabActions>
                                 {
                                     {
                                         "tabZALVEVIK",
                                         new TabActions
                                             {
                                                 OnTabSelected = onTabSelectedZALVEVIK,
                                                 SetFormCaption = () => { Text = _formCaptionZALVEVIK; },
                                                 SetFormStatus = () =>
                                                                 toolStripNumObjects.Text = string.Format(ResourceConstants.MSG_NUM_OBJECTS_FORMAT, _numZALVEVIKObjects)
                                             }
                                     },
                                     {
                                         "tabDDI",
                                         new TabActions
                                         {
                                             OnTabSelected = onTabSelectedDDI,
                                             SetFormCaption = () => { Text = _formCaptionDDI; },
                                             SetFormStatus = () =>
                                                             toolStripNumObjects.Text = string.Format(ResourceConstants.MSG_NUM_OBJECTS_FORMAT, _numDDIObjects)
                                         }
                                     }
                                 };
		    foreach (TabPage tabPage in tabsDdiZalvevik.TabPages)
		    {
		        tabPage.Tag = tabActions[tabPage.Name];
		    }
		}

		/// <summary>
		/// DDIViewLoaded is raised before ZALVEVIKViewLoaded. The tab handler is then called by
		/// hand so the visible panel, dialog filters, caption and status match the starting tab
		/// before any tab change happens.
		/// </summary>
		private void MainForm_Load(object sender, EventArgs e)
		{
			this.Call(DDIViewLoaded);
			this.Call(ZALVEVIKViewLoaded);
			tabsDdiZalvevik_SelectedIndexChanged(this, new EventArgs());
		}

		/// <summary>
		/// Called by the MRU manager when a recent-file entry is picked; the file name goes out
		/// unchanged with OpenMRUFileAction.
		/// </summary>
		public void OpenMRUFile(string fileName)
		{
			this.Call(OpenMRUFileAction, fileName);
		}

		/// <summary>
		/// Loads a table tab lazily. For example, opening Events, then Icons, then Events again
		/// raises SelectedDDIObjectChanged twice, not three times.
		/// </summary>
		private void tabsDdiTables_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!_loadedTabPages.Contains(tabsDdiTables.SelectedIndex))
			{
				this.Call(SelectedDDIObjectChanged, _selectedDDIObject);
				_loadedTabPages.Add(tabsDdiTables.SelectedIndex);
			}
		}

		private void menuCreate_Click(object sender, EventArgs e)
		{
			this.Call(CreateFileAction);
		}

		private void menuOpen_Click(object sender, EventArgs e)
		{
			this.Call(OpenFileUsingManagerAction);
		}

		private void menuInsertFromFile_Click(object sender, EventArgs e)
		{
			this.Call(InsertFileUsingManagerAction);
		}

		private void menuSave_Click(object sender, EventArgs e)
		{
			this.Call(SaveFileAction);
		}

		private void menuSaveAs_Click(object sender, EventArgs e)
		{
			this.Call(SaveAsFileAction);
		}

		private void menuNotepad_Click(object sender, EventArgs e)
		{
			this.Call(OpenNotepadAction);
		}

		private void menuExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Trace: if e.Cancel is false on entry, CloseAllowed becomes true and CloseViewAction
		/// runs. A handler vetoes the close by setting CloseAllowed to false, which turns into
		/// e.Cancel = true. CloseAllowed is then reset to true so the next close attempt goes
		/// through the same path. If CloseAllowed is already false on entry, the event is left
		/// untouched.
		/// </summary>
		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!CloseAllowed)
			{
				return;
			}
			CloseAllowed = !e.Cancel;
			this.Call(CloseViewAction);
			e.Cancel = !CloseAllowed;
			CloseAllowed = true;
		}

		/// <summary>
		/// Hides the DDI table tabs and shows the ZALVEVIK fields panel in their place, then
		/// reports IDBIView as the current view type.
		/// </summary>
		private void onTabSelectedZALVEVIK()
		{
			tabsDdiTables.Visible = false;

			// Dock is cleared and applied again once the container is visible, so the ZALVEVIK panel
			// re-fills the area the DDI tabs gave up.
			splitContainerZalvevik.Dock = DockStyle.None;
			splitContainerZalvevik.Visible = true;
			splitContainerZalvevik.Dock = DockStyle.Fill;

			// FilterIndex is 1-based: the ZALVEVIK view uses the second filter of both dialogs and the
			// DDI view uses the first.
			openFileDialog.FilterIndex = 2;
			saveFileDialog.FilterIndex = 2;

			this.Call(CurrentTypeChanged, typeof(IDBIView));
		}

		/// <summary>
		/// Mirrors onTabSelectedZALVEVIK. Dock is cleared on the hidden ZALVEVIK container so the
		/// DDI tabs alone fill Panel2.
		/// </summary>
		private void onTabSelectedDDI()
		{
			splitContainerZalvevik.Visible = false;
			splitContainerZalvevik.Dock = DockStyle.None;

			tabsDdiTables.Visible = true;
			tabsDdiTables.Dock = DockStyle.Fill;

			openFileDialog.FilterIndex = 1;
			saveFileDialog.FilterIndex = 1;

			this.Call(CurrentTypeChanged, typeof(IDDIView));
		}

		/// <summary>
		/// Uses the actions of whichever top tab is selected. So when UpdateDDICaption runs while
		/// the ZALVEVIK tab is shown, it only stores the DDI text, and that text appears on the
		/// next switch to the DDI tab.
		/// </summary>
		private void setFormCaption()
		{
		    var tabActions = tabsDdiZalvevik.SelectedTab.Tag as TabActions;
		    tabActions.SetFormCaption();
		}

		private void setFormStatus()
		{
		    var tabActions = tabsDdiZalvevik.SelectedTab.Tag as TabActions;
		    tabActions.SetFormStatus();
		}

		private void tabsDdiZalvevik_SelectedIndexChanged(object sender, EventArgs e)
		{
		    var tabActions = tabsDdiZalvevik.SelectedTab.Tag as TabActions;
		    tabActions.OnTabSelected();
            tabActions.SetFormCaption();
            tabActions.SetFormStatus();
		}

		/// <summary>
		/// Skips the new-row placeholder. An ObjectName cell holding DBNull gives null from the `as
		/// string` cast and is skipped too, so _selectedDDIObject keeps its last real name.
		/// </summary>
		private void dataNames_CurrentCellChanged(object sender, EventArgs e)
		{
			if ((dataNames.CurrentRow == null) || (dataNames.CurrentRow.Index == dataNames.NewRowIndex))
			{
				return;
			}
			var value = dataNames.CurrentRow.Cells["ObjectName"].Value as string;
			if (value == null)
			{
				return;
			}
			_selectedDDIObject = value;
			this.Call(SelectedDDIObjectChanged, _selectedDDIObject);
		}

		/// <summary>
		/// Every keystroke sends the whole current search text, including an empty string once the
		/// box is cleared.
		/// </summary>
		private void txtSearchName_TextChanged(object sender, EventArgs e)
		{
			this.Call(SearchDDIObjectTextChanged, txtSearchName.Text);
		}

		/// <summary>
		/// Delete clears the cell only when exactly one FromStateName cell is selected. The value
		/// becomes DBNull, so the rule has no source state. Delete in any other column is left to
		/// the grid.
		/// </summary>
		private void dataRules_KeyDown(object sender, KeyEventArgs e)
		{
			if ((e.KeyCode == Keys.Delete) && (dataRules.SelectedCells.Count == 1) &&
			    (dataRules.SelectedCells[0].OwningColumn.Name == "FromStateName"))
			{
				dataRules.SelectedCells[0].Value = DBNull.Value;
			}
		}

		/// <summary>
		/// Only errors raised while committing a value are handled. The exception is logged, the
		/// row header shows the message, and e.Cancel is set. Errors in other contexts pass through
		/// with e left untouched. The row text stays until dataGridView_RowValidated clears it.
		/// </summary>
		private static void setRowErrorAndCancelEvent(DataGridView dataGridView, DataGridViewDataErrorEventArgs e)
		{
			if (dataGridView.CurrentRow != null && (e.Context & DataGridViewDataErrorContexts.Commit) != 0)
			{
				//datagrid has a data/formatting error
				Program.Log.Warn(e.Exception, ResourceConstants.MSG_ROW_ERROR);
				// DDI and ZALVEVIK data exceptions show their own message in the row error. Any other
				// exception gets the generic text.
				var message = e.Exception is DDI.DDIDataException || e.Exception is ZALVEVIK.ZALVEVIKDataException
				              	? string.Format(ResourceConstants.MSG_ROW_ERROR_FORMAT, e.Exception.Message)
				              	: ResourceConstants.MSG_ROW_ERROR;
				dataGridView.CurrentRow.ErrorText = message;
				dataGridView.Refresh();
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Assigns only when text is present, so validating an error-free row does not change the
		/// row.
		/// </summary>
		private static void cancelRowError(DataGridView dataGridView)
		{
			if (dataGridView.CurrentRow != null && dataGridView.CurrentRow.ErrorText != string.Empty)
			{
				dataGridView.CurrentRow.ErrorText = string.Empty;
			}
		}

		private void dataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			setRowErrorAndCancelEvent((DataGridView) sender, e);
		}

		private void dataGridView_RowValidated(object sender, DataGridViewCellEventArgs e)
		{
			cancelRowError((DataGridView) sender);
		}

		private void dataGridView_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
		{
		}

		/// <summary>
		/// The grid's own row removal is always cancelled. Deleting an object goes through
		/// DeleteDDIObjectAction instead, the same path the DDI list's Delete menu uses.
		/// </summary>
		private void dataNames_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
		{
			e.Cancel = true;
			this.Call(DeleteDDIObjectAction);
		}

		private void addToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Call(AddDDIObjectAction);
		}

		private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Call(DeleteDDIObjectAction);
		}

		private void copyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Call(CopyDDIObjectAction);
		}

		private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Call(PasteDDIObjectAction);
		}

		/// <summary>
		/// From the object list's menu this always copies the Events table, whichever table tab is
		/// showing.
		/// </summary>
		private void copyListOfEventsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Call(CopyDDIItemsAction, typeof(DDI.DataSetDDI.EventsDataTable));
		}

		private void addEventForAllObjectsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Call(AddEventToAllObjectsAction);
		}

		/// <summary>
		/// Shared by the copy items of the Events, Reacts, Icons, States and Rules menus. The table
		/// type comes from the selected tab's Tag, which matches the grid because each of those
		/// grids sits on its own tab.
		/// </summary>
		private void copyItemsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Call(CopyDDIItemsAction, (Type) tabsDdiTables.SelectedTab.Tag);
		}

		private void pasteItemsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Call(PasteDDIItemsAction, (Type) tabsDdiTables.SelectedTab.Tag);
		}

		private void addToolStripMenuItemZalvevik_Click(object sender, EventArgs e)
		{
			this.Call(AddZALVEVIKObjectAction);
		}

		private void deleteToolStripMenuItemZalvevik_Click(object sender, EventArgs e)
		{
			this.Call(DeleteZALVEVIKObjectAction);
		}

		private void copyToolStripMenuItemZalvevik_Click(object sender, EventArgs e)
		{
			this.Call(CopyZALVEVIKObjectAction);
		}

		private void pasteToolStripMenuItemZalvevik_Click(object sender, EventArgs e)
		{
			this.Call(PasteZALVEVIKObjectAction);
		}

		/// <summary>
		/// A tooltip is given only for IsSoundEnabled cells. For example, object "PUMP1" and event
		/// "START" give "PUMP1_START_N.wav". With no object selected or an empty event name, no
		/// tooltip text is set.
		/// </summary>
		private void dataEvents_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
		{
			if (!(e.RowIndex >= 0 && e.ColumnIndex >= 0 && dataEvents.Columns[e.ColumnIndex].Name == "IsSoundEnabled"))
			{
				return;
			}
			var eventName = dataEvents.Rows[e.RowIndex].Cells["EventName"].Value as string;
			if (!string.IsNullOrEmpty(_selectedDDIObject) && !string.IsNullOrEmpty(eventName))
			{
				e.ToolTipText = string.Format("{0}_{1}_N.wav", _selectedDDIObject, eventName);
			}
		}

		/// <summary>
		/// An IndexOutOfRangeException thrown while reading the selection or while handling the
		/// change is swallowed. _selectedDDIObject may already hold the new text when that happens.
		/// </summary>
		private void listDDI_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				_selectedDDIObject = listDDI.GetItemText(listDDI.SelectedItem);
				this.Call(SelectedDDIObjectChanged, _selectedDDIObject);
			}
			catch (IndexOutOfRangeException)
			{
			}
		}

		/// <summary>
		/// Same pattern as listDDI_SelectedIndexChanged, for the ZALVEVIK list and
		/// _selectedZALVEVIKObject.
		/// </summary>
		private void listZALVEVIK_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				_selectedZALVEVIKObject = listZALVEVIK.GetItemText(listZALVEVIK.SelectedItem);
				this.Call(SelectedZALVEVIKObjectChanged, _selectedZALVEVIKObject);
			}
			catch (IndexOutOfRangeException)
			{
			}
		}

		/// <summary>
		/// EndEdit followed by BeginEdit(true) commits the checkbox toggle, so cell.Value already
		/// holds the new state when it is read. For example, ticking IsReactArm sends ArmRegion for
		/// that row index.
		/// </summary>
		private void dataReacts_CellContentClickOrDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			var row = dataReacts.CurrentRow;
			if (!(row != null && dataReacts.Columns[e.ColumnIndex].Name == "IsReactArm"))
			{
				return;
			}
			dataReacts.EndEdit();
			dataReacts.BeginEdit(true);
			var cell = row.Cells["IsReactArm"];
			var rowData = new ReactRowData {RowIndex = row.Index, ItemCategory = (bool) cell.Value ? ReactCategory.ArmRegion : ReactCategory.Normal};
			this.Call(ReactTypeChanged, rowData);
		}

		/// <summary>
		/// Same commit-then-read sequence as for reacts: a ticked IsStateFlashing sends Flashing,
		/// an unticked one sends Normal.
		/// </summary>
		private void dataStates_CellContentClickOrDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			var row = dataStates.CurrentRow;
			if (!(row != null && dataStates.Columns[e.ColumnIndex].Name == "IsStateFlashing"))
			{
				return;
			}
			dataStates.EndEdit();
			dataStates.BeginEdit(true);
			var cell = row.Cells["IsStateFlashing"];
			var rowData = new StateRowData {RowIndex = row.Index, ItemCategory = (bool) cell.Value ? StateCategory.Flashing : StateCategory.Normal};
			this.Call(StateTypeChanged, rowData);
		}

		/// <summary>
		/// The grid reuses its combo editing control, so the handler is removed before it is added.
		/// This keeps exactly one subscription however often editing starts.
		/// </summary>
		private void dataEvents_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			var comboBox = e.Control as ComboBox;
			if (comboBox != null)
			{
				comboBox.SelectedIndexChanged -= dataEventsComboBoxCell_SelectedIndexChanged;
				comboBox.SelectedIndexChanged += dataEventsComboBoxCell_SelectedIndexChanged;
			}
		}

		/// <summary>
		/// Runs while the combo is still open, before the cell value is committed. "ALARM" maps to
		/// Alarm, "INFORMATION" to Information, and anything else, including the empty entry, to
		/// Normal.
		/// </summary>
		private void dataEventsComboBoxCell_SelectedIndexChanged(object sender, EventArgs e)
		{
			var comboBox = sender as ComboBox;
			if (comboBox == null)
			{
				throw new ArgumentException(sender.GetType().ToString());
			}
			var row = dataEvents.CurrentRow;
			if (row != null)
			{
				var eventType = comboBox.GetItemText(comboBox.SelectedItem);
				var rowData = new EventRowData {RowIndex = row.Index};
				switch (eventType)
				{
					case "ALARM":
						rowData.ItemCategory = EventCategory.Alarm;
						break;
					case "INFORMATION":
						rowData.ItemCategory = EventCategory.Information;
						break;
					default:
						rowData.ItemCategory = EventCategory.Normal;
						break;
				}
				this.Call(EventTypeChanged, rowData);
			}
		}

		/// <summary>
		/// Repeats the dataNames_CurrentCellChanged logic. A header click on the row that is
		/// already current, which changes no cell, still re-raises SelectedDDIObjectChanged.
		/// </summary>
		private void dataNames_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if ((dataNames.CurrentRow == null) || (dataNames.CurrentRow.Index == dataNames.NewRowIndex))
			{
				return;
			}
			var value = dataNames.CurrentRow.Cells["ObjectName"].Value as string;
			if (value == null)
			{
				return;
			}
			_selectedDDIObject = value;
			this.Call(SelectedDDIObjectChanged, _selectedDDIObject);
		}

		/// <summary>
		/// Clearing a single EventType cell recolours the row as Normal directly through
		/// SetEventRowType. EventTypeChanged is not raised.
		/// </summary>
		private void dataEvents_KeyDown(object sender, KeyEventArgs e)
		{
			if ((e.KeyCode == Keys.Delete) && (dataEvents.SelectedCells.Count == 1) &&
			    (dataEvents.SelectedCells[0].OwningColumn.Name == "EventType"))
			{
				dataEvents.SelectedCells[0].Value = DBNull.Value;
				if (dataEvents.CurrentRow != null)
				{
					var rowData = new EventRowData {ItemCategory = EventCategory.Normal, RowIndex = dataEvents.CurrentRow.Index};
					SetEventRowType(rowData);
				}
			}
		}

		private void copyListOfEventsWithNotifyEventToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Call(CopyDDIEventsWithNotifyEventAction);
		}

		/// <summary>
		/// Only a non-empty ParamType is reported. Moving to a row with no type, such as the new
		/// row, leaves the values table as the last type set it.
		/// </summary>
		private void dataReactParams_CurrentCellChanged(object sender, EventArgs e)
		{
			if (dataReactParams.CurrentRow != null)
			{
				var currentValue = dataReactParams.CurrentRow.Cells["ParamType"].Value as string;
				if (!string.IsNullOrEmpty(currentValue))
				{
					this.Call(SelectedReactParamChanged, currentValue);
				}
			}
		}

		private void dataReactParams_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			var comboBox = e.Control as ComboBox;
			if (comboBox != null)
			{
				comboBox.SelectedIndexChanged -= dataReactParamsComboBoxCell_SelectedIndexChanged;
				comboBox.SelectedIndexChanged += dataReactParamsComboBoxCell_SelectedIndexChanged;
			}
		}

		/// <summary>
		/// Reports the type the user just picked, before it is committed to the cell.
		/// </summary>
		private void dataReactParamsComboBoxCell_SelectedIndexChanged(object sender, EventArgs e)
		{
			var comboBox = sender as ComboBox;
			var selectedValue = comboBox.GetItemText(comboBox.SelectedItem);
			this.Call(SelectedReactParamChanged, selectedValue);
		}

		/// <summary>
		/// Outside a real row (no current row, or the new row), null is sent so the description can
		/// be cleared.
		/// </summary>
		private void dataReacts_CurrentCellChanged(object sender, EventArgs e)
		{
			if ((dataReacts.CurrentRow != null) && (dataReacts.CurrentRow.Index != dataReacts.NewRowIndex))
			{
				var currentValue = dataReacts.CurrentRow.Cells["ReactDescription"].Value as string;
				this.Call(SelectedReactDescriptionChanged, currentValue);
			}
			else
			{
				this.Call(SelectedReactDescriptionChanged, null);
			}
		}

		private void dataEvents_CurrentCellChanged(object sender, EventArgs e)
		{
			if ((dataEvents.CurrentRow != null) && (dataEvents.CurrentRow.Index != dataEvents.NewRowIndex))
			{
				var currentValue = dataEvents.CurrentRow.Cells["EventDescription"].Value as string;
				this.Call(SelectedEventDescriptionChanged, currentValue);
			}
			else
			{
				this.Call(SelectedEventDescriptionChanged, null);
			}
		}

		/// <summary>
		/// Same rule as dataReactParams_CurrentCellChanged, for the event parameter grid's
		/// EventParamType column.
		/// </summary>
		private void dataEventParams_CurrentCellChanged(object sender, EventArgs e)
		{
			if (dataEventParams.CurrentRow != null)
			{
				var currentValue = dataEventParams.CurrentRow.Cells["EventParamType"].Value as string;
				if (!string.IsNullOrEmpty(currentValue))
				{
					this.Call(SelectedEventParamChanged, currentValue);
				}
			}
		}

		private void dataEventParams_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			var comboBox = e.Control as ComboBox;
			if (comboBox != null)
			{
				comboBox.SelectedIndexChanged -= dataEventParamsComboBoxCell_SelectedIndexChanged;
				comboBox.SelectedIndexChanged += dataEventParamsComboBoxCell_SelectedIndexChanged;
			}
		}

		private void dataEventParamsComboBoxCell_SelectedIndexChanged(object sender, EventArgs e)
		{
			var comboBox = sender as ComboBox;
			var selectedValue = comboBox.GetItemText(comboBox.SelectedItem);
			this.Call(SelectedEventParamChanged, selectedValue);
		}

		/// <summary>
		/// Each repaint recolours the row from its current EventType value. Colours therefore
		/// follow edits and re-filtering without a separate pass.
		/// </summary>
		private void dataEvents_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			SetEventStateByIndex(e.RowIndex);
		}

		/// <summary>
		/// Detaches the copy/paste menu while a cell is being edited; dataEvents_CellEndEdit puts
		/// it back. The same pairing is repeated below for the Reacts, Icons and States grids.
		/// </summary>
		private void dataEvents_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			dataEvents.ContextMenuStrip = null;
		}

		private void dataEvents_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			dataEvents.ContextMenuStrip = contextMenuEvents;
		}

		private void dataReacts_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			dataReacts.ContextMenuStrip = null;
		}

		private void dataReacts_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			dataReacts.ContextMenuStrip = contextMenuReacts;
		}

		private void dataIcons_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			dataIcons.ContextMenuStrip = null;
		}

		private void dataIcons_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			dataIcons.ContextMenuStrip = contextMenuIcons;
		}

		private void dataStates_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			dataStates.ContextMenuStrip = null;
		}

		private void dataStates_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			dataStates.ContextMenuStrip = contextMenuStates;
		}
    }
}
