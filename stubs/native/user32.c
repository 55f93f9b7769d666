/* Stands in for user32.dll on Linux and X11: the calls the two programs make (keybd_event and
   GetKeyState for the keyboard, the low-level keyboard hook behind its globalKeyboardHook, and
   SetForegroundWindow, ShowWindowAsync and AllowSetForegroundWindow of the shop program).
   Keystrokes go to the X server through XTest, so they reach the window that has the input
   focus; key state is read back from the server; the hook is fed by the RECORD extension, which
   sees the keys of every keyboard, the injected ones included. */
#include <pthread.h>
#include <string.h>
#include <X11/Xlib.h>
#include <X11/Xatom.h>
#include <X11/XKBlib.h>
#include <X11/keysym.h>
#include <X11/extensions/XTest.h>
#include <X11/extensions/record.h>
#include "tvnative.h"

#define KEYEVENTF_KEYUP 0x0002
#define WH_KEYBOARD_LL 13
#define WM_KEYDOWN 0x0100
#define WM_KEYUP 0x0101

static pthread_mutex_t display_lock = PTHREAD_MUTEX_INITIALIZER;
static Display *display;

Display *tv_display(void)
{
    pthread_mutex_lock(&display_lock);
    if (!display)
        display = XOpenDisplay(NULL);
    pthread_mutex_unlock(&display_lock);
    return display;
}

static int ignore_error(Display *d, XErrorEvent *e) { return 0; }

Window tv_toplevel(Display *d, Window w)
{
    Window root, parent, *children;
    unsigned int n;
    XErrorHandler old = XSetErrorHandler(ignore_error);
    while (w) {
        if (!XQueryTree(d, w, &root, &parent, &children, &n)) { w = 0; break; }
        if (children) XFree(children);
        if (parent == root) break;
        w = parent;
    }
    XSetErrorHandler(old);
    return w;
}

/* Windows virtual-key codes and the X keysyms of the same keys; letters and digits are computed. */
static const struct { unsigned vk; KeySym sym; } keys[] = {
    {0x08, XK_BackSpace}, {0x09, XK_Tab}, {0x0D, XK_Return}, {0x13, XK_Pause},
    {0x14, XK_Caps_Lock}, {0x15, XK_Hangul}, {0x19, XK_Hangul_Hanja}, {0x20, XK_space},
    {0x21, XK_Prior}, {0x22, XK_Next}, {0x23, XK_End}, {0x24, XK_Home},
    {0x25, XK_Left}, {0x26, XK_Up}, {0x27, XK_Right}, {0x28, XK_Down},
    {0x2C, XK_Print}, {0x2D, XK_Insert}, {0x2E, XK_Delete}, {0x5B, XK_Super_L},
    {0x5D, XK_Menu}, {0x91, XK_Scroll_Lock}, {0xA0, XK_Shift_L}, {0xA1, XK_Shift_R},
    {0xA2, XK_Control_L}, {0xA3, XK_Control_R}, {0xA4, XK_Alt_L}, {0xA5, XK_Alt_R},
    {0xBA, XK_semicolon}, {0xBB, XK_equal}, {0xBC, XK_comma}, {0xBD, XK_minus},
    {0xBE, XK_period}, {0xBF, XK_slash}, {0xC0, XK_grave}, {0xDB, XK_bracketleft},
    {0xDC, XK_backslash}, {0xDD, XK_bracketright}, {0xDE, XK_apostrophe},
};

static KeySym vk_keysym(unsigned vk)
{
    if (vk >= 'A' && vk <= 'Z') return XK_a + (vk - 'A');
    if (vk >= '0' && vk <= '9') return XK_0 + (vk - '0');
    for (size_t i = 0; i < sizeof keys / sizeof keys[0]; i++)
        if (keys[i].vk == vk) return keys[i].sym;
    return NoSymbol;
}

static unsigned keysym_vk(KeySym sym)
{
    if (sym >= XK_a && sym <= XK_z) return 'A' + (sym - XK_a);
    if (sym >= XK_0 && sym <= XK_9) return '0' + (sym - XK_0);
    for (size_t i = 0; i < sizeof keys / sizeof keys[0]; i++)
        if (keys[i].sym == sym) return keys[i].vk;
    return 0;
}

