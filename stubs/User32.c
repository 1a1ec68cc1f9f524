/* Stand-in for User32.dll, Windows' window manager, which this machine lacks. Each call writes
 * one line on stderr naming itself and its arguments, and answers 0 / false. */
#include "win32.h"

int ShowWindow(void *window, int command)
{
    fprintf(stderr, "User32: ShowWindow(%p, %d)\n", window, command);
    return 0;
}

int SetForegroundWindow(void *window)
{
    fprintf(stderr, "User32: SetForegroundWindow(%p)\n", window);
    return 0;
}

void *FindWindow(const uint16_t *className, const uint16_t *windowName)
{
    fputs("User32: FindWindow(", stderr);
    fputs_utf16(className, stderr);
    fputs(", ", stderr);
    fputs_utf16(windowName, stderr);
    fputs(")\n", stderr);
    return NULL;
}

void *GetParent(void *window)
{
    fprintf(stderr, "User32: GetParent(%p)\n", window);
    return NULL;
}

int GetWindowRect(void *window, RECT *rect)
{
    fprintf(stderr, "User32: GetWindowRect(%p, %p)\n", window, (void *)rect);
    return 0;
}

int SetWindowPos(void *window, void *insert, int x, int y, int cx, int cy, unsigned int flags)
{
    fprintf(stderr, "User32: SetWindowPos(%p, %p, %d, %d, %d, %d, 0x%x)\n",
            window, insert, x, y, cx, cy, flags);
    return 0;
}
