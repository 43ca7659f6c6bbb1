/*
 * A WinForms settings page that keeps its controls in sync with an IIntellectPageModel and turns
 * button clicks into events for whoever listens. BindToModel links each control property to a
 * model property through BindingHelper, including the view's own IsExportPathSelected. The
 * export-path radio buttons, the IsExportPathSelected setter and the ExportPathSelectedChanged
 * event form a loop: the model sets the property, the setter checks a radio button, and that
 * button's change raises the event. The key-filter handlers decide which typed characters each
 * text box accepts.
 */
using System;
using System.Linq.Expressions;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using DRAREREX.Misc;
using Tweaki.Controls;
using Tweaki.Helpers;
using Tweaki.MVP;


namespace Tweaki.PSIM.Main
{
	public partial class IntellectPageView : UserControl, IIntellectPageView
	{
		public void BindToModel(IIntellectPageModel model)
		{
			// The language list is assigned before any binding, so the SelectedIndex bound at the
			// end points into a list that is already filled.
			cmbProductLang.DataSource = model.ProductLanguages.ProductLanguagesList;

			ParameterHelper.CheckNull(model);
			BindingHelper.BindToProperty(txtIPAddress, c => c.Text, model, m => m.CoreIPAddress);
			BindingHelper.BindToProperty(txtKeyboardPrefix, c => c.Text, model, m => m.KeyboardPrefix);
			BindingHelper.BindToProperty(cmbDebugMode, c => c.SelectedIndex, model, m => m.DebugMode);
			BindingHelper.BindToProperty(chkDebugOptionsFile, c => c.Checked, model, m => m.IsDebugOptionsFile);
			BindingHelper.BindToProperty(chkDebugOptionsTrace, c => c.Checked, model, m => m.IsDebugOptionsTrace);
			BindingHelper.BindToProperty(txtDebugTime, c => c.Text, model, m => m.DebugTime);
			BindingHelper.BindToProperty(txtDebugSize, c => c.Text, model, m => m.DebugSize);
			BindingHelper.BindToProperty(txtCounterPeriod, c => c.Text, model, m => m.CounterPeriod);
			BindingHelper.BindToProperty(ftxtExportPath, c => c.Text, model, m => m.ExportPath);
			BindingHelper.BindToProperty(chkReceiveUncompressedVideo, c => c.Checked, model, m => m.IsReceiveUncompressedVideo);
			BindingHelper.BindToProperty(chkTimeSynchronization, c => c.Checked, model, m => m.IsTimeSynchronization);
			BindingHelper.BindToProperty(chkOnlyLocalProtocol, c => c.Checked, model, m => m.IsOnlyLocalProtocol);
			BindingHelper.BindToProperty(chkSortSubItems, c => c.Checked, model, m => m.IsSortSubItems);
			BindingHelper.BindToProperty(chkDisableProtocol, c => c.Checked, model, m => m.IsDisableProtocol);
			BindingHelper.BindToProperty(chkEventViewerTopmostWindow, c => c.Checked, model, m => m.IsEventViewerTopmostWindow);
			BindingHelper.BindToProperty(chkDumpUsedMemory, c => c.Checked, model, m => m.IsDumpUsedMemory);
			BindingHelper.BindToProperty(chkSupportOldScripts, c => c.Checked, model, m => m.IsSupportOldScripts);
			BindingHelper.BindToProperty(cmbOverlayMode, c => c.SelectedIndex, model, m => m.OverlayMode);
			// The bound target is this view's own property, so a model change runs the setter
			// below and updates both the path box and the radio buttons.
			BindingHelper.BindToProperty(this, c => IsExportPathSelected, model, m => m.IsExportPathSelected);
			BindingHelper.BindToProperty(cmbProductLang, c => c.SelectedIndex, model, m => m.ProductLangSelectedIndex);
			BindingHelper.BindToProperty(chkExportPathFixed, c => c.Checked, model, m => m.IsExportPathFixed);
		}

		public string ParentName { get; set; }

		public void SetCurrentIP(IPAddress address)
		{
			ParameterHelper.CheckNull(address);
			txtIPAddress.Text = address.ToString();
		}