/* Keysyms that the server's keymap lacks (Hangul and Hanja on a US map) are bound to a keycode
   that has no keysym, as the keyboard of a Korean PC has them; the hook thread reads this table. */
static KeySym spare_sym[256];

static KeyCode vk_keycode(Display *d, unsigned vk)
{
    KeySym sym = vk_keysym(vk), *map;
    KeyCode kc;
    int min, max, per;
    if (sym == NoSymbol) return 0;
    if ((kc = XKeysymToKeycode(d, sym))) return kc;
    XDisplayKeycodes(d, &min, &max);
    map = XGetKeyboardMapping(d, min, max - min + 1, &per);
    for (int c = max; c >= min && !kc; c--) {
        int used = 0;
        for (int i = 0; i < per; i++) used |= map[(c - min) * per + i] != NoSymbol;
        if (!used) kc = c;
    }
    XFree(map);
    if (kc) {
        spare_sym[kc] = sym;
        XChangeKeyboardMapping(d, kc, 1, &sym, 1);
        XSync(d, False);
    }
    return kc;
}

void keybd_event(unsigned char bVk, unsigned char bScan, DWORD dwFlags, intptr_t dwExtraInfo)
{
    Display *d = tv_display();
    KeyCode kc;
    if (!d || !(kc = vk_keycode(d, bVk))) return;
    XTestFakeKeyEvent(d, kc, !(dwFlags & KEYEVENTF_KEYUP), CurrentTime);
    XSync(d, False);
}

/* High bit: the key is down; low bit: Caps Lock is on (the toggle state the keyboard reads). */
short GetKeyState(int nVirtKey)
{
    Display *d = tv_display();
    KeyCode kc;
    char down[32];
    short state = 0;
    if (!d) return 0;
    if ((kc = vk_keycode(d, nVirtKey)) && XQueryKeymap(d, down) && (down[kc >> 3] & (1 << (kc & 7))))
        state |= (short)0x8000;
    if (nVirtKey == 0x14) {
        XkbStateRec xkb;
        if (XkbGetState(d, XkbUseCoreKbd, &xkb) == Success && (xkb.locked_mods & LockMask))
            state |= 1;
    }
    return state;
}

/* The low-level keyboard hook. Its procedures are called once per key press and release of any
   keyboard, with a KBDLLHOOKSTRUCT, on a thread that is not the one that set the hook. */
typedef struct { DWORD vkCode, scanCode, flags, time; uintptr_t dwExtraInfo; } KBDLLHOOKSTRUCT;
typedef intptr_t (*HOOKPROC)(int code, uintptr_t wParam, KBDLLHOOKSTRUCT *lParam);
#define MAX_HOOKS 16
static pthread_mutex_t hook_lock = PTHREAD_MUTEX_INITIALIZER;
static HOOKPROC hooks[MAX_HOOKS];
static int hook_thread_started;

struct key_event { int type; KBDLLHOOKSTRUCT k; };

/* Runs the hook procedures for one key. Each key gets a thread of its own that ends after the
   call, so the runtime that the procedures belong to never keeps the recording thread as one of
   its threads (a thread it has met must come back to it before it can close or unload). */
static void *deliver_key(void *arg)
{
    struct key_event *e = arg;
    pthread_mutex_lock(&hook_lock);
    for (int i = 0; i < MAX_HOOKS; i++)
        if (hooks[i]) hooks[i](0, e->type == KeyPress ? WM_KEYDOWN : WM_KEYUP, &e->k);
    pthread_mutex_unlock(&hook_lock);
    return NULL;
}

static void record_key(XPointer ctl, XRecordInterceptData *data)
{
    if (data->category == XRecordFromServer) {
        KeyCode kc = data->data[1];
        KeySym sym = spare_sym[kc] ? spare_sym[kc] : XkbKeycodeToKeysym((Display *)ctl, kc, 0, 0);
        struct key_event e = { data->data[0] & 0x7f, { keysym_vk(sym), kc - 8, 0, 0, 0 } };
        pthread_t t;
        memcpy(&e.k.time, data->data + 4, 4);
        if (pthread_create(&t, NULL, deliver_key, &e) == 0)
            pthread_join(t, NULL);
    }
    XRecordFreeData(data);
}

