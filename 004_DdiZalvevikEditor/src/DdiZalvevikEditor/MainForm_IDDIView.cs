/*
 * The DDI events the presenter subscribes to: selection, description and parameter changes,
 * copy/paste of table items, row-type changes, loading and file open or insert. A small TabActions
 * holder groups the callbacks the constructor stores in each top tab's Tag.
 */
using System;
using System.Windows.Forms;
using DRAREREX.Misc;

namespace DdiZalvevikEditor
{
	public partial class MainForm
	{
		#region IDDIView Members

		public event ContainingEventHandler<string> SelectedReactDescriptionChanged;

		public event ContainingEventHandler<string> SelectedEventDescriptionChanged;

		public event ContainingEventHandler<string> SelectedReactParamChanged;

		public event ContainingEventHandler<string> SelectedEventParamChanged;

		public event ContainingEventHandler<string> SearchDDIObjectTextChanged;

		public event ContainingEventHandler<Type> CopyDDIItemsAction;

		public event EventHandler CopyDDIEventsWithNotifyEventAction;

		public event ContainingEventHandler<Type> PasteDDIItemsAction;

		public event ContainingEventHandler<string> SelectedDDIObjectChanged;

		public event ContainingEventHandler<EventRowData> EventTypeChanged;

		public event ContainingEventHandler<ReactRowData> ReactTypeChanged;

		public event ContainingEventHandler<StateRowData> StateTypeChanged;

		public event EventHandler DDIViewLoaded;

		public event ContainingEventHandler<string> OpenDDIFileAction;

		public event ContainingEventHandler<string> InsertDDIFileAction;

		#endregion

	    /// <summary>
	    /// Holds one top tab's callbacks. tabsDdiZalvevik_SelectedIndexChanged runs all three;
	    /// setFormCaption and setFormStatus run one each.
	    /// </summary>
	    private class TabActions
	    {
	        public Action OnTabSelected;
            public Action SetFormCaption;
            public Action SetFormStatus;
	    }
	}
}
