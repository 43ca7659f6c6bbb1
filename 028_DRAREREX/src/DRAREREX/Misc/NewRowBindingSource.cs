using System.ComponentModel;
using System.Windows.Forms;

namespace DRAREREX.Misc
{
	/// <summary>
	/// The list of a grid with a new-row line (NewRowGridView). Mono's DataView reports the grid's new row as added
	/// once more when the row is committed, and Mono's grid then adds a second row for it: an ItemAdded that did not
	/// grow the list is not passed on. (.NET's grid does not add a row for it.)
	/// </summary>
	public class NewRowBindingSource : BindingSource
	{
		private int _count;

		public NewRowBindingSource() { }

		public NewRowBindingSource(object dataSource, string dataMember) : base(dataSource, dataMember) { }

		protected override void OnListChanged(ListChangedEventArgs e)
		{
			int wasCount = _count;
			_count = Count;
			if (e.ListChangedType != ListChangedType.ItemAdded || _count != wasCount)
				base.OnListChanged(e);
		}
	}
}
