/* Stands in for VKB.dll, the on-screen keyboard's hook library, on Linux and X11. InitHook is
   given a window of the keyboard and InstallHook keeps that keyboard from taking the input focus
   away from the window being typed into: X has no activation hook, so its top-level window tells
   the window manager through WM_HINTS that it takes no input. (Mono's Windows Forms never sets
   the X input focus itself, so without a window manager the focus stays where it is.) */
#include <X11/Xlib.h>
#include <X11/Xutil.h>
#include "tvnative.h"

static Window hook_window;

void InitHook(intptr_t hHandle)
{
    hook_window = (Window)hHandle;
}

void InstallHook(void)
{
    Display *d = tv_display();
    Window w;
    XWMHints *hints;
    if (!d || !hook_window || !(w = tv_toplevel(d, hook_window))) return;
    hints = XGetWMHints(d, w);
    if (!hints && !(hints = XAllocWMHints())) return;
    hints->flags |= InputHint;
    hints->input = False;
    XSetWMHints(d, w, hints);
    XFree(hints);
    XFlush(d);
}
