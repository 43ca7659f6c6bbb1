using System;
using System.Drawing;
using System.Windows.Forms;

namespace SipPanel
{
    /// <summary>
    /// Listens to the list view's native header window and reports mouse moves over it, so the
    /// list can repaint the header strip after its last column.
    /// </summary>
    public class ListViewColumnHeaderWindow : NativeWindow
    {
        public delegate void MouseMoveHandler(Point p);

        private const int WM_MOUSEMOVE = 0x0200;
        private MouseMoveHandler m_onMouseMove;

        public ListViewColumnHeaderWindow(IntPtr headerHandle)
        {
            AssignHandle(headerHandle);
        }

        public void Initialize(MouseMoveHandler onMouseMove)
        {
            m_onMouseMove = onMouseMove;
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_MOUSEMOVE && m_onMouseMove != null)
            {
                int lParam = (int)m.LParam;
                m_onMouseMove(new Point((short)(lParam & 0xFFFF), (short)(lParam >> 16)));
            }
        }
    }
}
