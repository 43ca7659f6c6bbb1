/*
 * Holds the registry path used for settings and window positions, plus user32 imports;
 * SetWindowCaption uses GetWindowLong and SetWindowLong to edit the window style.
 */
using System;
using System.Runtime.InteropServices;

namespace OperatorProtocol
{
    public partial class MainWindow
    {
        const String MyRegPath = @"SOFTWARE\NorviVio\PSIM\OperatorProtocol";

        [DllImport("user32.dll", SetLastError = true)]
        static extern Int32 GetWindowLong(IntPtr hWnd, Int32 nIndex);

        [DllImport("user32.dll")]
        private static extern Int32 SetWindowLong(IntPtr hWnd, Int32 nIndex, Int32 dwNewLong);

        [DllImport("user32.dll")]
        static extern IntPtr GetSystemMenu(IntPtr hwnd, bool revert);

        [DllImport("user32.dll")]
        static extern bool DeleteMenu(IntPtr hMenu, uint position, uint flags);
    }
}
