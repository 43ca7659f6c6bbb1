/*
 * Modal dialog that edits one DateTime through separate date and time pickers. Static helpers
 * create the dialog, seed it, show it over a parent and write the choice back through a ref
 * argument only when they return true. DateTime.MinValue stands for an unset value and is shown as
 * the current time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NorviVio.LocalizationForm;

namespace ArchPanel
{
	public class ArchDateTimePicker : Form
	{
		protected ArchDateTimePicker()
		{
			InitializeComponent();
			UILocalizer.Get().Localize(this);
		}

		/// <summary>
		/// Getting combines the date part from datePicker with the time of day from timePicker;
		/// setting writes the full value to both, and each picker shows only its own part.
		/// </summary>
		protected DateTime Value
		{
			get
			{
				DateTime datePart = datePicker.Value;
				return datePart.Date + timePicker.Value.TimeOfDay;
			}
			set
			{
				datePicker.Value = value;
				timePicker.Value = value;
			}
		}

		public static bool GetStartDateTime(Control parent, ref DateTime startTimeValue, DateTime finishTimeValue)
		{
			ArchDateTimePicker dtp = new ArchDateTimePicker();
			dtp.Value = startTimeValue == DateTime.MinValue ? DateTime.Now : startTimeValue;
			// True only on Ok, with a changed value and, when a finish is set, a start strictly
			// before it; closing the window any other way gives false.
			bool result = dtp.ShowDialog(parent) == DialogResult.OK && dtp.Value != startTimeValue && (finishTimeValue == DateTime.MinValue || dtp.Value < finishTimeValue);
			if (result)
			{
				startTimeValue = dtp.Value;
			}
			return result;
		}
		public static bool GetFinishDateTime(Control parent, DateTime startTimeValue, ref DateTime finishTimeValue)
		{
			ArchDateTimePicker dtp = new ArchDateTimePicker();
			dtp.Value = finishTimeValue == DateTime.MinValue ? DateTime.Now : finishTimeValue;
			bool result = dtp.ShowDialog(parent) == DialogResult.OK && dtp.Value != finishTimeValue && (startTimeValue == DateTime.MinValue || dtp.Value > startTimeValue);
			if (result)
			{
				finishTimeValue = dtp.Value;
			}
			return result;
		}

		public static bool GetStartArchiveDateTime(Control parent, ref DateTime value)
		{
			ArchDateTimePicker dtp = new ArchDateTimePicker();
			dtp.Value = value == DateTime.MinValue ? DateTime.Now : value;
			bool result = dtp.ShowDialog(parent) == DialogResult.OK;
			if (result)
			{
				DateTime nowTime = DateTime.Now;
				// Any chosen time already in the past is replaced by the current time.
				if (dtp.Value < nowTime)
				{
					value = nowTime;
				}
				else
				{
					value = dtp.Value;
				}
			}
			return result;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.timePicker = new System.Windows.Forms.DateTimePicker();
			this.datePicker = new System.Windows.Forms.DateTimePicker();
			this.btnOk = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// timePicker
			// 
			this.timePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.timePicker.Location = new System.Drawing.Point(116, 12);
			this.timePicker.Name = "timePicker";
			this.timePicker.ShowUpDown = true;
			this.timePicker.Size = new System.Drawing.Size(70, 20);
			this.timePicker.TabIndex = 0;
			// 
			// datePicker
			// 
			this.datePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.datePicker.Location = new System.Drawing.Point(12, 12);
			this.datePicker.Name = "datePicker";
			this.datePicker.Size = new System.Drawing.Size(98, 20);
			this.datePicker.TabIndex = 1;
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(192, 9);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(33, 23);
			this.btnOk.TabIndex = 2;
			this.btnOk.Text = "Ok";
			this.btnOk.UseVisualStyleBackColor = true;
			// 
			// ArchDateTimePicker
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(232, 38);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.datePicker);
			this.Controls.Add(this.timePicker);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "ArchDateTimePicker";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);

		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.DateTimePicker timePicker;
		private System.Windows.Forms.DateTimePicker datePicker;
		private System.Windows.Forms.Button btnOk;
	}
}
