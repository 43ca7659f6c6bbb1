using System.Windows.Forms;

namespace DRAREREX.Misc
{
	/// <summary>
	/// The grids with a new-row line. Mono adds the line's row (OnUserAddedRow) each time the current
	/// cell lands on the line, also when, cancelling the row the user leaves untouched, it moves back
	/// onto the line inside that move, which then commits the new row: a row is not added inside another
	/// move. And Mono removes the line while the current cell is still on it, where moving off the line
	/// cancels the row being added: the current cell leaves the line first. (.NET calls OnUserAddedRow
	/// only when the user edits the new row, and does not nest moves.)
	/// </summary>
	public class NewRowGridView : DataGridView
	{
		private int _moves;

		protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
		{
			_moves++;
			try { return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick); }
			finally { _moves--; }
		}

		protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
		{
			if (_moves > 1)
				return;
			if (_moves == 1)
				CurrentCell = null;
			base.OnUserAddedRow(e);
		}
	}
}
