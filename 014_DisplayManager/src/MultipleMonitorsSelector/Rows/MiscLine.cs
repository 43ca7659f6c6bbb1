/*
 * Static helpers that fill a grid row with two cells, a check box and a name, and then style the
 * row from a MonitorInfo. InitializeRow must run first, because the other helpers read cells by
 * the two index constants and the bold style copies the font it set. PrepareDisplayRow then sets
 * the tooltip and background from the description and applies one look chosen by the attribute
 * flags.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace DisplayManager.MultipleMonitorsSelector.Rows
{
    public static class MiscLine
    {
        /// <summary>
        /// These indexes must match the order of the cells in the AddRange call below.
        /// </summary>
        public const int SelectedCellIndex = 0;
        public const int NameCellIndex = 1;

        public static void InitializeRow(DataGridViewRow row, Font font, string text)
        {
            row.Cells.AddRange(
                new DataGridViewCheckBoxCell { Value = CheckState.Unchecked },
                new DataGridViewTextBoxCell { Value = text }
            );

            var checkBoxCell = row.Cells[MiscLine.SelectedCellIndex] as DataGridViewCheckBoxCell;
            if (checkBoxCell != null)
            {
                // The cell works with CheckState values and has only two states, so the check box
                // is only ever Checked or Unchecked.
                checkBoxCell.TrueValue = CheckState.Checked;
                checkBoxCell.FalseValue = CheckState.Unchecked;
                checkBoxCell.IndeterminateValue = CheckState.Indeterminate;
                checkBoxCell.ValueType = typeof(CheckState);
                checkBoxCell.ThreeState = false;
            }

            // Sets the same font on both cells, which markAsLayoutAlreadyExists later uses to make
            // a bold copy.
            doForEachCellsInRow(row, cell => { SetFont(cell, font); });
        }

        public static void SetFont(DataGridViewCell cell, Font font)
        {
            cell.Style.Font = font;
        }

        public static DataGridViewRow PrepareDisplayRow(DataGridViewRow row, MonitorInfo monitorInfo)
        {
            // Every cell gets the description as its tooltip. The description must not be null,
            // because its Length is read.
            doForEachCellsInRow(row, cell => { setToolTipText(cell, monitorInfo.Description); });
            applyFlags(row, monitorInfo.Attributes);
            return row;
        }
		
        private static void doForEachCellsInRow(DataGridViewRow row, DoForCell work)
        {
            work(row.Cells[MiscLine.SelectedCellIndex]);
            work(row.Cells[MiscLine.NameCellIndex]);
        }

        private static void disableCheckBox(DataGridViewCell cell)
        {
            var checkBoxCell = cell as DataGridViewCheckBoxCell;
            if (checkBoxCell != null)
            {
                cell.ReadOnly = true;
                checkBoxCell.FlatStyle = FlatStyle.Flat;
            }
        }

        /// <summary>
        /// Only one look is applied, in this order: not copyable, then layout already exists, then
        /// name collision, then layout contained. For example, CanCopy with LayoutNameCollision and
        /// LayoutContained set shows only dark red.
        /// </summary>
        private static void applyFlags(DataGridViewRow row, MonitorInfoAttributes Flags)
        {
        	if(!checkFlag(Flags, MonitorInfoAttributes.CanCopy)) {
                // A row without CanCopy becomes read-only and grey, whatever other flags it has.
                row.ReadOnly = true;
                doForEachCellsInRow(row, markAsDisabled);
                return;
            }

            if (checkFlag(Flags, MonitorInfoAttributes.LayoutAlreadyExists))
            {
                // The check box is cleared before the cells are locked, so a row that is already
                // there can't stay selected.
                row.Cells[MiscLine.SelectedCellIndex].Value = CheckState.Unchecked;
                doForEachCellsInRow(row, markAsLayoutAlreadyExists);
                return;
            }

            if (checkFlag(Flags, MonitorInfoAttributes.LayoutNameCollision))
            {
                doForEachCellsInRow(row, markAsNameCollision);
                return;
            }

            if (checkFlag(Flags, MonitorInfoAttributes.LayoutContained))
            {
                doForEachCellsInRow(row, markAsLayoutContained);
            }
        }

        private static void setToolTipText(DataGridViewCell cell, string text) {
            cell.ToolTipText = text;
            // Snow marks a row that has a message, and White marks a row with an empty
            // description.
            cell.Style.BackColor = text.Length > 0 ? Color.Snow : Color.White;
        }

        private static void markAsDisabled(DataGridViewCell cell)
        {
            cell.ReadOnly = true;
            cell.Style.ForeColor = Color.DarkGray;
            disableCheckBox(cell);
        }

        private static void markAsNameCollision(DataGridViewCell cell) {
            cell.Style.ForeColor = Color.DarkRed;
        }

        private static void markAsLayoutContained(DataGridViewCell cell) {
            cell.Style.ForeColor = Color.DarkGreen;
        }

        private static void markAsLayoutAlreadyExists(DataGridViewCell cell) {
            markAsDisabled(cell);
            cell.Style.Font = new Font(cell.Style.Font, FontStyle.Bold);
        }

        private static bool checkFlag(MonitorInfoAttributes flag, MonitorInfoAttributes wanted) {
            // Returns true only when every bit of wanted is set in flag.
            return (flag & wanted) == wanted;
        }
    }
}
