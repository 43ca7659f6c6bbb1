/* Stand-in for the user32.dll / uxtheme.dll calls of SipPanel (015) under Mono, mapped in by SipPanel.exe.config.
 * Mono's windows are not Win32 windows: there is no window frame to theme or measure and no window DC.
 * DisableProcessWindowsGhosting and SetWindowTheme do nothing; SendMessage (LVM_GETHEADER) returns 0 as
 * for a list without a native header; GetWindowRect reports an empty rectangle.
 * GetDC / GetWindowDC hand out what Mono's Graphics.FromHdc takes as a device context: a libgdiplus
 * graphics on a 1x1 off-screen bitmap (so the title strip is drawn, unseen, instead of failing);
 * ReleaseDC frees it. */
#include <stdint.h>
#include <dlfcn.h>

typedef struct { int left, top, right, bottom; } RECT;
typedef int (*CreateBitmap_t)(int, int, int, int, void *, void **);
typedef int (*GetContext_t)(void *, void **);
typedef int (*Delete_t)(void *);

#define MAX_DC 64
static struct { void *graphics; void *bitmap; } dcs[MAX_DC];
static void *gdiplus;

static void *sym(const char *name)
{
    if (!gdiplus)
        gdiplus = dlopen("libgdiplus.so.0", RTLD_NOW);
    return gdiplus ? dlsym(gdiplus, name) : 0;
}

void DisableProcessWindowsGhosting(void) { }
int SetWindowTheme(void *hwnd, const void *app, const void *list) { (void)hwnd; (void)app; (void)list; return 0; }
intptr_t SendMessage(void *hwnd, int msg, intptr_t wparam, intptr_t lparam) { (void)hwnd; (void)msg; (void)wparam; (void)lparam; return 0; }

int GetWindowRect(void *hwnd, RECT *rect)
{
    (void)hwnd;
    rect->left = rect->top = rect->right = rect->bottom = 0;
    return 1;
}

void *GetDC(void *hwnd)
{
    CreateBitmap_t create = (CreateBitmap_t)sym("GdipCreateBitmapFromScan0");
    GetContext_t context = (GetContext_t)sym("GdipGetImageGraphicsContext");
    void *bitmap = 0, *graphics = 0;
    int i;
    (void)hwnd;
    if (!create || !context || create(1, 1, 0, 0x26200A /* PixelFormat32bppARGB */, 0, &bitmap) != 0)
        return 0;
    if (context(bitmap, &graphics) != 0)
        return 0;
    for (i = 0; i < MAX_DC; i++)
        if (!dcs[i].graphics) { dcs[i].graphics = graphics; dcs[i].bitmap = bitmap; break; }
    return graphics;
}

void *GetWindowDC(void *hwnd) { return GetDC(hwnd); }

int ReleaseDC(void *hwnd, void *hdc)
{
    Delete_t deleteGraphics = (Delete_t)sym("GdipDeleteGraphics");
    Delete_t disposeImage = (Delete_t)sym("GdipDisposeImage");
    int i;
    (void)hwnd;
    for (i = 0; i < MAX_DC; i++)
        if (hdc && dcs[i].graphics == hdc)
        {
            deleteGraphics(dcs[i].graphics);
            disposeImage(dcs[i].bitmap);
            dcs[i].graphics = dcs[i].bitmap = 0;
            return 1;
        }
    return 0;
}
