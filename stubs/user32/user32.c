/*
 * Stand-in for the Windows messaging host (user32.dll) that FormMain.PostRelate calls to hand a
 * stock code to the charting program. Under mono on Linux no process has a main window, so no
 * message ever reaches a charting program here; these three calls only let PostRelate run.
 * Build: gcc -shared -fPIC -o libuser32.so user32.c, and put this folder on LD_LIBRARY_PATH.
 */
#include <stdint.h>

/* The same name gives the same id in every process: a string hash folded into 0xC000-0xFFFF. */
uint32_t RegisterWindowMessage(const char *name)
{
    uint32_t hash = 2166136261u;
    for (; *name; name++)
        hash = (hash ^ (unsigned char)*name) * 16777619u;
    return 0xC000 + hash % 0x4000;
}

int PostMessage(void *hWnd, uint32_t msg, int wParam, void *lParam)
{
    return 1;
}

int SetForegroundWindow(void *hWnd)
{
    return 1;
}
