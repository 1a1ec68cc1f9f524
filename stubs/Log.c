/* Stand-in for Log.dll, the native log writer, which this machine lacks. logoutw writes module,
 * level and text as one line on stderr. The text is its format, in which "%%" stands for one
 * percent sign; there are no arguments to read, so any other '%' is written as it stands. */
#include "win32.h"

void logoutw(unsigned int moduleid, unsigned int level, const uint16_t *format, void *param)
{
    (void)param;
    size_t length = 0;
    while (format != NULL && format[length] != 0)
    {
        length++;
    }
    uint16_t text[length + 1];
    size_t used = 0;
    for (size_t i = 0; i < length; i++)
    {
        if (format[i] == '%' && format[i + 1] == '%')
        {
            i++;
        }
        text[used++] = format[i];
    }
    text[used] = 0;
    fprintf(stderr, "Log: module %u level %u ", moduleid, level);
    fputs_utf16(text, stderr);
    fputc('\n', stderr);
}
