/* Stand-in for kernel32.dll's GetDiskFreeSpace and GetLastError on Mono (Linux), for the programs
 * that ask for a disk's cluster size. The disk is the file system that holds lpRootPathName
 * (statvfs); its fragment size is reported as sectors of 512 bytes per cluster. */
#include <sys/statvfs.h>
#include <errno.h>

static unsigned int last_error;

int GetDiskFreeSpace(const char *lpRootPathName, unsigned int *lpSectorsPerCluster,
                     unsigned int *lpBytesPerSector, unsigned int *lpNumberOfFreeClusters,
                     unsigned int *lpTotalNumberOfClusters)
{
    struct statvfs st;
    unsigned long cluster;

    if (statvfs(lpRootPathName, &st) != 0) {
        last_error = (unsigned int)errno;
        return 0;
    }
    cluster = st.f_frsize ? st.f_frsize : st.f_bsize;
    *lpBytesPerSector = 512;
    *lpSectorsPerCluster = (unsigned int)(cluster / 512);
    *lpNumberOfFreeClusters = (unsigned int)(st.f_bavail > 0xFFFFFFFFUL ? 0xFFFFFFFFUL : st.f_bavail);
    *lpTotalNumberOfClusters = (unsigned int)(st.f_blocks > 0xFFFFFFFFUL ? 0xFFFFFFFFUL : st.f_blocks);
    last_error = 0;
    return 1;
}

unsigned int GetLastError(void)
{
    return last_error;
}
