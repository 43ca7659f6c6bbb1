/*
 * Grid row for one monitor that keeps its MonitorInfo and builds and styles its own cells through
 * MiscLine when it is made. It reads and writes the check box cell as a CheckState, and it reports
 * as not changeable when the check box was made read-only.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DisplayManager.Entities;

namespace DisplayManager.MultipleMonitorsSelector.Rows
{
    public class SelectMonitorLine : DataGridViewRow
    {
        /// <summary>
        /// The cast works because InitializeRow stores CheckState values in the check box cell.
        /// </summary>
        public CheckState CheckState { get {return (CheckState)_isChecked;} set {_isChecked = value;} }
        public MonitorInfo MonitorInfo { get; set; }
        /// <summary>
        /// False after MiscLine marks the row as disabled, which happens when the monitor can't be
        /// copied or the layout already exists.
        /// </summary>
        public bool CanChangeState { get {return !_checkBox.ReadOnly;} }
        
        public override Object Clone()
        {
            // This is a shallow field copy, so the clone shares the same MonitorInfo object.
            return this.MemberwiseClone();
        }
		

        private object _isChecked
        {
            get { return _checkBox.Value; }
            set
            {
                // Writes to the cell only when the new value differs from the current one.
                if (!value.Equals(_checkBox.Value))
                {
                    _checkBox.Value = value;
                }
            }
        }
        private DataGridViewCheckBoxCell _checkBox { get { return Cells[MiscLine.SelectedCellIndex] as DataGridViewCheckBoxCell; } }
        public Monitor Monitor { get {return MonitorInfo.Monitor;} }
        

        public SelectMonitorLine(Font font, MonitorInfo monitorInfo)
        {
            MonitorInfo = monitorInfo;
            // The monitor's ToString text becomes the name cell. Cells must exist before
            // PrepareDisplayRow reads them.
            MiscLine.InitializeRow(this, font, monitorInfo.Monitor.ToString());
            MiscLine.PrepareDisplayRow(this, monitorInfo);
        }
    }
}
