/* Stand-in for FlickInputHelper.dll, the native dialog and screen helper, which this machine
 * lacks. The task dialog is written on stderr and answered with OK; there is no screen device to
 * read, so FIH_GetScreenRect fails. */
#include "win32.h"

#define IDOK 1

int FIH_ShowTaskDialog(const uint16_t *title, const uint16_t *instruction, const uint16_t *content,
                       void *parent, int isYesNo, int isError)
{
    fprintf(stderr, "FIH_ShowTaskDialog(parent %p, yes/no %d, error %d): ", parent, isYesNo, isError);
    fputs_utf16(title, stderr);
    fputs(" | ", stderr);
    fputs_utf16(instruction, stderr);
    fputs(" | ", stderr);
    fputs_utf16(content, stderr);
    fputc('\n', stderr);
    return IDOK;
}

uint64_t FIH_GetScreenRect(RECT *pc, RECT *second)
{
    (void)pc;
    (void)second;
    return 1;
}
