/*
 * A WPF TreeViewItem that carries four extra text fields: objtype, objid, objname and action.
 */
using System.Windows.Controls;

namespace OperatorProtocol
{
    public class TreeViewItemReport : TreeViewItem
    {
        public string objtype { get; set; }
        public string objid { get; set; }
        public string objname { get; set; }
        public string action { get; set; }
    }
}
