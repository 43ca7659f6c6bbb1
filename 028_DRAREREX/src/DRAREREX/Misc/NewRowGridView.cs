using System;
using System.Windows.Forms;

namespace DRAREREX.Misc
{
	/// <summary>
	/// The grids with a new-row line. Mono adds the line's row (OnUserAddedRow) each time the current
	/// cell lands on the line, also when, cancelling the row the user leaves untouched, it moves back
	/// onto the line inside that move, which then commits the new row: a row is not added inside another
	/// move. And Mono removes the line while the current cell is still on it, where moving off the line
	/// cancels the row being added: the current cell leaves the line first and comes back in the column
	/// it moved to; a move inside the untouched new row leaves it first too. Mono commits a row typed into
	/// the line only when it adds the next one, and finishes it even after a refused value: the value and
	/// then the row are committed here before the current cell leaves its row (a click, Enter or a move),
	/// as .NET does, so that a refusal goes to DataError and the cell stays in edit, where Escape drops a
	/// new row. (.NET calls OnUserAddedRow only when the user edits the new row, and does not nest moves.)
	/// </summary>
	public class NewRowGridView : DataGridView
	{
		private int _moves, _column = -1;

		protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
		{
			if (_moves == 0 && !CommitRow(rowIndex))
				return false;
			if (_moves == 0 && rowIndex == NewRowIndex && rowIndex == CurrentCellAddress.Y && columnIndex != CurrentCellAddress.X && !IsCurrentCellInEditMode)
				CurrentCell = null;
			if (_column >= 0 && rowIndex >= 0)
				columnIndex = _column;
			_moves++;
			try { return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick); }
			finally { _moves--; }
		}

		protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
		{
			if (_moves > 1)
				return;
			if (_moves == 1)
			{
				_column = CurrentCellAddress.X;
				CurrentCell = null;
			}
			try { base.OnUserAddedRow(e); }
			finally { _column = -1; }
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			int rowIndex = HitTest(e.X, e.Y).RowIndex;
			if (!CommitRow(rowIndex))
				return;
			// A click inside the row ends the cell's edit as a key's move does.
			if (rowIndex == CurrentCellAddress.Y)
			{
				_moves++;
				EndEdit();
				_moves--;
			}
			base.OnMouseDown(e);
		}

		protected override bool ProcessDataGridViewKey(KeyEventArgs e)
		{
			return e.KeyCode == Keys.Enter && !CommitRow(-1) || base.ProcessDataGridViewKey(e);
		}

		/// <summary>
		/// Commits the value being edited and, where the current cell leaves its row (other than the
		/// untouched new row), the row; false where either is refused.
		/// </summary>
		private bool CommitRow(int rowIndex)
		{
			bool editing = IsCurrentCellInEditMode;
			if (editing && !CommitEdit(DataGridViewDataErrorContexts.Commit))
				return false;
			if (rowIndex == CurrentCellAddress.Y || !editing && CurrentCellAddress.Y == NewRowIndex || CurrentCell == null)
				return true;
			try
			{
				BindingContext[DataSource, DataMember].EndCurrentEdit();
				return true;
			}
			catch (Exception exception)
			{
				OnDataError(false, new DataGridViewDataErrorEventArgs(exception, CurrentCellAddress.X, CurrentCellAddress.Y, DataGridViewDataErrorContexts.Commit));
				return false;
			}
		}
	}
}
