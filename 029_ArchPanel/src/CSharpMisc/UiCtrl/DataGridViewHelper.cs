using System.Reflection;
using System.Windows.Forms;

namespace CSharpMisc.UiCtrl
{
	public static class DataGridViewHelper
	{
		/// <summary>
		/// DataGridView.DoubleBuffered is protected, so it is set through reflection.
		/// </summary>
		public static void SetDoubleBuffered( DataGridView dataGridView )
		{
			typeof( DataGridView ).GetProperty( "DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic )
				.SetValue( dataGridView, true, null );
		}
	}
}
