using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DRAREREX.Misc;

namespace Tweaki.Helpers {
	public static class DataGridViewHelper {
		/// <summary>
		/// Handles only commit errors on a current row. The row shows MSG_ROW_ERROR and the commit
		/// is cancelled. Other contexts keep the grid's default handling.
		/// </summary>
		public static void SetRowErrorAndCancelEvent( DataGridView dataGridView, DataGridViewDataErrorEventArgs e ) {
			ParameterHelper.CheckNull( dataGridView );
			ParameterHelper.CheckNull( e );
			if( dataGridView.CurrentRow != null && e.Context == DataGridViewDataErrorContexts.Commit ) {
				Program.Log.Warn( e.Exception, ResourceConstants.MSG_ROW_ERROR );
				dataGridView.CurrentRow.ErrorText = ResourceConstants.MSG_ROW_ERROR;
				dataGridView.Refresh();
				e.Cancel = true;
			}
		}
		/// <summary>
		/// The grid has no new-row line while its table is refilled after a reset (Clear): Mono moves a grid that shows
		/// only that line onto it when the table gets its first row, and adds a blank row there, which hides the last
		/// row loaded. The line is back once the load has returned.
		/// </summary>
		public static void HideNewRowWhileRefilled( DataGridView dataGridView, DataTable table ) {
			table.DefaultView.ListChanged += ( sender, e ) => {
				if( e.ListChangedType == ListChangedType.Reset ) {
					dataGridView.AllowUserToAddRows = false;
					dataGridView.BeginInvoke( (Action)( () => dataGridView.AllowUserToAddRows = true ) );
				}
			};
		}
		public static void CancelRowError( DataGridView dataGridView ) {
			ParameterHelper.CheckNull( dataGridView );
			if( dataGridView.CurrentRow != null && dataGridView.CurrentRow.ErrorText != string.Empty ) {
				dataGridView.CurrentRow.ErrorText = string.Empty;
			}
		}
	}
}
