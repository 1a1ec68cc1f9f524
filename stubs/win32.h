/* Shared by the native stand-ins of stubs/: Windows' RECT, and a printer that writes a UTF-16
 * string, as Windows' wide-character APIs receive it, as UTF-8. */
#ifndef STUBS_WIN32_H
#define STUBS_WIN32_H

#include <stdint.h>
#include <stdio.h>

typedef struct
{
    int left;
    int top;
    int right;
    int bottom;
} RECT;

static void fputs_utf16(const uint16_t *text, FILE *out)
{
    if (text == NULL)
    {
        return;
    }
    for (; *text != 0; text++)
    {
        uint32_t c = *text;
        if (c >= 0xD800 && c < 0xDC00 && text[1] >= 0xDC00 && text[1] < 0xE000)
        {
            c = 0x10000 + ((c - 0xD800) << 10) + (*++text - 0xDC00);
        }
        if (c < 0x80)
        {
            fputc((int)c, out);
        }
        else if (c < 0x800)
        {
            fputc(0xC0 | (c >> 6), out);
            fputc(0x80 | (c & 0x3F), out);
        }
        else if (c < 0x10000)
        {
            fputc(0xE0 | (c >> 12), out);
            fputc(0x80 | ((c >> 6) & 0x3F), out);
            fputc(0x80 | (c & 0x3F), out);
        }
        else
        {
            fputc(0xF0 | (c >> 18), out);
            fputc(0x80 | ((c >> 12) & 0x3F), out);
            fputc(0x80 | ((c >> 6) & 0x3F), out);
            fputc(0x80 | (c & 0x3F), out);
        }
    }
}

#endif
