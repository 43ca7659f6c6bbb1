/*
 * Win32 constants and user32 P/Invoke declarations for window styles, the system menu, key state
 * and sending messages. DebugWindow uses SendMessage with WM_VSCROLL and SB_PAGEBOTTOM to scroll
 * its log, and it handles WM_EXIT in its window hook.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;


namespace Inc_Manager
{
  using HANDLE = IntPtr;

  public class WinInterop
  {
    public const int GWL_STYLE = (-16); //Sets a new window style.

    public const int WS_SYSMENU = 0x80000; //Titlebar with only the System menu box
    public const uint SC_CLOSE = 0xF060;
    public const uint SC_MINIMIZE = 0xF020;
    public const uint SC_MAXIMIZE = 0xF030;

    /// <summary>
    /// These are static fields rather than constants. They initialize in textual order, so
    /// WS_CAPTION sees both values already set.
    /// </summary>
    public static int WS_BORDER = 0x00800000; //The window has a line border.  
    public static int WS_DLGFRAME = 0x00400000; //The window has a border of a style 
    /// <summary>
    /// Combines both style bits: 0x00800000 | 0x00400000 = 0x00C00000.
    /// </summary>
    public static int WS_CAPTION = WS_BORDER | WS_DLGFRAME;

    public const int WM_VSCROLL = 0x0115;
    public const int SB_PAGEBOTTOM = 7;


    [DllImport("user32.dll", EntryPoint = "MoveWindow", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
    public static extern void MoveWindow(IntPtr hwnd, int X, int Y, int nWidth, int nHeight, bool bRepaint);


    [DllImport("user32.dll", EntryPoint = "GetWindowLong", SetLastError = true)]
    public static extern int GetWindowLong(HANDLE hWnd, int nIndex);

    [DllImport("user32.dll")]
    public static extern int SetWindowLong(HANDLE hWnd, int nIndex, int dwNewLong);

    [DllImport("user32.dll")]
    public static extern IntPtr GetSystemMenu(IntPtr hwnd, Boolean revert);

    [DllImport("user32.dll")]
    public static extern bool DeleteMenu(IntPtr hMenu, uint position, uint flags);


    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    public static extern int SendMessage(HANDLE hWnd, int wMsg, HANDLE wParam, HANDLE lParam);

    /// <summary>
    /// A private message number in the WM_USER range: 0x0400 + 2000 = 3024, or 0x0BD0.
    /// </summary>
    public const int WM_EXIT = 0x0400 + 2000;

    public const int WM_KEYDOWN = 0x0100;
    public const int WM_SYSKEYDOWN = 0x0104;

    [DllImport("user32.dll")]
    public static extern short GetAsyncKeyState(int vKey);

    /// <summary>
    /// Each HOTKEYF_ value is a single bit, so they can be combined; for example, Shift with
    /// Control gives 0x03.
    /// </summary>
    public const short HOTKEYF_SHIFT = 0x01;
    public const short HOTKEYF_CONTROL = 0x02;
    public const short HOTKEYF_ALT = 0x04;

    public const int VK_SHIFT = 0x10;
    public const int VK_CONTROL = 0x11;
    public const int VK_MENU = 0x12;

  }
}
