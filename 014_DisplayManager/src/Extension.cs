/*
 * Windows Forms helper extensions for listing all nodes of a tree and switching on double
 * buffering for a control.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;

namespace DisplayManager
{
    public static class Extension
    {
        public static IEnumerable<TreeNode> FlattenTree(this TreeView tv)
        {
            return FlattenTree(tv.Nodes);
        }

        /// <summary>
        /// Gives every node of this level first, then each node's descendants in turn: for A with
        /// child A1 (child A1a) followed by B, the order is A, B, A1, A1a. It is evaluated lazily.
        /// </summary>
        public static IEnumerable<TreeNode> FlattenTree(this TreeNodeCollection coll)
        {
            return coll.Cast<TreeNode>()
                         .Concat(coll.Cast<TreeNode>()
                                     .SelectMany(x => x.Nodes.FlattenTree()));
        }

        public static void SetDoubleBufferManual(this Control control)
        {
            // DoubleBuffered is a protected property of Control, so it is set through reflection
            // with NonPublic and SetProperty binding flags.
            control.GetType().InvokeMember("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.SetProperty, null, control, new object[] { true });
        }
    }
}
