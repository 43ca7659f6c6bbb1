/*
 * Binds the DDI data to the object list and the ten DDI grids, once only. It fills the fixed combo
 * choices, tracks the selected DDI object, and colours event, react and state rows by their type.
 * The rest of the window reads the selected object, the DDI caption and the object count kept
 * here. SetCurrentDDIObject commits pending grid edits, syncs the list and the filtered names
 * grid, and then recolours rows. The colouring methods index rows directly, so a row index must be
 * valid for its grid.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DRAREREX.Misc;

namespace DdiZalvevikEditor
{
	public partial class MainForm
	{
		/// <summary>
		/// Stays null until InitializeDDIBinding runs. EndEdits and the two SetEnabledStatus
		/// methods use it without a check.
		/// </summary>
		private DDIDataBinding _ddiDataBinding;
		private string _formCaptionDDI;
		private int _numDDIObjects;
		private string _selectedDDIObject;

		#region IDDIView Members

		public event EventHandler AddDDIObjectAction;

		public event EventHandler DeleteDDIObjectAction;

		public event EventHandler AddEventToAllObjectsAction;

		public event EventHandler CopyDDIObjectAction;

		public event EventHandler PasteDDIObjectAction;

		/// <summary>
		/// Binds only the first time; a later call with another binding returns without changes.
		/// </summary>
		public void InitializeDDIBinding(DDIDataBinding ddiDataBinding)
		{
			if (_ddiDataBinding != null)
			{
				return;
			}
			_ddiDataBinding = ddiDataBinding;

			// DisplayMember is set before DataSource here, so the list shows object names as soon
			// as it binds.
			listDDI.DisplayMember = "ObjectName";
			listDDI.DataSource = ddiDataBinding.Objects;
			// The names grid uses the filtered objects while listDDI uses the full set, so search
			// text narrows only the grid.
			dataNames.DataSource = ddiDataBinding.ObjectsFiltered;
			dataEvents.DataSource = ddiDataBinding.Events;
			dataEventParams.DataSource = ddiDataBinding.EventParams;
			dataEventParamValues.DataSource = ddiDataBinding.EventParamValues;
			dataReacts.DataSource = ddiDataBinding.Reacts;
			dataReactParams.DataSource = ddiDataBinding.ReactParams;
			dataReactParamValues.DataSource = ddiDataBinding.ReactParamValues;
			dataStates.DataSource = ddiDataBinding.States;
			dataIcons.DataSource = ddiDataBinding.Icons;
			dataRules.DataSource = ddiDataBinding.Rules;

			var dataGrids = new[]
			                {
			                	dataNames, dataEvents,
			                	dataReacts, dataReactParams, dataReactParamValues,
			                	dataEventParams, dataEventParamValues,
			                	dataStates, dataIcons, dataRules,
			                };
			foreach (var dataGrid in dataGrids)
			{
				dataGrid.AllowUserToResizeRows = false;
				foreach (DataGridViewColumn column in dataGrid.Columns)
				{
					column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				}
			}

			// The rule columns offer whatever rows the Events and States bindings expose, shown by
			// EventName and StateName.
			var ruleEventNameColumn = ((DataGridViewComboBoxColumn) dataRules.Columns["RuleEventName"]);
			var ruleFromStateColumn = ((DataGridViewComboBoxColumn) dataRules.Columns["FromStateName"]);
			var ruleToStateColumn = ((DataGridViewComboBoxColumn) dataRules.Columns["ToStateName"]);
			ruleEventNameColumn.DataSource = ddiDataBinding.Events;
			ruleEventNameColumn.DisplayMember = "EventName";
			ruleFromStateColumn.DataSource = ddiDataBinding.States;
			ruleFromStateColumn.DisplayMember = "StateName";
			ruleToStateColumn.DataSource = ddiDataBinding.States;
			ruleToStateColumn.DisplayMember = "StateName";

			var reactParamTypeColumn = ((DataGridViewComboBoxColumn) dataReactParams.Columns["ParamType"]);
			var eventTypeColumn = ((DataGridViewComboBoxColumn) dataEvents.Columns["EventType"]);
			var eventParamTypeColumn = ((DataGridViewComboBoxColumn) dataEventParams.Columns["EventParamType"]);
			reactParamTypeColumn.Items.AddRange(new object[] {"EDIT", "COMBOBOX"});
			eventParamTypeColumn.Items.AddRange(new object[] {"EDIT", "COMBOBOX"});
			// The empty entry lets an event have no type; SetEventStateByIndex colours such rows
			// as Normal.
			eventTypeColumn.Items.AddRange(new object[] {string.Empty, "INFORMATION", "ALARM"});
		}

		/// <summary>
		/// Returns null without a dialog when no DDI object is selected; otherwise returns the
		/// form's DDIEventRow as left after it closes.
		/// </summary>
		public object[] AskForEventRow()
		{
			if (!string.IsNullOrEmpty(_selectedDDIObject))
			{
				var newEventForm = new AddEventsForm(_selectedDDIObject);
				newEventForm.ShowDialog(this);
				return newEventForm.DDIEventRow;
			}
			return null;
		}

		public string AskForNotifyEventObjectName()
		{
			var getObjectNameForm = new GetObjectNameForm
				{
					Text = ResourceConstants.FORM_CAPTION_COPY_EVENTS
				};
			getObjectNameForm.ShowDialog(this);
			return getObjectNameForm.ObjectName;
		}

		/// <summary>
		/// Same rule as AskDeleteZALVEVIKObject: no selected object means false with no prompt.
		/// </summary>
		public bool AskDeleteDDIObject()
		{
			if (!string.IsNullOrEmpty(_selectedDDIObject))
			{
				var message = string.Format(ResourceConstants.MSG_DELETE_OBJECT_FORMAT, _selectedDDIObject);
				var deleteResult = MessageBox.Show(this, message,
			                                   "DDI & ZALVEVIK Editor", MessageBoxButtons.YesNo,
			                                   MessageBoxIcon.Question);
				return (deleteResult == DialogResult.Yes);
			}
			return false;
		}

		/// <summary>
		/// Toggles the names grid's new-row line.
		/// </summary>
		public void SetAllowedStatusForDDIBindingObjectAdding(bool isAllowed)
		{
			dataNames.AllowUserToAddRows = isAllowed;
		}

		public void SetEnabledStatusForReactParamValuesTable(bool isEnabled)
		{
			// The filter expression "False" matches no rows, which hides every value while the
			// table is disabled. An empty filter shows the current parameter's values again
			// (ModelDataBinding keeps the relation filter).
			_ddiDataBinding.ReactParamValues.Filter = isEnabled ? string.Empty : "False";
			dataReactParamValues.Enabled = isEnabled;
		}

		public void SetEnabledStatusForEventParamValuesTable(bool isEnabled)
		{
			// Same filter switch as for react parameter values, applied to event parameter values.
			_ddiDataBinding.EventParamValues.Filter = isEnabled ? string.Empty : "False";
			dataEventParamValues.Enabled = isEnabled;
		}

		/// <summary>
		/// Skips a null cell only. A DBNull or empty type gives null or "" from the cast and falls
		/// to Normal. For example, "ALARM" gives Alarm and "INFORMATION" gives Information.
		/// </summary>
		public void SetEventStateByIndex(int rowIndex)
		{
			var row = dataEvents.Rows[rowIndex];
			var cell = row.Cells["EventType"];
			if (cell.Value != null)
			{
				var rowData = new EventRowData
					{
						RowIndex = row.Index,
						ItemCategory = (cell.Value as string) == "ALARM"
						               	? EventCategory.Alarm
						               	: (cell.Value as string) == "INFORMATION"
						               	  	? EventCategory.Information
						               	  	: EventCategory.Normal
					};
				SetEventRowType(rowData);
			}
		}

		public void SetCurrentDDIObject(string objectName)
		{
			// Mono ends a grid's cell edit only when the grid loses the focus; an object picked while it keeps
			// the focus (Paste object) re-filters the grids first, and the typed value went to another row.
			foreach (var grid in new[] {dataEvents, dataEventParams, dataEventParamValues, dataReacts, dataReactParams, dataReactParamValues, dataIcons, dataStates, dataRules})
				grid.EndEdit();
			// An empty name clears the list selection. A name not found in the list leaves
			// everything, including the colours, unchanged.
			if (!string.IsNullOrEmpty(objectName))
			{
				var currentIndex = listDDI.FindStringExact(objectName);
				if (currentIndex != -1)
				{
					_selectedDDIObject = objectName;
					listDDI.SelectedIndex = currentIndex;
					// Stays -1 when Find throws or finds nothing, and then the filtered grid's
					// position is left where it was.
					var foundIndex = -1;
					try
					{
						foundIndex = _ddiDataBinding.ObjectsFiltered.Find("ObjectName", objectName);
					}
					catch (ConstraintException ex)
					{
						Program.Log.Debug(ex, "Possibly trying to create new row in Objects table with duplicate object name");
					}
					if (foundIndex >= 0)
					{
						_ddiDataBinding.ObjectsFiltered.Position = foundIndex;
					}

					// Colorize all events with type
					foreach (DataGridViewRow row in dataEvents.Rows)
					{
						SetEventStateByIndex(row.Index);
					}

					// Colorize all reacts with type
					foreach (DataGridViewRow row in dataReacts.Rows)
					{
						// Rows with a null IsReactArm, such as the new row, keep their colour.
						// Otherwise a ticked box gives lime and an unticked one white.
						var cell = row.Cells["IsReactArm"];
						if (cell.Value != null)
						{
							var rowData = new ReactRowData {RowIndex = row.Index, ItemCategory = (bool) cell.Value ? ReactCategory.ArmRegion : ReactCategory.Normal};
							SetReactRowType(rowData);
						}
					}

					// Colorize all states with type
					foreach (DataGridViewRow row in dataStates.Rows)
					{
						var cell = row.Cells["IsStateFlashing"];
						if (cell.Value != null)
						{
							var rowData = new StateRowData {RowIndex = row.Index, ItemCategory = (bool) cell.Value ? StateCategory.Flashing : StateCategory.Normal};
							SetStateRowType(rowData);
						}
					}
				}
			}
			else
			{
				listDDI.SelectedIndex = -1;
			}
		}

		/// <summary>
		/// A null or empty description empties the label instead of showing the format with nothing
		/// in it.
		/// </summary>
		public void UpdateCurrentReactText(string reactDescription)
		{
			lblReactDescription.Text = !string.IsNullOrEmpty(reactDescription)
			                           	? string.Format(ResourceConstants.MSG_REACT_DESCRIPTION_FORMAT, reactDescription)
			                           	: string.Empty;
		}

		public void UpdateCurrentEventText(string eventDescription)
		{
			lblEventDescription.Text = !string.IsNullOrEmpty(eventDescription)
			                           	? string.Format(ResourceConstants.MSG_EVENT_DESCRIPTION_FORMAT, eventDescription)
			                           	: string.Empty;
		}

		public void UpdateDDICaption(string fileName, bool isDirty)
		{
			// For example, "a.ddi" with unsaved changes gives "DDI & ZALVEVIK Editor - [a.ddi] *".
			_formCaptionDDI = string.IsNullOrEmpty(fileName)
			                  	? "DDI & ZALVEVIK Editor"
			                  	: string.Format("DDI & ZALVEVIK Editor - [{0}]", fileName);
			if (isDirty)
			{
				_formCaptionDDI += " *";
			}
			setFormCaption();
		}

		/// <summary>
		/// Stores the count and refreshes the status bar. The count is shown only while the DDI tab
		/// is active.
		/// </summary>
		public void UpdateNumDDIObjects(int numObjects)
		{
			_numDDIObjects = numObjects;
			setFormStatus();
		}

		/// <summary>
		/// Normal is black on white, Information white on blue, and Alarm black on red. Any other
		/// category throws ArgumentOutOfRangeException.
		/// </summary>
		public void SetEventRowType(EventRowData rowData)
		{
			var eventRow = dataEvents.Rows[rowData.RowIndex];
			switch (rowData.ItemCategory)
			{
				case EventCategory.Normal:
					eventRow.DefaultCellStyle.BackColor = Color.White;
					eventRow.DefaultCellStyle.ForeColor = Color.Black;
					break;
				case EventCategory.Information:
					eventRow.DefaultCellStyle.BackColor = Color.Blue;
					eventRow.DefaultCellStyle.ForeColor = Color.White;
					break;
				case EventCategory.Alarm:
					eventRow.DefaultCellStyle.BackColor = Color.Red;
					eventRow.DefaultCellStyle.ForeColor = Color.Black;
					break;
				default:
					throw new ArgumentOutOfRangeException("rowData");
			}
		}

		/// <summary>
		/// Only the background changes: white for Normal and lime for ArmRegion.
		/// </summary>
		public void SetReactRowType(ReactRowData rowData)
		{
			var reactRow = dataReacts.Rows[rowData.RowIndex];
			switch (rowData.ItemCategory)
			{
				case ReactCategory.Normal:
					reactRow.DefaultCellStyle.BackColor = Color.White;
					break;
				case ReactCategory.ArmRegion:
					reactRow.DefaultCellStyle.BackColor = Color.Lime;
					break;
				default:
					throw new ArgumentOutOfRangeException("rowData");
			}
		}

		/// <summary>
		/// Only the background changes: white for Normal and light grey for Flashing.
		/// </summary>
		public void SetStateRowType(StateRowData rowData)
		{
			var stateRow = dataStates.Rows[rowData.RowIndex];
			switch (rowData.ItemCategory)
			{
				case StateCategory.Normal:
					stateRow.DefaultCellStyle.BackColor = Color.White;
					break;
				case StateCategory.Flashing:
					stateRow.DefaultCellStyle.BackColor = Color.LightGray;
					break;
				default:
					throw new ArgumentOutOfRangeException("rowData");
			}
		}

		#endregion
	}
}
