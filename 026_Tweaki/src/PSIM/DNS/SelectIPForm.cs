/*
 * Dialog that lists the given IP addresses so the user can pick one, which the caller reads from
 * SelectedIP after the dialog closes. Double-clicking an item confirms it the same way as the OK
 * button, and on load the optional host name is appended to the window title.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using DRAREREX.Misc;
using NorviVio.LocalizationForm;

namespace Tweaki.PSIM.DNS
{
	/// <summary>
	/// Форма для выбора одного из доступных IP адресов.
	/// </summary>
	public partial class SelectIPForm : Form
	{
		#region public properties
		public IPAddress SelectedIP
		{
			// Null when no item is selected.
			get { return listIP.SelectedItem as IPAddress; }
		}
		#endregion
		
		#region private properties
		private string DNS { get; set; }
		#endregion

		#region ctor
		public SelectIPForm(IEnumerable<IPAddress> addresses, string hostName = null)
		{
			ParameterHelper.CheckNull(addresses);
			// An empty sequence is rejected, so the list always offers at least one address.
			if (!addresses.Any())
				throw new ArgumentException();
			InitializeComponent();
			UILocalizer.Get().Localize(this);
			listIP.Items.AddRange(addresses.ToArray());
			DNS = hostName;
		}
		#endregion

		#region UI handlers
		private void listIP_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// IndexFromPoint gives NoMatches for empty space below the items, so such a
			// double-click leaves the dialog open.
			int index = listIP.IndexFromPoint(e.X, e.Y);
			if (index != ListBox.NoMatches)
				btnOK.PerformClick();
		}
		private void SelectIPForm_Load(object sender, EventArgs e)
		{
			if (!String.IsNullOrEmpty(DNS))
				Text = Text + " : " + DNS;
		}
		#endregion
	}
}
