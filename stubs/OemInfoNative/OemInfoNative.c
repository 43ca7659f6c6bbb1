/*
 * Stand-in for OemInfoNative_X86.dll, the product's native OEM-information library (product name,
 * registry roots, service name, colours ...). Each Oem_<Name> string getter answers the value of
 * the environment variable OEM_<Name> (e.g. OEM_ProductName, OEM_VMSRegistry), or an empty string
 * when it is not set; the colour getters answer OEM_<Name> read as a number (0 when not set).
 * Calling convention as the callers use it: getter(buffer, &size) with a null buffer reports the
 * size needed (including the terminating zero); with a buffer, copies at most size bytes.
 * Mapped in by <dllmap> in the program's app.config. Build: gcc -shared -fPIC -o libOemInfoNative.so OemInfoNative.c
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

static void get_value(const char *name, char *buffer, int64_t *size)
{
    char var[64] = "OEM_";
    const char *value;
    size_t len;

    strncat(var, name, sizeof(var) - 5);
    value = getenv(var);
    if (value == NULL)
        value = "";
    len = strlen(value);
    if (buffer == NULL || *size <= 0) {
        *size = len > 0 ? (int64_t)len + 1 : 0;
        return;
    }
    if ((int64_t)len >= *size)
        len = (size_t)(*size - 1);
    memcpy(buffer, value, len);
    buffer[len] = '\0';
}

static int64_t get_number(const char *name)
{
    char var[64] = "OEM_";
    const char *value;

    strncat(var, name, sizeof(var) - 5);
    value = getenv(var);
    return value != NULL ? strtoll(value, NULL, 0) : 0;
}

#define OEM_STRING(name) void Oem_##name(char *buffer, int64_t *size) { get_value(#name, buffer, size); }
#define OEM_NUMBER(name) int64_t Oem_##name(void) { return get_number(#name); }

OEM_STRING(SoftwareRootPath)
OEM_STRING(SoftwareRootProductPath)
OEM_STRING(VMSRegistry)
OEM_STRING(ProductRegistry)
OEM_STRING(VmsServiceName)
OEM_STRING(SignatureName)
OEM_STRING(ServiceUserPassword)
OEM_STRING(ProductName)
OEM_STRING(ProductDisplayName)
OEM_STRING(IsftFlag)
OEM_STRING(Realm)
OEM_STRING(DbName)
OEM_NUMBER(Product_Color)
OEM_NUMBER(Product_Background_Color)
OEM_NUMBER(Product_Text_Color)
OEM_NUMBER(Client_Interface_Form_Color)