static void *hook_thread(void *arg)
{
    Display *ctl = XOpenDisplay(NULL), *data = XOpenDisplay(NULL);
    XRecordClientSpec clients = XRecordAllClients;
    XRecordRange *range = XRecordAllocRange();
    XRecordContext context;
    if (!ctl || !data || !range) return NULL;
    range->device_events.first = KeyPress;
    range->device_events.last = KeyRelease;
    context = XRecordCreateContext(ctl, 0, &clients, 1, &range, 1);
    XSync(ctl, False);
    XRecordEnableContext(data, context, record_key, (XPointer)ctl);
    return NULL;
}

intptr_t SetWindowsHookEx(int idHook, HOOKPROC lpfn, intptr_t hMod, DWORD dwThreadId)
{
    intptr_t handle = 0;
    Display *d = tv_display();
    int major, minor;
    if (idHook != WH_KEYBOARD_LL || !d || !XRecordQueryVersion(d, &major, &minor)) return 0;
    pthread_mutex_lock(&hook_lock);
    for (int i = 0; i < MAX_HOOKS && !handle; i++)
        if (!hooks[i]) { hooks[i] = lpfn; handle = i + 1; }
    if (handle && !hook_thread_started) {
        pthread_t t;
        hook_thread_started = pthread_create(&t, NULL, hook_thread, NULL) == 0;
    }
    pthread_mutex_unlock(&hook_lock);
    return handle;
}

intptr_t CallNextHookEx(intptr_t hhk, int nCode, uintptr_t wParam, intptr_t lParam)
{
    return 0;
}

BOOL UnhookWindowsHookEx(intptr_t hhk)
{
    if (hhk < 1 || hhk > MAX_HOOKS) return 0;
    pthread_mutex_lock(&hook_lock);
    hooks[hhk - 1] = NULL;
    pthread_mutex_unlock(&hook_lock);
    return 1;
}

static void send_wm_message(Display *d, Window w, const char *type, long l0, long l1, long l2)
{
    XEvent e;
    memset(&e, 0, sizeof e);
    e.xclient.type = ClientMessage;
    e.xclient.window = w;
    e.xclient.message_type = XInternAtom(d, type, False);
    e.xclient.format = 32;
    e.xclient.data.l[0] = l0;
    e.xclient.data.l[1] = l1;
    e.xclient.data.l[2] = l2;
    XSendEvent(d, DefaultRootWindow(d), False, SubstructureRedirectMask | SubstructureNotifyMask, &e);
}

/* Raises the window and gives it the input focus (through the window manager when one runs). */
BOOL SetForegroundWindow(intptr_t hWnd)
{
    Display *d = tv_display();
    Window w;
    XWindowAttributes a;
    XErrorHandler old;
    if (!d || !hWnd || !(w = tv_toplevel(d, hWnd))) return 0;
    old = XSetErrorHandler(ignore_error);
    send_wm_message(d, w, "_NET_ACTIVE_WINDOW", 1, CurrentTime, 0);
    XRaiseWindow(d, w);
    if (XGetWindowAttributes(d, w, &a) && a.map_state == IsViewable)
        XSetInputFocus(d, w, RevertToParent, CurrentTime);
    XSync(d, False);
    XSetErrorHandler(old);
    return 1;
}

/* nCmdShow as in Windows: 0 hides, 2, 6, 7 and 11 minimize, 3 maximizes, the rest show. */
BOOL ShowWindowAsync(intptr_t hWnd, int nCmdShow)
{
    Display *d = tv_display();
    Window w;
    XErrorHandler old;
    if (!d || !hWnd || !(w = tv_toplevel(d, hWnd))) return 0;
    old = XSetErrorHandler(ignore_error);
    if (nCmdShow == 0)
        XUnmapWindow(d, w);
    else if (nCmdShow == 2 || nCmdShow == 6 || nCmdShow == 7 || nCmdShow == 11)
        XIconifyWindow(d, w, DefaultScreen(d));
    else {
        XMapRaised(d, w);
        if (nCmdShow == 3)
            send_wm_message(d, w, "_NET_WM_STATE", 1, XInternAtom(d, "_NET_WM_STATE_MAXIMIZED_VERT", False),
                            XInternAtom(d, "_NET_WM_STATE_MAXIMIZED_HORZ", False));
    }
    XSync(d, False);
    XSetErrorHandler(old);
    return 1;
}

/* X lets any client set the focus, so there is nothing to allow. */
BOOL AllowSetForegroundWindow(DWORD dwProcessId)
{
    return 1;
}
