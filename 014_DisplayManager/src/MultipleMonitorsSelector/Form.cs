using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DisplayManager.Entities;
using DisplayManager.MultipleMonitorsSelector.Rows;

namespace DisplayManager.MultipleMonitorsSelector
{
    /// <summary>
    /// Lets the user tick the monitors a layout is copied to. Rows that MonitorInfoBuilder marked
    /// as unable to take the layout cannot be ticked; the row tooltip tells why.
    /// </summary>
    public class Form : System.Windows.Forms.Form
    {
        private readonly DataGridView _grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };
        private readonly CheckBox _selectAll = new CheckBox { Dock = DockStyle.Top, Height = 24 };

        public Form(Args args, Localization localization)
        {
            Text = localization.SelectMonitorsWindowTitle;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(420, 320);

            _grid.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = localization.SelectedItemColumnTitle, FillWeight = 20 });
            _grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = localization.NameItemColumnTitle, ReadOnly = true, FillWeight = 80 });
            foreach (MonitorInfo info in args.Monitors)
                _grid.Rows.Add(new SelectMonitorLine(_grid.Font, info));

            _selectAll.Text = localization.SelectAllMonitorsForCopy;
            _selectAll.CheckedChanged += (s, e) =>
            {
                foreach (SelectMonitorLine line in Lines.Where(l => l.CanChangeState))
                    line.CheckState = _selectAll.Checked ? CheckState.Checked : CheckState.Unchecked;
            };
            _grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (_grid.IsCurrentCellDirty)
                    _grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };

            Button ok = new Button { Text = localization.ButtonOK, DialogResult = DialogResult.OK, Dock = DockStyle.Right };
            Button cancel = new Button { Text = localization.ButtonCancel, DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;

            Controls.Add(_grid);
            Controls.Add(_selectAll);
            Controls.Add(new Label { Text = args.CopyLayoutFullName, Dock = DockStyle.Top, Height = 20 });
            Controls.Add(buttons);
        }

        private IEnumerable<SelectMonitorLine> Lines
        {
            get { return _grid.Rows.OfType<SelectMonitorLine>(); }
        }

        /// <summary>
        /// The ticked monitors that may take the layout.
        /// </summary>
        public Monitor[] SelectedMonitors
        {
            get { return Lines.Where(l => l.CanChangeState && l.CheckState == CheckState.Checked).Select(l => l.Monitor).ToArray(); }
        }
    }
}
