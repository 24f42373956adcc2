/*
 * STAND-IN for the Windows Installer's msi.dll, which does not exist here. It exports the two
 * calls GalneTia's MsiInterop makes, with Windows Installer's return codes and UTF-16 strings (as
 * Mono marshals CharSet.Unicode), and reports the products listed, one per line, in the file that
 * MSI_STAND_IN_PRODUCTS names:  ProductCode<TAB>ProductName<TAB>VersionString<TAB>Publisher<TAB>InstallLocation
 * Built as libmsi.so by stubs/run.sh; Mono loads it for "msi.dll" through LD_LIBRARY_PATH.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define ERROR_SUCCESS 0u
#define ERROR_MORE_DATA 234u
#define ERROR_NO_MORE_ITEMS 259u
#define ERROR_UNKNOWN_PRODUCT 1605u
#define ERROR_UNKNOWN_PROPERTY 1608u

enum { FIELDS = 5, LINE = 2048 };
static const char *properties[FIELDS] = { "", "ProductName", "VersionString", "Publisher", "InstallLocation" };

/* Reads line `index` (0-based, blank lines skipped) of the products file into its fields. */
static int read_product(int index, char line[LINE], char *fields[FIELDS])
{
    const char *path = getenv("MSI_STAND_IN_PRODUCTS");
    FILE *file = path ? fopen(path, "r") : NULL;
    int found = 0;
    if (!file)
        return 0;
    while (fgets(line, LINE, file)) {
        line[strcspn(line, "\r\n")] = '\0';
        if (line[0] == '\0' || index-- > 0)
            continue;
        char *cursor = line;
        for (int i = 0; i < FIELDS; i++) {
            fields[i] = cursor;
            cursor = cursor ? strchr(cursor, '\t') : NULL;
            if (cursor)
                *cursor++ = '\0';
        }
        found = 1;
        break;
    }
    fclose(file);
    return found;
}

static void to_utf16(const char *text, uint16_t *out)
{
    while (*text)
        *out++ = (unsigned char)*text++;
    *out = 0;
}

static void from_utf16(const uint16_t *text, char *out, size_t size)
{
    size_t i = 0;
    for (; text && text[i] && i + 1 < size; i++)
        out[i] = (char)text[i];
    out[i] = '\0';
}

uint32_t MsiEnumProducts(int index, uint16_t *productBuf)
{
    char line[LINE];
    char *fields[FIELDS] = { 0 };
    if (index < 0 || !read_product(index, line, fields))
        return ERROR_NO_MORE_ITEMS;
    to_utf16(fields[0], productBuf);
    return ERROR_SUCCESS;
}

uint32_t MsiGetProductInfo(const uint16_t *product, const uint16_t *property, uint16_t *valueBuf, int *valueLen)
{
    char code[64], name[64], line[LINE];
    char *fields[FIELDS] = { 0 };
    from_utf16(product, code, sizeof code);
    from_utf16(property, name, sizeof name);
    for (int index = 0; read_product(index, line, fields); index++) {
        if (strcmp(fields[0], code) != 0)
            continue;
        for (int p = 1; p < FIELDS; p++) {
            if (strcmp(properties[p], name) != 0)
                continue;
            const char *value = fields[p] ? fields[p] : "";
            int needed = (int)strlen(value);
            if (*valueLen <= needed) {
                *valueLen = needed;
                return ERROR_MORE_DATA;
            }
            to_utf16(value, valueBuf);
            *valueLen = needed;
            return ERROR_SUCCESS;
        }
        return ERROR_UNKNOWN_PROPERTY;
    }
    return ERROR_UNKNOWN_PRODUCT;
}
