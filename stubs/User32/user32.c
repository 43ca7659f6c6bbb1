/* Stand-in for the user32.dll calls of DisplayManager (014) and LivePlayer (035) under Mono, mapped in by their .exe.config.
 * Mono's windows are not Win32 windows, so there is no window procedure to hand these messages to:
 * SendMessage (EM_SETCUEBANNER, WM_VSCROLL) and DefWindowProc (WM_SYSCOMMAND drag-move) do nothing and
 * return 0, as Windows does for a message a window leaves unhandled; ReleaseCapture reports success. */
#include <stdint.h>

intptr_t SendMessage(void *hwnd, int msg, intptr_t wparam, void *lparam) { (void)hwnd; (void)msg; (void)wparam; (void)lparam; return 0; }
intptr_t DefWindowProc(void *hwnd, int msg, intptr_t wparam, void *lparam) { (void)hwnd; (void)msg; (void)wparam; (void)lparam; return 0; }
int ReleaseCapture(void) { return 1; }
