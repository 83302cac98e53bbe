/* Stand-in helper, not part of the host program: BSTR strings as Mono hands them to native code on Linux
   (UTF-16 text after a 4-byte byte count, the block from malloc), so the stand-ins can return and replace them. */
#ifndef STUBS_BSTR_H
#define STUBS_BSTR_H
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef uint16_t *BSTR;

static BSTR bstr_from(const char *text)
{
    size_t n = strlen(text);
    uint32_t *block = malloc(sizeof(uint32_t) + (n + 1) * sizeof(uint16_t));
    BSTR s = (BSTR)(block + 1);
    *block = (uint32_t)(n * sizeof(uint16_t));
    for (size_t i = 0; i <= n; i++)
        s[i] = (unsigned char)text[i];
    return s;
}

/* Latin-1 copy of a BSTR into buf (NULL gives ""). */
static const char *bstr_text(BSTR s, char *buf, size_t size)
{
    size_t i = 0;
    for (; s && s[i] && i + 1 < size; i++)
        buf[i] = s[i] < 256 ? (char)s[i] : '?';
    buf[i] = 0;
    return buf;
}

/* Replaces a ref BSTR, freeing the one the caller passed in. */
static void bstr_set(BSTR *target, const char *text)
{
    if (*target)
        free((uint32_t *)*target - 1);
    *target = bstr_from(text);
}
#endif
