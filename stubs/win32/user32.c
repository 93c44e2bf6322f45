/*
 * Stand-in for the Windows user32.dll function GetLastInputInfo, which
 * 002_CommFunctions/src/ScreenMonitor.cs imports with [DllImport("user32.dll")] for the auto-lock.
 * Built as libuser32.so into the program's folder, where Mono looks for "user32.dll".
 * The time of the last input is the X server's idle time (XScreenSaver extension, libXss) taken
 * from now, on the clock of Mono's Environment.TickCount (CLOCK_MONOTONIC_COARSE in ms, as Mono's
 * mono_msec_boottime reads it), so that TickCount - dwTime is the idle time in ms.
 */
#include <time.h>
#include <X11/Xlib.h>
#include <X11/extensions/scrnsaver.h>

typedef struct { unsigned int cbSize; unsigned int dwTime; } LASTINPUTINFO;

int GetLastInputInfo(LASTINPUTINFO *plii)
{
    static Display *display;
    static XScreenSaverInfo *info;
    int event_base, error_base;
    struct timespec ts;

    if (!plii || plii->cbSize != sizeof(LASTINPUTINFO)) return 0;
    if (!display && !(display = XOpenDisplay(NULL))) return 0;
    if (!XScreenSaverQueryExtension(display, &event_base, &error_base)) return 0;
    if (!info && !(info = XScreenSaverAllocInfo())) return 0;
    if (!XScreenSaverQueryInfo(display, DefaultRootWindow(display), info)) return 0;
    clock_gettime(CLOCK_MONOTONIC_COARSE, &ts);
    plii->dwTime = (unsigned int)((long long)ts.tv_sec * 1000 + ts.tv_nsec / 1000000 - (long long)info->idle);
    return 1;
}
