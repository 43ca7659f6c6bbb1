/* Stand-in for kernel32.dll's FileTimeToLocalFileTime, FileTimeToSystemTime and GetDriveType on Mono
 * (Linux), for the support collector's module list (file times) and its drive scan. A FILETIME counts
 * 100-ns intervals since 1601-01-01 UTC; the local one is shifted by the current offset from UTC, as
 * Windows does. A drive root's type comes from the file system that holds it (statfs). */
#include <sys/vfs.h>
#include <time.h>
#include <stdint.h>

#define EPOCH_DIFF 11644473600LL /* seconds from 1601-01-01 to 1970-01-01 */
#define TICKS 10000000LL

typedef struct {
    uint16_t wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds;
} SYSTEMTIME;

int FileTimeToLocalFileTime(const int64_t *lpFileTime, int64_t *lpLocalFileTime)
{
    time_t now = time(NULL);
    struct tm local;

    if (lpFileTime == NULL || lpLocalFileTime == NULL || localtime_r(&now, &local) == NULL)
        return 0;
    *lpLocalFileTime = *lpFileTime + (int64_t)local.tm_gmtoff * TICKS;
    return 1;
}

int FileTimeToSystemTime(const int64_t *lpFileTime, SYSTEMTIME *lpSystemTime)
{
    struct tm t;
    time_t seconds;

    if (lpFileTime == NULL || lpSystemTime == NULL || *lpFileTime < 0)
        return 0;
    seconds = (time_t)(*lpFileTime / TICKS - EPOCH_DIFF);
    if (gmtime_r(&seconds, &t) == NULL)
        return 0;
    lpSystemTime->wYear = (uint16_t)(t.tm_year + 1900);
    lpSystemTime->wMonth = (uint16_t)(t.tm_mon + 1);
    lpSystemTime->wDayOfWeek = (uint16_t)t.tm_wday;
    lpSystemTime->wDay = (uint16_t)t.tm_mday;
    lpSystemTime->wHour = (uint16_t)t.tm_hour;
    lpSystemTime->wMinute = (uint16_t)t.tm_min;
    lpSystemTime->wSecond = (uint16_t)t.tm_sec;
    lpSystemTime->wMilliseconds = (uint16_t)((*lpFileTime % TICKS) / 10000);
    return 1;
}

/* DRIVE_UNKNOWN 0, DRIVE_NO_ROOT_DIR 1, DRIVE_REMOVABLE 2, DRIVE_FIXED 3, DRIVE_REMOTE 4,
 * DRIVE_CDROM 5, DRIVE_RAMDISK 6 */
unsigned int GetDriveType(const char *lpRootPathName)
{
    struct statfs st;

    if (lpRootPathName == NULL || statfs(lpRootPathName, &st) != 0)
        return 1;
    switch ((unsigned long)st.f_type) {
    case 0x6969:     /* nfs */
    case 0x517B:     /* smb */
    case 0xFF534D42: /* cifs */
    case 0xFE534D42: /* smb2 */
        return 4;
    case 0x9660:     /* iso9660 */
    case 0x15013346: /* udf */
        return 5;
    case 0x01021994: /* tmpfs */
    case 0x858458F6: /* ramfs */
        return 6;
    case 0x9FA0:     /* proc */
    case 0x62656572: /* sysfs */
    case 0x1CD1:     /* devpts */
    case 0x27E0EB:   /* cgroup */
    case 0x63677270: /* cgroup2 */
    case 0x64626720: /* debugfs */
    case 0x73636673: /* securityfs */
    case 0xCAFE4A11: /* bpf */
    case 0x19800202: /* mqueue */
    case 0x65735546: /* fuse control */
        return 0;
    default:
        return 3;
    }
}
