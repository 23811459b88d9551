/*
 * Stand-in for user32.dll's RegisterHotKey and UnregisterHotKey, for Mono on X11.
 * Windows is not the host here: a hot key is a passive key grab on the X display,
 * made on a connection of this library's own, read by a thread of its own. When the key
 * is pressed, WM_HOTKEY (wParam = id) is posted to the window the way Mono's X11 driver
 * receives posted messages: a ClientMessage of atom _SWF_PostMessageAtom sent to the
 * window, data.l[0..3] = hwnd, message, wParam, lParam. As on Windows, a window's hot keys
 * go with it when it is destroyed.
 * Build: gcc -shared -fPIC -o libuser32.so user32.c -lX11 -lpthread
 */
#include <X11/Xlib.h>
#include <X11/keysym.h>
#include <poll.h>
#include <pthread.h>
#include <unistd.h>

#define WM_HOTKEY 0x0312
#define MAX_KEYS 32

struct hotkey { long hwnd; int id; unsigned mods, vk; int keycode; int state; };
enum { FREE, GRAB, GRABBED, UNGRAB };

static struct hotkey keys[MAX_KEYS];
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static Display *dpy;
static int wake[2];

/* Windows modifiers (Alt 1, Ctrl 2, Shift 4, Windows key 8) as X modifier masks */
static unsigned x_mods(unsigned m)
{
    return (m & 1 ? Mod1Mask : 0) | (m & 2 ? ControlMask : 0) | (m & 4 ? ShiftMask : 0) | (m & 8 ? Mod4Mask : 0);
}

/* the X keycode of a Windows virtual key: letters and digits */
static int x_keycode(unsigned vk)
{
    if (vk >= 'A' && vk <= 'Z') return XKeysymToKeycode(dpy, XK_a + (vk - 'A'));
    if (vk >= '0' && vk <= '9') return XKeysymToKeycode(dpy, XK_0 + (vk - '0'));
    return 0;
}

/* grab or release with and without Caps Lock and Num Lock */
static void apply(struct hotkey *k)
{
    static const unsigned locks[] = { 0, LockMask, Mod2Mask, LockMask | Mod2Mask };
    Window root = DefaultRootWindow(dpy);
    if (k->state == GRAB) XSelectInput(dpy, k->hwnd, StructureNotifyMask);
    for (int i = 0; i < 4; i++) {
        if (k->state == GRAB) XGrabKey(dpy, k->keycode, x_mods(k->mods) | locks[i], root, True, GrabModeAsync, GrabModeAsync);
        else XUngrabKey(dpy, k->keycode, x_mods(k->mods) | locks[i], root);
    }
    k->state = k->state == GRAB ? GRABBED : FREE;
}

static void post(long hwnd, int id, unsigned mods, unsigned vk)
{
    XEvent ev = { 0 };
    ev.xclient.type = ClientMessage;
    ev.xclient.window = hwnd;
    ev.xclient.message_type = XInternAtom(dpy, "_SWF_PostMessageAtom", False);
    ev.xclient.format = 32;
    ev.xclient.data.l[0] = hwnd;
    ev.xclient.data.l[1] = WM_HOTKEY;
    ev.xclient.data.l[2] = id;
    ev.xclient.data.l[3] = (long)((vk << 16) | mods);
    XSendEvent(dpy, hwnd, False, NoEventMask, &ev);
}

static void *loop(void *arg)
{
    struct pollfd p[2] = { { ConnectionNumber(dpy), POLLIN, 0 }, { wake[0], POLLIN, 0 } };
    for (;;) {
        if (!XPending(dpy)) poll(p, 2, -1);
        if (p[1].revents & POLLIN) {
            char c;
            if (read(wake[0], &c, 1) < 0) continue;
        }
        pthread_mutex_lock(&lock);
        for (int i = 0; i < MAX_KEYS; i++)
            if (keys[i].state == GRAB || keys[i].state == UNGRAB) apply(&keys[i]);
        while (XPending(dpy)) {
            XEvent ev;
            XNextEvent(dpy, &ev);
            if (ev.type == DestroyNotify) {
                for (int i = 0; i < MAX_KEYS; i++)
                    if (keys[i].state == GRABBED && keys[i].hwnd == (long)ev.xdestroywindow.window) {
                        keys[i].state = UNGRAB;
                        apply(&keys[i]);
                    }
                continue;
            }
            if (ev.type != KeyPress) continue;
            unsigned state = ev.xkey.state & (ShiftMask | ControlMask | Mod1Mask | Mod4Mask);
            for (int i = 0; i < MAX_KEYS; i++)
                if (keys[i].state == GRABBED && keys[i].keycode == (int)ev.xkey.keycode && x_mods(keys[i].mods) == state)
                    post(keys[i].hwnd, keys[i].id, keys[i].mods, keys[i].vk);
        }
        XFlush(dpy);
        pthread_mutex_unlock(&lock);
    }
    return arg;
}

/* opens the display and starts the reading thread once; 0 when there is no display */
static int start(void)
{
    pthread_t thread;
    if (dpy) return 1;
    if (!(dpy = XOpenDisplay(NULL)) || pipe(wake) != 0) return 0;
    return pthread_create(&thread, NULL, loop, NULL) == 0;
}

int RegisterHotKey(void *hwnd, int id, unsigned modifiers, unsigned vk)
{
    int ok = 0;
    pthread_mutex_lock(&lock);
    if (start()) {
        int keycode = x_keycode(vk), free_slot = -1, taken = 0;
        for (int i = 0; i < MAX_KEYS; i++) {
            if (keys[i].state == FREE) { if (free_slot < 0) free_slot = i; }
            else if (keys[i].state != UNGRAB && ((keys[i].hwnd == (long)hwnd && keys[i].id == id) ||
                     (keys[i].keycode == keycode && keys[i].mods == modifiers))) taken = 1;
        }
        if (keycode && !taken && free_slot >= 0) {
            struct hotkey k = { (long)hwnd, id, modifiers, vk, keycode, GRAB };
            keys[free_slot] = k;
            ok = 1;
        }
    }
    pthread_mutex_unlock(&lock);
    if (ok && write(wake[1], "r", 1) < 0) ok = 0;
    return ok;
}

int UnregisterHotKey(void *hwnd, int id)
{
    int ok = 0;
    pthread_mutex_lock(&lock);
    for (int i = 0; i < MAX_KEYS; i++)
        if ((keys[i].state == GRAB || keys[i].state == GRABBED) && keys[i].hwnd == (long)hwnd && keys[i].id == id) {
            keys[i].state = keys[i].state == GRAB ? FREE : UNGRAB;
            ok = 1;
        }
    pthread_mutex_unlock(&lock);
    if (ok && dpy && write(wake[1], "u", 1) < 0) ok = 0;
    return ok;
}
