using System;
using System.Drawing;
using System.Windows.Forms;

namespace DisplayManager.Forms
{
    /// <summary>
    /// Asks for the number of rows and columns of a grid.
    /// </summary>
    public class InputForm : Form
    {
        private readonly NumericUpDown _rows = new NumericUpDown { Minimum = 1, Maximum = 64, Location = new Point(100, 12), Width = 60 };
        private readonly NumericUpDown _columns = new NumericUpDown { Minimum = 1, Maximum = 64, Location = new Point(100, 40), Width = 60 };

        public InputForm(Localization localization)
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(260, 110);
            Button ok = new Button { Text = localization.ButtonOK, DialogResult = DialogResult.OK, Location = new Point(180, 10) };
            Button cancel = new Button { Text = localization.ButtonCancel, DialogResult = DialogResult.Cancel, Location = new Point(180, 40) };
            Controls.AddRange(new Control[] {
                new Label { Text = localization.Rows, Location = new Point(12, 14), AutoSize = true }, _rows,
                new Label { Text = localization.Columns, Location = new Point(12, 42), AutoSize = true }, _columns,
                ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public int Rows
        {
            get { return (int)_rows.Value; }
            set { _rows.Value = Math.Max(_rows.Minimum, Math.Min(_rows.Maximum, value)); }
        }

        public int Columns
        {
            get { return (int)_columns.Value; }
            set { _columns.Value = Math.Max(_columns.Minimum, Math.Min(_columns.Maximum, value)); }
        }
    }
}