		public event EventHandler GetCurrentIPAction;
		#region event ContainingEventHandler<bool> ExportPathSelectedChanged;
		private ContainingEventHandler<bool> _exportPathSelectedChanged;
		public event ContainingEventHandler<bool> ExportPathSelectedChanged
		{
			add
			{
				// Lock-free subscribe: read the current delegate, build a combined one, and store
				// it only if the field still holds what was read; otherwise retry with the newer
				// value.
				ContainingEventHandler<bool> oldEventHandler, prevEventHandler;
				oldEventHandler = _exportPathSelectedChanged;
				do
				{
					prevEventHandler = oldEventHandler;
					ContainingEventHandler<bool> newEventHandler = (ContainingEventHandler<bool>)Delegate.Combine(prevEventHandler, value);
					oldEventHandler = Interlocked.CompareExchange(ref _exportPathSelectedChanged, newEventHandler, prevEventHandler);
				}
				while ((object)oldEventHandler != (object)prevEventHandler);
			}
			remove
			{
				ContainingEventHandler<bool> oldEventHandler, prevEventHandler;
				oldEventHandler = _exportPathSelectedChanged;
				do
				{
					prevEventHandler = oldEventHandler;
					// Same retry loop as add, but with Delegate.Remove; removing a handler that is
					// not subscribed leaves the list as it was.
					ContainingEventHandler<bool> newEventHandler = (ContainingEventHandler<bool>)Delegate.Remove(prevEventHandler, value);
					oldEventHandler = Interlocked.CompareExchange(ref _exportPathSelectedChanged, newEventHandler, prevEventHandler);
				}
				while ((object)oldEventHandler != (object)prevEventHandler);
			}
		}
		#endregion

		private bool _isExportPathSelected;
		public bool IsExportPathSelected
		{
			get { return _isExportPathSelected; }
			set
			{
				_isExportPathSelected = value;
				ftxtExportPath.Enabled = value;
				// Both radio buttons sit in groupExport, so checking one unchecks the other.
				RadioButton ctrl = _isExportPathSelected ? rbCustomExportPath : rbDefaultExportPath;
				// Changing rbCustomExportPath here fires its CheckedChanged handler, which raises
				// ExportPathSelectedChanged with the new state.
				ctrl.Checked = true;
			}
		}

		public void ShowError(string message, Exception exception = null)
		{
			MessageHelper.ShowError(message, exception);
		}

		public event EventHandler OpenFolderAction;

		public void OpenFolder(string path)
		{
			ParameterHelper.CheckString(path);
			// The path goes to Process.Start, which opens a folder path in the shell.
			System.Diagnostics.Process.Start(path);
		}

		public IntellectPageView()
		{
			InitializeComponent();
			// Localization runs after InitializeComponent, when every control it touches exists.
			NorviVio.LocalizationForm.UILocalizer.Get().Localize(this);
			ftxtExportPath.DialogType = FileNameEdit.DialogTypes.FolderOpen;
			// The counter-period box gets the digit filter here, while the debug size and time
			// boxes get it through the designer.
			txtCounterPeriod.CheckPressKey += txtNumeric_CheckPressKey;
		}

		#region ContainingEventHandler<bool> ExportPathSelectedChanged
		private void rbCustomExportPath_CheckedChanged(object sender, EventArgs e)
		{
			CSU.Call(this, _exportPathSelectedChanged, rbCustomExportPath.Checked);
		}
		#endregion

		private void btnGetCurrentIP_Click(object sender, EventArgs e)
		{
			CSU.Call(this, GetCurrentIPAction);
		}

		private void btnOpenFolder_Click(object sender, EventArgs e)
		{
			CSU.Call(this, OpenFolderAction);
		}

		private void txtKeyboardPrefix_CheckPressKey(object sender, CSharpMisc.Misc.UserControl.ValidKeyEventArgs e)
		{
			// A key is accepted only while the box is empty, so typing stops after one character.
			e.IsValidKey = string.IsNullOrEmpty(txtKeyboardPrefix.Text);
		}

		private void txtIPAddress_CheckPressKey(object sender, CSharpMisc.Misc.UserControl.ValidKeyEventArgs e)
		{
			e.IsValidKey =  e.KeyChar == '/' || // слэш
							e.KeyChar == '_' || // подчеркивание
							(e.KeyChar >= 'A' && e.KeyChar <= 'Z') || // латинские буквы A-Z
							(e.KeyChar >= 'a' && e.KeyChar <= 'z') || // латинские буквы a-z
							(e.KeyChar >= '-' && e.KeyChar <= '9'); // символы тире, точки, слэша и цифры
		}

		private void txtNumeric_CheckPressKey(object sender, CSharpMisc.Misc.UserControl.ValidKeyEventArgs e)
		{
			// char.IsDigit accepts any Unicode decimal digit, not only '0' to '9'.
			e.IsValidKey = char.IsDigit(e.KeyChar);
		}
	}
}
