/* Stand-in for the user32.dll calls of the telemetry settings panel (009 Telemetry.Mdl.UI.MdlSetupPanel) under Mono,
 * mapped in by TelemetryMdlUI.dll.config. Mono's windows are not Win32 windows: SetWindowText has no native title to set
 * (the panel's Text is set in managed code) and reports success; FindWindow finds no window by title, so the telemetry
 * module's "TelemetryMdlReceiver" window is not found (NULL), and SendMessage to no window does nothing and returns 0,
 * as on Windows. */
#include <stdint.h>

int SetWindowText(void *hwnd, const char *text) { (void)hwnd; (void)text; return 1; }
void *FindWindow(const char *cls, const char *name) { (void)cls; (void)name; return 0; }
intptr_t SendMessage(void *hwnd, int msg, intptr_t wparam, void *lparam) { (void)hwnd; (void)msg; (void)wparam; (void)lparam; return 0; }
