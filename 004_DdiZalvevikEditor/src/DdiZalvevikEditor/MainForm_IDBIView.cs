/*
 * The ZALVEVIK half of the view, which the ZALVEVIK top tab and the fields grid use. It declares
 * the events the presenter subscribes to for adding, deleting, copying, pasting, selecting and
 * opening ZALVEVIK objects. It binds the object list and fields grid once, and tracks the selected
 * object. It also keeps the ZALVEVIK caption and object count that the constructor's TabActions
 * show when the ZALVEVIK tab is active.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using DRAREREX.Misc;

namespace DdiZalvevikEditor
{
	public partial class MainForm
	{
		/// <summary>
		/// Set by listZALVEVIK_SelectedIndexChanged and SetCurrentZALVEVIKObject;
		/// AskDeleteZALVEVIKObject reads it for its prompt.
		/// </summary>
		private string _selectedZALVEVIKObject;
		private ZALVEVIKDataBinding _zalvevikDataBinding;
		private string _formCaptionZALVEVIK;
		private int _numZALVEVIKObjects;

		#region IDBIView Members

		public event EventHandler AddZALVEVIKObjectAction;

		public event EventHandler DeleteZALVEVIKObjectAction;

		public event EventHandler AddFieldToAllObjectsAction;

		public event EventHandler CopyZALVEVIKObjectAction;

		public event EventHandler CopyFieldsAction;

		public event EventHandler PasteZALVEVIKObjectAction;

		public event EventHandler PasteFieldsAction;

		public event ContainingEventHandler<string> SelectedZALVEVIKObjectChanged;

		public event EventHandler ZALVEVIKViewLoaded;

		public event ContainingEventHandler<string> OpenZALVEVIKFileAction;

		public event ContainingEventHandler<string> InsertZALVEVIKFileAction;

		/// <summary>
		/// Binds only once; later calls with another binding are ignored. _zalvevikDataBinding is also
		/// checked by SetCurrentZALVEVIKObject.
		/// </summary>
		public void InitializeZALVEVIKBinding(ZALVEVIKDataBinding zalvevikDataBinding)
		{
			if (_zalvevikDataBinding != null)
			{
				return;
			}
			listZALVEVIK.DataSource = zalvevikDataBinding.Objects;
			listZALVEVIK.DisplayMember = "ObjectName";
			dataFields.DataSource = zalvevikDataBinding.Fields;
			_zalvevikDataBinding = zalvevikDataBinding;

			// The FieldType choices form a fixed list. The once-only guard above keeps them from
			// being added twice.
			var combo = (DataGridViewComboBoxColumn) dataFields.Columns["FieldType"];
			combo.Items.AddRange(new object[]{"BIT", "CHAR", "DATETIME", "DOUBLE", "INTEGER", "SMALLINT", "TEXT", "UNIQUEIDENTIFIER",});
			foreach (DataGridViewColumn column in dataFields.Columns)
			{
				column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			}
		}

		public object[] AskForFieldRow()
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// With no object selected it returns false without asking, so nothing is deleted.
		/// </summary>
		public bool AskDeleteZALVEVIKObject()
		{
			if (!string.IsNullOrEmpty(_selectedZALVEVIKObject))
			{
				var message = string.Format(ResourceConstants.MSG_DELETE_OBJECT_FORMAT, _selectedZALVEVIKObject);
				var deleteResult = MessageBox.Show(this, message,
				                                   "DDI & ZALVEVIK Editor", MessageBoxButtons.YesNo,
				                                   MessageBoxIcon.Question);
				return (deleteResult == DialogResult.Yes);
			}
			return false;
		}

		/// <summary>
		/// An empty name clears the list selection. A name not in the list changes nothing, not
		/// even _selectedZALVEVIKObject. The filtered binding's position is moved only once a
		/// binding exists, and a ConstraintException from Find is logged and ignored.
		/// </summary>
		public void SetCurrentZALVEVIKObject(string objectName)
		{
			if (string.IsNullOrEmpty(objectName))
			{
				listZALVEVIK.SelectedIndex = -1;
				return;
			}
			var currentIndex = listZALVEVIK.FindStringExact(objectName);
			if (currentIndex == -1)
			{
				return;
			}
			_selectedZALVEVIKObject = objectName;
			listZALVEVIK.SelectedIndex = currentIndex;
			if (_zalvevikDataBinding == null)
			{
				return;
			}
			try
			{
			    _zalvevikDataBinding.ObjectsFiltered.Position = _zalvevikDataBinding.ObjectsFiltered.Find("ObjectName", objectName);
			}
            catch (ConstraintException ex)
            {
                Program.Log.Debug(ex, "Possibly trying to create new row in Objects table with duplicate object name");
            }
		}

		public void UpdateZALVEVIKCaption(string fileName, bool isDirty)
		{
			// For example, "a.zalvevik" with unsaved changes gives "DDI & ZALVEVIK Editor - [a.zalvevik] *".
			_formCaptionZALVEVIK = string.IsNullOrEmpty(fileName)
			                  	? "DDI & ZALVEVIK Editor"
			                  	: string.Format("DDI & ZALVEVIK Editor - [{0}]", fileName);
			if (isDirty)
			{
				_formCaptionZALVEVIK += " *";
			}
			setFormCaption();
		}

		/// <summary>
		/// Stores the count and refreshes the status bar. The count is shown only while the
		/// ZALVEVIK tab is active.
		/// </summary>
		public void UpdateNumZALVEVIKObjects(int numObjects)
		{
			_numZALVEVIKObjects = numObjects;
			setFormStatus();
		}

		/// <summary>
		/// Shows the text in the read-only box beside the fields grid.
		/// </summary>
		public void UpdateFieldCode(string fieldCode)
		{
			txtFieldCode.Text = fieldCode;
		}

		#endregion
	}
}
