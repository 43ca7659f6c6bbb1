/* Stand-in for the product's native cs.dll (entries GetData2 and GetUnicodeData), which gives a program
 * the connection string of one of the core's databases ("data", "titles", ...). The real library reads it
 * from the core's installation; this one answers from a setting: the environment variable
 * DRAREREX_CS_<NAME> (NAME upper-cased, e.g. DRAREREX_CS_DATA). An unset name gives "".
 * The caller's buffer holds 10240 characters: GetData2 fills a StringBuilder(10240) with 8-bit text,
 * GetUnicodeData a char[10240] with UTF-16 (the variable is read as UTF-8). */
#include <stdlib.h>
#include <string.h>
#include <ctype.h>
#include <stdint.h>

#define CS_BUFFER 10240

static const char *FindSetting(const char *value)
{
    char name[256] = "DRAREREX_CS_";
    size_t n = strlen(name);

    if (value == NULL)
        return NULL;
    for (; *value && n < sizeof(name) - 1; value++)
        name[n++] = (char)toupper((unsigned char)*value);
    name[n] = '\0';
    return getenv(name);
}

void GetData2(const char *value, char *str)
{
    const char *found = FindSetting(value);

    str[0] = '\0';
    if (found == NULL)
        return;
    strncpy(str, found, CS_BUFFER - 1);
    str[CS_BUFFER - 1] = '\0';
}

void GetUnicodeData(const char *value, uint16_t *str)
{
    const unsigned char *s = (const unsigned char *)FindSetting(value);
    size_t n = 0;

    while (s != NULL && *s && n < CS_BUFFER - 2)
    {
        uint32_t c = *s++;
        int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;

        if (more)
            c &= 0x3F >> more;
        for (; more > 0 && (*s & 0xC0) == 0x80; more--)
            c = (c << 6) | (*s++ & 0x3F);
        if (c >= 0x10000)
        {
            str[n++] = (uint16_t)(0xD800 + ((c - 0x10000) >> 10));
            c = 0xDC00 + (c & 0x3FF);
        }
        str[n++] = (uint16_t)c;
    }
    str[n] = 0;
}
