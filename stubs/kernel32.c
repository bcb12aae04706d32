/*
 * Stand-in for kernel32.dll off Windows: exports only CreateSymbolicLink, the one call that
 * Symlink.cs makes. It takes the link's path and what it points to as UTF-16 strings, as Mono
 * passes CharSet.Unicode strings, makes the link with symlink(2) and returns a one-byte
 * BOOLEAN: 1 when the link was made, 0 when not (for instance when the link's path already
 * exists).
 * The flags (0x1 for a folder) need nothing here: a POSIX link serves files and folders alike.
 */
#include <stdint.h>
#include <stdlib.h>
#include <unistd.h>

static char *to_utf8(const uint16_t *s)
{
    size_t n = 0;
    while (s[n]) n++;
    char *out = malloc(n * 3 + 1), *p = out;
    if (!out) return NULL;
    for (size_t i = 0; i < n; i++) {
        uint32_t c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
        if (c < 0x80) {
            *p++ = c;
        } else if (c < 0x800) {
            *p++ = 0xC0 | c >> 6;
            *p++ = 0x80 | (c & 0x3F);
        } else if (c < 0x10000) {
            *p++ = 0xE0 | c >> 12;
            *p++ = 0x80 | (c >> 6 & 0x3F);
            *p++ = 0x80 | (c & 0x3F);
        } else {
            *p++ = 0xF0 | c >> 18;
            *p++ = 0x80 | (c >> 12 & 0x3F);
            *p++ = 0x80 | (c >> 6 & 0x3F);
            *p++ = 0x80 | (c & 0x3F);
        }
    }
    *p = 0;
    return out;
}

uint8_t CreateSymbolicLink(const uint16_t *lpSymlinkFileName, const uint16_t *lpTargetFileName, uint32_t dwFlags)
{
    (void)dwFlags;
    char *link = to_utf8(lpSymlinkFileName), *target = to_utf8(lpTargetFileName);
    uint8_t made = link && target && symlink(target, link) == 0;
    free(link);
    free(target);
    return made;
}
