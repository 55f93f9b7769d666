/* Stands in for the Windows DLLs that the two programs call by DllImport (user32.dll, VKB.dll,
   winmm.dll and kernel32.dll's serial calls): what the files of this library share. The
   programs' .config files map those DLL names to libtvnative.so with <dllmap>. */
#ifndef TVNATIVE_H
#define TVNATIVE_H

#include <stdint.h>
#include <X11/Xlib.h>

typedef int32_t BOOL;
typedef uint32_t DWORD;
typedef intptr_t HANDLE;

/* The X connection of the calling (UI) thread's calls, opened on first use; NULL with no display. */
Display *tv_display(void);
/* The top-level window that holds a window handle: under Mono's Windows Forms a control's Handle
   is its X window. 0 when the handle is no window. */
Window tv_toplevel(Display *d, Window w);

#endif
