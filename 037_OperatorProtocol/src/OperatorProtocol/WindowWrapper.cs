using System;

namespace OperatorProtocol
{
    /// <summary>
    /// Lets a WinForms dialog take the WPF main window (by its handle) as owner.
    /// </summary>
    public class WindowWrapper : System.Windows.Forms.IWin32Window
    {
        public WindowWrapper(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; private set; }
    }
}
