/* Stand-in for Log.dll, the native log writer, which this machine lacks. logoutw writes module,
 * level and text as one line on stderr. */
#include "win32.h"

void logoutw(unsigned int moduleid, unsigned int level, const uint16_t *format, void *param)
{
    (void)param;
    fprintf(stderr, "Log: module %u level %u ", moduleid, level);
    fputs_utf16(format, stderr);
    fputc('\n', stderr);
}
