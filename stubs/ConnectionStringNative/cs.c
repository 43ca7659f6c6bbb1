/* Stand-in for the product's native cs.dll (entry GetData2), which gives a program the connection
 * string of one of the core's databases ("data", "titles", ...). The real library reads it from
 * the core's installation; this one answers from a setting: the environment variable
 * DRAREREX_CS_<NAME> (NAME upper-cased, e.g. DRAREREX_CS_DATA). An unset name gives "".
 * The caller's buffer holds 10240 characters (StringBuilder(10240)). */
#include <stdlib.h>
#include <string.h>
#include <ctype.h>

#define CS_BUFFER 10240

void GetData2(const char *value, char *str)
{
    char name[256] = "DRAREREX_CS_";
    size_t n = strlen(name);
    const char *found;

    str[0] = '\0';
    if (value == NULL)
        return;
    for (; *value && n < sizeof(name) - 1; value++)
        name[n++] = (char)toupper((unsigned char)*value);
    name[n] = '\0';
    found = getenv(name);
    if (found == NULL)
        return;
    strncpy(str, found, CS_BUFFER - 1);
    str[CS_BUFFER - 1] = '\0';
}
