/*
 * Declares window-message constants and P/Invoke entry points from user32 for sending messages,
 * default window processing, mouse-capture release, device contexts and window rectangles.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security;

namespace Win32Api
{
    /// <summary>
    /// Suppresses the runtime's unmanaged-code security demand on each call into these functions.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static class UnsafeNativeMethods
    {
        public const int ECM_FIRST = 5376;
        /// <summary>
        /// Equal to ECM_FIRST + 1.
        /// </summary>
        public const int EM_SETCUEBANNER = 5377;
        public const int WM_SYSCOMMAND = 0x112;
        public const int MOUSE_MOVE = 0xF012;
        public const int LVM_FIRST = 0x1000;
        /// <summary>
        /// Works out to 0x1000 + 31 = 0x101F.
        /// </summary>
        public const int LVM_GETHEADER = LVM_FIRST + 31;
        public const int WM_LBUTTONDBLCLK = 0x0203;

        /// <summary>
        /// This overload marshals lParam as a UTF-16 string pointer, for messages that pass text.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int Msg, int wParam, [MarshalAs(UnmanagedType.LPWStr)] string lParam);

        [DllImport("user32")]
        public static extern int SendMessage(IntPtr hwnd, int wMsg, int wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, UInt32 Msg, IntPtr wParam, IntPtr lParam);
        
        [DllImport("user32.dll")]
        public static extern IntPtr DefWindowProc(IntPtr hWnd, int uMsg, int wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32")]
        public static extern IntPtr GetDC(IntPtr hwnd);

        [DllImport("user32.dll")]
        public static extern IntPtr ReleaseDC(IntPtr hwnd, IntPtr hdc);

        /// <summary>
        /// The native call writes four ints in left, top, right, bottom order, so afterwards Width
        /// and Height hold the right and bottom coordinates rather than sizes.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int GetWindowRect(IntPtr hWnd, ref Rectangle lpRect);

        [DllImport("user32.dll")]
        public static extern int GetClientRect(IntPtr hWnd, ref Rectangle lpRect);
    }
}
