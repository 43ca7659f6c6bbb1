/* Stands in for the Windows shlwapi.dll on Mono: PathCompactPathEx only (called by 006 MRUManager).
   Mapped in with <dllmap dll="shlwapi.dll" target="libshlwapi.so"/>. Strings arrive as UTF-8 (CharSet.Auto on Mono). */
#include <string.h>

/* Fits pszPath into cchMax characters (terminating null included) by putting "..." in place of the middle,
   keeping the file name: "/really long path/too long file name.cs" -> "/really...\too long file name.cs". */
int PathCompactPathEx(char *pszOut, const char *pszPath, unsigned int cchMax, unsigned int dwFlags)
{
    size_t len, fileLen, keep;
    const char *file, *p;
    (void)dwFlags;

    if (!pszOut || !pszPath || cchMax == 0)
        return 0;

    len = strlen(pszPath);
    if (len < cchMax) {
        memcpy(pszOut, pszPath, len + 1);
        return 1;
    }

    file = pszPath;
    for (p = pszPath; *p; p++)
        if (*p == '\\' || *p == '/')
            file = p;
    fileLen = strlen(file);

    if (fileLen + 3 >= cchMax) {
        /* Even the file name does not fit: its start and "..." */
        keep = cchMax > 4 ? cchMax - 4 : 0;
        if (file != pszPath || *file == '\\' || *file == '/')
            file++;
        memcpy(pszOut, file, keep);
        memcpy(pszOut + keep, "...", cchMax > 3 ? 3 : cchMax - 1);
        pszOut[keep + (cchMax > 3 ? 3 : cchMax - 1)] = '\0';
        return 1;
    }

    keep = cchMax - 1 - 3 - fileLen;
    memcpy(pszOut, pszPath, keep);
    memcpy(pszOut + keep, "...", 3);
    memcpy(pszOut + keep + 3, file, fileLen + 1);
    return 1;
}
