/*
 * The window-level part of the view, shared by both models. It covers file commands, file dialogs,
 * save prompts, switching between the DDI and ZALVEVIK tabs, and trying a file against each model
 * in turn. It also covers messages, the log window, the clipboard, and clean-up of grids before
 * data is used. Opening or inserting a file hands the name to each model's event until one does
 * not throw; the successful model's tab is selected and the file is added to the MRU list.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DRAREREX.Misc;

namespace DdiZalvevikEditor
{
	public partial class MainForm
	{
		public event EventHandler CreateFileAction;
		public event EventHandler OpenFileUsingManagerAction;
		public event ContainingEventHandler<string> OpenMRUFileAction;
		public event EventHandler InsertFileUsingManagerAction;
		public event EventHandler SaveFileAction;
		public event EventHandler SaveAsFileAction;
		public event EventHandler OpenNotepadAction;
		public event EventHandler CloseViewAction;
		public event ContainingEventHandler<Type> CurrentTypeChanged;

		public string AskForSrcFileName()
		{
			if (openFileDialog.ShowDialog(this) != DialogResult.OK)
			{
				return null;
			}
			return openFileDialog.FileName;
		}

		public string AskForDstFileName()
		{
			if (saveFileDialog.ShowDialog(this) != DialogResult.OK)
			{
				return null;
			}
			return saveFileDialog.FileName;
		}

		/// <summary>
		/// The dialog's result is not checked; the caller gets whatever ObjectName the form holds
		/// once it closes.
		/// </summary>
		public string AskForObjectName()
		{
			var getObjectNameForm = new GetObjectNameForm
				{
					Text = ResourceConstants.FORM_CAPTION_GET_OBJECT_NAME,
				};
			getObjectNameForm.ShowDialog(this);
			return getObjectNameForm.ObjectName;
		}

		/// <summary>
		/// Maps the three buttons one to one. Any other result becomes Unknown.
		/// </summary>
		public ViewDialogResult AskSaveDirty()
		{
			var result = MessageBox.Show(this, ResourceConstants.MSG_SAVE_FILE_DIRTY, "DDI & ZALVEVIK Editor",
			                             MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

			var translation = new Dictionary<DialogResult, ViewDialogResult>
			                  	{
			                  		{DialogResult.Yes, ViewDialogResult.Yes},
			                  		{DialogResult.No, ViewDialogResult.No},
			                  		{DialogResult.Cancel, ViewDialogResult.Cancel}
			                  	};

			ViewDialogResult vdr;
			if (!translation.TryGetValue(result, out vdr))
			{
				vdr = ViewDialogResult.Unknown;
			}
			return vdr;
		}

		/// <summary>
		/// Read and written by MainForm_FormClosing; a CloseViewAction handler sets it to false to
		/// keep the window open.
		/// </summary>
		public bool CloseAllowed { get; set; }

		public Type CurrentViewType
		{
		    get
		    {
		        switch (tabsDdiZalvevik.SelectedTab.Name)
		        {
		            case "tabDDI":
		                return typeof(IDDIView);
		            case "tabZALVEVIK":
		                return typeof (IDBIView);
		            default:
		                throw new NotSupportedException(tabsDdiZalvevik.SelectedTab.Text);
		        }
		    }
		    // When the tab actually changes, SelectTab fires SelectedIndexChanged, whose
		    // onTabSelected handler already sends CurrentTypeChanged. The explicit send below then
		    // makes it twice. When the tab is already selected, it is sent once.
		    set
		    {
		        if (value == typeof(IDDIView))
                {
                    tabsDdiZalvevik.SelectTab("tabDDI");
                }
                else if (value == typeof(IDBIView))
		        {
		            tabsDdiZalvevik.SelectTab("tabZALVEVIK");
		        }
		        else
		        {
					throw new NotSupportedException(tabsDdiZalvevik.SelectedTab.Text);
		        }
		        this.Call(CurrentTypeChanged, value);
		    }
		}

		/// <summary>
		/// Only types that list IMasterView among their interfaces are tried. The first model whose
		/// Call completes without throwing wins and its tab is selected. A throw is logged at debug
		/// level and the next type is tried. If none succeeds, the file is removed from the MRU
		/// list and the message is shown.
		/// </summary>
		private void tryActionOnFileWithEveryModel(Dictionary<Type, ContainingEventHandler<string>> actions, string srcFileName,
		                                                       string msgFailedToInvokeOnEveryModel)
		{
			bool gotHit = false;
			foreach (var type in actions.Keys.Where(type => type.GetInterface(typeof(IMasterView).FullName) != null))
			{
				try
				{
					this.Call(actions[type], srcFileName);
					CurrentViewType = type;
					gotHit = true;
					break;
				}
				catch (Exception e)
				{
                    var message = string.Format("Failed to use file {0} for view {1} (not an error, trying other models...).", srcFileName, type);
					Program.Log.Debug(e, message);
				}
			}
			if (gotHit)
			{
				_mruManager.Add(srcFileName);
				var message = string.Format("Successfully used file {0} for view {1}", srcFileName, CurrentViewType);
				Program.Log.Debug(message);
			}
			else
			{
				_mruManager.Remove(srcFileName);
				var errMessage = string.Format("Failed to use file {0} with every supported model", srcFileName);
				Program.Log.Error(errMessage);
				MessageBox.Show(msgFailedToInvokeOnEveryModel);
			}
		}

		public void TryOpenFileWithEveryModel(string srcFileName)
		{
			// DDI is listed before ZALVEVIK.
			var actions = new Dictionary<Type, ContainingEventHandler<string>>
                              	{
                              		{typeof (IDDIView), OpenDDIFileAction},
                              		{typeof (IDBIView), OpenZALVEVIKFileAction},
                              	};
			tryActionOnFileWithEveryModel(actions, srcFileName, ResourceConstants.MSG_FAILED_TO_OPEN_FILE);
		}

		public void TryInsertFromFileWithEveryModel(string srcFileName)
		{
			var actions = new Dictionary<Type, ContainingEventHandler<string>>
			              	{
			              		{typeof (IDDIView), InsertDDIFileAction},
			              		{typeof (IDBIView), InsertZALVEVIKFileAction},
			              	};
			tryActionOnFileWithEveryModel(actions, srcFileName, ResourceConstants.MSG_FAILED_TO_OPEN_FILE);
		}

		public void ShowLog(StringCollection log)
		{
			var form = new DataLogForm();
			form.ImportLog(log);
			form.Show(this);
		}

		public void ShowMessage(string message)
		{
			MessageBox.Show(message);
		}

		/// <summary>
		/// Null or empty text clears the clipboard instead of setting an empty string.
		/// </summary>
		public void CopyToClipboard(string message)
		{
			if (string.IsNullOrEmpty(message))
			{
				Clipboard.Clear();
			}
			else
			{
				Clipboard.SetText(message);
			}
		}

		/// <summary>
		/// Removes rows whose first column is null or empty: ObjectName, EventName, ReactName,
		/// ParamName, ValueName, FileName, StateName or the rule's event.
		/// </summary>
		public void RemoveEmptyRows()
		{
			var dataGrids = new[]
			                {
			                	dataNames, dataEvents,
			                	dataReacts, dataReactParams, dataReactParamValues,
			                	dataEventParams, dataEventParamValues,
			                	dataIcons, dataStates, dataRules,
			                };
			foreach (var dataGrid in dataGrids)
			{
				// Walks backwards so RemoveAt does not shift rows not yet visited. For example,
				// with rows 0 to 3 and row 3 removed, rows 0 to 2 keep their indexes. A row that
				// throws is skipped.
				for (var i = dataGrid.Rows.Count - 1; i >= 0; i--)
				{
					try
					{
						var row = dataGrid.Rows[i];
						if (row.IsNewRow)
						{
							continue;
						}
						if (row.Cells[0].Value == null || string.IsNullOrEmpty(row.Cells[0].Value.ToString()))
						{
							dataGrid.Rows.RemoveAt(i);
						}
					}
						// ReSharper disable EmptyGeneralCatchClause
					catch (Exception)
					// ReSharper restore EmptyGeneralCatchClause
					{}
				}
			}
		}

		/// <summary>
		/// Commits pending cell edits in every DDI grid, cancelling an edit that fails to commit,
		/// before the binding sources are finished below.
		/// </summary>
		public void EndEdits()
		{
			var dataGrids = new[]
			                {
			                	dataNames, dataEvents,
			                	dataReacts, dataReactParams, dataReactParamValues,
			                	dataEventParams, dataEventParamValues,
			                	dataIcons, dataStates, dataRules,
			                };
			foreach (var dataGrid in dataGrids)
			{
				try
				{
					dataGrid.EndEdit();
				}
					// ReSharper disable EmptyGeneralCatchClause
				catch (Exception)
				// ReSharper restore EmptyGeneralCatchClause
				{
					dataGrid.CancelEdit();
				}
			}
			// Both DDI and ZALVEVIK bindings must already be initialised, or Union throws. Pending grid
			// edits are committed first, then the binding sources. Any edit that fails to commit
			// is cancelled.
			foreach (var bindingSource in _ddiDataBinding.Union(_zalvevikDataBinding))
			{
				try
				{
					bindingSource.EndEdit();
				}
					// ReSharper disable EmptyGeneralCatchClause
				catch (Exception)
				// ReSharper restore EmptyGeneralCatchClause
				{
					bindingSource.CancelEdit();
				}
			}
		}
	}
}
