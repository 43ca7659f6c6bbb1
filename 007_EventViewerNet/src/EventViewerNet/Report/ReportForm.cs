using System;
using System.IO;
using System.Windows.Forms;
using DRAREREX.Misc;
using EventViewerNet.Client;

namespace EventViewerNet.Report
{
    /// <summary>
    /// Asks for the period of a report (a dialog with two date-time fields) and then shows the report file.
    /// </summary>
    public class ReportForm : Form, IReporter
    {
        public event ContainingEventHandler<string> OnLog;

        private readonly DateTimePicker pickerFrom, pickerTo;
        private readonly Button buttonOk, buttonCancel;
        private readonly TextBox textReport;

        public ReportForm()
        {
            Text = ResourceConstants.PROGRAM_NAME;
            Width = 360;
            Height = 150;
            const string format = "dd.MM.yyyy HH:mm:ss";
            pickerFrom = new DateTimePicker { Left = 10, Top = 10, Width = 320, Format = DateTimePickerFormat.Custom, CustomFormat = format };
            pickerTo = new DateTimePicker { Left = 10, Top = 40, Width = 320, Format = DateTimePickerFormat.Custom, CustomFormat = format };
            buttonOk = new Button { Text = "OK", Left = 170, Top = 75, DialogResult = DialogResult.OK };
            buttonCancel = new Button { Text = "Cancel", Left = 255, Top = 75, DialogResult = DialogResult.Cancel };
            textReport = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Visible = false };
            Controls.AddRange(new Control[] { pickerFrom, pickerTo, buttonOk, buttonCancel, textReport });
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
        }

        /// <summary>The chosen period, or null when the dialog is cancelled.</summary>
        public DateTimeInterval QueryDateTime(IView owner, DateTimeInterval initialInterval)
        {
            pickerFrom.Value = initialInterval.From;
            pickerTo.Value = initialInterval.To;
            if (ShowDialog(owner as IWin32Window) != DialogResult.OK)
                return null;
            return new DateTimeInterval { From = pickerFrom.Value, To = pickerTo.Value };
        }

        /// <summary>Shows the text of the report file in this window.</summary>
        public void ShowReport(string fileName)
        {
            pickerFrom.Visible = pickerTo.Visible = buttonOk.Visible = buttonCancel.Visible = false;
            textReport.Text = File.ReadAllText(fileName);
            textReport.Visible = true;
            Text = ResourceConstants.PROGRAM_NAME + " - " + fileName;
            Width = 700;
            Height = 500;
            CSU.Call(this, OnLog, "Report: " + fileName);
            Show();
        }
    }
}
