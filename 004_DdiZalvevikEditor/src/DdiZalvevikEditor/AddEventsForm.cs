/*
 * A modal dialog that collects one new event for the object named at construction. It returns the
 * event as an eight-value row in DDIEventRow, or null when the name is empty or the dialog is
 * cancelled. While the name is typed, it also shows the expected sound file name.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using DRAREREX.Misc;

namespace DdiZalvevikEditor
{
	public class AddEventsForm : Form
	{
		readonly string _objectName;

		System.ComponentModel.IContainer components = null;
		Label lblName;
		TextBox txtName;
		Label lblDescription;
		TextBox txtDescription;
		Label lblEventType;
		ComboBox cmbEventType;
		CheckBox chkSoundEnabled;
		TextBox txtSoundInfo;
		Button btnSoundInfo;
		CheckBox chkNetworkDisabled;
		CheckBox chkProtocolDisabled;
		CheckBox chkWindowsLogEnabled;
		Button btnOK;
		Button btnCancel;

		/// <summary>
		/// Column order is object name, event name, description, event type, network-disabled,
		/// protocol-disabled, sound-enabled, windows-log-enabled.
		/// </summary>
		public object[] DDIEventRow
		{
			get; private set;
		}

		public AddEventsForm(string selectedObjectName)
		{
			ParameterHelper.CheckString(selectedObjectName);

			InitializeComponent();
			NorviVio.LocalizationForm.UILocalizer.Get().Localize(this);

			_objectName = selectedObjectName;
		}

		void btnOK_Click(object sender, EventArgs e)
		{
			if(txtName.Text != String.Empty)
			{
				// Combo index 0 maps to DBNull, 1 to "ALARM" and 2 to "INFORMATION"; the list is
				// DropDownList with three items, so the index stays in 0..2.
				var items = new Dictionary<int, object>{ {0, DBNull.Value}, {1, "ALARM"}, {2, "INFORMATION"} };
				object eventType = items[cmbEventType.SelectedIndex];

				DDIEventRow = new object[]
				{
					_objectName,
					txtName.Text,
					txtDescription.Text,
					eventType,
					chkNetworkDisabled.Checked,
					chkProtocolDisabled.Checked,
					chkSoundEnabled.Checked,
					chkWindowsLogEnabled.Checked
				};

				return;
			}
			DDIEventRow = null;
		}

		void btnCancel_Click(object sender, EventArgs e)
		{
			DDIEventRow = null;
		}

		void btnSoundInfo_Click(object sender, EventArgs e)
		{
			MessageBox.Show(string.Format(ResourceConstants.TOOLTIP_SOUND_FILE_FORMAT_DETAILS, _objectName, txtName.Text));
		}

		void txtName_TextChanged(object sender, EventArgs e)
		{
			if(txtName.Text != String.Empty)
			{
				// For object "Cam1" and name "Door" this shows "Cam1_Door_N.wav".
				txtSoundInfo.Text = String.Format("{0}_{1}_N.wav", _objectName, txtName.Text);
				btnSoundInfo.Enabled = true;
			}
			else
			{
				txtSoundInfo.Text = String.Empty;
				btnSoundInfo.Enabled = false;
			}
		}

		void AddEventsForm_Load(object sender, EventArgs e)
		{
			// A preselected item keeps btnOK_Click from looking up index -1, which is not in its
			// dictionary.
			cmbEventType.SelectedIndex = 0;
		}

		void chkSoundEnabled_CheckedChanged(object sender, EventArgs e)
		{
			txtSoundInfo.BackColor = chkSoundEnabled.Checked ? SystemColors.Window : SystemColors.InactiveBorder;
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddEventsForm));
			this.lblName = new Label();
			this.txtName = new TextBox();
			this.lblDescription = new Label();
			this.txtDescription = new TextBox();
			this.lblEventType = new Label();
			this.cmbEventType = new ComboBox();
			this.chkSoundEnabled = new CheckBox();
			this.txtSoundInfo = new TextBox();
			this.btnSoundInfo = new Button();
			this.chkNetworkDisabled = new CheckBox();
			this.chkProtocolDisabled = new CheckBox();
			this.chkWindowsLogEnabled = new CheckBox();
			this.btnOK = new Button();
			this.btnCancel = new Button();
			this.SuspendLayout();
			// 
			// lblName
			// 
			resources.ApplyResources(this.lblName, "lblName");
			this.lblName.Name = "lblName";
			// 
			// txtName
			// 
			resources.ApplyResources(this.txtName, "txtName");
			this.txtName.Name = "txtName";
			this.txtName.TextChanged += new EventHandler(this.txtName_TextChanged);
			// 
			// lblDescription
			// 
			resources.ApplyResources(this.lblDescription, "lblDescription");
			this.lblDescription.Name = "lblDescription";
			// 
			// txtDescription
			// 
			resources.ApplyResources(this.txtDescription, "txtDescription");
			this.txtDescription.Name = "txtDescription";
			// 
			// lblEventType
			// 
			resources.ApplyResources(this.lblEventType, "lblEventType");
			this.lblEventType.Name = "lblEventType";
			// 
			// cmbEventType
			// 
			resources.ApplyResources(this.cmbEventType, "cmbEventType");
			this.cmbEventType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbEventType.FormattingEnabled = true;
			this.cmbEventType.Items.AddRange(new object[] {
				resources.GetString("cmbEventType.Items"),
				resources.GetString("cmbEventType.Items1"),
				resources.GetString("cmbEventType.Items2")});
			this.cmbEventType.Name = "cmbEventType";
			// 
			// chkSoundEnabled
			// 
			resources.ApplyResources(this.chkSoundEnabled, "chkSoundEnabled");
			this.chkSoundEnabled.Name = "chkSoundEnabled";
			this.chkSoundEnabled.UseVisualStyleBackColor = true;
			this.chkSoundEnabled.CheckedChanged += new EventHandler(this.chkSoundEnabled_CheckedChanged);
			// 
			// txtSoundInfo
			// 
			resources.ApplyResources(this.txtSoundInfo, "txtSoundInfo");
			this.txtSoundInfo.BackColor = SystemColors.InactiveBorder;
			this.txtSoundInfo.Name = "txtSoundInfo";
			this.txtSoundInfo.ReadOnly = true;
			// 
			// btnSoundInfo
			// 
			resources.ApplyResources(this.btnSoundInfo, "btnSoundInfo");
			this.btnSoundInfo.Name = "btnSoundInfo";
			this.btnSoundInfo.UseVisualStyleBackColor = true;
			this.btnSoundInfo.Click += new EventHandler(this.btnSoundInfo_Click);
			// 
			// chkNetworkDisabled
			// 
			resources.ApplyResources(this.chkNetworkDisabled, "chkNetworkDisabled");
			this.chkNetworkDisabled.Name = "chkNetworkDisabled";
			this.chkNetworkDisabled.UseVisualStyleBackColor = true;
			// 
			// chkProtocolDisabled
			// 
			resources.ApplyResources(this.chkProtocolDisabled, "chkProtocolDisabled");
			this.chkProtocolDisabled.Name = "chkProtocolDisabled";
			this.chkProtocolDisabled.UseVisualStyleBackColor = true;
			// 
			// chkWindowsLogEnabled
			// 
			resources.ApplyResources(this.chkWindowsLogEnabled, "chkWindowsLogEnabled");
			this.chkWindowsLogEnabled.Name = "chkWindowsLogEnabled";
			this.chkWindowsLogEnabled.UseVisualStyleBackColor = true;
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.DialogResult = DialogResult.Cancel;
			this.btnOK.Name = "btnOK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// 
			// AddEventsForm
			// 
			this.AcceptButton = this.btnOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.chkWindowsLogEnabled);
			this.Controls.Add(this.chkProtocolDisabled);
			this.Controls.Add(this.chkNetworkDisabled);
			this.Controls.Add(this.btnSoundInfo);
			this.Controls.Add(this.txtSoundInfo);
			this.Controls.Add(this.chkSoundEnabled);
			this.Controls.Add(this.cmbEventType);
			this.Controls.Add(this.lblEventType);
			this.Controls.Add(this.txtDescription);
			this.Controls.Add(this.lblDescription);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.lblName);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddEventsForm";
			this.Load += new EventHandler(this.AddEventsForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
